/*
 * Places this object against one of three targets, chosen by the tag of what its trigger touches,
 * and repeats the placement each frame so it tracks the target.
 */
using UnityEngine;

public class InSertar3 : MonoBehaviour
{
    public bool insertar;
    public bool insertar6;
    public bool insertar8;
    public GameObject sertaru;
    public GameObject sertaru6;
    public GameObject sertaruSecurityRoomJos;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sertar")
        {
            insertar = true;
        }
        else if (other.gameObject.tag == "Sertar6")
        {
            insertar6 = true;
        }
        else if (other.gameObject.tag == "Sertar8")
        {
            insertar8 = true;
        }
    }

    void Update()
    {
        // Sertar sets x one unit past sertaru, Sertar6 sets z one unit before sertaru6, and
        // Sertar8 sets z one unit past sertaruSecurityRoomJos; the earlier set flag wins.
        if (insertar == true)
        {
            transform.position = new Vector3(sertaru.transform.position.x + 1, transform.position.y, transform.position.z);
        }
        else if (insertar6 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaru6.transform.position.z - 1);
        }
        else if (insertar8 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, sertaruSecurityRoomJos.transform.position.z + 1);
        }
    }
}
