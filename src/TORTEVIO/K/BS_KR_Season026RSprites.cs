/*
 * Maps each of this season's thirteen images to a small enum and back. GetByHash32 turns a 32-bit
 * hash into a member, GetByName turns an exact name into one, ToIndex turns a member into a
 * zero-based position, and Kinds lists every member in index order. All failed lookups return
 * E.None, whose index of -1 lies outside Begin..End. The name dictionary is static, built on the
 * first GetByName call with a non-null name, and shared by every later call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season026
    public class BS_KR_Season026RSprites
    {
        /// <summary>
        /// Members after None take 0 to 12 in name order, which makes each value its Kinds position
        /// and its sNames number.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// This is the result of every miss; -1 sits outside the index range.
            /// </summary>
            None=-1,
            AlbumGuardianBg_26050
            ,AlbumGuardianBg_26051
            ,Bg_10002
            ,Guardian_06030
            ,Guardian_06031
            ,Guardian_06032
            ,Guardian_10050
            ,Guardian_10051
            ,Guardian_10052
            ,Guardian_26050
            ,Guardian_26051
            ,Guardian_26052
            ,Stage_10002
        };

        /// <summary>
        /// The half-open index range is 0..12; End is the count of thirteen members and the
        /// dictionary's starting capacity.
        /// </summary>
        public const int Begin = 0;
        public const int End = 13;

        /// <summary>
        /// This is a plain cast without a range check, so E.None yields -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Thirteen fixed constants, one per member; every other int returns E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1800151995:
                    return E.AlbumGuardianBg_26051;
                case 1396919342:
                    return E.Guardian_06030;
                case 1938598280:
                    return E.Guardian_10051;
                case 506942711:
                    return E.Guardian_10052;
                case 2017069629:
                    return E.Guardian_26051;
                case 585414060:
                    return E.Guardian_26052;
                case -2145762802:
                    return E.Bg_10002;
                case -1466391796:
                    return E.Guardian_06032;
                case -1063159732:
                    return E.AlbumGuardianBg_26050;
                case -34736227:
                    return E.Guardian_06031;
                case -924713447:
                    return E.Guardian_10050;
                case -846242098:
                    return E.Guardian_26050;
                case -60226409:
                    return E.Stage_10002;
            }
            return E.None;
        }

        /// <summary>
        /// Shared by all calls; null until the first GetByName call with a non-null name builds it.
        /// </summary>
        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // Returns early because TryGetValue would throw on a null key.
            if (null == name)
            {
                return E.None;
            }
            // Filled once; each name's number equals its enum value, for example "Guardian_26050"
            // is 9.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_26050",0},
{"AlbumGuardianBg_26051",1},
{"Bg_10002",2},
{"Guardian_06030",3},
{"Guardian_06031",4},
{"Guardian_06032",5},
{"Guardian_10050",6},
{"Guardian_10051",7},
{"Guardian_10052",8},
{"Guardian_26050",9},
{"Guardian_26051",10},
{"Guardian_26052",11},
{"Stage_10002",12},

                };
            }
            int rval;
            // Unknown names, and names that differ only in case, miss under the default comparer
            // and return None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Number back to member: "Bg_10002" gives 2, which returns E.Bg_10002, and ToIndex of
            // that returns 2.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_26050;
case 1:
                    return E.AlbumGuardianBg_26051;
case 2:
                    return E.Bg_10002;
case 3:
                    return E.Guardian_06030;
case 4:
                    return E.Guardian_06031;
case 5:
                    return E.Guardian_06032;
case 6:
                    return E.Guardian_10050;
case 7:
                    return E.Guardian_10051;
case 8:
                    return E.Guardian_10052;
case 9:
                    return E.Guardian_26050;
case 10:
                    return E.Guardian_26051;
case 11:
                    return E.Guardian_26052;
case 12:
                    return E.Stage_10002;

                // Catches a stored number without a matching case and returns None.
                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Enum order is kept, so Kinds[ToIndex(e)] == e for members 0..12; the elements can be
        /// reassigned even though the field is readonly.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_26050,
E.AlbumGuardianBg_26051,
E.Bg_10002,
E.Guardian_06030,
E.Guardian_06031,
E.Guardian_06032,
E.Guardian_10050,
E.Guardian_10051,
E.Guardian_10052,
E.Guardian_26050,
E.Guardian_26051,
E.Guardian_26052,
E.Stage_10002,

        };
    }
}
