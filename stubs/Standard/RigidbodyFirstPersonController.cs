// Stand-in for the Standard Assets first-person controller: the members the game calls. Each frame it
// moves its object by RunAxis at the movement speeds (y forward or back, x sideways) and turns it about
// y by LookAxis.x degrees and its camera about x by LookAxis.y degrees (up for a drag up). There is no
// rigidbody.
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    public class RigidbodyFirstPersonController : MonoBehaviour
    {
        public class MovementSettings
        {
            public float ForwardSpeed = 8f;
            public float BackwardSpeed = 4f;
            public float StrafeSpeed = 4f;
        }

        public class MouseLook
        {
            public Vector2 LookAxis;
        }

        public Camera cam;
        public Vector2 RunAxis;
        public MouseLook mouseLook = new MouseLook();
        public MovementSettings movementSettings = new MovementSettings();

        void Update()
        {
            float forward = RunAxis.y * (RunAxis.y > 0 ? movementSettings.ForwardSpeed : movementSettings.BackwardSpeed);
            float side = RunAxis.x * movementSettings.StrafeSpeed;
            transform.position += (transform.forward * forward + transform.right * side) * Time.deltaTime;
            transform.rotation = transform.rotation * Quaternion.Euler(0f, mouseLook.LookAxis.x, 0f);
            cam.transform.localRotation = cam.transform.localRotation * Quaternion.Euler(-mouseLook.LookAxis.y, 0f, 0f);
        }
    }
}
