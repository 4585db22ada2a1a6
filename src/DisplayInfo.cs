using UnityEngine;

/// <summary>
/// Has no members; CameraAscunsa only holds a reference to it.
/// </summary>
public class DisplayInfo : MonoBehaviour
{
}
