/*
 * Maps seven common popup sprites to enum values 0 to 6, which are also their positions in Kinds,
 * and returns E.None (-1) for anything unknown. GetByHash32 matches a precomputed 32-bit hash
 * against a constant switch. GetByName fills a shared string dictionary on its first non-null call
 * and switches the found index back to the enum. Values follow ordinal name order, so End (7) is
 * both the count and one past TopBar (6).
 */
using UnityEngine;
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class CommonPopupRSprites
    {
        public const int Begin = (int)0;
        public const int End = (int)7;
        /// <summary>
        /// Null until the first GetByName call with a non-null name, then reused; hash lookups
        /// never use it.
        /// </summary>
        private static Dictionary<string, int> s_NameToIndex;

        /// <summary>
        /// Plain cast with no range check: TopBar gives 6, and E.None gives -1.
        /// </summary>
        public static int ToIndex(CommonPopupRSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Nothing is hashed here. Unlisted values, including 0, return E.None, and C# forbids
        /// duplicate case labels, so each constant names at most one sprite.
        /// </summary>
        public static CommonPopupRSprites.E GetByHash32(int hash)
        {
            switch (hash)
            {
                case (int)-1720167943:
                    {
                        return CommonPopupRSprites.E.TopBar;
                    }
                case (int)-1529403590:
                    {
                        return CommonPopupRSprites.E.LoginBoard;
                    }
                case (int)-1318789828:
                    {
                        return CommonPopupRSprites.E.Empty;
                    }
                case (int)-1243753533:
                    {
                        return CommonPopupRSprites.E.StartLoginIOS;
                    }
                case (int)-1137903465:
                    {
                        return CommonPopupRSprites.E.GameExit;
                    }
                case (int)-989726975:
                    {
                        return CommonPopupRSprites.E.StartLoginAndroid;
                    }
                case (int)-659738275:
                    {
                        return CommonPopupRSprites.E.StartLoginBar;
                    }
            }
            return CommonPopupRSprites.E.None;
        }

        /// <summary>
        /// Null short-circuits to E.None before the dictionary exists. Lookups are ordinal and
        /// case-sensitive, so "topbar" misses while "TopBar" returns TopBar.
        /// </summary>
        public static CommonPopupRSprites.E GetByName(string name)
        {
            if (name != null)
            {
                if (CommonPopupRSprites.s_NameToIndex == null)
                {
                    // Capacity End (7) equals the Add count. A repeated name would make Add throw
                    // on the first call.
                    CommonPopupRSprites.s_NameToIndex = new Dictionary<string, int>((int)CommonPopupRSprites.End);
                    // The sprite named Empty is a real entry with value 0, distinct from E.None
                    // (-1); GetByName("Empty") returns E.Empty.
                    CommonPopupRSprites.s_NameToIndex.Add("Empty", (int)CommonPopupRSprites.E.Empty);
                    CommonPopupRSprites.s_NameToIndex.Add("GameExit", (int)CommonPopupRSprites.E.GameExit);
                    CommonPopupRSprites.s_NameToIndex.Add("LoginBoard", (int)CommonPopupRSprites.E.LoginBoard);
                    CommonPopupRSprites.s_NameToIndex.Add("StartLoginAndroid", (int)CommonPopupRSprites.E.StartLoginAndroid);
                    CommonPopupRSprites.s_NameToIndex.Add("StartLoginBar", (int)CommonPopupRSprites.E.StartLoginBar);
                    CommonPopupRSprites.s_NameToIndex.Add("StartLoginIOS", (int)CommonPopupRSprites.E.StartLoginIOS);
                    CommonPopupRSprites.s_NameToIndex.Add("TopBar", (int)CommonPopupRSprites.E.TopBar);
                }
                int index;
                if (CommonPopupRSprites.s_NameToIndex.TryGetValue(name, out index) == true)
                {
                    // For found values 0..6 this equals a cast; for example, "StartLoginBar" finds
                    // 4. An index equal to End, or without a case, ends at E.None.
                    switch (index)
                    {
                        case (int)CommonPopupRSprites.End:
                            {
                                break;
                            }
                        case (int)CommonPopupRSprites.E.Empty:
                            {
                                return CommonPopupRSprites.E.Empty;
                            }
                        case (int)CommonPopupRSprites.E.GameExit:
                            {
                                return CommonPopupRSprites.E.GameExit;
                            }
                        case (int)CommonPopupRSprites.E.LoginBoard:
                            {
                                return CommonPopupRSprites.E.LoginBoard;
                            }
                        case (int)CommonPopupRSprites.E.StartLoginAndroid:
                            {
                                return CommonPopupRSprites.E.StartLoginAndroid;
                            }
                        case (int)CommonPopupRSprites.E.StartLoginBar:
                            {
                                return CommonPopupRSprites.E.StartLoginBar;
                            }
                        case (int)CommonPopupRSprites.E.StartLoginIOS:
                            {
                                return CommonPopupRSprites.E.StartLoginIOS;
                            }
                        case (int)CommonPopupRSprites.E.TopBar:
                            {
                                return CommonPopupRSprites.E.TopBar;
                            }
                    }
                }
            }
            // Shared exit for null names, unknown names and unmatched indices.
            return CommonPopupRSprites.E.None;
        }

        /// <summary>
        /// Listed in ascending value order, so Kinds[i] == (E)i and its length equals End. None is
        /// not included.
        /// </summary>
        public static readonly CommonPopupRSprites.E[] Kinds = new CommonPopupRSprites.E[]{
	CommonPopupRSprites.E.Empty,
	CommonPopupRSprites.E.GameExit,
	CommonPopupRSprites.E.LoginBoard,
	CommonPopupRSprites.E.StartLoginAndroid,
	CommonPopupRSprites.E.StartLoginBar,
	CommonPopupRSprites.E.StartLoginIOS,
	CommonPopupRSprites.E.TopBar
};

        public enum E
        {
            /// <summary>
            /// Sentinel returned on every miss; it lies below Begin.
            /// </summary>
            None = -1,
            Empty = 0,
            GameExit = 1,
            LoginBoard = 2,
            /// <summary>
            /// The Android and iOS start-login entries are separate values (3 and 5), with
            /// StartLoginBar between them, because order is by ordinal name: "StartLoginA" &lt;
            /// "StartLoginB" &lt; "StartLoginI".
            /// </summary>
            StartLoginAndroid = 3,
            StartLoginBar = 4,
            StartLoginIOS = 5,
            TopBar = 6,
        }

    }
    //end of class
}
//end of namespace
