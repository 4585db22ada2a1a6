// Stand-in for the on-screen joystick package's FixedJoystick: the members the game calls. A pointer
// down or drag sets inputVector to the pointer's offset from the centre over the radius, at most 1 long,
// and moves the handle with it; pointer up puts both back to zero.
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedJoystick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    public RectTransform handle;
    public Vector2 inputVector;
    /// <summary>Host side: where the joystick sits on the screen, and how far the handle reaches.</summary>
    public Vector2 center = new Vector2(200f, 200f);
    public float radius = 100f;

    public void OnDrag(PointerEventData eventData)
    {
        Vector2 v = (eventData.position - center) / radius;
        inputVector = v.magnitude > 1f ? v / v.magnitude : v;
        handle.anchoredPosition = inputVector * radius;
    }

    public void OnPointerDown(PointerEventData eventData) => OnDrag(eventData);

    public void OnPointerUp(PointerEventData eventData)
    {
        inputVector = Vector2.zero;
        handle.anchoredPosition = Vector2.zero;
    }
}
