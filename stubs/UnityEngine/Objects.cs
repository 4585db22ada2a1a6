// Stand-in for Unity's scene objects (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, RectTransform): the members the game calls, behaving as Unity documents them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public static void Destroy(Object obj) => Engine.MarkDestroyed(obj);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;
        public string tag = "Untagged";
        public Transform transform { get; }

        /// <summary>
        /// Of the listed component types only RectTransform is looked at, to pick the transform's
        /// type. Unity also adds every listed component, which this stub does not.
        /// </summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
            transform = rect ? new RectTransform() : new Transform();
            transform.Attach(this);
            this.components.Add(transform);
            Engine.Register(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed &&
            (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value) Engine.AwakeAll(this);
        }

        public bool CompareTag(string t) => tag == t;

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.Attach(this);
            components.Add(c);
            if (activeInHierarchy) Engine.Awake(c);
            return c;
        }

        /// <summary>Calls the named method on every script of this object.</summary>
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb) Engine.Call(mb, methodName);
        }

        /// <summary>Host side: the components in the order they were added.</summary>
        public IReadOnlyList<Component> Components => components;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; private set; }
        internal void Attach(GameObject go) { gameObject = go; name = go.name; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public bool CompareTag(string t) => gameObject.CompareTag(t);
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
    }

    public class Transform : Component
    {
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Transform parentT;

        public Vector3 localPosition { get => localPos; set => localPos = value; }
        public Quaternion localRotation { get => localRot; set => localRot = value; }

        public Vector3 position
        {
            // No scale: the world position is the parent's position plus the parent's rotation
            // applied to the local position. Unity's transforms also apply the parents' scale.
            get => parentT == null ? localPos : parentT.position + parentT.rotation * localPos;
            set => localPos = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * (value - parentT.position);
        }

        public Quaternion rotation
        {
            get => parentT == null ? localRot : parentT.rotation * localRot;
            set => localRot = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }

        /// <summary>Setting the parent keeps the world position and rotation, as Unity does.</summary>
        public Transform parent
        {
            get => parentT;
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                parentT = value;
                position = p;
                rotation = r;
            }
        }

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;
        public Vector3 right => rotation * Vector3.right;

        /// <summary>Moves along the transform's own axes.</summary>
        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }
}
