/*
 * Keeps this object beside sertaru7, sertaru2 or sertaru4 once its trigger meets the matching tag,
 * recalculating the position every frame from the chosen target.
 */
using UnityEngine;

public class InSertar6 : MonoBehaviour
{
    public bool insertar7;
    public bool insertar4;
    public bool insertar2;
    public GameObject sertaru7;
    public GameObject sertaru4;
    public GameObject sertaru2;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sertar7")
        {
            insertar7 = true;
        }
        else if (other.gameObject.tag == "Sertar4")
        {
            insertar4 = true;
        }
         else if (other.gameObject.tag == "Sertar2")
        {
            insertar2 = true;
        }
    }

    void Update()
    {
        // Priority here is Sertar7, Sertar2, Sertar4, not the order the tags are tested in, so
        // with both Sertar2 and Sertar4 set, sertaru2 wins.
        if (insertar7 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru7.transform.position.z + 1);
        }
        else if (insertar2 == true)
        {
            transform.position = new Vector3(sertaru2.transform.position.x + 1, transform.position.y, transform.position.z);
        }
        else if (insertar4 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru4.transform.position.z - 1);
        }
    }
}
