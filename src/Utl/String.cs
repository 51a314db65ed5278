/*
 * Builds often-requested strings once and caches them in static storage: mm:ss timer text in a
 * fixed table, and scene and script marker names in dictionaries keyed by scene or type. Each
 * cache is filled lazily on first request and only ever grows, so repeated calls return the stored
 * string instead of building a new one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


namespace Utl
{
    public sealed class String
    {
        private static Dictionary<T.Scene, string> gSceneInitComplete = new Dictionary<T.Scene, string>();
        private static Dictionary<T.Scene, string> gSceneClassName = new Dictionary<T.Scene, string>();
        private static Dictionary<Type, string> gScriptInitComplete = new Dictionary<Type, string>();

        /// <summary>
        /// Both indices of the table run from 0 to 60, which also allows 60 for either part.
        /// </summary>
        private const int MaxSimpleTimeformat = 61;
        private static string[,] gSimpleTimeForamt = new string[MaxSimpleTimeformat, MaxSimpleTimeformat];

        public static string DisplayString(long value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Arguments outside 0 to 60 are formatted again on every call and never stored: (75, 0) is
        /// rebuilt each time, while (1, 5) is built once and then served from slot [1, 5].
        /// </summary>
        public static string SimpleTimeFormat(int minutes, int seconds)
        {
            if (minutes < 0 || minutes >= MaxSimpleTimeformat || seconds < 0 || seconds >= MaxSimpleTimeformat)
            {
                return Common.StringFormat("{0:D2}:{1:D2}", minutes, seconds);
            }

            // An empty slot means not yet built, so each pair is formatted at most once.
            if (string.IsNullOrEmpty(gSimpleTimeForamt[minutes, seconds]))
            {
                gSimpleTimeForamt[minutes, seconds] = Common.StringFormat("{0:D2}:{1:D2}", minutes, seconds);
            }

            return gSimpleTimeForamt[minutes, seconds];
        }

        /// <summary>
        /// Caches the scene's enum name with "SceneComplete" appended; SceneClassName does the same
        /// with "Scene".
        /// </summary>
        public static string SceneInitComplete(T.Scene scene)
        {
            if (!gSceneInitComplete.ContainsKey(scene))
            {
                gSceneInitComplete.Add(scene, scene.ToString() + "SceneComplete");
            }

            var result = gSceneInitComplete[scene];
            return result;
        }

        public static string SceneClassName(T.Scene scene)
        {
            if (!gSceneClassName.ContainsKey(scene))
            {
                gSceneClassName.Add(scene, scene.ToString() + "Scene");
            }

            var result = gSceneClassName[scene];
            return result;
        }


        /// <summary>
        /// GetType() : HashTable Key, string HashTable을 사용 > 하나의 해쉬값을 사용하므로 재활용 안한다.
        /// 한번에 변경한다
        /// </summary>
        public static string ScriptInitComplete(Type type)
        {
            // type.ToString() gives the namespace-qualified name, so types with the same short
            // name in different namespaces get different markers.
            if (!gScriptInitComplete.ContainsKey(type))
            {
                gScriptInitComplete.Add(type, type.ToString() + "ScriptInitComplete");
            }

            var result = gScriptInitComplete[type];
            return result;
        }
    }
}
