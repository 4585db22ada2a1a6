/*
 * Snaps this object beside sertaru2 or sertaru5 after its trigger meets a Sertar2 or Sertar5
 * object, keeping that offset every frame because the flags are never reset here.
 */
using UnityEngine;

public class InSertar2 : MonoBehaviour
{
    public bool insertar2;
    public bool insertar5;
    public GameObject sertaru5;
    public GameObject sertaru2;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sertar2")
        {
            insertar2 = true;
        }
        else if (other.gameObject.tag == "Sertar5")
        {
            insertar5 = true;
        }
    }

    void Update()
    {
        if (insertar2 == true)
        {
            // Only x follows sertaru2, one unit past it, while y and z stay where this object is.
            transform.position = new Vector3(sertaru2.transform.position.x + 1, transform.position.y, transform.position.z);
        }
        else if (insertar5 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru5.transform.position.z + 1);
        }
    }
}
