/*
 * Shows a keypad object when a collider tagged Eu enters this trigger. Once the CodePanel1's ok is
 * 0, a click on a DulapKeyPad collider swings the door hinge between 90 and 187.346 degrees of
 * yaw; deschisa records which end the hinge last reached.
 */
using UnityEngine;

public class EInCol1 : MonoBehaviour
{
    public bool incol;
    public GameObject activeazapad;
    public CodePanel1 deschide;
    public Transform doorHinge;
    public bool deschisa;
    int interactDistance = 5;
    int ok1 = 1;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Eu")
        {
            incol = true;
            activeazapad.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // Any collider that leaves hides the pad, not only one tagged Eu.
        incol = false;
        activeazapad.SetActive(false);
    }

    void Update()
    {
        if (deschide.ok == 0)
        {
            RaycastHit hit;

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, interactDistance) && hit.collider.CompareTag("DulapKeyPad") == true)
            {
                // A click requests a swing toward the end the hinge is not at. Clicking again
                // after the hinge stops reverses the swing.
                ok1 = 0;

            }
        }
        if (!deschisa && ok1 == 0)
        {
            Quaternion newRot = Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 187.346f, 0f), Time.deltaTime * 50f);
            doorHinge.rotation = newRot;
            // This holds once one more step changes nothing within quaternion tolerance, and the
            // flags then flip.
            if (doorHinge.rotation == Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 187.346f, 0f), Time.deltaTime * 50f))
            {
                deschisa = true;
                ok1 = 1;
            }
        }
        else if (ok1 == 0 && deschisa)
        {
            Quaternion newRot = Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 90f, 0f), Time.deltaTime * 50f);
            doorHinge.rotation = newRot;
            if (doorHinge.rotation == Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 90f, 0f), Time.deltaTime * 50f))
            {
                deschisa = false;
                ok1 = 1;
            }
        }
    }

}
