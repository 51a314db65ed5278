/*
 * Caches formatted strings so that repeated calls return the same instance instead of allocating
 * new text. mm:ss values fill a fixed 61 by 61 table lazily. Scene and script names fill
 * dictionaries keyed by enum or Type on first use. Nothing here is ever removed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Utl
{
    public sealed class String
    {
        private static Dictionary<T.Scene, string> gSceneInitComplete = new Dictionary<T.Scene, string>();
        private static Dictionary<T.Scene, string> gSceneClassName = new Dictionary<T.Scene, string>();
        private static Dictionary<System.Type, string> gScriptInitComplete = new Dictionary<System.Type, string>();

        /// <summary>
        /// 61 slots cover values 0 to 60 inclusive on each axis.
        /// </summary>
        private const int MaxSimpleTimeformat = 61;
        private static string[,] gSimpleTimeForamt = new string[MaxSimpleTimeformat, MaxSimpleTimeformat];

        public static string DisplayString(long value)
        {
            return value.ToString();
        }

        public static string SimpleTimeFormat(int minutes, int seconds)
        {
            // Values outside the table are formatted again on every call. D2 pads to at least two
            // digits but never truncates, so (75, 3) gives "75:03".
            if (minutes < 0 || minutes >= MaxSimpleTimeformat || seconds < 0 || seconds >= MaxSimpleTimeformat) {
				return string.Format("{0:D2}:{1:D2}", minutes, seconds);
			}

            // The first call fills the slot; later calls return that same string. Example: (5, 7)
            // gives "05:07".
            if (string.IsNullOrEmpty(gSimpleTimeForamt[minutes, seconds])) {
				gSimpleTimeForamt[minutes, seconds] = string.Format("{0:D2}:{1:D2}", minutes,seconds);
            }

            return gSimpleTimeForamt[minutes, seconds];
        }

        /// <summary>
        /// The enum member's name followed by SceneComplete. SceneClassName below appends Scene
        /// instead.
        /// </summary>
        public static string SceneInitComplete(T.Scene scene)
        {
            if (!gSceneInitComplete.ContainsKey(scene)) {
                gSceneInitComplete.Add(scene, scene.ToString() + "SceneComplete");
            }
            var value = gSceneInitComplete[scene];
            return value;
        }

        public static string SceneClassName(T.Scene scene)
        {
            if (!gSceneClassName.ContainsKey(scene)) {
                gSceneClassName.Add(scene, scene.ToString() + "Scene");
            }
            var value = gSceneClassName[scene];
            return value;
        }

        /// <summary>
        /// Type.ToString gives the namespace-qualified name, so Api.Query maps to
        /// "Api.QueryScriptInitComplete".
        /// </summary>
        public static string ScriptInitComplete(System.Type type)
        {
            if (!gScriptInitComplete.ContainsKey(type)) {
                gScriptInitComplete.Add(type, type.ToString() + "ScriptInitComplete");
            }
            var value = gScriptInitComplete[type];
            return value;
        }
    }
    
}
