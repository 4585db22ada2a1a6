// Stand-in for Unity's runtime services (UnityEngine.Time, Input, KeyCode, Screen, Random, Debug,
// Application and UnityEngine.SceneManagement): the members the game calls. The host sets the input
// through Engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
        public static float timeScale = 1f;
    }

    /// <summary>
    /// Only three keys exist, and their numeric values differ from Unity's KeyCode values, so casts
    /// from int do not match.
    /// </summary>
    public enum KeyCode { None, C, X }

    public static class Input
    {
        internal static bool mouseDown;
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition;
        /// <summary>
        /// Only button 0 can report a press, while Unity also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;

        internal static void EndFrame()
        {
            mouseDown = false;
            down.Clear();
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) => rng = new System.Random(seed);
        /// <summary>The top is exclusive.</summary>
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        /// <summary>
        /// NextDouble is below 1, so max itself is never returned. Unity's float Range includes
        /// max.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>Loads a scene by name, as SceneManager.LoadScene does.</summary>
        public static void LoadLevel(string name) => Engine.Load(name);

        public static void Quit()
        {
            Engine.QuitRequested = true;
            Engine.Events.Add("quit");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => Engine.Load(sceneName);
    }
}
