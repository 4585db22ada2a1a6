// Stand-in for Unity's sound, animation and drawing (UnityEngine.AudioSource, Animator, Mesh,
// MeshFilter, Material, Texture, RenderTexture, GL, Graphics, Gizmos). Nothing is heard or rendered:
// what is played or drawn is written to Engine.Events.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; Engine.Events.Add(name + " played"); }
        public void PlayDelayed(float delay) { isPlaying = true; Engine.Events.Add(name + " played after " + Vector3.F(delay) + " s"); }
        public void Stop() { isPlaying = false; Engine.Events.Add(name + " stopped"); }
        public void Pause() { isPlaying = false; Engine.Events.Add(name + " paused"); }
        public void UnPause() { isPlaying = true; Engine.Events.Add(name + " unpaused"); }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>
        /// Any name is accepted and stored. Unity's Animator only knows parameters defined in its
        /// controller and warns about others.
        /// </summary>
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
        /// <summary>Host side: every flag set so far.</summary>
        public IReadOnlyDictionary<string, bool> Bools => bools;
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public int[] triangles = new int[0];
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class Material : Object
    {
        public Color color = Color.white;
        /// <summary>
        /// Ignores the pass and always reports success.
        /// </summary>
        public bool SetPass(int pass) => true;
    }

    public class Texture : Object
    {
    }

    public class RenderTexture : Texture
    {
        /// <summary>
        /// The size and depth arguments are dropped, unlike Unity, where they set the texture's
        /// dimensions.
        /// </summary>
        public RenderTexture(int width, int height, int depth) { }
    }

    public static class GL
    {
        public const int QUADS = 7;
        static UnityEngine.Color current = UnityEngine.Color.white;
        static readonly List<Vector3> vertices = new List<Vector3>();

        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void Color(UnityEngine.Color c) => current = c;
        /// <summary>
        /// The mode is ignored: End logs every four vertices as a quad and drops any leftover.
        /// </summary>
        public static void Begin(int mode) => vertices.Clear();
        public static void Vertex3(float x, float y, float z) => vertices.Add(new Vector3(x, y, z));

        public static void End()
        {
            for (int i = 0; i + 3 < vertices.Count; i += 4)
                Engine.Events.Add("drawn quad " + current + " at " +
                    string.Join(", ", vertices.Skip(i).Take(4).Select(v => v.ToString())));
            vertices.Clear();
        }
    }

    public static class Graphics
    {
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat) =>
            Engine.Events.Add("drawn texture " + texture?.name + " at " + screenRect);
    }

    public static class Gizmos
    {
        public static Color color = Color.white;
        public static void DrawSphere(Vector3 center, float radius) =>
            Engine.Events.Add("drawn sphere at " + center + " radius " + Vector3.F(radius));
        public static void DrawLine(Vector3 from, Vector3 to) =>
            Engine.Events.Add("drawn line " + from + " to " + to + " " + color);
    }
}
