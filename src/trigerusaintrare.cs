using UnityEngine;
#pragma warning disable CS8981 // the scene and its callers name this class in lower case

/// <summary>
/// Trigger at the entrance door: intrat is true while the player is inside it.
/// </summary>
public class trigerusaintrare : MonoBehaviour
{
    public bool intrat;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Eu")
        {
            intrat = true;
        }
    }

    /// <summary>
    /// Any collider leaving clears it, whatever its tag, as EInCol1 does.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        intrat = false;
    }
}
