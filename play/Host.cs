/*
 * Runs scripted commands against the built scene and reports each command's effects as text lines.
 * The constructor resets the engine and the key flags, builds the scene and runs one frame,
 * keeping what that frame logged. Do first takes a snapshot of each object's activity, local pose,
 * animator bools and text, plus the key flags and time scale. It then hands the words to Run,
 * which simulates input and steps frames, and diffs everything against the snapshot. Engine.Events
 * is the shared log. Do clears it before Run and again after copying it out, so each report holds
 * only that command's events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CapturePanorama;
using EzySlice;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Plays scene "Joc" from commands, as the engine and the player's fingers would, and says after each
/// command what changed: shown, hidden, moved, turned, text, animator flags, keys, time scale, and what
/// was played, drawn, destroyed, loaded or quit.
/// </summary>
public class Host
{
    /// <summary>
    /// Seconds per simulated step. Every Engine.Step here uses it, and "wait" divides by it, so
    /// "wait 1" runs 50 steps.
    /// </summary>
    public const float Frame = 0.02f;
    /// <summary>
    /// Computed once, when the class is first used. Taps, looks and button presses all put the
    /// pointer here.
    /// </summary>
    static readonly Vector3 centre = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
    /// <summary>
    /// Numbers are parsed with the invariant culture, so "0.5" reads the same whatever the
    /// machine's locale.
    /// </summary>
    static readonly CultureInfo inv = CultureInfo.InvariantCulture;

    /// <summary>What the first frame played.</summary>
    public readonly List<string> Started;
    /// <summary>
    /// Set by the quit command or by the engine's quit request. Nothing here sets it back to false.
    /// </summary>
    public bool Done;

    /// <summary>
    /// A null seed skips InitState. Otherwise the seed fixes the random sequence the scene's
    /// scripts draw from.
    /// </summary>
    public Host(bool ascunsa, int? seed = null)
    {
        Engine.Reset();
        // A fresh array of the same length, all false, so keys taken under an earlier Host do not
        // carry over.
        Inventory.keys = new bool[Inventory.keys.Length];
        if (seed != null) UnityEngine.Random.InitState(seed.Value);
        Joc.Build(ascunsa);
        Engine.Step(Frame);
        // Copied, because the engine's list is cleared on the next line.
        Started = new List<string>(Engine.Events);
        Engine.Events.Clear();
    }

    /// <summary>
    /// The values Compare checks. flags and text are null when the object has no Animator or Text.
    /// </summary>
    class State
    {
        public bool active;
        public Vector3 local;
        public Quaternion localRotation;
        public Dictionary<string, bool> flags;
        public string text;
    }

    /// <summary>
    /// Keyed by object, so an object created during the command is not in it and is never diffed.
    /// </summary>
    static Dictionary<GameObject, State> Snapshot() => Engine.Objects.ToDictionary(o => o, o => new State
    {
        active = o.activeInHierarchy,
        local = o.transform.localPosition,
        localRotation = o.transform.localRotation,
        flags = o.GetComponent<Animator>()?.Bools.ToDictionary(p => p.Key, p => p.Value),
        text = o.GetComponent<Text>()?.text,
    });

    public List<string> Do(string command)
    {
        // Empty entries are dropped, so "wait  1" with two spaces means the same as "wait 1".
        string[] w = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var lines = new List<string>();
        if (w.Length == 0) return lines;
        // Aiming happens before the snapshot, so the camera turn it causes is not itself reported
        // as "turned".
        if (w[0] == "tap" && w.Length > 1) Aim(w[1], lines);
        var before = Snapshot();
        // Cloned, so the later comparison sees the flags as they were here even if the array is
        // changed in place.
        bool[] keys = (bool[])Inventory.keys.Clone();
        float scale = Time.timeScale;
        // Clearing after Aim means the report holds only what Run and the frames it steps logged.
        Engine.Events.Clear();
        try
        {
            Run(w, lines);
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
        {
            // Only these three exception types become a "cannot do" line. Any other exception
            // reaches the caller.
            lines.Add("cannot do: " + command.Trim());
        }
        // A load is recognised by an event of the form "scene <name> loaded".
        bool loaded = Engine.Events.Any(e => e.StartsWith("scene ") && e.EndsWith(" loaded"));
        // A scene loaded anew plays its first frame at once, as at the start.
        if (loaded) Engine.Step(Frame);
        else
        {
            // Only reached without a load, since a load replaces the objects the snapshot holds.
            // After a load, only the time scale and events are reported.
            foreach (GameObject o in Engine.Objects)
                if (before.TryGetValue(o, out State s)) Compare(o, s, lines);
            // Only a flag going from false to true is reported. A key that is lost produces no
            // line.
            for (int i = 0; i < keys.Length; i++)
                if (Inventory.keys[i] && !keys[i]) lines.Add("key " + i + " taken");
        }
        // Compared exactly, so any change to the time scale at all is reported.
        if (Time.timeScale != scale) lines.Add("time scale " + F(Time.timeScale));
        // Events come after Run's own lines and the diff lines, in the order the engine logged
        // them.
        lines.AddRange(Engine.Events);
        Engine.Events.Clear();
        // A quit requested by a script ends the session just as the quit command does.
        if (Engine.QuitRequested) Done = true;
        return lines;
    }

    static void Compare(GameObject o, State s, List<string> lines)
    {
        // activeInHierarchy is used, so hiding a parent reports each of its shown children as
        // hidden too.
        if (o.activeInHierarchy != s.active) lines.Add(o.name + (s.active ? " hidden" : " shown"));
        // The threshold is on local position, while the report gives world position. A child
        // carried along by its moving parent is therefore not reported as moved.
        if ((o.transform.localPosition - s.local).magnitude > 0.004f) lines.Add(o.name + " moved to " + o.transform.position);
        // Turns under 0.01 degrees are ignored. The turn is reported as world Euler angles.
        if (Quaternion.Angle(o.transform.localRotation, s.localRotation) > 0.01f) lines.Add(o.name + " turned to " + Euler(o.transform.rotation));
        Animator animator = o.GetComponent<Animator>();
        // With no flags in the snapshot, every current bool is reported. A bool missing from the
        // snapshot counts as false, so a new false bool produces no line.
        if (animator != null)
            foreach (var p in animator.Bools)
                if (s.flags == null || s.flags.GetValueOrDefault(p.Key) != p.Value)
                    lines.Add(o.name + " animator " + p.Key + " " + (p.Value ? "true" : "false"));
        Text text = o.GetComponent<Text>();
        // Compared by value. A null snapshot text against any current text is reported.
        if (text != null && text.text != s.text) lines.Add(o.name + " text \"" + text.text + "\"");
    }

    /// <summary>
    /// Most cases step at least one frame so scripts react. list, send, icosphere, show, quit,
    /// unknown words and a refused press step none.
    /// </summary>
    void Run(string[] w, List<string> lines)
    {
        switch (w[0])
        {
            // The touch field is held down across the one frame in which the tap is delivered, and
            // released after it.
            case "tap":
                FixedTouchField field = Engine.Find("TouchField").GetComponent<FixedTouchField>();
                Engine.MoveMouse(centre);
                field.OnPointerDown(new PointerEventData { position = centre });
                Engine.Tap(centre);
                Engine.Step(Frame);
                field.OnPointerUp(new PointerEventData { position = centre });
                break;
            case "list":
                // Only tagged objects are listed, with world position, and a "hidden" mark where
                // not active in the hierarchy.
                foreach (GameObject o in Engine.Objects.Where(o => o.tag != "Untagged"))
                    lines.Add(o.name + " " + o.tag + " " + o.transform.position + (o.activeInHierarchy ? "" : " hidden"));
                break;
            case "wait":
                // Seconds are rounded to whole steps. Math.Round rounds halves to even, so "wait
                // 0.05" is 2.5 steps and becomes 2. Zero or negative waits do nothing, and a quit
                // request stops the loop early.
                for (int i = (int)Math.Round(float.Parse(w[1], inv) / Frame); i > 0 && !Engine.QuitRequested; i--) Engine.Step(Frame);
                break;
            case "joystick":
                FixedJoystick stick = Engine.Find("MoveJoystick").GetComponent<FixedJoystick>();
                // The two numbers are an offset in joystick radii from its centre. "0 0" releases
                // the stick instead of dragging.
                Vector2 v = new Vector2(float.Parse(w[1], inv), float.Parse(w[2], inv));
                if (v == Vector2.zero) stick.OnPointerUp(new PointerEventData());
                else stick.OnDrag(new PointerEventData { position = stick.center + v * stick.radius });
                Engine.Step(Frame);
                break;
            case "look":
                FixedTouchField look = Engine.Find("TouchField").GetComponent<FixedTouchField>();
                // Look is down at centre, one frame, the mouse moved by the given pixels, one
                // frame, release, then two more frames: four steps in all.
                Engine.MoveMouse(centre);
                look.OnPointerDown(new PointerEventData { position = centre });
                Engine.Step(Frame);
                Engine.MoveMouse(centre + new Vector3(float.Parse(w[1], inv), float.Parse(w[2], inv), 0));
                Engine.Step(Frame);
                look.OnPointerUp(new PointerEventData());
                Engine.Step(Frame);
                Engine.Step(Frame);
                break;
            case "press":
                GameObject button = Engine.Find(w[1]);
                // A missing or hidden button gets a line and no frame is stepped.
                if (button == null || !button.activeInHierarchy) { lines.Add(w[1] + " is not shown"); break; }
                Pointer(button, true);
                Engine.Step(Frame);
                Pointer(button, false);
                break;
            case "key":
                // The key is down for exactly one frame. Names are matched to KeyCode ignoring
                // case.
                Engine.PressKey(Key(w[1]));
                Engine.Step(Frame);
                Engine.ReleaseKey(Key(w[1]));
                break;
            case "hold":
                // A name is taken as a button only when the object has a pointer-down handler.
                // Otherwise it is parsed as a key, so an unknown name fails there.
                if (Button(w[1]) is GameObject down) Pointer(down, true);
                else Engine.PressKey(Key(w[1]));
                Engine.Step(Frame);
                break;
            case "release":
                if (Button(w[1]) is GameObject up) Pointer(up, false);
                else Engine.ReleaseKey(Key(w[1]));
                Engine.Step(Frame);
                break;
            case "axis":
                Engine.SetAxis(w[1], float.Parse(w[2], inv));
                Engine.Step(Frame);
                break;
            case "goto":
                // Three numbers set Eu's world position. A single word moves Eu onto that object's
                // position. With no argument, indexing fails and the command is reported as not
                // doable.
                GameObject eu = Engine.Find("Eu");
                eu.transform.position = w.Length >= 4
                    ? new Vector3(float.Parse(w[1], inv), float.Parse(w[2], inv), float.Parse(w[3], inv))
                    : Object(w[1]).transform.position;
                Engine.Step(Frame);
                break;
            case "click":
                Click(w, lines);
                Engine.Step(Frame);
                break;
            case "send":
                // No frame is stepped, so any effect the message sets in motion shows only after a
                // later stepping command.
                Object(w[1]).SendMessage(w[2]);
                break;
            case "icosphere":
                // Takes a radius and an integer subdivision count. It reports the vertex count,
                // the triangle count, and the smallest and largest vertex distance from the mesh
                // origin.
                Mesh m = Icosphere.BuildIcosphere(float.Parse(w[1], inv), int.Parse(w[2]));
                float[] r = m.vertices.Select(p => p.magnitude).ToArray();
                lines.Add("icosphere " + m.vertices.Length + " vertices, " + m.triangles.Length / 3 + " triangles, radius "
                    + F(r.Min()) + " to " + F(r.Max()));
                break;
            case "set":
                Set(w);
                Engine.Step(Frame);
                break;
            case "show":
                Show(Object(w[1]), lines);
                break;
            case "quit":
                Done = true;
                break;
            default:
                lines.Add("unknown command: " + w[0]);
                break;
        }
    }

    /// <summary>Turns the camera to the shown object of that name, or else the first shown one with that tag.</summary>
    static void Aim(string target, List<string> lines)
    {
        // A match by name is preferred over a match by tag, and hidden objects are never aimed at.
        GameObject o = Engine.Objects.FirstOrDefault(x => x.activeInHierarchy && x.name == target)
            ?? Engine.Objects.FirstOrDefault(x => x.activeInHierarchy && x.tag == target);
        Camera camera = Camera.main;
        // With no target or no main camera the camera is left as it is, silently.
        if (o == null || camera == null) return;
        Vector3 to = o.transform.position - camera.transform.position;
        // Skips a near-zero direction, where the camera already sits on the target and a look
        // direction cannot be formed.
        if (to.magnitude > 1e-4f) camera.transform.rotation = Quaternion.LookRotation(to);
    }

    /// <summary>
    /// Throws ArgumentException so that an unknown name ends up as a "cannot do" line in Do.
    /// </summary>
    static GameObject Object(string name) => Engine.Find(name) ?? throw new ArgumentException(name);

    /// <summary>
    /// Case is ignored, so "space" and "Space" both work. An unknown key name throws
    /// ArgumentException.
    /// </summary>
    static KeyCode Key(string k) => Enum.Parse<KeyCode>(k, true);

    /// <summary>The UI button of that name, or none where the name is a key's.</summary>
    static GameObject Button(string name) =>
        Engine.Find(name) is GameObject b && b.Components.OfType<IPointerDownHandler>().Any() ? b : null;

    /// <summary>A finger put down on a UI button, or lifted from it.</summary>
    static void Pointer(GameObject button, bool down)
    {
        // One event object is shared by every handler on the button.
        var e = new PointerEventData { position = centre };
        if (down) foreach (var h in button.Components.OfType<IPointerDownHandler>()) h.OnPointerDown(e);
        else foreach (var h in button.Components.OfType<IPointerUpHandler>()) h.OnPointerUp(e);
    }

    static void Click(string[] w, List<string> lines)
    {
        // The first MonoBehaviour with a public instance method of that name is the only one
        // invoked. Later components are not tried.
        foreach (MonoBehaviour mb in Object(w[1]).Components.OfType<MonoBehaviour>())
        {
            MethodInfo m = mb.GetType().GetMethod(w[2], BindingFlags.Instance | BindingFlags.Public);
            if (m == null) continue;
            // Only the first parameter can come from the command. Each other parameter gets its
            // default value, or null without one.
            object[] args = m.GetParameters().Select((p, i) =>
                i == 0 && w.Length > 3 ? Convert(w[3], p.ParameterType) : p.HasDefaultValue ? p.DefaultValue : null).ToArray();
            object result;
            try
            {
                result = m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                // An exception inside the invoked method becomes one line naming the type and
                // method, and Click returns without throwing.
                lines.Add("error in " + mb.GetType().Name + "." + w[2] + ": " + e.InnerException?.Message);
                return;
            }
            // The first argument is taken as the sliced object. A method typed to return
            // SlicedHull that returned null is reported as a miss.
            if (result is SlicedHull hull) Sliced(hull, (GameObject)args[0], mb.transform, lines);
            else if (m.ReturnType == typeof(SlicedHull)) lines.Add("sliced: the plane misses it");
            return;
        }
        // Reached when no component has that method, giving a "cannot do" line.
        throw new ArgumentException(w[2]);
    }

    /// <summary>Says how many triangles each hull has and on which side of the slicing plane they lie.</summary>
    static void Sliced(SlicedHull hull, GameObject target, Transform slicer, List<string> lines)
    {
        foreach (var (label, mesh) in new[] { ("upper", hull.upperHull), ("lower", hull.lowerHull) })
        {
            // Each vertex is rotated and moved into world space, with scale ignored, then measured
            // along slicer.up from slicer.position. Example: a vertex at the target's origin, with
            // the target one unit above the slicer whose up is +y, gives 1.
            float[] side = mesh.vertices.Select(v => Vector3.Dot(target.transform.rotation * v + target.transform.position - slicer.position, slicer.up)).ToArray();
            lines.Add("sliced: " + label + " hull " + mesh.triangles.Length / 3 + " triangles, from "
                + F(side.Min()) + " to " + F(side.Max()) + " along the plane's normal");
        }
    }

    /// <summary>
    /// Only int, float, bool, string and GameObject can be converted. Any other type, or a
    /// GameObject name not found, throws ArgumentException.
    /// </summary>
    static object Convert(string value, Type type) =>
        type == typeof(int) ? int.Parse(value, inv)
        : type == typeof(float) ? float.Parse(value, inv)
        : type == typeof(bool) ? bool.Parse(value)
        : type == typeof(string) ? value
        : type == typeof(GameObject) ? Object(value)
        : throw new ArgumentException(value);

    static void Set(string[] w)
    {
        foreach (Component c in Object(w[1]).Components)
        {
            FieldInfo f = c.GetType().GetField(w[2], BindingFlags.Instance | BindingFlags.Public);
            if (f == null) continue;
            // Without a value the empty string is converted, so an int, float or bool field fails
            // to parse and the command is reported as not doable.
            f.SetValue(c, Convert(w.Length > 3 ? w[3] : "", f.FieldType));
            return;
        }
        throw new ArgumentException(w[2]);
    }

    static void Show(GameObject o, List<string> lines)
    {
        // A header line with state, world position, Euler angles and tag, then indented lines per
        // component.
        lines.Add(o.name + (o.activeInHierarchy ? " shown" : " hidden") + " at " + o.transform.position + " turned " + Euler(o.transform.rotation)
            + (o.tag != "Untagged" ? " tag " + o.tag : ""));
        foreach (Component c in o.Components)
        {
            string type = c.GetType().Name;
            if (c is Behaviour b && !b.enabled) lines.Add("  " + type + " disabled");
            if (c is Animator a)
                foreach (var p in a.Bools) lines.Add("  Animator." + p.Key + " = " + Value(p.Value));
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Public fields declared on Behaviour or UnityEngine.Object are skipped, so only
                // the component's own fields are listed.
                if (f.DeclaringType == typeof(Behaviour) || f.DeclaringType == typeof(UnityEngine.Object)) continue;
                object v = f.GetValue(c);
                // A non-null field whose type is a nested class is expanded one level into its
                // public fields.
                if (v != null && f.FieldType.IsClass && f.FieldType.IsNested)
                    foreach (FieldInfo g in f.FieldType.GetFields()) lines.Add("  " + type + "." + f.Name + "." + g.Name + " = " + Value(g.GetValue(v)));
                else lines.Add("  " + type + "." + f.Name + " = " + Value(v));
            }
        }
    }

    /// <summary>
    /// Unity objects print as their names, strings quoted, arrays element by element through this
    /// same method, and anything else with the invariant culture.
    /// </summary>
    static string Value(object v) => v switch
    {
        null => "none",
        bool b => b ? "true" : "false",
        float f => F(f),
        UnityEngine.Object u => u.name,
        string s => "\"" + s + "\"",
        Array a => "[" + string.Join(", ", a.Cast<object>().Select(Value)) + "]",
        _ => System.Convert.ToString(v, inv),
    };

    /// <summary>
    /// Goes through Vector3.F so single numbers are formatted the same way as vector components.
    /// </summary>
    static string F(float v) => Vector3.F(v);

    /// <summary>Euler degrees, each between -180 and 180.</summary>
    static string Euler(Quaternion q)
    {
        Vector3 e = q.eulerAngles;
        // eulerAngles gives 0 to 360, so 270 becomes -90. Exactly 180 stays 180.
        float S(float a) => a > 180 ? a - 360 : a;
        return new Vector3(S(e.x), S(e.y), S(e.z)).ToString();
    }
}
