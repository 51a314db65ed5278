/*
 * Records named timing spans in one static list that all callers share. Begin adds an entry
 * stamped with DateTime.Now and returns a fresh id. End (by id) or EndByName later stamps the end
 * time and stores the elapsed TimeSpan. Get, GetByName and GetAll read entries back. Nothing
 * removes an entry, so the list and the id counter grow for as long as the process runs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Melvania;

namespace Melvania
{
    public static class Prorile
    {
        public sealed class ProfileData
        {
            public int UniqueId;
            public string Name;
            /// <summary>
            /// Both times start at C.Time.BeginTime, and EndByName takes an EndTime still equal to
            /// that value to mean the span has not been ended yet.
            /// </summary>
            public System.DateTime BeginTime = C.Time.BeginTime;
            public System.DateTime EndTime = C.Time.BeginTime;
            public TimeSpan TimeSpan;
        }

        /// <summary>
        /// Begin pre-increments this value, so the first id handed out is 1 and no entry ever gets
        /// id 0.
        /// </summary>
        public static int UniqueIdInCreaser = 0;
        public static List<ProfileData> ProfileDatas = new List<ProfileData>();

        public static int Begin(string name)
        {
            ProfileData o = new ProfileData();
            o.UniqueId = ++UniqueIdInCreaser;
            o.Name = name;
            o.BeginTime = System.DateTime.Now;

            ProfileDatas.Add(o);

            return o.UniqueId;
        }

        /// <summary>
        /// Returns the matched id, or -1 if no entry has it. Calling End again on the same id
        /// overwrites the earlier end time and TimeSpan.
        /// </summary>
        public static int End(int uniqueId)
        {
            int ret = -1;

            for(int i = 0 ; i < ProfileDatas.Count ; ++i)
            {
                ProfileData p = ProfileDatas[i];
                if (p.UniqueId == uniqueId)
                {
                    ret = p.UniqueId;
                    p.EndTime = System.DateTime.Now;
                    p.TimeSpan = p.EndTime - p.BeginTime;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Closes the first open entry with this name in insertion order. With two open spans named
        /// "load", the older one is ended first. Returns -1 if none is open.
        /// </summary>
        public static int EndByName(string name)
        {
            int ret = -1;

            for (int i = 0; i < ProfileDatas.Count; ++i)
            {
                ProfileData p = ProfileDatas[i];
                if (p.Name == name && p.EndTime == C.Time.BeginTime)
                {
                    ret = p.UniqueId;
                    p.EndTime = System.DateTime.Now;
                    p.TimeSpan = p.EndTime - p.BeginTime;
                    break;
                }
            }

            return ret;
        }

        public static ProfileData Get(int uniqueId)
        {
            for (int i = 0; i < ProfileDatas.Count; ++i)
            {
                ProfileData p = ProfileDatas[i];
                if (p.UniqueId == uniqueId)
                    return p;
            }

            return null;
        }

        /// <summary>
        /// Returns the first entry with the name in insertion order, whether or not it has been
        /// ended.
        /// </summary>
        public static ProfileData GetByName(string name)
        {
            for (int i = 0; i < ProfileDatas.Count; ++i)
            {
                ProfileData p = ProfileDatas[i];
                if (p.Name == name)
                    return p;
            }

            return null;
        }

        /// <summary>
        /// Returns the live list itself, so changes the caller makes reach every later lookup and
        /// End call.
        /// </summary>
        public static List<ProfileData> GetAll()
        {
            return ProfileDatas;
        }
    }
}
