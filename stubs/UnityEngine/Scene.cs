// Stand-in for the Unity engine (UnityEngine.SceneManagement): scenes built by host-registered builders, additive loads.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    internal sealed class SceneData
    {
        static int nextHandle;
        internal readonly int handle = ++nextHandle;
        internal string name;
        internal bool isLoaded;
        internal readonly List<Transform> roots = new List<Transform>();
    }

    public struct Scene
    {
        readonly SceneData data;
        internal Scene(SceneData data) { this.data = data; }
        public string name { get { return data?.name; } }
        public bool isLoaded { get { return data != null && data.isLoaded; } }
        public int handle { get { return data?.handle ?? 0; } }
        public bool IsValid() { return data != null; }
        public GameObject[] GetRootGameObjects()
        {
            return data == null ? new GameObject[0] : data.roots.Where(t => !t.go.destroyed).Select(t => t.go).ToArray();
        }
        public override bool Equals(object other) { return other is Scene s && s.data == data; }
        public override int GetHashCode() { return handle; }
    }

    public class SceneManager
    {
        internal static readonly Dictionary<string, Action<Scene>> builders = new Dictionary<string, Action<Scene>>();
        static readonly List<SceneData> loaded = new List<SceneData>();
        static readonly List<(string name, LoadSceneMode mode, AsyncOperation op)> pending = new List<(string, LoadSceneMode, AsyncOperation)>();
        static SceneData active;
        internal static SceneData building;
        internal static SceneData dontDestroy = new SceneData { name = "DontDestroyOnLoad", isLoaded = true };

        public static int sceneCount { get { return loaded.Count; } }
        public static Scene GetActiveScene() { return new Scene(ActiveOrDefault); }
        public static Scene GetSceneAt(int index) { return new Scene(loaded[index]); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        /// <summary>
        /// Unlike Unity, which logs an error and returns null for a scene not in the build, this
        /// stub always returns an operation. A name with no registered builder loads as an empty
        /// scene, and nothing loads until ProcessPending runs.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            pending.Add((sceneName, mode, op));
            return op;
        }

        internal static SceneData ActiveOrDefault
        {
            get
            {
                if (active == null) { active = new SceneData { name = "Untitled", isLoaded = true }; loaded.Add(active); }
                return active;
            }
        }

        internal static void Clear()
        {
            builders.Clear(); loaded.Clear(); pending.Clear();
            active = building = null;
            dontDestroy = new SceneData { name = "DontDestroyOnLoad", isLoaded = true };
        }

        internal static void ProcessPending()
        {
            while (pending.Count > 0)
            {
                var p = pending[0];
                pending.RemoveAt(0);
                Load(p.name, p.mode, p.mode == LoadSceneMode.Single);
                p.op.isDone = true;
            }
        }

        internal static SceneData Load(string name, LoadSceneMode mode, bool makeActive)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (SceneData s in loaded.ToList())
                {
                    foreach (Transform t in s.roots.ToList()) Engine.DestroyNow(t.go);
                    s.isLoaded = false;
                }
                loaded.Clear();
                active = null;
            }
            if (active != null && active.name == "Untitled" && active.roots.Count == 0 && makeActive) { loaded.Remove(active); active = null; }
            var scene = new SceneData { name = name };
            loaded.Add(scene);
            if (makeActive || active == null) active = scene;
            Action<Scene> build;
            if (builders.TryGetValue(name, out build))
            {
                SceneData previous = building;
                building = scene;
                Engine.suspend++;
                try { build(new Scene(scene)); }
                catch (Exception e) { Debug.LogException(e); }
                finally { Engine.suspend--; building = previous; }
            }
            scene.isLoaded = true;
            foreach (Transform t in scene.roots.ToList()) Engine.AwakeTree(t.go);
            return scene;
        }
    }
}
