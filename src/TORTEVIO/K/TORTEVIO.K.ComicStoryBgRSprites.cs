/*
 * Maps the thirteen comic story background sprites to enum values 0 to 12, which are also their
 * positions in Kinds. GetByHash32 resolves a precomputed 32-bit hash through a constant switch.
 * GetByName builds a shared string dictionary on its first non-null call, looks the name up, and
 * switches the found index back to the enum. Both lookups return E.None (-1) for anything they do
 * not know, so callers must rule out None before using ToIndex as an array position.
 */
using UnityEngine;
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class ComicStoryBgRSprites
    {
        /// <summary>
        /// Begin and End form the half-open range [0, 13). Every real sprite value v satisfies
        /// Begin &lt;= v &lt; End, and End equals both Kinds.Length and the dictionary's final
        /// entry count.
        /// </summary>
        public const int Begin = (int)0;
        public const int End = (int)13;
        /// <summary>
        /// Stays null until the first GetByName call with a non-null name, then is reused by every
        /// later call. GetByHash32 never touches it.
        /// </summary>
        private static Dictionary<string, int> s_NameToIndex;

        /// <summary>
        /// A plain cast with no range check. ComicStoryBg_00004 gives 3, while E.None gives -1,
        /// which must be excluded before the result indexes an array.
        /// </summary>
        public static int ToIndex(ComicStoryBgRSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Nothing is hashed here. The argument is compared as-is against the listed constants, and
        /// any other value, including 0, returns E.None.
        /// </summary>
        public static ComicStoryBgRSprites.E GetByHash32(int hash)
        {
            // Cases follow no enum order; only each constant-to-member pairing matters. C# rejects
            // duplicate case labels at compile time, so two sprites can never share one constant
            // here.
            switch (hash)
            {
                case (int)1990330404:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00003;
                    }
                case (int)1990330993:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00006;
                    }
                case (int)1990331582:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00009;
                    }
                case (int)1513150166:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00012;
                    }
                case (int)-1350161561:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00011;
                    }
                case (int)-872981323:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00002;
                    }
                case (int)-872980734:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00005;
                    }
                case (int)-872980145:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00008;
                    }
                case (int)81494008:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00010;
                    }
                case (int)81494597:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00013;
                    }
                case (int)558674835:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00004;
                    }
                case (int)558675424:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00007;
                    }
                case (int)558674246:
                    {
                        return ComicStoryBgRSprites.E.ComicStoryBg_00001;
                    }
            }
            // Every hash without a case ends here, with no fallback to a name lookup.
            return ComicStoryBgRSprites.E.None;
        }

        /// <summary>
        /// Returns E.None for null or for a name not in the table. The dictionary uses the default
        /// string comparer, so matching is ordinal and case-sensitive: "comicstorybg_00001" misses,
        /// while "ComicStoryBg_00001" returns ComicStoryBg_00001.
        /// </summary>
        public static ComicStoryBgRSprites.E GetByName(string name)
        {
            // Null is rejected before the dictionary is built or queried, since
            // Dictionary.TryGetValue throws on a null key.
            if (name != null)
            {
                if (ComicStoryBgRSprites.s_NameToIndex == null)
                {
                    // Capacity End (13) matches the thirteen Adds, so the dictionary is sized
                    // once. Dictionary.Add throws on a repeated key, so a duplicated name here
                    // would make the first non-null call throw.
                    ComicStoryBgRSprites.s_NameToIndex = new Dictionary<string, int>((int)ComicStoryBgRSprites.End);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00001", (int)ComicStoryBgRSprites.E.ComicStoryBg_00001);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00002", (int)ComicStoryBgRSprites.E.ComicStoryBg_00002);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00003", (int)ComicStoryBgRSprites.E.ComicStoryBg_00003);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00004", (int)ComicStoryBgRSprites.E.ComicStoryBg_00004);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00005", (int)ComicStoryBgRSprites.E.ComicStoryBg_00005);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00006", (int)ComicStoryBgRSprites.E.ComicStoryBg_00006);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00007", (int)ComicStoryBgRSprites.E.ComicStoryBg_00007);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00008", (int)ComicStoryBgRSprites.E.ComicStoryBg_00008);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00009", (int)ComicStoryBgRSprites.E.ComicStoryBg_00009);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00010", (int)ComicStoryBgRSprites.E.ComicStoryBg_00010);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00011", (int)ComicStoryBgRSprites.E.ComicStoryBg_00011);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00012", (int)ComicStoryBgRSprites.E.ComicStoryBg_00012);
                    ComicStoryBgRSprites.s_NameToIndex.Add("ComicStoryBg_00013", (int)ComicStoryBgRSprites.E.ComicStoryBg_00013);
                }
                int index;
                // A hit always yields 0..12, because only the values added above are stored.
                if (ComicStoryBgRSprites.s_NameToIndex.TryGetValue(name, out index) == true)
                {
                    // Converts the stored int back to the enum; for 0..12 this equals a cast. For
                    // example, "ComicStoryBg_00010" finds 9 and returns ComicStoryBg_00010. An
                    // index equal to End, or any index without a case, breaks out and ends at
                    // E.None.
                    switch (index)
                    {
                        case (int)ComicStoryBgRSprites.End:
                            {
                                break;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00001:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00001;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00002:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00002;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00003:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00003;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00004:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00004;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00005:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00005;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00006:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00006;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00007:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00007;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00008:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00008;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00009:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00009;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00010:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00010;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00011:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00011;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00012:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00012;
                            }
                        case (int)ComicStoryBgRSprites.E.ComicStoryBg_00013:
                            {
                                return ComicStoryBgRSprites.E.ComicStoryBg_00013;
                            }
                    }
                }
            }
            // Shared exit for null names, unknown names and indices that match no case.
            return ComicStoryBgRSprites.E.None;
        }

        /// <summary>
        /// Lists every member in ascending value order, so Kinds[i] == (E)i and Kinds.Length ==
        /// End. E.None is absent, so iterating visits each sprite exactly once.
        /// </summary>
        public static readonly ComicStoryBgRSprites.E[] Kinds = new ComicStoryBgRSprites.E[]{
	ComicStoryBgRSprites.E.ComicStoryBg_00001,
	ComicStoryBgRSprites.E.ComicStoryBg_00002,
	ComicStoryBgRSprites.E.ComicStoryBg_00003,
	ComicStoryBgRSprites.E.ComicStoryBg_00004,
	ComicStoryBgRSprites.E.ComicStoryBg_00005,
	ComicStoryBgRSprites.E.ComicStoryBg_00006,
	ComicStoryBgRSprites.E.ComicStoryBg_00007,
	ComicStoryBgRSprites.E.ComicStoryBg_00008,
	ComicStoryBgRSprites.E.ComicStoryBg_00009,
	ComicStoryBgRSprites.E.ComicStoryBg_00010,
	ComicStoryBgRSprites.E.ComicStoryBg_00011,
	ComicStoryBgRSprites.E.ComicStoryBg_00012,
	ComicStoryBgRSprites.E.ComicStoryBg_00013
};

        /// <summary>
        /// Values are contiguous from 0 and follow the names' ordinal order. Inserting a name
        /// anywhere but the end shifts every later value by one, changing the int each later name
        /// maps to.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Sentinel for misses. It lies below Begin, so it never passes a [Begin, End) range
            /// check.
            /// </summary>
            None = -1,
            ComicStoryBg_00001 = 0,
            ComicStoryBg_00002 = 1,
            ComicStoryBg_00003 = 2,
            ComicStoryBg_00004 = 3,
            ComicStoryBg_00005 = 4,
            ComicStoryBg_00006 = 5,
            ComicStoryBg_00007 = 6,
            ComicStoryBg_00008 = 7,
            ComicStoryBg_00009 = 8,
            ComicStoryBg_00010 = 9,
            ComicStoryBg_00011 = 10,
            ComicStoryBg_00012 = 11,
            ComicStoryBg_00013 = 12,
        }

    }
    //end of class
}
//end of namespace
