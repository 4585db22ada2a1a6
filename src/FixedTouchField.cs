using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The look area: while a pointer is down on it, TouchDist is how far the pointer moved since the
/// last frame; otherwise it is zero.
/// </summary>
public class FixedTouchField : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [HideInInspector]
    public Vector2 TouchDist;
    [HideInInspector]
    public bool Pressed;
    Vector2 PointerOld;

    void Update()
    {
        if (Pressed)
        {
            Vector2 pointer = Input.mousePosition;
            TouchDist = pointer - PointerOld;
            PointerOld = pointer;
        }
        else
        {
            TouchDist = Vector2.zero;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed = true;
        PointerOld = eventData.position;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Pressed = false;
    }
}
