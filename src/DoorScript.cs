using UnityEngine;

/// <summary>
/// A door that turns 90 degrees about one of its own axes after ChangeDoorState, and back after the
/// next call, at 50 degrees per second. DoorScriptX, DoorScriptY and DoorScriptZ pick the axis.
/// </summary>
public abstract class DoorScript : MonoBehaviour
{
    public int index;
    public bool open;
    Quaternion inchis;
    Quaternion deschis;

    protected abstract Vector3 axa { get; }

    void Start()
    {
        // The shut rotation is the one the scene placed the door in.
        inchis = transform.localRotation;
        deschis = inchis * Quaternion.Euler(axa * 90f);
    }

    public void ChangeDoorState()
    {
        open = !open;
    }

    void Update()
    {
        transform.localRotation = Quaternion.RotateTowards(transform.localRotation, open ? deschis : inchis, Time.deltaTime * 50f);
    }
}
