/*
 * Bobs the object up and down around its start position, by factor world units each way.
 */
using UnityEngine;

public class MoveBuzzer : MonoBehaviour
{
    Vector3 startingPos;
    public int factor = 1;

    void Start()
    {
        startingPos = transform.position;
    }

    void Update()
    {
        transform.position = startingPos + new Vector3(0.0f, factor * Mathf.Sin(Time.time), 0.0f);
    }
}
