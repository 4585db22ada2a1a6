// Stand-in for Unity's UI, event system and navigation modules (UnityEngine.UI.Text,
// UnityEngine.EventSystems, UnityEngine.AI.NavMeshAgent) and empty placeholders for the namespaces
// the game only imports (UnityEngine.Audio, UnityEngine.Advertisements, AOT).
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}

namespace UnityEngine.AI
{
    /// <summary>There is no navigation mesh: the agent goes straight at its destination at its speed.</summary>
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public float acceleration = 8f;
        public float stoppingDistance;
        Vector3? destination;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }

        internal void Move(float dt)
        {
            if (destination == null) return;
            Vector3 to = destination.Value - transform.position;
            float step = Mathf.Min(speed * dt, to.magnitude - stoppingDistance);
            if (step > 0) transform.position += to.normalized * step;
            Vector3 flat = new Vector3(to.x, 0, to.z);
            if (flat.magnitude > 1e-3f) transform.rotation = Quaternion.LookRotation(flat);
        }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>Placeholder: the game imports this namespace and uses nothing in it.</summary>
    public class AudioMixer { }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Placeholder for the ads service: the game imports this namespace and uses nothing in it.</summary>
    public static class Advertisement { }
}

namespace AOT
{
    /// <summary>Placeholder: the game imports this namespace and uses nothing in it.</summary>
    public static class AotPlaceholder { }
}
