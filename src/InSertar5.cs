/*
 * Pins this object to sertaru, sertaru3 or sertaru5 after its trigger touches the matching tag,
 * re-applying the offset every frame so it moves with that target.
 */
using UnityEngine;

public class InSertar5 : MonoBehaviour
{
    public bool insertar;
    public bool insertar3;
    public bool insertar5;
    public GameObject sertaru;
    public GameObject sertaru3;
    public GameObject sertaru5;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sertar")
        {
            insertar = true;
        }
        else if (other.gameObject.tag == "Sertar3")
        {
            insertar3 = true;
        }
        else if (other.gameObject.tag == "Sertar5")
        {
            insertar5 = true;
        }
    }

    void Update()
    {
        // Sertar puts x one unit past sertaru; Sertar3 and Sertar5 put z one unit before or past
        // their target, and the first set flag in this order wins.
        if (insertar == true)
        {
            transform.position = new Vector3(sertaru.transform.position.x + 1, transform.position.y, transform.position.z);
        }
        else if (insertar3 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru3.transform.position.z - 1);
        }
        else if (insertar5 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru5.transform.position.z + 1);
        }
    }
}
