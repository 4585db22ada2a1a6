/*
 * Lifts EuColider upward while this object's trigger overlaps a collider tagged Scara, stopping
 * when it leaves.
 */
using UnityEngine;

public class Scara : MonoBehaviour
{
    public GameObject EuColider;
    int i;
    int ok = 1;
    void Start () {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Scara")
        {
            ok = 0;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Scara")
        {
            ok = 1;
        }
    }

    void Update () {
        if (ok == 0)
        {
            // 300 steps of 1/17 unit per second add up to about 17.6 units per second.
            for (i = 0;i<300;i++)
            EuColider.transform.position += Vector3.up / 17f * Time.deltaTime;
        }
	}
}
