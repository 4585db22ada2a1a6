using UnityEngine;

/// <summary>
/// Key slots the player holds, shared by every script. Index 94 is the highest one used.
/// </summary>
public class Inventory : MonoBehaviour
{
    public static bool[] keys = new bool[95];
}
