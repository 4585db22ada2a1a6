using UnityEngine;

/// <summary>
/// Sits on a key or card that can be tapped; index is the Inventory slot it sets.
/// </summary>
public class Key : MonoBehaviour
{
    public int index;
}
