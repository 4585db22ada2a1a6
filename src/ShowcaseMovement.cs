/*
 * Slides the object along world Z with the Horizontal axis, up to one unit per second.
 */
using UnityEngine;

public class ShowcaseMovement : MonoBehaviour
{
    void Update()
    {

        transform.position += Vector3.forward * Input.GetAxis("Horizontal") * Time.deltaTime;
    }
}
