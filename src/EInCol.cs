/*
 * Shows a keypad object while the Eu object is within 3.2 units. Once the CodePanel's ok is 0, a
 * click on a DulapKeyPad collider swings the door hinge; ok1 at 0 requests a swing, and deschisa
 * records which end the hinge last reached.
 */
using UnityEngine;

public class EInCol : MonoBehaviour
{
    public bool incol;
    public float incol1;
    public GameObject activeazapad;
    public CodePanel deschide;
    public Transform doorHinge;
    public GameObject Eu;
    public bool deschisa;
    int interactDistance = 5;
    int ok1 = 1;

    void Update()
    {
        incol1 = Vector3.Distance(transform.position, Eu.transform.position);
        // While ok is 0 and the player is in range, neither branch runs, so the pad keeps its
        // current active state.
        if (incol1 <= 3.2f && deschide.ok!=0)
        {
            incol = true;
            activeazapad.SetActive(true);
            
        }
        else if (incol1 > 3.2f) 
        {
            activeazapad.SetActive(false);
            incol = false;
           
        }
        if (deschide.ok == 0)
        {
            RaycastHit hit;

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, interactDistance) && hit.collider.CompareTag("DulapKeyPad") == true)
            {
                ok1 = 0;
                
            }
        }
        if (!deschisa && ok1==0)
        {
            // Turns at most 50 degrees per second. At a deltaTime of 0.02 that is 1 degree per
            // frame, so a full swing takes about 103 frames.
            Quaternion newRot = Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, -102.503f, 0f), Time.deltaTime * 50f);
            doorHinge.rotation = newRot;
            // Quaternion equality allows a small tolerance, so this holds once another step would
            // no longer move the hinge.
            if (doorHinge.rotation == Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f,-102.503f,0f), Time.deltaTime * 50f))
            {
                deschisa = true;
                ok1 = 1;
            }
        }
        else if (ok1 == 0 && deschisa)
        {
            Quaternion newRot = Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 0f,0f), Time.deltaTime * 50f);
            doorHinge.rotation = newRot;
            if (doorHinge.rotation == Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, 0f, 0f), Time.deltaTime * 50f))
            {
                deschisa = false;
                ok1 = 1;
            }
        }
    }

}
