/*
 * Scene-wide lookups over all loaded scenes in SceneManager order: finding a root GameObject by
 * exact name, and gathering components of type T from every root's hierarchy.
 */
using TORTEVIO.UnityShare;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TORTEVIO.Unity.Hierarchy
{
    static public class F
    {
        /// <summary>
        /// Returns the first match in scene index order, so when two loaded scenes both have a root
        /// with this name, the lower-indexed scene wins. Returns null when nothing matches.
        /// </summary>
        static public GameObject FindGameObjectByNameAtLoadedScenes(string name) 
        {
            int loadedSceneCount = SceneManager.sceneCount;
            for (int _i = 0; _i < loadedSceneCount; ++_i)
            {
                var scene = SceneManager.GetSceneAt(_i);
                var obj = FindGameObjectByName(scene, name);
                if (obj != null)
                {
                    return obj;
                }
            }
            return null;
        }

        static public GameObject FindGameObjectByName(UnityEngine.SceneManagement.Scene scene, string name)
        {
            // Only root objects are compared, so a child with this name is not found. An unloaded
            // scene gives null before its roots are read.
            if (scene.isLoaded == false)
            {
                return null;
            }

            GameObject[] roots = scene.GetRootGameObjects();

            foreach (var obj in roots)
            {
                if (obj.name == name)
                {
                    return obj;
                }
            }

            return null;
        }

        public static List<T> GetComponentsAtLoadedScene<T>() where T : MonoBehaviour
        {
            List<T> list = new List<T>();

            int loadedSceneCount = SceneManager.sceneCount;
            for (int _i = 0; _i < loadedSceneCount; ++_i)
            {
                var scene = SceneManager.GetSceneAt(_i);
                // Scenes that are not loaded are skipped, so GetComponentsInChildren sees only
                // loaded scenes. Results are appended scene by scene in index order.
                if (scene.isLoaded)
                {
                    list.AddRange(GetComponentsInChildren<T>(scene));
                }
            }

            return list;
        }

        /// <summary>
        /// scene 루트 GameObjects 아래의 활성화된
        /// GameObjects의 Component들을 가져온다.
        /// </summary>
        public static List<T> GetComponentsInChildren<T>(UnityEngine.SceneManagement.Scene scene) where T : MonoBehaviour
        {
            List<T> res = new List<T>();
            GameObject[] sceneRootObjs = scene.GetRootGameObjects();
            foreach (GameObject sceneRootObj in sceneRootObjs)
            {
                res.AddRange(sceneRootObj.GetComponentsInChildren<T>());
            }

            return res;
        }
    }
}
