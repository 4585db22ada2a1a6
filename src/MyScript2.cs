using UnityEngine;

/// <summary>
/// Sits on a hiding spot's body. MyScript1 enables it when the player hides there; a press of the
/// hide button then brings the player back out and turns the spot off again.
/// </summary>
public class MyScript2 : MonoBehaviour
{
    public FixedButon3 Pressed3;
    public GameObject EuColider;
    public GameObject camera1;
    public GameObject Camerasub;

    void Update()
    {
        if (Pressed3.Pressed3 == true)
        {
            Pressed3.Pressed3 = false;
            // Undoes MyScript1's lift of 40 units.
            EuColider.transform.position = new Vector3(EuColider.transform.position.x, EuColider.transform.position.y - 40, EuColider.transform.position.z);
            EuColider.SetActive(true);
            camera1.SetActive(true);
            Camerasub.SetActive(false);
            gameObject.SetActive(false);
            enabled = false;
        }
    }
}
