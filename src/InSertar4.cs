/*
 * Ties this object to sertaru7, sertaru8 or sertaru2 once its trigger meets the matching tag,
 * recomputing the position each frame so it follows the target.
 */
using UnityEngine;

public class InSertar4 : MonoBehaviour
{
    public bool insertar7;
    public bool insertar8;
    public bool insertar2;
    public GameObject sertaru7;
    public GameObject sertaru8;
    public GameObject sertaru2;

    public void OnTriggerEnter(Collider other)
    {
        // Flags only ever turn on here, so later contacts can add flags but never remove one.
        if (other.gameObject.tag == "Sertar7")
        {
            insertar7 = true;
        }
        else if (other.gameObject.tag == "Sertar8")
        {
            insertar8 = true;
        }
         else if (other.gameObject.tag == "Sertar2")
        {
            insertar2 = true;
        }
    }

    void Update()
    {
        // Priority is Sertar7, Sertar8, then Sertar2; the Sertar2 case alone also copies the
        // target's z, e.g. a target at (3, y, 8) gives (4, y, 8).
        if (insertar7 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru7.transform.position.z + 1);
        }
         else if (insertar8 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru8.transform.position.z + 1);
        }
        else if (insertar2 == true)
        {
            transform.position = new Vector3(sertaru2.transform.position.x + 1, transform.position.y, sertaru2.transform.position.z);
        }
    }
}
