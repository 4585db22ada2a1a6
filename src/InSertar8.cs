/*
 * Moves this object only along z to sit just before or past sertaru3, sertaru4 or sertaru5, picked
 * by the tag its trigger touches, and repeats this every frame.
 */
using UnityEngine;

public class InSertar8 : MonoBehaviour
{
    public bool insertar3;
    public bool insertar4;
    public bool insertar5;
    public GameObject sertaru3;
    public GameObject sertaru4;
    public GameObject sertaru5;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sertar3")
        {
            insertar3 = true;
        }
        else if (other.gameObject.tag == "Sertar4")
        {
            insertar4 = true;
        }
         else if (other.gameObject.tag == "Sertar5")
        {
            insertar5 = true;
        }
    }

    void Update()
    {
        // Sertar5 places it one unit past its target, while the other two place it one unit
        // before; the checks run Sertar3, Sertar5, Sertar4.
        if (insertar3 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru3.transform.position.z - 1);
        }
        else if (insertar5 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru5.transform.position.z + 1);
        }
        else if (insertar4 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru4.transform.position.z - 1);
        }
    }
}
