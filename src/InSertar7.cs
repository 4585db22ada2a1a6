/*
 * Aligns this object on z with sertaru3, sertaru4 or sertaru5 after its trigger meets the matching
 * tag, re-applying it each frame while x and y stay unchanged.
 */
using UnityEngine;

public class InSertar7 : MonoBehaviour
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
        // Priority is Sertar3, Sertar5, Sertar4; e.g. with Sertar3 and Sertar5 both set and
        // sertaru3 at z 10, this object sits at z 9.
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
