// The player (stubs/Player): does the Unity player's part for the game. It starts the game
// server's stand-in, builds the start scene (StartScene), runs the frame loop in real time and
// prints the log (Debug writes to standard output). It is also the player's screen and touch:
// commands on standard input, one a line: "wait SECONDS" runs frames, "tap NAME" touches the
// active object of that name (or showing that text) through the engine's input, "press NAME" puts
// the finger down on it and holds it there until "release" lifts it, "type NAME TEXT"
// hands text to that input field as the device keyboard does, "screen" prints the open windows,
// "quit" ends. It runs to the first screen before it reads commands; with no input it prints
// that screen and ends. The job tests (tests/Game.Tests/PlayerSession.cs) boot and drive the
// game through the same code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Assets.Code;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Managers;
using Dallato;
using Dallato.Input;
using GameServer;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Player
{
    public static class Program
    {
        private const float FRAME_SECONDS = 1f / 30f;
        private const float FIRST_SCREEN_TIMEOUT = 30f;


        public static int Main(string[] args)
        {
            using (Start())
            {
                string line;
                bool commanded = false;
                while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
                {
                    var parts = line.Trim().Split(' ', 2);
                    commanded |= parts[0].Length > 0;
                    switch (parts[0])
                    {
                        case "wait":
                            Run(parts.Length > 1 ? float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture) : 1f);
                            break;
                        case "tap":
                            Tap(parts.Length > 1 ? parts[1] : "");
                            break;
                        case "press":
                            Press(parts.Length > 1 ? parts[1] : "");
                            break;
                        case "release":
                            Release();
                            break;
                        case "type":
                            var field = parts.Length > 1 ? parts[1].Split(' ', 2) : new[] { "" };
                            TypeText(field[0], field.Length > 1 ? field[1] : "");
                            break;
                        case "screen":
                            PrintScreen();
                            break;
                        case "quit":
                            return 0;
                        case "":
                            break;
                        default:
                            Console.WriteLine("unknown command: " + line);
                            break;
                    }
                }
                if (!commanded && !EngineLoop.QuitRequested)
                    PrintScreen();
            }
            return 0;
        }

        /// <summary>Starts the server stand-in, builds the start scene and runs to the first screen.</summary>
        internal static Server Start()
        {
            var server = new Server(new ServerState(ServerData.Load()));
            server.Log = line => Debug.Log(line);
            server.Start();
            Debug.Log($"Server stand-in on {server.Host}:{server.Port}");

            RegisterResources(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources"));
            var scene = new StartScene(server);
            EngineLoop.SceneBuilder = scene.Build;
            scene.Build("splash");

            RunToFirstScreen();
            return server;
        }

        /// <summary>The game's Resources folder: each file is a text asset under its path without
        /// extension, as Unity's Resources.Load finds it.</summary>
        private static void RegisterResources(string folder)
        {
            foreach (var file in System.IO.Directory.EnumerateFiles(folder, "*", System.IO.SearchOption.AllDirectories))
            {
                var path = System.IO.Path.ChangeExtension(System.IO.Path.GetRelativePath(folder, file), null).Replace('\\', '/');
                Resources.Register(path, new TextAsset(System.IO.File.ReadAllBytes(file)));
            }
        }

        /// <summary>Set by the job tests: frames follow one another as fast as they run, as long as
        /// the game waits for nothing that real time brings: a frame waits for the reply to the
        /// request out, and none of a run runs before a one-shot task of the game's
        /// TimerManager (counted on the wall clock) that would have run by its time in real time is
        /// due (the countdown texts' repeated tasks aside).</summary>
        internal static bool Fast;

        /// <summary>Runs frames for the given game time, letting as much real time pass.</summary>
        internal static void Run(float seconds)
        {
            var clock = Stopwatch.StartNew();
            var start = DateTime.Now;
            for (float t = 0; t < seconds && !EngineLoop.QuitRequested; t += FRAME_SECONDS)
            {
                if (Fast && TimerTaskDue(start.AddSeconds(t + FRAME_SECONDS)) is DateTime due && due > DateTime.Now)
                    Thread.Sleep(due - DateTime.Now + TimeSpan.FromMilliseconds(1));
                EngineLoop.Step(FRAME_SECONDS);
                if (Fast)
                {
                    WaitForReply();
                    continue;
                }
                int wait = (int)(t * 1000) - (int)clock.ElapsedMilliseconds;
                Thread.Sleep(Math.Max(1, wait));
            }
        }

        /// <summary>Waits for the reply to the request out (or anything else the server sent) to
        /// come in, however long a busy machine makes the server take, up to REPLY_SECONDS.</summary>
        private static void WaitForReply()
        {
            for (var clock = Stopwatch.StartNew(); RequestOut() && clock.ElapsedMilliseconds < REPLY_SECONDS * 1000;)
                Thread.Sleep(1);
        }

        private const float REPLY_SECONDS = 10f;

        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>True while the game's network processor waits for the reply to its request and
        /// its client has received nothing yet.</summary>
        private static bool RequestOut()
        {
            var connection = Game.Instance == null ? null : Game.Instance.ConnectionManager;
            var processor = connection == null ? null
                : (Assets.Code.Managers.Network.NetworkRequestProcessor)typeof(Assets.Code.Managers.Network.ConnectionManager).GetField("networkProcessor", PRIVATE).GetValue(connection);
            if (processor == null || processor.CanProcessRequest)
                return false;
            var client = typeof(Assets.Code.Managers.Network.NetworkRequestProcessor).GetField("client", PRIVATE).GetValue(processor);
            return client != null && client.GetType().GetField("received", PRIVATE).GetValue(client) is System.Collections.Concurrent.ConcurrentQueue<BottleClient.Frame> received && received.IsEmpty;
        }

        /// <summary>When the first one-shot task of the game's TimerManager falls due, if it does by then.</summary>
        private static DateTime? TimerTaskDue(DateTime by)
        {
            var manager = typeof(Assets.Code.Utils.Timer).GetField("timerManager", PRIVATE).GetValue(null) as TimerManager;
            if (manager == null)
                return null;
            T Field<T>(string name) => (T)typeof(TimerManager).GetField(name, PRIVATE).GetValue(manager);
            var start = Field<DateTime>("initialTime");
            DateTime? first = null;
            lock (Field<object>("lockObject"))
                foreach (var task in Field<System.Collections.IList>("sortedTasks").Cast<object>().Concat(Field<System.Collections.IList>("toAdd").Cast<object>()))
                {
                    object Property(string name) => task.GetType().GetProperty(name).GetValue(task);
                    var due = start.AddSeconds((float)Property("TimeOfRun"));
                    if (!(bool)Property("Repeat") && !Field<List<int>>("toRemove").Contains((int)Property("Id")) && due <= by && (first == null || due < first))
                        first = due;
                }
            return first;
        }

        /// <summary>Runs until a window is open and a second more, or the timeout.</summary>
        private static void RunToFirstScreen()
        {
            for (float t = 0; t < FIRST_SCREEN_TIMEOUT && TopWindow() == null && !EngineLoop.QuitRequested; t += 0.5f)
                Run(0.5f);
            Run(1f);
        }

        private static WindowManager WindowManager => Game.Instance == null ? null : Game.Instance.WindowManager;

        internal static Component TopWindow() => WindowManager == null ? null : WindowManager.TopWindow;

        /// <summary>The open windows, top first: the layers from the top one down, each window
        /// list from its last (top) window; the shared windows (the overlays of the windows'
        /// layer, such as a duel's players and chat) on top of their layer.</summary>
        internal static List<Component> OpenWindows()
        {
            var windows = new List<Component>();
            if (WindowManager == null)
                return windows;
            var perLayer = (Dictionary<WindowLayer, List<Window>>)typeof(WindowManager)
                .GetField("windowListPerLayer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(WindowManager);
            foreach (var layer in perLayer.Keys.OrderByDescending(l => l))
            {
                if (layer == WindowLayer.WINDOW && SharedWindowManager.Instance != null)
                    windows.AddRange(((List<SharedWindow>)typeof(SharedWindowManager).GetField("createdWindows", BindingFlags.Instance | BindingFlags.NonPublic)
                        .GetValue(SharedWindowManager.Instance)).Where(w => w != null));
                windows.AddRange(Enumerable.Reverse(perLayer[layer]).Where(w => w != null));
            }
            return windows;
        }

        /// <summary>The active objects a player sees on a window: those showing a text, taking taps
        /// or taking typed text, and a state switch's mark of its state, in hierarchy order (a
        /// virtual list's entries in the list's order).</summary>
        internal static IEnumerable<GameObject> ShownObjects(Component window) =>
            Active(window.transform).Select(t => t.gameObject)
                .Where(go => !string.IsNullOrEmpty(ShownText(go)) || go.GetComponent<GestureHandlers>() != null || go.GetComponent<KeyboardInput>() != null
                    || go.transform.parent != null && go.transform.parent.GetComponent<Assets.Code.Gui.StateSwitches.StateSwitch>() != null);

        /// <summary>The active object and its active children; a virtual list's copies, reused in
        /// any order among its children, come in the order of the list's entries.</summary>
        private static IEnumerable<Transform> Active(Transform transform)
        {
            if (!transform.gameObject.activeInHierarchy)
                yield break;
            yield return transform;
            var entries = transform.GetComponent<Dallato.VirtualElementGroup>()?.CreatedElements.Select(e => e.gameObject).ToList();
            foreach (var child in transform.Cast<Transform>().OrderBy(c => entries?.IndexOf(c.gameObject) ?? 0))
                foreach (var shown in Active(child))
                    yield return shown;
        }

        /// <summary>The object's name; an injector's copy of its prefab goes by the injector's name.</summary>
        private static string Name(GameObject go)
        {
            var injector = go.transform.parent == null ? null : go.transform.parent.GetComponent<Injector>();
            return injector != null && injector.Instance == go ? injector.name : go.name;
        }

        internal static string ShownText(GameObject go)
        {
            var text = go.GetComponent<TextContent>();
            return text == null ? null : text.text;
        }

        /// <summary>The translation id of the text shown: a lockit text's or a button's.</summary>
        private static string TextId(GameObject go) =>
            go.GetComponent<LockitTextContent>() is { } text ? text.Text : go.GetComponent<Assets.Code.Gui.Button>() is { } button ? button.NormalTextId : null;

        /// <summary>The active object of that name in the open windows, top first and nearest to
        /// its window first: itself if shown, else the first one taking taps inside it (a button
        /// element whose own button is a child); else one showing that text or its translation id;
        /// else any active object of that name. "MARK/NAME" is the one of that name nearest to the
        /// object named or showing MARK (a list entry's button, by the entry's text or its id).</summary>
        internal static GameObject Find(string name)
        {
            var shown = OpenWindows().SelectMany(ShownObjects).ToList();
            int slash = name.IndexOf('/');
            if (slash > 0)
            {
                string mark = name.Substring(0, slash), inner = name.Substring(slash + 1);
                foreach (var marked in OpenWindows().SelectMany(w => w.GetComponentsInChildren<Transform>()).Select(t => t.gameObject)
                             .Where(go => Name(go) == mark || ShownText(go) == mark || TextId(go) == mark))
                    for (var t = marked.transform; t != null; t = t.parent)
                    {
                        var near = shown.FirstOrDefault(go => Name(go) == inner && go.transform.IsChildOf(t));
                        if (near != null)
                            return near;
                    }
                return null;
            }
            return OpenWindows().SelectMany(w => w.GetComponentsInChildren<Transform>().Select(t => t.gameObject)
                        .Where(go => Name(go) == name).OrderBy(Depth))
                    .Select(named => shown.Contains(named) ? named
                        : shown.FirstOrDefault(go => go.GetComponent<GestureHandlers>() != null && InsideOf(go, named)))
                    .FirstOrDefault(go => go != null)
                ?? shown.FirstOrDefault(go => ShownText(go) == name)
                ?? shown.FirstOrDefault(go => TextId(go) == name)
                ?? EngineLoop.SceneObjects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
        }

        private static int Depth(GameObject go)
        {
            int depth = 0;
            for (var t = go.transform.parent; t != null; t = t.parent)
                depth++;
            return depth;
        }

        private static bool InsideOf(GameObject go, GameObject outer)
        {
            for (var t = go.transform.parent; t != null; t = t.parent)
                if (t.gameObject == outer)
                    return true;
            return false;
        }

        /// <summary>
        /// A tap on the object: the finger goes down on it in one frame and up in the next.
        /// </summary>
        internal static void Tap(string name)
        {
            if (!Press(name, "tap"))
                return;
            Release();
            Run(0.5f);
        }

        /// <summary>
        /// The finger put down on the object and held there, through the engine's input: it goes
        /// down at the middle of the screen, and the raycast under it hits the enabled colliders
        /// of the object and of its parents, nearest first, so that the game's GestureDetector
        /// hands touch down (and, on release, touch up) to their gesture handlers.
        /// </summary>
        internal static bool Press(string name, string command = "press")
        {
            var target = Find(name);
            if (target == null)
            {
                Console.WriteLine(command + ": no active object " + name);
                return false;
            }
            // An object that takes taps holds a collider in the game's prefabs (a plain blende too).
            if (target.GetComponent<GestureHandlers>() != null && target.GetComponent<Collider>() == null)
                target.AddComponent<BoxCollider>();
            // The GestureDetector takes no touch on a handler made in the last five frames (a window
            // just shown): no finger is that quick.
            for (int i = 0; i < 10 && target.GetComponentsInParent<GestureHandlers>().Any(h => Time.frameCount - h.CreateFrame <= 5); i++)
                Run(FRAME_SECONDS);
            var hits = new List<RaycastHit>();
            for (var t = target.transform; t != null; t = t.parent)
                foreach (var collider in t.GetComponents<Collider>().Where(c => c.enabled))
                    hits.Add(new RaycastHit { collider = collider, distance = hits.Count });
            Physics.Raycaster = (ray, maxDistance) => hits.Where(h => h.distance <= maxDistance).ToArray();
            Touch(TouchPhase.Began);
            Touch(TouchPhase.Stationary, 0);
            return true;
        }

        /// <summary>The held finger lifted.</summary>
        internal static void Release()
        {
            if (Physics.Raycaster == null)
            {
                Console.WriteLine("release: no finger down");
                return;
            }
            Touch(TouchPhase.Ended);
            UnityEngine.Input.SetTouches();
            Physics.Raycaster = null;
        }

        /// <summary>The finger in that phase (on a desktop platform, the mouse button), then frames
        /// run for the given time.</summary>
        private static void Touch(TouchPhase phase, float seconds = FRAME_SECONDS)
        {
            var position = new Vector2(Screen.width / 2f, Screen.height / 2f);
            if (Application.isMobilePlatform)
                UnityEngine.Input.SetTouches(new Touch { fingerId = 0, position = position, phase = phase });
            else
            {
                UnityEngine.Input.SetMousePosition(position);
                UnityEngine.Input.SetMouseButton(0, phase != TouchPhase.Ended);
            }
            Run(seconds);
        }

        /// <summary>Text into an input field as the device keyboard hands it over when done.</summary>
        internal static void TypeText(string name, string text)
        {
            var target = Find(name);
            var input = target == null ? null : target.GetComponentInChildren<KeyboardInput>();
            if (input == null)
            {
                Console.WriteLine("type: no active input field " + name);
                return;
            }
            input.Enter(text);
            Run(0.5f);
        }

        /// <summary>Prints the open windows, top first, each with its active objects that show a
        /// text or take taps or text: name, then the text shown, and whether a toggle is on.</summary>
        private static void PrintScreen()
        {
            var windows = OpenWindows();
            Console.WriteLine(windows.Count == 0 ? "screen: no window" : "screen:");
            foreach (var window in windows)
            {
                Console.WriteLine("  " + window.GetType().Name + (window.gameObject.activeInHierarchy ? "" : " (hidden)"));
                foreach (var go in ShownObjects(window).Where(go => go != window.gameObject))
                {
                    var text = ShownText(go);
                    Console.WriteLine("    " + Name(go) + (string.IsNullOrEmpty(text) ? "" : ": " + text.Replace("\n", " ")) + (go.GetComponent<GestureHandlers>() != null ? " [tap]" : "")
                        + (go.GetComponent<Assets.Code.Gui.Button>() is { IsToggle: true } toggle ? (toggle.IsToggled ? " [on]" : " [off]") : "")
                        + (go.GetComponent<Assets.Code.Gui.Button>() is { IsEnabled: false } ? " [disabled]" : ""));
                }
            }
        }
    }
}
