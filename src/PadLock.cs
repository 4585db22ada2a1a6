/*
 * Runs a padlocked door. Entering the trigger shows the padlock object. While input matches
 * curPassword, the red object is hidden, the green one is shown and doorOpen is set. Once the door
 * is open, clicking a collider tagged DulapKeyPad within interactDistance latches ok at 0, after
 * which doorHinge keeps turning toward world yaw -90. Leaving the trigger hides the padlock and
 * clears input.
 */
using UnityEngine;
using UnityEngine.Audio;

public class PadLock : MonoBehaviour
{
    public string input;
    public string curPassword = "12345";
    /// <summary>
    /// Stays 1 until the open door is clicked, then stays at 0, so the swing continues every frame.
    /// </summary>
    private int ok = 1;
    private int interactDistance = 5;

    public bool onTrigger;
    public bool doorOpen;
    public bool keypadScreen;

    public Transform doorHinge;

    public GameObject BecRosu;
    public GameObject BecVerde;
    public GameObject PadLock1;
    public GameObject CodePanell;
    void OnTriggerEnter(Collider other)
    {
        onTrigger = true;
        PadLock1.SetActive(true);
    }

    void OnTriggerExit(Collider other)
    {
        onTrigger = false;
        this.keypadScreen = false;
        PadLock1.SetActive(false);
        input = string.Empty;
    }
	
	void Start () {
        BecRosu.SetActive(true);
        BecVerde.SetActive(false);
    }
	
	void Update () {
        
       if(input == curPassword)
         {
            doorOpen = true; 
            BecRosu.SetActive(false);
            BecVerde.SetActive(true);
         }

        if (doorOpen)
        {
            RaycastHit hit;

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, interactDistance))
            {
                if (hit.collider.CompareTag("DulapKeyPad"))
                {
                    ok = 0;
                }
            }
            if (ok == 0)
            {
                // Turns at most 50 degrees per second, so a full 90-degree swing takes about 1.8
                // seconds.
                Quaternion newRot = Quaternion.RotateTowards(doorHinge.rotation, Quaternion.Euler(0f, -90f, 0f), (Time.deltaTime * 50f));
                doorHinge.rotation = newRot;
            }
        }

        if (doorOpen == false)
        { 
            if (onTrigger == true && Input.GetMouseButtonDown(0))
            {
                keypadScreen = true;
                onTrigger = false;
            }
        }
    }
}
