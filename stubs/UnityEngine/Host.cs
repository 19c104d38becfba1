// Stand-in for the Unity engine's player loop: the part that the host program drives. It keeps the
// current scene's objects, runs a frame at a fixed step (Awake, Start, the host's taps, Update,
// coroutines, trigger contacts, then destroys and scene loads), and loads the scenes whose
// builders the host registered. Not a Unity API: the example and the tests call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
    /// <summary>
    /// Drives the engine frame by frame for the host program and the tests. Load clears the current
    /// objects and calls the builder registered for the scene. Each Frame advances time, holds the
    /// pressed key for that frame only, and runs Awake, Start, the taps and Update on the scripts
    /// that were active when the frame began. It then steps coroutines and trigger contacts,
    /// removes objects whose destroy time has come, and loads any scene that was asked for. All
    /// state is static, so Reset must come before Register, since it clears the builders. A scene
    /// load drops routines, pending destroys, taps and contacts.
    /// </summary>
    public static class Host
    {
        /// <summary>The fixed frame step in unscaled seconds, so a run is repeatable.</summary>
        public const float Step = 0.02f;

        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static List<GameObject> objects = new List<GameObject>();
        static List<Routine> routines = new List<Routine>();
        static Dictionary<Object, double> destroyAt = new Dictionary<Object, double>(ReferenceEqualityComparer.Instance);
        static HashSet<long> touching = new HashSet<long>();
        static readonly List<Action> taps = new List<Action>();
        static string sceneToLoad;
        internal static AsyncOperation loading;
        static KeyCode? pressed;
        internal static KeyCode? keyDown;
        internal static double time;
        static int frame;
        internal static System.Random random = new System.Random(0);
        internal static readonly Dictionary<string, long> boards = new Dictionary<string, long>();

        public static string Scene { get; private set; }
        public static bool QuitCalled { get; internal set; }
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Clears the engine's state and sets the folder for Application.persistentDataPath.</summary>
        public static void Reset(string dataPath)
        {
            builders.Clear();
            Clear();
            Scene = null;
            QuitCalled = false;
            Application.persistentDataPath = dataPath;
            Time.timeScale = 1f;
            time = 0;
            random = new System.Random(0);
            boards.Clear();
            Social.localUser.authenticated = false;
        }

        public static void Register(string scene, Action builder) => builders[scene] = builder;

        /// <summary>Builds the first scene at once.</summary>
        public static void Load(string scene)
        {
            Clear();
            Scene = scene;
            builders[scene]();
        }

        /// <summary>Hands an action (a button's click) to the next frame, after its Starts and before its Updates.</summary>
        public static void Tap(Action action) => taps.Add(action);

        /// <summary>Holds a key down for the next frame.</summary>
        public static void Press(KeyCode key) => pressed = key;

        public static void Run(int frames)
        {
            for (int i = 0; i < frames && !QuitCalled; i++) Frame();
        }

        public static void RunSeconds(float seconds) => Run((int)Math.Round(seconds / Step));

        /// <summary>The first component of that type on an active object of the current scene.</summary>
        public static Component Find(Type type) =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);

        public static T Find<T>() where T : Component => (T)Find(typeof(T));

        /// <summary>The best score reported to a leaderboard, or null.</summary>
        public static long? Score(string board) => boards.TryGetValue(board, out long s) ? s : null;

        public static void Frame()
        {
            frame++;
            time += Time.deltaTime;
            keyDown = pressed;
            pressed = null;
            List<MonoBehaviour> scripts = objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour s in scripts)
                if (!s.awoken && !s.destroyed) { s.awoken = true; Call(s, "Awake"); }
            foreach (MonoBehaviour s in scripts)
                if (!s.started && s.enabled && !s.destroyed) { s.started = true; Call(s, "Start"); }
            foreach (Action tap in taps.ToList()) Guard(tap);
            taps.Clear();
            foreach (MonoBehaviour s in scripts)
                if (s.started && !s.destroyed && s.isActiveAndEnabled) Call(s, "Update");
            StepRoutines();
            Contacts();
            keyDown = null;
            EndOfFrame();
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static void Call(MonoBehaviour script, string name, params object[] args)
        {
            var key = (script.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo m))
                methods[key] = m = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) Guard(() => m.Invoke(script, args));
        }

        // An exception is printed, as Unity's console does, and ends only that call.
        static bool Guard(Action action)
        {
            try { action(); return true; }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Print(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim());
                return false;
            }
        }

        public static void Print(object message) => Console.WriteLine(message);

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double wakeAt;
            public int frame;
            public bool done;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            if (Advance(r)) routines.Add(r);
            return new Coroutine();
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Routine r in routines)
                if (ReferenceEquals(r.owner, owner)) r.done = true;
        }

        // Runs the routine up to its next yield; false once it has ended.
        static bool Advance(Routine r)
        {
            bool more = false;
            if (!Guard(() => more = r.body.MoveNext()) || !more) return false;
            r.frame = frame;
            r.wakeAt = r.body.Current is WaitForSeconds w ? time + w.seconds : 0;
            return true;
        }

        static void StepRoutines()
        {
            foreach (Routine r in routines.ToList())
            {
                if (r.done) continue;
                if (r.owner == null || !r.owner.gameObject.activeInHierarchy) r.done = true;
                else if (r.frame < frame && time >= r.wakeAt - 1e-6 && !Advance(r)) r.done = true;
            }
            routines.RemoveAll(r => r.done);
        }

        // Trigger contacts: a pair of active colliders that begins to overlap is told to the scripts on both objects.
        static void Contacts()
        {
            List<Collider2D> colliders = objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();
            var now = new HashSet<long>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    Vector3 d = a.transform.position - b.transform.position;
                    // Unlike Unity's 2D physics, every enabled collider counts here as a circle of
                    // its radius. Any overlapping pair triggers with no Rigidbody2D or isTrigger
                    // needed, and only OnTriggerEnter2D is sent, never OnTriggerStay2D or
                    // OnTriggerExit2D.
                    if (Math.Sqrt(d.x * d.x + d.y * d.y) > a.radius + b.radius) continue;
                    long key = ((long)Math.Min(a.id, b.id) << 32) | (uint)Math.Max(a.id, b.id);
                    now.Add(key);
                    if (touching.Contains(key)) continue;
                    foreach (MonoBehaviour s in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(s, "OnTriggerEnter2D", b);
                    foreach (MonoBehaviour s in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(s, "OnTriggerEnter2D", a);
                }
            touching = now;
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (obj is null) return;
            double at = time + delay;
            // The earliest destroy asked for stands.
            destroyAt[obj] = destroyAt.TryGetValue(obj, out double before) ? Math.Min(before, at) : at;
        }

        static void EndOfFrame()
        {
            foreach (var due in destroyAt.Where(d => d.Value <= time + 1e-6).ToList())
            {
                destroyAt.Remove(due.Key);
                Remove(due.Key);
            }
            if (loading != null)
            {
                if (loading.allowSceneActivation && loading.progress >= 0.9f)
                {
                    loading.progress = 1f;
                    loading.isDone = true;
                    sceneToLoad = loading.scene;
                }
                else loading.progress = Math.Min(loading.progress + 0.1f, 0.9f);
            }
            if (sceneToLoad != null) Load(sceneToLoad);
        }

        internal static void LoadScene(string scene) => sceneToLoad = scene;

        static void Clear()
        {
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
                foreach (Component c in o.components) c.destroyed = true;
            }
            objects = new List<GameObject>();
            routines = new List<Routine>();
            destroyAt.Clear();
            touching.Clear();
            taps.Clear();
            loading = null;
            sceneToLoad = null;
        }

        static void Remove(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList()) Remove(child.gameObject);
                go.transform.parent?.children.Remove(go.transform);
                objects.Remove(go);
                foreach (Component c in go.components) c.destroyed = true;
            }
            else if (obj is Component c) c.gameObject.components.Remove(c);
            obj.destroyed = true;
        }
    }
}
