using UnityEngine;
using UnityEngine.EventSystems;

public class FixedButon2 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// True only while a pointer pressed on this object is still held down.
    /// </summary>
    [HideInInspector]
    public bool Pressed2;

    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed2 = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Pressed2 = false;
    }
}
