using UnityEngine;

/// <summary>
/// Door that opens about its own x axis.
/// </summary>
public class DoorScriptX : DoorScript
{
    protected override Vector3 axa => Vector3.right;
}
