/*
 * Destroys its own GameObject when clicked; OnMouseDown needs a collider on it.
 */
using UnityEngine;

public class OnClickDo : MonoBehaviour
{
    private void OnMouseDown()
    {
        Destroy(this.gameObject);
    }
}
