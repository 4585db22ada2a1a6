/*
 * Builds the scene entirely in code. It creates named objects with tags, sphere-like colliders and
 * scripts, and puts each tappable object at the next point of a fixed shell round the player's
 * eye. Positions therefore follow the order of the Next calls. After the explicit objects are
 * made, FillAll gives every script's empty object and component fields the object of the matching
 * name. It creates any that are missing, hidden unless listed in shownAtStart. Build resets the
 * shared static state and registers itself as the loader for the scene, so a reload rebuilds the
 * same layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CapturePanorama.Internals;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;

/// <summary>
/// Builds scene "Joc" in code, as the engine would load it: the player Eu at the origin, everything
/// the player taps on a shell 4.5 units round the player's eye, each in its own direction, the drawers
/// below it, the trigger zones in a row behind, the two enemies on their patrols far to either side.
/// A script's field that names an object gets the one object of that name.
/// </summary>
public static class Joc
{
    /// <summary>
    /// Distance from Eye to each shell point. The drawers sit nearer, at 3.5.
    /// </summary>
    public const float ShellRadius = 4.5f;
    /// <summary>
    /// camera1's local position under Eu, and the centre of the shell.
    /// </summary>
    public static readonly Vector3 Eye = new Vector3(0, 0.3f, 0);

    /// <summary>Where a field's object is called otherwise than the field (the same thing, named once).</summary>
    static readonly Dictionary<string, string> alias = new Dictionary<string, string>
    {
        ["Eu"] = "Eu", ["EuColider"] = "Eu", ["plyer"] = "Eu", ["ilbat"] = "Eu", ["ok1"] = "Eu",
        ["infata"] = "Eu", ["inspate"] = "Eu", ["inlateral"] = "Eu",
        ["cam"] = "camera1", ["handle2"] = "MoveJoystick", ["buton"] = "TouchField", ["Pressed2"] = "Crouch1", ["Pressed3"] = "ButonHide",
        ["intrat1"] = "TrigerUsaIntrare", ["open1"] = "DoorY",
        ["mor"] = "gigi", ["tevede"] = "gigi", ["gigiloveste"] = "gigi",
        ["mor1"] = "gigi1", ["tevede1"] = "gigi1", ["gigi1loveste"] = "gigi1",
        ["Pila1"] = "camera1", ["apicat"] = "camera1", ["apicat1"] = "camera1",
        ["sertar"] = "Sertar", ["sertar2"] = "Sertar", ["sertar1"] = "Sertar2", ["sertar3"] = "Sertar2",
        ["sertarr"] = "Sertar3", ["sertarr2"] = "Sertar3", ["sertarr1"] = "Sertar4", ["sertarr3"] = "Sertar4",
        ["sertarrr"] = "Sertar5", ["sertarrr2"] = "Sertar5", ["sertarrr1"] = "Sertar6", ["sertarrr3"] = "Sertar6",
        ["sertarrrr"] = "Sertar7", ["sertarrrr2"] = "Sertar7", ["sertarrrr1"] = "Sertar8", ["sertarrrr3"] = "Sertar8",
        ["sertaru"] = "Sertar", ["sertaru2"] = "Sertar2", ["sertaru3"] = "Sertar3", ["sertaru4"] = "Sertar4",
        ["sertaru5"] = "Sertar5", ["sertaru6"] = "Sertar6", ["sertaru7"] = "Sertar7", ["sertaru8"] = "Sertar8",
        ["sertaruSecurityRoomJos"] = "Sertar8", ["Usa1"] = "Usa",
        ["insertar"] = "CiocanPeJos", ["insertar2"] = "CartelaSecurityPeJos",
        ["insertar3"] = "CheieSeifPeJos", ["insertar4"] = "CheieBucatariePeJos",
    };

    /// <summary>Fields whose object is another one for this script alone; "." marks a name of its own.</summary>
    static readonly Dictionary<Type, Dictionary<string, string>> own = new Dictionary<Type, Dictionary<string, string>>
    {
        [typeof(NPC1)] = new Dictionary<string, string> { ["."] = "gigi1." },
        [typeof(CodePanel)] = new Dictionary<string, string> { ["PadLock1"] = "KeyPad", ["coliderul"] = "DulapKeyPad" },
        [typeof(EInCol)] = new Dictionary<string, string> { ["activeazapad"] = "KeyPad", ["deschide"] = "CodePanel", ["doorHinge"] = "DulapKeyPad" },
        [typeof(scriecodul)] = new Dictionary<string, string> { ["cifrele"] = "CodePanel" },
        [typeof(CodePanel1)] = new Dictionary<string, string> { ["."] = "KeyPad1.", ["PadLock1"] = "KeyPad1", ["coliderul"] = "EInCol1" },
        [typeof(EInCol1)] = new Dictionary<string, string> { ["."] = "KeyPad1.", ["activeazapad"] = "KeyPad1", ["deschide"] = "CodePanel1" },
        [typeof(PadLock)] = new Dictionary<string, string> { ["."] = "PadLock." },
        [typeof(ObjectsRandomSpawn)] = new Dictionary<string, string>
        {
            ["CartelaAlbastra"] = "CartelaSecurityPeJos", ["CartelaGalbena"] = "CartelaGalbenaPeJos",
            ["CheieSeif"] = "CheieSeifPeJos", ["CheieSubsol"] = "CheieSubsolPeJos",
            ["CheieElectricFence"] = "CheieElectricFencePeJos", ["CheieBucatarie"] = "CheieBucatariePeJos",
            ["CheieSalaMese"] = "CheieSalaMesePeJos", ["Tarnacop"] = "TarnacopPeJos", ["Sapa"] = "LopataPeJos",
            ["Ciocan"] = "CiocanPeJos", ["Firiz"] = "FirizPeJos", ["Cutit"] = "CutitPeJos",
        },
    };

    /// <summary>Objects a field makes that the scene shows from the start; the others start hidden.</summary>
    static readonly HashSet<string> shownAtStart = new HashSet<string>
    {
        "ButonRosuUsaIntrare", "ButonRosuUsaSecurity", "pauseButton", "CameraMea", "gigi1.CameraMea",
        "EcranNegru", "gigi1.EcranNegru",
    };

    /// <summary>Every tool or key: the lying copy XPeJos and the held copy X carry its tag.</summary>
    public static readonly (string name, string tag)[] Tools =
    {
        ("Ciocan", "Ciocan"), ("Cutit", "Cutit"), ("CheieElectricFence", "CheieElectricFence"),
        ("CheieDebara1", "CheieDebara1"), ("CheieBucatarie", "CheieBucatarie"), ("CheieSeif", "CheieSeif"),
        ("Firiz", "Firiz"), ("CheieSubsol", "CheieSubsol"), ("CheieSalaMese", "CheieSalaMese"), ("Pila", "Pila"),
        ("CartelaSecurity", "CartelaCameraSecurity"), ("Lopata", "Lopata"), ("Tarnacop", "Tarnacop"),
        ("CartelaGalbena", "CartelaGalbena"),
    };

    /// <summary>Doors: the tapped child carries the tag, the door its script and key slot.</summary>
    static readonly (string name, string tag, char axis, int index)[] Doors =
    {
        ("DoorX", "DoorX", 'X', 11), ("DoorY1", "DoorY1", 'Y', 38), ("DoorY2", "DoorY2", 'Y', 12),
        ("UsaDebara", "UsaDebara", 'Y', 14), ("UsaIesireBucatarie", "UsaIesireBucatarie", 'Y', 29),
        ("UsaSecurity", "UsaSecurity", 'Y', 64), ("UsaSalaMese", "UsaSalaMese", 'Y', 71), ("UsaSeif", "UsaSeif", 'Y', 81),
        ("UsaFence", "UsaFence", 'Y', 92), ("UsaFence1", "UsaFence", 'Y', 93), ("UsaIesire", "UsaIesire", 'Y', 3),
        ("UsaChiuveta", "UsaChiuveta", 'Y', 13), ("DoorY", "DoorY", 'Y', 20), ("DoorZ", "DoorZ", 'Z', 15),
        ("UsaIntrareBeci", "UsaIntrareBeci", 'Y', 48), ("UsaSecretaDulap", "UsaSecretaDulap", 'Y', 38),
        ("ManetaUsaCelule", "ManetaUsaCelule", 'Z', 16),
    };

    /// <summary>The plain keys of the doors that open on a key alone.</summary>
    static readonly (string name, int index)[] PlainKeys =
    {
        ("CheieDoorX", 11), ("CheieDoorY2", 12), ("CheieUsaChiuveta", 13), ("CheieDoorZ", 15), ("CheieManetaUsaCelule", 16),
    };

    /// <summary>The other things tapped, each tagged as named, but where a tag is given.</summary>
    static readonly (string name, string tag)[] Tapped =
    {
        ("LacatFence", "LacatFence"), ("LacatElectricFence", "LacatElectricFence"), ("DeSapat", "DeSapat"),
        ("DeSpart", "DeSpart"), ("DeSpart1", "DeSpart"), ("DeSpart2", "DeSpart"), ("DeSpart3", "DeSpart"),
        ("DeSpart4", "DeSpart"), ("DeSpart5", "DeSpart"), ("DeSpart6", "DeSpart"),
        ("Scandura", "Scandura"), ("Scandura1", "Scandura1"), ("Scandura2", "Scandura2"),
        ("Vent1IesireVeceu", "Vent1IesireVeceu"), ("PlacaVeceu", "PlacaVeceu"), ("PlacaVeceu1", "PlacaVeceu1"),
        ("PlacaVeceu2", "PlacaVeceu2"), ("PlacaVeceu3", "PlacaVeceu3"), ("PlacaVeceu4", "PlacaVeceu4"),
        ("BaraGrilajSubsol", "BaraGrilajSubsol"), ("ButonPoarta", "ButonPoarta"), ("SystemSecurity", "SystemSecurity"),
        ("ElectricFence", "ElectricFence"), ("MingeBaschetDeSpart", "MingeBaschet"), ("Tablou", "Tablou"),
        ("Covor", "Covor"), ("Calculator", "desktop"), ("ColiderFence", "ColiderFence"), ("OnClickDo", null),
    };

    /// <summary>The drawers, their spawn markers beside them on the side their riders keep, and how they slide.</summary>
    static readonly (string drawer, string marker, Vector3 slide, Vector3 rider, float elevation)[] Drawers =
    {
        ("Sertar", "SpawnSertar", -Vector3.right, Vector3.right, -28),
        ("Sertar2", "SpawnSertar2", -Vector3.right, Vector3.right, -46),
        ("Sertar3", "SpawnSertar3", -Vector3.forward, -Vector3.forward, -28),
        ("Sertar4", "SpawnSertar4", -Vector3.forward, -Vector3.forward, -46),
        ("Sertar6", "SpawnSertar6", -Vector3.forward, -Vector3.forward, -64),
        ("Sertar5", "SpawnSertar5", Vector3.forward, Vector3.forward, -28),
        ("Sertar7", "SpawnSertarSusSecurityRoom", Vector3.forward, Vector3.forward, -46),
        ("Sertar8", "SpawnSertarJosSecurityRoom", Vector3.forward, Vector3.forward, -64),
    };

    /// <summary>Trigger zones the player walks into, in a row behind the start.</summary>
    static readonly List<(string name, string tag)> Zones = new List<(string, string)>
    {
        ("ColiderCrouch", "ColiderCrouch"), ("MesajBlockZona", "MesajBlock"), ("mamascuns", "mamascuns"),
        ("ColiderWin1", "ColiderWin1"), ("ColiderWin2", "ColiderWin2"), ("ColiderWin3", "ColiderWin3"),
        ("ColiderWin4", "ColiderWin4"), ("ScaraZona", "Scara"), ("PlacaMetalVeceu", null), ("EInCol1", null),
        ("PadLock", null), ("ascunde-te", "ascunde-te"),
    };

    /// <summary>
    /// The player object, made first in Build and parent of the camera, the held tools and
    /// SpawnObj.
    /// </summary>
    static GameObject eu;
    /// <summary>
    /// Index of the next unused shell point. It is reset by Build and advanced by each Next call.
    /// </summary>
    static int shellIndex;
    /// <summary>
    /// The 150 shell points, recomputed on each Build.
    /// </summary>
    static List<Vector3> shell;

    /// <summary>
    /// Kept so the loader registered in Build rebuilds with the same choice.
    /// </summary>
    static bool ascunsa;

    /// <summary>Builds the scene; with ascunsa, CameraAscunsa handles taps and InteractScript is disabled.</summary>
    public static void Build(bool withCameraAscunsa)
    {
        ascunsa = withCameraAscunsa;
        // A load of "Joc" builds it anew the same way.
        Engine.Scenes["Joc"] = () => Build(ascunsa);
        Engine.NewScene("Joc");
        // 150 unit directions, each scaled to ShellRadius and offset by Eye.
        shell = ShellDirections(150).Select(d => Eye + d * ShellRadius).ToList();
        shellIndex = 0;

        eu = Obj("Eu", Vector3.zero, "Eu");
        CapsuleCollider capsule = eu.AddComponent<CapsuleCollider>();
        // A capsule 4.6 high, on an object standing at the origin.
        capsule.height = 4.6f;
        // Wide enough that a sight line a unit above an enemy's feet meets it.
        capsule.radius = 1.2f;
        // The CharacterController is 1.8 high, independent of the capsule above.
        eu.AddComponent<CharacterController>().height = 1.8f;
        eu.AddComponent<RigidbodyFirstPersonController>();
        eu.AddComponent<MyScript1>();
        eu.AddComponent<Crouch>();
        eu.AddComponent<Scara>();
        // Tagged MainCamera, so Camera.main finds it, which is the camera Host.Aim turns.
        GameObject camera1 = Obj("camera1", Eye, "MainCamera", parent: eu.transform);
        camera1.AddComponent<Camera>();
        // InteractScript is always added but disabled with ascunsa. CameraAscunsa is added only
        // then.
        camera1.AddComponent<InteractScript>().enabled = !ascunsa;
        if (ascunsa) camera1.AddComponent<CameraAscunsa>();
        camera1.AddComponent<FlashlightToggle>();
        // Local to Eu, so it stays 3 units ahead of the player as the player moves.
        Obj("SpawnObj", new Vector3(0, 0, 3), parent: eu.transform);
        Obj("PlayerManager", Vector3.zero).AddComponent<PlayerManager>();
        // A trigger of radius 2 at the origin, so the player starts inside it.
        Obj("TrigerUsaIntrare", Vector3.zero, radius: 2f, trigger: true).AddComponent<trigerusaintrare>();

        GameObject joystick = Obj("MoveJoystick", Vector3.zero);
        joystick.AddComponent<FixedJoystick>().handle =
            (RectTransform)new GameObject("Handle", typeof(RectTransform)).transform;
        Obj("TouchField", Vector3.zero).AddComponent<FixedTouchField>();
        Obj("Crouch1", Vector3.zero).AddComponent<FixedButon2>();
        Obj("ButonHide", Vector3.zero).AddComponent<FixedButon3>();

        // Each tool appears twice. The lying copy takes the next shell point. The held copy sits
        // under Eu at a fixed local offset and starts hidden.
        foreach (var (name, tag) in Tools)
        {
            Obj(name + "PeJos", Next(), tag, radius: 0.3f);
            Obj(name, new Vector3(0.3f, -0.3f, 0.6f), tag, parent: eu.transform, radius: 0.15f).SetActive(false);
        }
        // Each door takes a shell point and gets the X, Y or Z script with its key index. Its
        // handle child, at the door's own origin, carries the tag and a trigger collider.
        foreach (var (name, tag, axis, index) in Doors)
        {
            GameObject door = Obj(name, Next());
            DoorScript script = axis == 'X' ? door.AddComponent<DoorScriptX>()
                : axis == 'Y' ? door.AddComponent<DoorScriptY>() : (DoorScript)door.AddComponent<DoorScriptZ>();
            script.index = index;
            Obj(name + "Maner", Vector3.zero, tag, parent: door.transform, radius: 0.5f, trigger: true);
        }
        // Plain keys take shell points, share the tag "Key", and carry the index their door uses.
        foreach (var (name, index) in PlainKeys) Obj(name, Next(), "Key", radius: 0.3f).AddComponent<Key>().index = index;
        // Must follow the Tools loop, which is where CartelaGalbenaPeJos is made.
        Engine.Find("CartelaGalbenaPeJos").AddComponent<Key>().index = 20;
        foreach (var (name, tag) in Tapped) Obj(name, Next(), tag, radius: 0.5f);
        // A fixed offset from the eye rather than a shell point, so it does not move when shell
        // order changes.
        Obj("Veceu", Eye + new Vector3(-4.48f, -0.39f, 0), "Veceu", radius: 0.5f);
        Obj("DulapKeyPad", Eye + new Vector3(2.79f, -0.69f, -2.79f), "DulapKeyPad", radius: 0.5f).AddComponent<EInCol>();
        // Each keypad's script stays shown beside the panel it shows and hides.
        foreach (string name in new[] { "CodePanel", "CodePanel1" }) Obj(name, Vector3.zero).AddComponent<AudioSource>();
        // The AudioSource is already on each panel object before its panel script is added.
        Engine.Find("CodePanel").AddComponent<CodePanel>();
        Engine.Find("CodePanel1").AddComponent<CodePanel1>();
        // Shut at 90 degrees about y, as EInCol1 turns it back to.
        Obj("KeyPad1.DulapKeyPad", new Vector3(-6, 0.3f, -33), "DulapKeyPad", radius: 0.5f).transform.rotation = Quaternion.Euler(0, 90, 0);
        // By PadLock's zone, as KeyPad1's cabinet stands by EInCol1.
        Obj("PadLock.DulapKeyPad", new Vector3(0, 0.3f, -33), "DulapKeyPad", radius: 0.5f);
        // scriecodul gets its cifrele field from the own table, which points it at CodePanel.
        Obj("scriecodul", Vector3.zero).AddComponent<scriecodul>();
        Obj("Covor1", new Vector3(3, -1, 3)).AddComponent<DaCovoru>();
        Obj("DeActivat", new Vector3(-3, 0, 6)).AddComponent<DeschidePoartaMare>();
        GameObject cell = Obj("Usa", new Vector3(6, 0, 6));
        // The cell door's movers wait, disabled, for the lever.
        cell.AddComponent<DeschideUsaCelule>().enabled = false;
        cell.AddComponent<InchideUsaCe>().enabled = false;

        // Drawers do not use the shell; each is placed by its own slide direction and elevation.
        for (int i = 0; i < Drawers.Length; i++)
        {
            var d = Drawers[i];
            // The drawer slides sideways across the view, from the axis that points along its slide.
            Vector3 start = Quaternion.Euler(0, d.slide == -Vector3.right ? 180 : d.slide == Vector3.forward ? 270 : 90, 0) * Vector3.forward;
            // The pitch is the negated elevation, so -28 tilts the direction 28 degrees below the
            // eye's horizon, 3.5 units out.
            Vector3 at = Eye + Quaternion.LookRotation(start) * Quaternion.Euler(-d.elevation, 0, 0) * Vector3.forward * 3.5f;
            GameObject drawer = Obj(d.drawer, at, d.drawer, radius: 0.6f, trigger: true);
            // Faces along the slide, then pitched 90 degrees about its own x axis.
            drawer.transform.rotation = Quaternion.LookRotation(d.slide) * Quaternion.Euler(90, 0, 0);
            // Sertar, Sertar3, Sertar5 and Sertar7 get the first open/close pair. The other four
            // get the second.
            if (d.drawer == "Sertar" || d.drawer == "Sertar3" || d.drawer == "Sertar5" || d.drawer == "Sertar7")
            {
                drawer.AddComponent<DeschideSertar>();
                drawer.AddComponent<InchideSertar>();
            }
            else
            {
                drawer.AddComponent<DeschideSertar2>();
                drawer.AddComponent<InchideSertar2>();
            }
            // The marker sits 0.8 units from the drawer along the rider direction.
            Obj(d.marker, at + d.rider * 0.8f);
        }
        Type[] riders = { typeof(InSertar), typeof(InSertar2), typeof(InSertar3), typeof(InSertar4), typeof(InSertar5), typeof(InSertar6), typeof(InSertar7), typeof(InSertar8) };
        string[] carried = { "CiocanPeJos", "CartelaSecurityPeJos", "CheieSeifPeJos", "CheieBucatariePeJos", "CheieElectricFencePeJos", "CheieSalaMesePeJos", "FirizPeJos", "CutitPeJos" };
        // The i-th rider script goes on the i-th carried object, so the two arrays must stay the
        // same length and order.
        for (int i = 0; i < riders.Length; i++) Add(Engine.Find(carried[i]), riders[i]);

        GameObject spawn = Obj("ObjectsRandomSpawn", Vector3.zero);
        spawn.AddComponent<ObjectsRandomSpawn>();
        // Only Spawn fields with no object yet get a shell point. The drawer markers already exist
        // and keep their places beside the drawers.
        foreach (FieldInfo f in typeof(ObjectsRandomSpawn).GetFields())
            if (f.FieldType == typeof(GameObject) && f.Name.StartsWith("Spawn") && Engine.Find(f.Name) == null) Obj(f.Name, Next());

        // Zones is static and survives rebuilds, so the submasa entries added last time are
        // removed before 2 to 32 are added again.
        Zones.RemoveAll(z => z.tag != null && z.tag.StartsWith("submasa"));
        for (int n = 2; n <= 32; n++) Zones.Add(("submasa" + n, "submasa" + n));
        for (int i = 0; i < Zones.Count; i++)
            Obj(Zones[i].name, new Vector3(-60 + 6 * (i % 21), 0, -30 - 8 * (i / 21)), Zones[i].tag, radius: 1f, trigger: true);
        Engine.Find("PlacaMetalVeceu").AddComponent<placametalveceu>();
        Engine.Find("EInCol1").AddComponent<EInCol1>();
        Engine.Find("PadLock").AddComponent<PadLock>();
        // Set before FillAll, which only fills null fields, so this hinge is not replaced by the
        // name lookup.
        Engine.Find("PadLock").GetComponent<PadLock>().doorHinge = Engine.Find("PadLock.DulapKeyPad").transform;
        Engine.Find("EInCol1").GetComponent<EInCol1>().doorHinge = Engine.Find("KeyPad1.DulapKeyPad").transform;
        // 32 pairs, all at height 40. The first has no number suffix, and each Camerasub starts
        // hidden.
        for (int n = 1; n <= 32; n++)
        {
            string s = n == 1 ? "" : n.ToString();
            GameObject body = Obj("CorpCameraSub" + s, new Vector3(0, 40, 0));
            body.AddComponent<MyScript2>().Camerasub = Obj("Camerasub" + s, new Vector3(0, 40, 0));
            body.GetComponent<MyScript2>().Camerasub.SetActive(false);
        }

        // gigi patrols on the +x side and gigi1 on the -x side.
        Enemy<NPC>("gigi", 1);
        Enemy<NPC1>("gigi1", -1);
        // Over gigi1's door and made after it, so that gigi1 walks through that door without stopping.
        Obj("NuDeschide", new Vector3(-40, 0, 10), "NuDeschide", radius: 0.5f, trigger: true);

        Obj("Pause", Vector3.zero).AddComponent<Pause>();
        // MoveBuzzer and ShowcaseMovement stand 20 units behind the start, away from the shell.
        Obj("MoveBuzzer", new Vector3(0, 5, -20)).AddComponent<MoveBuzzer>();
        Obj("ShowcaseMovement", new Vector3(5, 0, -20)).AddComponent<ShowcaseMovement>();
        Engine.Find("OnClickDo").AddComponent<OnClickDo>();
        GameObject click = Obj("Playsound1", Vector3.zero);
        click.AddComponent<Playsound1>();
        click.AddComponent<AudioSource>();
        Obj("picascandura1", Vector3.zero).AddComponent<picascandura1>();
        Obj("picascandura2", Vector3.zero).AddComponent<picascandura2>();
        Obj("picascandura3", Vector3.zero).AddComponent<picascandura3>();

        // The fade material is half-transparent black.
        Obj("ScreenFadeControl", Vector3.zero).AddComponent<ScreenFadeControl>().fadeMaterial =
            new Material { name = "fadeMaterial", color = new Color(0, 0, 0, 0.5f) };
        SimpleTextureDrawing drawing = Obj("SimpleTextureDrawing", Vector3.zero).AddComponent<SimpleTextureDrawing>();
        drawing.aMaterial = new Material { name = "aMaterial" };
        // Two 256 by 256 render textures with no depth buffer.
        drawing.aTextures = new[] { new RenderTexture(256, 256, 0) { name = "aTexture0" }, new RenderTexture(256, 256, 0) { name = "aTexture1" } };
        TriangulationDebug preview = Obj("TriangulationDebug", new Vector3(20, 0, 20)).AddComponent<TriangulationDebug>();
        // Five marker objects, Punct0 to Punct4: four square corners and their centre.
        preview.points = new[] { new Vector3(20, 0, 20), new Vector3(22, 0, 20), new Vector3(22, 0, 22), new Vector3(20, 0, 22), new Vector3(21, 0, 21) }
            .Select((p, i) => Obj("Punct" + i, p)).ToArray();
        Obj("PlaneUsageExample", new Vector3(20, 1, 30)).AddComponent<PlaneUsageExample>();
        // Both cubes use the same unit cube mesh, 3 units apart in height.
        Obj("Cub", new Vector3(20, 1, 30)).AddComponent<MeshFilter>().mesh = Cube();
        Obj("Cub1", new Vector3(20, 4, 30)).AddComponent<MeshFilter>().mesh = Cube();

        // Runs after every explicit object exists, so names made above are found rather than
        // created again.
        FillAll();
        Vector3 back = new Vector3(0, 0, -60);
        // Neither respawn object is made explicitly in Build, so both come from FillAll; both are
        // then moved 60 units behind the start.
        foreach (string name in new[] { "respawn", "gigi1.respawn" }) Engine.Find(name).transform.position = back;
    }

    /// <summary>
    /// side is 1 or -1 and mirrors every position in x. The gigi1 objects get a "gigi1." prefix,
    /// matching the "." entry in NPC1's own table.
    /// </summary>
    static void Enemy<T>(string name, int side) where T : MonoBehaviour, new()
    {
        string p = side > 0 ? "" : name + ".";
        // Starts at x ±40, z 15, with a stopping distance of 0.9 on its agent.
        GameObject npc = Obj(name, new Vector3(40 * side, 0, 15), radius: 0.5f);
        npc.AddComponent<NavMeshAgent>().stoppingDistance = 0.9f;
        npc.AddComponent<Animator>();
        npc.AddComponent<T>();
        // Set through reflection, so T must declare a public sightDist field. Here it is 10 units.
        typeof(T).GetField("sightDist").SetValue(npc.GetComponent<T>(), 10f);
        // Three waypoints at z 20, 10 and 0, the middle one pushed out to x ±58. The sound
        // checkpoint is 50 units below.
        Obj(p + "Chechpoint", new Vector3(40 * side, 0, 20), "ajuns", radius: 0.5f, trigger: true);
        Obj(p + "Chechpoint1", new Vector3(58 * side, 0, 10), "ajuns1", radius: 0.5f, trigger: true);
        Obj(p + "Chechpoint2", new Vector3(40 * side, 0, 0), "ajuns2", radius: 0.5f, trigger: true);
        Obj(p + "CheckpointSunet", new Vector3(40 * side, -50, 0), "CheckpointSunet", radius: 0.5f, trigger: true);
        // A door on the way back to the first waypoint, where the enemy stops.
        GameObject door = Obj("Usa" + name, new Vector3(40 * side, 0, 10));
        door.AddComponent<DoorScriptX>();
        // The handle is tagged DoorX whatever the enemy, matching the DoorX script on the door.
        Obj("Usa" + name + "Maner", Vector3.zero, "DoorX", parent: door.transform, radius: 0.5f, trigger: true);
        // Walls on the patrol's inner and back sides, between it and the hiding spots and the respawn point.
        for (int z = -3; z <= 35; z += 2) Obj("Perete", new Vector3(33 * side, 0, z), radius: 2f);
        for (int x = 35; x <= 59; x += 2) Obj("Perete", new Vector3(x * side, 0, -3), radius: 2f);
    }

    /// <summary>Gives every script's unset object fields the object of their name.</summary>
    static void FillAll()
    {
        // Indexed, with the count read each pass, because Fill creates objects and the newly made
        // objects' scripts get filled too. The component list is copied because Fill may add
        // components to the object being walked.
        for (int done = 0; done < Engine.Objects.Count; done++)
            foreach (MonoBehaviour mb in Engine.Objects[done].Components.OfType<MonoBehaviour>().ToArray())
                Fill(mb);
    }

    static void Fill(MonoBehaviour mb)
    {
        own.TryGetValue(mb.GetType(), out Dictionary<string, string> mine);
        foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            // Non-public fields are filled only when marked SerializeField.
            if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
            bool isObject = f.FieldType == typeof(GameObject), isComponent = typeof(Component).IsAssignableFrom(f.FieldType);
            // Only GameObject or Component fields that are still null are touched, so values set
            // earlier in Build stay.
            if ((!isObject && !isComponent) || f.GetValue(mb) != null) continue;
            // Lookup order: the script's own table, then the alias table, then the script's "."
            // prefix plus the field name, then the bare field name. Example: an NPC1 field
            // Chechpoint has no own or alias entry, so it becomes "gigi1.Chechpoint".
            string name = mine != null && mine.TryGetValue(f.Name, out string m) ? m
                : alias.TryGetValue(f.Name, out string a) ? a
                : mine != null && mine.TryGetValue(".", out string prefix) ? prefix + f.Name : f.Name;
            GameObject go = Engine.Find(name);
            if (go == null)
            {
                go = Obj(name, Vector3.zero);
                // A missing object made for a GameObject field starts hidden unless listed. One
                // made for a component field stays shown.
                if (isObject && !shownAtStart.Contains(name)) go.SetActive(false);
            }
            if (isObject) f.SetValue(mb, go);
            else if (f.FieldType == typeof(Transform)) f.SetValue(mb, go.transform);
            else f.SetValue(mb, go.Components.FirstOrDefault(f.FieldType.IsInstanceOfType) ?? Add(go, f.FieldType));
        }
    }

    /// <summary>
    /// The generic AddComponent is called through reflection, since the type is known only at run
    /// time.
    /// </summary>
    static Component Add(GameObject go, Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);

    /// <summary>
    /// position is local to parent, and world position when there is none. A collider is added only
    /// for a positive radius.
    /// </summary>
    static GameObject Obj(string name, Vector3 position, string tag = null, Transform parent = null, float radius = 0, bool trigger = false)
    {
        GameObject go = new GameObject(name);
        if (tag != null) go.tag = tag;
        go.transform.parent = parent;
        go.transform.localPosition = position;
        if (radius > 0)
        {
            Collider c = go.AddComponent<Collider>();
            c.radius = radius;
            c.isTrigger = trigger;
        }
        return go;
    }

    /// <summary>
    /// Advances through the shell in order. More calls than points fail with an out-of-range
    /// exception.
    /// </summary>
    static Vector3 Next() => shell[shellIndex++];

    /// <summary>Directions spread evenly between 2 and 62 degrees above the horizon.</summary>
    static List<Vector3> ShellDirections(int count)
    {
        // The heights are even steps in sine of elevation between 2 and 62 degrees. Even steps in
        // height give bands of equal area, and the golden angle turns each point round so
        // neighbours spread apart. Example: with count 150, point 0 sits at height sin2 + (sin62 -
        // sin2) × 0.5 / 150.
        var list = new List<Vector3>();
        double lo = Math.Sin(2 * Math.PI / 180), hi = Math.Sin(62 * Math.PI / 180), golden = Math.PI * (3 - Math.Sqrt(5));
        for (int i = 0; i < count; i++)
        {
            double y = lo + (hi - lo) * (i + 0.5) / count, r = Math.Sqrt(1 - y * y), a = golden * i;
            list.Add(new Vector3((float)(r * Math.Sin(a)), (float)y, (float)(r * Math.Cos(a))));
        }
        return list;
    }

    static Mesh Cube()
    {
        var v = new List<Vector3>();
        // Bits 0, 1 and 2 of i give x, y and z as ±0.5. Example: i = 5 is (0.5, -0.5, 0.5).
        for (int i = 0; i < 8; i++) v.Add(new Vector3((i & 1) - 0.5f, ((i >> 1) & 1) - 0.5f, ((i >> 2) & 1) - 0.5f));
        int[] faces = { 0, 2, 3, 1, 4, 5, 7, 6, 0, 1, 5, 4, 2, 6, 7, 3, 0, 4, 6, 2, 1, 3, 7, 5 };
        var t = new List<int>();
        // Each of the six quads is split into two triangles sharing its first and third corners,
        // 12 in all.
        for (int f = 0; f < 24; f += 4) t.AddRange(new[] { faces[f], faces[f + 1], faces[f + 2], faces[f], faces[f + 2], faces[f + 3] });
        return new Mesh { name = "cube", vertices = v.ToArray(), triangles = t.ToArray() };
    }
}
