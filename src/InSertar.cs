/*
 * Locks this object against one of three assigned targets once its trigger touches an object with
 * a matching tag, then re-places it every frame so it follows that target.
 */
using UnityEngine;

public class InSertar : MonoBehaviour
{
    public bool insertar3;
    public bool insertar4;
    public bool insertar;
    public GameObject sertaru3;
    public GameObject sertaru4;
    public GameObject sertaru;

    public void OnTriggerEnter(Collider other)
    {
        // Tags must match exactly, and this class never clears a flag, so the placement persists
        // once set.
        if (other.gameObject.tag == "Sertar3")
        {
            insertar3 = true;
        }
        else if (other.gameObject.tag == "Sertar4")
        {
            insertar4 = true;
        }
        else if (other.gameObject.tag == "Sertar")
        {
            insertar = true;
        }
    }

    void Update()
    {
        // If several flags are set, the first check here wins; e.g. sertaru3 at z 5 puts this
        // object at z 4.
        if (insertar3 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru3.transform.position.z - 1);
        }
        else if (insertar4 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru4.transform.position.z - 1);
        }
        else if (insertar == true)
        {
            transform.position = new Vector3(sertaru.transform.position.x + 1, transform.position.y, sertaru.transform.position.z);
        }
    }
}
