// Stand-in for the game engine's scripting API (UnityEngine): objects, components, the life cycle,
// coroutines, Invoke and the frame loop. The host drives frames and scenes through Engine. There is
// no renderer, audio device or physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Unity's Object.ToString puts the namespace-qualified type name in the parentheses; this
        /// stub uses the short type name.
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
        }

        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        /// <summary>
        /// This only flips the flag; Unity also calls OnEnable or OnDisable on the object's scripts
        /// and applies the change to child objects.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            Attach(component);
            if (component is MonoBehaviour behaviour)
                Engine.Added(behaviour);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            component.name = name;
            components.Add(component);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject == null ? null : gameObject.transform; } }

        public T GetComponent<T>() { return gameObject == null ? default(T) : gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain property here; in Unity, setting enabled also calls OnEnable or
        /// OnDisable.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }

        /// <summary>
        /// relativeTo is ignored. Transform has no rotation here, so Space.Self moves the same way
        /// as Space.World.
        /// </summary>
        public void Translate(Vector3 translation, Space relativeTo) { position += translation; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal object wait;
        internal int frame;
        internal float resumeAt;
        internal bool done;
    }

    /// <summary>
    /// The host's handle on the engine: the scene table, the frame loop, input for a frame and
    /// quitting. Scenes switch at the end of the frame in which they are asked for.
    /// </summary>
    public static class Engine
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> spellings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour target, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        static string pendingScene;
        static AsyncOperation pendingLoad;
        static bool building;

        public static int frameCount { get; private set; }

        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
            spellings[name] = name;
        }

        /// <summary>Loads a scene at once: the old scene's scripts, coroutines and Invokes end. Awake
        /// runs once the scene is built, after its inspector fields are filled.</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out var build))
            {
                Debug.Log("Scene '" + name + "' couldn't be loaded because it is not in the build.");
                return;
            }
            pendingScene = null;
            // The old scene's scripts are simply dropped, with no OnDisable or OnDestroy, which
            // Unity calls on the objects it destroys.
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            Application.loadedLevelName = spellings[name];
            building = true;
            try
            {
                build();
            }
            finally
            {
                building = false;
            }
            foreach (var b in behaviours.ToList())
                Call(b, "Awake");
        }

        internal static AsyncOperation RequestScene(string name)
        {
            pendingScene = name;
            return pendingLoad = pendingLoad ?? new AsyncOperation();
        }

        /// <summary>Input for the next frame: a key pressed down in it.</summary>
        public static void PressKey(KeyCode key) { Input.keysDown.Add(key); }

        /// <summary>Input for the next frame: the mouse position, pressed down in it, or held.</summary>
        public static void SetMouse(Vector3 position, bool down, bool held)
        {
            Input.mousePosition = position;
            Input.mouseDown = down;
            Input.mouseHeld = held;
        }

        /// <summary>Runs one frame: Start for new scripts, FixedUpdate, Update, coroutines, Invokes,
        /// then a pending scene switch.</summary>
        public static void Frame(float deltaTime)
        {
            frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var b in behaviours.ToList())
                if (!b.started && Active(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            // FixedUpdate runs exactly once per frame, whatever deltaTime is; Unity runs it zero
            // or more times per frame on a fixed time step.
            foreach (var b in behaviours.ToList())
                if (b.started && Active(b))
                    Call(b, "FixedUpdate");
            foreach (var b in behaviours.ToList())
                if (b.started && Active(b))
                    Call(b, "Update");
            foreach (var c in coroutines.ToList())
                if (!c.done && Ready(c))
                    Step(c);
            coroutines.RemoveAll(c => c.done);
            foreach (var due in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(due);
                Call(due.target, due.method);
            }
            Input.keysDown.Clear();
            Input.mouseDown = false;
            if (pendingScene != null)
            {
                var name = pendingScene;
                var load = pendingLoad;
                pendingScene = null;
                pendingLoad = null;
                LoadScene(name);
                load.isDone = true;
            }
            PlayerPrefs.Flush();
        }

        /// <summary>Quits the game: OnApplicationQuit on every script, then PlayerPrefs are saved.</summary>
        public static void Quit()
        {
            foreach (var b in behaviours.ToList())
                Call(b, "OnApplicationQuit");
            PlayerPrefs.Save();
        }

        internal static void Added(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            if (!building)
                Call(behaviour, "Awake");
        }

        /// <summary>
        /// owner is ignored, so a coroutine only ends on a scene load or when it finishes; Unity
        /// also stops a script's coroutines when its object is deactivated or destroyed.
        /// </summary>
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { routine = routine };
            Step(coroutine);
            if (!coroutine.done)
                coroutines.Add(coroutine);
            return coroutine;
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay)
        {
            invokes.Add((target, method, Time.time + delay));
        }

        static bool Active(MonoBehaviour b) { return b.enabled && b.gameObject != null && b.gameObject.activeSelf; }

        static bool Ready(Coroutine c)
        {
            if (frameCount <= c.frame)
                return false;
            switch (c.wait)
            {
                case WaitForSeconds _: return Time.time >= c.resumeAt;
                case WWW www: return www.isDone;
                case AsyncOperation operation: return operation.isDone;
                // Any other yielded value, including a Coroutine or WaitForFixedUpdate, resumes on
                // the next frame; Unity waits until a yielded Coroutine has finished.
                default: return true;
            }
        }

        static void Step(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext())
                {
                    c.done = true;
                    return;
                }
                c.wait = c.routine.Current;
                c.frame = frameCount;
                if (c.wait is WaitForSeconds seconds)
                    c.resumeAt = Time.time + seconds.seconds;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                c.done = true;
            }
        }

        static void Call(MonoBehaviour target, string method)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null)
                return;
            try
            {
                m.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>The data folder: the GAME_DATA_DIR setting, else a folder under the user's data.</summary>
        public static string persistentDataPath
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "quizgame");
                // The folder is created on every read; Unity builds this path from the company and
                // product names.
                System.IO.Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static void LoadLevel(string name) { Engine.RequestScene(name); }

        public static AsyncOperation LoadLevelAsync(string name) { return Engine.RequestScene(name); }

        /// <summary>
        /// This only logs; Unity runs the script in the web page that hosts the player.
        /// </summary>
        public static void ExternalEval(string script) { Debug.Log("ExternalEval (no browser): " + script); }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static bool mouseDown, mouseHeld;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        /// <summary>
        /// Only button 0 is modelled, so buttons 1 and 2 always read false; Unity reports them too.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        public static bool GetMouseButton(int button) { return button == 0 && (mouseDown || mouseHeld); }
    }

    /// <summary>The screen size comes from the GAME_SCREEN setting, e.g. 1080x1920 (the default).</summary>
    public static class Screen
    {
        static int[] Size()
        {
            var parts = (Environment.GetEnvironmentVariable("GAME_SCREEN") ?? "1080x1920").Split('x');
            return new[] { int.Parse(parts[0]), int.Parse(parts[1]) };
        }

        public static int width { get { return Size()[0]; } }
        public static int height { get { return Size()[1]; } }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// This is one fixed camera with no GameObject and is never null; Unity returns the first
        /// enabled camera tagged MainCamera, or null.
        /// </summary>
        public static Camera main { get; } = new Camera();

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogException(Exception exception) { Console.WriteLine(exception); }
    }
}
