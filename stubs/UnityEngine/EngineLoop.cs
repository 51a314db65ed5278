// Stand-in for the Unity engine (UnityEngine): the frame loop a host drives (EngineLoop), object registry, life cycle messages, Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public static string StreamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string ResourcesPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");
        public static float FrameTime { get; set; } = 1f / 45;
        public static bool QuitRequested { get; internal set; }
        public static event Action<LogType, string> LogMessage;
        internal static string DataFolder = Path.Combine(Path.GetTempPath(), "UnityEngineStandIn");

        public static void Reset(string dataFolder)
        {
            foreach (GameObject g in Engine.objects) foreach (Transform t in g.transform.SelfAndDescendants()) { t.go.destroyed = true; foreach (Component c in t.go.components) c.destroyed = true; }
            Engine.objects.Clear(); Engine.behaviours.Clear(); Engine.pendingDestroy.Clear();
            Coroutines.Clear();
            SceneManager.Clear();
            Engine.suspend = 0;
            Time.Clear();
            Input.Clear();
            QuitRequested = false;
            Random.rng = new System.Random();
            DataFolder = dataFolder;
            Directory.CreateDirectory(dataFolder);
            PlayerPrefs.Load(Path.Combine(dataFolder, "PlayerPrefs.json"));
        }

        static readonly Dictionary<string, Func<string, string>> webAnswers = new Dictionary<string, Func<string, string>>();
        /// <summary>Lets a stand-in service answer, on this machine, the web requests to its own address (the body).</summary>
        public static void AnswerWeb(string address, Func<string, string> answer) { webAnswers[address] = answer; }
        internal static string WebAnswer(string url) { foreach (var a in webAnswers) if (url.StartsWith(a.Key, StringComparison.Ordinal)) return a.Value(url); return null; }

        public static void RegisterScene(string sceneName, Action<Scene> build) { SceneManager.builders[sceneName] = build; }
        // The project's Script Execution Order setting: a class with a lower order gets Start and Update before the others.
        public static void SetExecutionOrder(Type type, int order) { Engine.executionOrder[type] = order; }
        public static Scene LoadLaunchScene(string sceneName) { return new Scene(SceneManager.Load(sceneName, LoadSceneMode.Additive, true)); }

        public static void Frame()
        {
            // Each frame advances by the fixed FrameTime scaled by timeScale, not by measured
            // time. At 1/45 and timeScale 0.5, deltaTime is about 0.0111 every frame however long
            // the frame took, whereas Unity measures each frame and caps it by maximumDeltaTime.
            Time.Advance(FrameTime);
            Input.NextFrame();
            // Objects made by a Start get their own Start in the same frame, before any Update.
            for (bool pending = true; pending; )
            {
                pending = false;
                foreach (MonoBehaviour mb in Engine.Ordered())
                    if (!mb.started && mb.live)
                    {
                        pending = mb.started = true;
                        if (Engine.Send(mb, "Start") is IEnumerator routine && mb.live) mb.StartCoroutine(routine);
                    }
            }
            // FixedUpdate runs exactly once a frame, just before Update; Unity runs it zero or
            // more times per frame on its own fixed timestep.
            Engine.Broadcast("FixedUpdate");
            Engine.Broadcast("Update");
            Coroutines.Resume(false);
            foreach (GameObject g in Engine.objects.ToArray()) foreach (Animator a in g.components.OfType<Animator>().ToArray()) a.Advance(Time.deltaTime);
            Engine.Broadcast("LateUpdate");
            SceneManager.ProcessPending();
            Coroutines.Resume(true);
            // Destruction comes after the end-of-frame coroutines, so objects queued for
            // destruction during the frame are still there when those coroutines run; Unity
            // destroys them before rendering, ahead of WaitForEndOfFrame.
            Engine.FlushDestroys();
        }
        public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }
        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++) { if (condition()) return true; Frame(); }
            return condition();
        }

        public static void SendApplicationPause(bool paused) { Engine.SendAll("OnApplicationPause", paused); }
        public static void SendApplicationFocus(bool focused) { Engine.SendAll("OnApplicationFocus", focused); }
        public static void SendApplicationQuit() { Engine.SendAll("OnApplicationQuit"); PlayerPrefs.Save(); }
        public static void SetMouse(bool pressed, Vector3 position) { Input.pendingPressed = pressed; Input.pendingPosition = position; }
        /// <summary>A key pressed on the device: down in the next frame alone.</summary>
        public static void PressKey(KeyCode key) { Input.pendingKey = key; }

        internal static void Emit(LogType type, string message) { LogMessage?.Invoke(type, message); }
    }

    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly Dictionary<Type, int> executionOrder = new Dictionary<Type, int>();
        internal static int suspend, order;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        internal static bool AwakeSuspended { get { return suspend > 0; } }
        internal static SceneData SceneForNewObjects { get { return SceneManager.building ?? SceneManager.ActiveOrDefault; } }
        internal static SceneData DontDestroyScene { get { return SceneManager.dontDestroy; } }
        internal static void Track(GameObject g) { objects.Add(g); }
        internal static List<GameObject> LiveObjects() { return objects; }
        internal static void Register(MonoBehaviour mb) { mb.order = ++order; behaviours.Add(mb); }
        /// <summary>
        /// OrderBy is stable, so behaviours with the same order keep the order in which they were
        /// registered; Unity leaves the order between such scripts undefined.
        /// </summary>
        internal static MonoBehaviour[] Ordered() { return behaviours.OrderBy(mb => executionOrder.TryGetValue(mb.GetType(), out int o) ? o : 0).ToArray(); }

        static MethodInfo Method(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name, argc), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == argc);
            return methods[(type, name, argc)] = found;
        }

        internal static object Send(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = Method(mb.GetType(), name, args.Length);
            if (m == null && args.Length > 0) { m = Method(mb.GetType(), name, 0); args = new object[0]; }
            if (m == null) return null;
            try { return m.Invoke(mb, args.Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            return null;
        }

        internal static void Broadcast(string name)
        {
            foreach (MonoBehaviour mb in Ordered())
                if (mb.started && mb.live && Method(mb.GetType(), name, 0) != null) Send(mb, name);
        }
        internal static void SendAll(string name, params object[] args)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray()) if (mb.live) Send(mb, name, args);
        }

        // Runs change() and then the Awake/OnEnable/OnDisable that the active-in-hierarchy changes under root call for.
        internal static void ChangeHierarchy(GameObject root, Action change)
        {
            List<Transform> subtree = root.transform.SelfAndDescendants().ToList();
            bool[] before = subtree.Select(t => t.go.activeInHierarchy).ToArray();
            change();
            for (int i = 0; i < subtree.Count; i++)
            {
                bool now = subtree[i].go.activeInHierarchy;
                if (now == before[i]) continue;
                foreach (MonoBehaviour mb in subtree[i].go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (now) mb.TryAwake();
                    mb.UpdateLive();
                    if (!now) Coroutines.StopAll(mb);
                }
            }
        }

        internal static void AwakeTree(GameObject root)
        {
            foreach (Transform t in root.transform.SelfAndDescendants().ToList())
                foreach (MonoBehaviour mb in t.go.components.OfType<MonoBehaviour>().ToList()) mb.TryAwake();
        }

        internal static void DestroyLater(Object obj)
        {
            if ((object)obj != null && !pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
        }
        internal static void FlushDestroys()
        {
            while (pendingDestroy.Count > 0)
            {
                Object[] list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object o in list) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed) return;
            if (obj is GameObject g)
            {
                List<Transform> all = g.transform.SelfAndDescendants().ToList();
                foreach (Transform t in all)
                    foreach (Component c in t.go.components.ToList()) if (!(c is Transform)) DestroyComponent(c);
                g.transform.Siblings.Remove(g.transform);
                if (g.transform.parentT == null) g.scene?.roots.Remove(g.transform);
                foreach (Transform t in all) { t.go.destroyed = true; t.destroyed = true; objects.Remove(t.go); }
            }
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (obj is Component c) { DestroyComponent(c); c.go?.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                Coroutines.StopAll(mb);
                mb.destroyed = true;
                mb.UpdateLive();
                if (mb.awoken) Send(mb, "OnDestroy");
                behaviours.Remove(mb);
            }
            c.destroyed = true;
        }

        internal static Object Clone(Object original, Transform parent)
        {
            if ((object)original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            Component comp = original as Component;
            GameObject src = original as GameObject ?? comp?.go;
            if (src == null) return original.ShallowCopy();
            var map = new Dictionary<Object, Object>();
            suspend++;
            GameObject copy;
            try
            {
                copy = CopyTree(src, parent != null ? parent.go.scene : SceneForNewObjects, map);
                copy.name = src.name + "(Clone)";
                if (parent != null) copy.transform.SetParent(parent, false);
                // Only fields whose type is an Object are pointed at the copies. Arrays and lists
                // of Objects still refer to the original's members, whereas Unity also remaps
                // references inside serialized arrays and lists.
                foreach (KeyValuePair<Object, Object> pair in map)
                    for (Type t = pair.Value.GetType(); t != typeof(Component) && t != typeof(GameObject) && t != null; t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                            if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(pair.Value) is Object v && map.TryGetValue(v, out Object nv))
                                f.SetValue(pair.Value, nv);
            }
            finally { suspend--; }
            AwakeTree(copy);
            return comp != null ? map[comp] : copy;
        }

        static GameObject CopyTree(GameObject src, SceneData scene, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name, scene) { tag = src.tag };
            g.SetActiveFlag(src.activeSelf);
            map[src] = g;
            if (src.transform is RectTransform) Transform.Replace(g.transform, new RectTransform());
            g.transform.CopyFrom(src.transform);
            map[src.transform] = g.transform;
            foreach (Component c in src.components.Skip(1).Where(c => !c.destroyed).ToList())
            {
                var n = (Component)c.ShallowCopy();
                n.go = g;
                g.components.Add(n);
                map[c] = n;
                if (n is MonoBehaviour mb) { mb.awoken = mb.started = mb.live = false; Register(mb); }
            }
            foreach (Transform child in src.transform.children.ToList())
            {
                GameObject cg = CopyTree(child.go, scene, map);
                scene?.roots.Remove(cg.transform);
                cg.transform.parentT = g.transform;
                g.transform.children.Add(cg.transform);
            }
            return g;
        }
    }

    public class Time
    {
        public static float deltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float time { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float frameTime)
        {
            frameCount++;
            deltaTime = frameTime * timeScale;
            time += deltaTime;
        }
        internal static void Clear()
        {
            deltaTime = time = 0;
            timeScale = 1f;
            frameCount = 0;
        }
    }
}
