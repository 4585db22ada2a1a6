/*
 * Shows or hides a light object each time X is pressed, starting hidden.
 */
using UnityEngine;

public class FlashlightToggle : MonoBehaviour
{
    public GameObject lightGO;
    private bool isOn;


    void Start()
    {
        lightGO.SetActive(isOn); // isOn = false
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.X))
        {
            // GetKeyDown fires once per press, so holding X toggles only once.
            isOn = !isOn;
            if (isOn)
            {
                lightGO.SetActive(true);
            }
            else
            {
                lightGO.SetActive(false);
            }
        }
        
    }
}
