using UnityEngine;

/// <summary>
/// Door that opens about its own z axis.
/// </summary>
public class DoorScriptZ : DoorScript
{
    protected override Vector3 axa => Vector3.forward;
}
