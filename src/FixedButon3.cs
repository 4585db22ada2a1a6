/*
 * Tracks whether a pointer is currently held on this UI element, so other scripts can poll
 * Pressed3 each frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedButon3 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [HideInInspector]
    public bool Pressed3;

    void Start()
    {

    }

    void Update()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed3 = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Pressed3 = false;
    }

}
