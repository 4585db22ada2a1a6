using UnityEngine;

/// <summary>
/// Once enabled, turns the big gate open about y at 50 degrees per second, then leaves it open.
/// </summary>
public class DeschidePoartaMare : MonoBehaviour
{
    public float unghi = 90f;
    Quaternion deschis;

    void Start()
    {
        deschis = transform.rotation * Quaternion.Euler(0f, unghi, 0f);
    }

    void Update()
    {
        transform.rotation = Quaternion.RotateTowards(transform.rotation, deschis, Time.deltaTime * 50f);
    }
}
