using UnityEngine;

/// <summary>
/// Door that opens about its own y axis.
/// </summary>
public class DoorScriptY : DoorScript
{
    protected override Vector3 axa => Vector3.up;
}
