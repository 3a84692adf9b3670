// Stand-in for the Unity player loop: the simulated clock (Time), the frame loop that calls the game's
// message methods by name (Start, FixedUpdate, Update, LateUpdate, ...), coroutines, Invoke, deferred
// Destroy, and scene loading from builders the host registers. An exception thrown by game code is logged
// to standard error and counted, and the loop goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Drives game code through a frame loop of Start, FixedUpdate, Update, LateUpdate, coroutines,
    /// Invoke and deferred Destroy, differing from Unity mainly in frame timing, in which messages
    /// may return coroutines, and in what a scene load clears.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Time.time and deltaTime keep their frame values inside FixedUpdate here; Unity returns
        /// fixedTime and fixedDeltaTime there.
        /// </summary>
        public static float deltaTime { get; internal set; }
        public static float fixedTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static int frameCount { get; internal set; }
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;
    }

    public class YieldInstruction { }
    /// <summary>
    /// This has no keepWaiting and is not an enumerator, so a coroutine yielding one resumes on the
    /// next update like any other object; Unity waits until keepWaiting turns false.
    /// </summary>
    public class CustomYieldInstruction : YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitUntil : YieldInstruction
    {
        internal readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator Root;
        internal string MethodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float resumeAt;
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        public bool allowSceneActivation = true;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    /// <summary>The host side of the stand-in engine: the frame loop, scenes, and the exception count.</summary>
    public static class Player
    {
        private sealed class InvokeEntry { public MonoBehaviour owner; public string method; public float at; public float repeat; public bool cancelled; }

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly Dictionary<string, Action<MonoBehaviour>> messages = new Dictionary<string, Action<MonoBehaviour>>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        private static AsyncOperation pendingLoad;
        private static bool loading;

        /// <summary>Exceptions thrown by game code (message methods, coroutines, clicks) since the last Reset.</summary>
        public static int ExceptionCount { get; private set; }
        public static string ActiveScene { get; private set; }

        /// <summary>Whether every active behaviour has had its Start.</summary>
        public static bool AllStarted { get { return !behaviours.Any(b => !b.started && b.awoken && !b.destroyed && b.isActiveAndEnabled); } }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Drops every object and timer and restarts the clock (a fresh player for each test).</summary>
        public static void Reset()
        {
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear();
            pendingLoad = null; loading = false; ExceptionCount = 0; ActiveScene = null;
            Time.time = Time.deltaTime = Time.fixedTime = Time.unscaledTime = 0f;
            Time.frameCount = 0; Time.timeScale = 1f;
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static void Register(MonoBehaviour b)
        {
            b.fixedUpdate = Message(b.GetType(), "FixedUpdate");
            b.update = Message(b.GetType(), "Update");
            b.lateUpdate = Message(b.GetType(), "LateUpdate");
            behaviours.Add(b);
        }
        internal static List<GameObject> Objects() { return objects; }

        // ---- messages ----
        internal static MethodInfo Method(Type type, string name, int maxParams = 0)
        {
            string key = type.FullName + ":" + name + ":" + maxParams;
            if (methods.TryGetValue(key, out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && x.GetParameters().Length <= maxParams)
                    .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[key] = m;
        }

        /// <summary>Runs game code as Unity runs a message or event: an exception is logged and counted.</summary>
        public static bool Guard(Action action, string what)
        {
            try { action(); return true; }
            catch (Exception e) { Report(e, what); return false; }
        }

        private static void Report(Exception e, string what)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            ExceptionCount++;
            Console.Error.WriteLine("Exception in " + what + ": " + e);
        }

        /// <summary>A compiled caller of a parameterless void message (FixedUpdate, Update, ...), or null if the type has none.</summary>
        private static Action<MonoBehaviour> Message(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            if (messages.TryGetValue(key, out Action<MonoBehaviour> call)) return call;
            MethodInfo m = Method(type, name);
            if (m != null && m.ReturnType == typeof(void))
            {
                var p = System.Linq.Expressions.Expression.Parameter(typeof(MonoBehaviour));
                call = System.Linq.Expressions.Expression.Lambda<Action<MonoBehaviour>>(
                    System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Convert(p, type), m), p).Compile();
            }
            else if (m != null) call = b => Call(b, name);
            return messages[key] = call;
        }

        internal static void Call(MonoBehaviour b, string name)
        {
            MethodInfo m = Method(b.GetType(), name);
            if (m == null) return;
            object result = null;
            Guard(() => result = m.Invoke(b, null), b.GetType().Name + "." + name);
            // Any message that returns an IEnumerator, Awake and Invoke targets included, starts a
            // coroutine here; Unity does so only for Start and certain event messages.
            if (result is IEnumerator routine) StartCoroutine(b, routine, name);
        }

        internal static bool Send(MonoBehaviour b, string name, object value)
        {
            MethodInfo m = Method(b.GetType(), name, 1);
            if (m == null) return false;
            object result = null;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            Guard(() => result = m.Invoke(b, args), b.GetType().Name + "." + name);
            if (result is IEnumerator routine) StartCoroutine(b, routine, name);
            return true;
        }

        // ---- activation ----
        internal static void Awaken(Component c)
        {
            if (loading || !(c is MonoBehaviour b) || b.destroyed) return;
            if (!b.awoken) { b.awoken = true; Call(b, "Awake"); }
            if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call(b, "OnEnable");
        }

        internal static void Activate(GameObject go)
        {
            if (loading) return;
            foreach (Component c in go.components.ToArray()) if (go.activeInHierarchy) Awaken(c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf && go.activeInHierarchy) Activate(child.gameObject);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToArray())
            {
                StopCoroutines(b, c => true);
                if (b.awoken && b.enabled) Call(b, "OnDisable");
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogWarning("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = owner, Root = routine, MethodName = methodName };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in coroutines.Where(c => c.owner == (object)owner && which(c)).ToList()) { c.done = true; coroutines.Remove(c); }
        }

        private static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool moved = false;
                if (!Guard(() => moved = top.MoveNext(), "coroutine " + c.owner.GetType().Name + "." + (c.MethodName ?? top.GetType().Name)))
                    moved = false;
                if (!moved)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) { c.done = true; coroutines.Remove(c); }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = y;
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        private static bool Ready(Coroutine c, string phase)
        {
            switch (c.wait)
            {
                case WaitForFixedUpdate _: return phase == "fixed";
                case WaitForEndOfFrame _: return phase == "end";
                case WaitForSeconds _: return phase == "update" && Time.time >= c.resumeAt;
                case WaitUntil u: return phase == "update" && u.predicate();
                case Coroutine other: return phase == "update" && other.done;
                case AsyncOperation op: return phase == "update" && op.isDone;
                default: return phase == "update";
            }
        }

        private static void RunCoroutines(string phase)
        {
            foreach (Coroutine c in coroutines.ToList())
            {
                if (c.done || c.owner.IsDestroyed) continue;
                bool ready = false;
                Guard(() => ready = Ready(c, phase), "coroutine wait of " + c.owner.GetType().Name);
                if (ready) Advance(c);
            }
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in invokes.Where(e => e.owner == (object)owner && (method == null || e.method == method)).ToList())
            { e.cancelled = true; invokes.Remove(e); }
        }
        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return invokes.Any(e => e.owner == (object)owner && e.method == method);
        }
        private static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToList())
            {
                while (!e.cancelled && e.at <= Time.time)
                {
                    if (e.owner.IsDestroyed) { e.cancelled = true; invokes.Remove(e); break; }
                    if (e.repeat <= 0f) { e.cancelled = true; invokes.Remove(e); }
                    else e.at += e.repeat;
                    Call(e.owner, e.method);
                }
            }
        }

        // ---- destroy ----
        internal static void ScheduleDestroy(Object obj, float t) { destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

        private static void RunDestroys()
        {
            foreach (var d in destroys.Where(d => d.Value <= Time.time).ToList())
            {
                destroys.Remove(d);
                if (d.Key is GameObject go) DestroyNow(go);
                else if (d.Key is Component c && !c.IsDestroyed) DestroyNow(c);
            }
        }

        private static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            if (go.activeInHierarchy) Deactivate(go);
            foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>())
            {
                StopCoroutines(b, c => true);
                CancelInvoke(b, null);
                if (b.awoken) Call(b, "OnDestroy");
            }
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            go.destroyed = true;
            go.RefreshActive();
            objects.Remove(go);
            behaviours.RemoveAll(b => b.gameObject == go);
        }

        private static void DestroyNow(Component c)
        {
            if (c is MonoBehaviour b)
            {
                if (b.awoken && b.isActiveAndEnabled) Call(b, "OnDisable");
                StopCoroutines(b, x => true);
                CancelInvoke(b, null);
                if (b.awoken) Call(b, "OnDestroy");
            }
            // A Transform is removed like any other component here; Unity refuses to destroy a
            // Transform and logs an error.
            c.gameObject.components.Remove(c);
            c.destroyed = true;
            if (c is MonoBehaviour mb) behaviours.Remove(mb);
        }

        // ---- scenes ----
        internal static AsyncOperation RequestLoad(string name, bool now)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
            pendingLoad = new AsyncOperation { sceneName = name, allowSceneActivation = now, progress = now ? 0.9f : 0f };
            return pendingLoad;
        }

        /// <summary>Loads a registered scene at once (the host's first scene).</summary>
        public static void LoadScene(string name)
        {
            RequestLoad(name, true);
            RunLoad();
        }

        private static void RunLoad()
        {
            AsyncOperation op = pendingLoad;
            pendingLoad = null;
            foreach (GameObject root in objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(root);
            // Every pending timed Destroy is dropped on a scene load, including those aimed at
            // objects kept with DontDestroyOnLoad; in Unity those still run.
            destroys.Clear();
            int before = objects.Count;
            loading = true;
            try { scenes[op.sceneName](); }
            finally { loading = false; }
            ActiveScene = op.sceneName;
            foreach (GameObject go in objects.Skip(before).Where(g => g.transform.parent == null).ToList())
                if (go.activeInHierarchy) Activate(go);
            op.progress = 1f;
            op.isDone = true;
        }

        // ---- the frame ----
        private static IEnumerable<MonoBehaviour> Live()
        {
            return behaviours.ToArray().Where(b => !b.IsDestroyed && b.awoken && b.isActiveAndEnabled);
        }

        private static void Broadcast(string message)
        {
            foreach (MonoBehaviour b in Live().ToList())
                if (!b.IsDestroyed && b.isActiveAndEnabled) Call(b, message);
        }

        /// <summary>Calls one of the per-frame messages on every live behaviour that has it, in creation order.</summary>
        private static void RunPhase(int phase)
        {
            MonoBehaviour[] all = behaviours.ToArray();
            foreach (MonoBehaviour b in all)
            {
                Action<MonoBehaviour> call = phase == 0 ? b.fixedUpdate : phase == 1 ? b.update : b.lateUpdate;
                if (call == null || !b.awoken || !b.started || b.destroyed || !b.isActiveAndEnabled) continue;
                try { call(b); }
                catch (Exception e) { Report(e, b.GetType().Name + (phase == 0 ? ".FixedUpdate" : phase == 1 ? ".Update" : ".LateUpdate")); }
            }
        }

        /// <summary>Runs one frame of fixedDeltaTime real seconds.</summary>
        public static void Frame()
        {
            // Each frame lasts exactly fixedDeltaTime of unscaled time, so at timeScale 1 exactly
            // one FixedUpdate runs per frame; Unity's frames vary in length and may run zero or
            // several.
            float dt = Time.fixedDeltaTime;
            Time.frameCount++;
            Time.unscaledTime += dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            // In creation order; a behaviour switched on by an earlier one's Start starts in the same pass.
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (!b.started && b.awoken && !b.IsDestroyed && b.isActiveAndEnabled) { b.started = true; Call(b, "Start"); }

            while (Time.timeScale > 0f && Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
            {
                Time.fixedTime += Time.fixedDeltaTime;
                RunPhase(0);
                RunCoroutines("fixed");
            }
            RunPhase(1);
            RunInvokes();
            RunCoroutines("update");
            RunPhase(2);
            RunCoroutines("end");
            RunDestroys();

            if (pendingLoad != null)
            {
                if (pendingLoad.progress < 0.9f) pendingLoad.progress = Math.Min(0.9f, pendingLoad.progress + 0.1f);
                else if (pendingLoad.allowSceneActivation) RunLoad();
            }
        }

        /// <summary>Runs the game for that much game time (real time while the game is paused).</summary>
        public static void Run(float seconds)
        {
            float end = Time.unscaledTime + seconds - 1e-4f;
            while (Time.unscaledTime < end) Frame();
        }

        public static void Pause(bool paused) { foreach (MonoBehaviour b in Live().ToList()) Send(b, "OnApplicationPause", paused); }

        /// <summary>Quits as the application does: OnApplicationQuit, then the saved preferences are written.</summary>
        public static void Quit()
        {
            Broadcast("OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }
}
