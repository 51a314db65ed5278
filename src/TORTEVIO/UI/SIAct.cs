/*
 * Finds an SIAct implementation on first use and caches three group facts read from it: a count, a
 * type and a name array. Each static property fills its cache on the first read by asking
 * Instance, so reading any of them first triggers the implementation lookup. The caches are never
 * reset, even if _instance is later replaced.
 */
using System;
using UnityEngine;
using TORTEVIO.Act;
using TORTEVIO.App;
using TORTEVIO.Client;
using TORTEVIO.Client.T;
using TORTEVIO.Event.K;
using TORTEVIO.Event.T;


namespace TORTEVIO.UI
{
    public abstract class SIAct : SIAct_AutoGen
    {
        //
        // extern
        //
        public static SIAct _instance;
        /// <summary>
        /// Zero marks the count as unread, so an implementation that returns 0 is asked again on
        /// every read of GroupLength.
        /// </summary>
        public static int _groupLength;
        public static Type _groupType;
        public static string[] _groupNames;

        abstract protected int GetGroupLengthInner();
        abstract protected Type GetGroupTypeInner();
        abstract protected string[] GroupNamesInner();

        public static SIAct Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The as-cast yields null when the found object is not this SIAct, so
                    // _instance stays null and the lookup repeats on the next read.
                    _instance = TORTEVIO.App.SIAct.FindSIImpl<SIAct>() as SIAct;
                }

                return _instance;
            }
        }

        public static int GroupLength
        {
            get
            {
                if (_groupLength == 0)
                {
                    _groupLength = Instance.GetGroupLengthInner();
                }

                return _groupLength;
            }
        }

        public static Type GroupType
        {
            get
            {
                if (_groupType == null)
                {
                    _groupType = Instance.GetGroupTypeInner();
                }

                return _groupType;
            }
        }

        public static string[] GroupNames
        {
            get
            {
                if (_groupNames == null)
                {
                    _groupNames = Instance.GroupNamesInner();
                }

                return _groupNames;
            }
        }
        //
        // extern
        //
    }
}
