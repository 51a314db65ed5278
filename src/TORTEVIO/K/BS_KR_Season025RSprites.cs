/*
 * Maps each of this season's ten images to a small enum and back. GetByHash32 turns a 32-bit hash
 * into a member, GetByName turns an exact name into one, ToIndex turns a member into a zero-based
 * position, and Kinds lists every member. Each miss returns E.None, and its index of -1 lies
 * outside Begin..End. The name table is a static dictionary built by the first GetByName call with
 * a non-null name and reused thereafter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season025
    public class BS_KR_Season025RSprites
    {
        /// <summary>
        /// Numbering starts at 0 after None and follows name order, so the value is the index, the
        /// Kinds slot and the sNames number.
        /// </summary>
        public enum E
        {
            None=-1,
            AlbumGuardianBg_14040
            ,AlbumGuardianBg_14041
            ,Bg_05002
            ,Guardian_05040
            ,Guardian_05041
            ,Guardian_05042
            ,Guardian_14040
            ,Guardian_14041
            ,Guardian_14042
            ,Stage_05002
        };

        /// <summary>
        /// Indexes run from Begin up to but excluding End, 0 to 9; End is also the member count and
        /// the dictionary size.
        /// </summary>
        public const int Begin = 0;
        public const int End = 10;

        /// <summary>
        /// This is an unchecked cast, so E.None becomes -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Any hash other than the ten constants falls through to E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1395784061:
                    return E.Guardian_05041;
                case 1943256026:
                    return E.Guardian_14042;
                case -1467527666:
                    return E.Guardian_05040;
                case -1136973335:
                    return E.AlbumGuardianBg_14041;
                case -920055701:
                    return E.Guardian_14041;
                case -35871508:
                    return E.Guardian_05042;
                case 294682234:
                    return E.AlbumGuardianBg_14040;
                case -302445532:
                    return E.Bg_05002;
                case 511599868:
                    return E.Guardian_14040;
                case 1783090861:
                    return E.Stage_05002;
            }
            return E.None;
        }

        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // Screens out null before the dictionary, whose TryGetValue throws on a null key.
            if (null == name)
            {
                return E.None;
            }
            // Built lazily, once; names map to their enum values, for example "Guardian_05040" to
            // 3.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_14040",0},
{"AlbumGuardianBg_14041",1},
{"Bg_05002",2},
{"Guardian_05040",3},
{"Guardian_05041",4},
{"Guardian_05042",5},
{"Guardian_14040",6},
{"Guardian_14041",7},
{"Guardian_14042",8},
{"Stage_05002",9},

                };
            }
            int rval;
            // The comparison is ordinal and case-sensitive, so a miss returns None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Converts the number to the member: "Guardian_14042" gives 8, which returns
            // E.Guardian_14042, and ToIndex returns 8.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_14040;
case 1:
                    return E.AlbumGuardianBg_14041;
case 2:
                    return E.Bg_05002;
case 3:
                    return E.Guardian_05040;
case 4:
                    return E.Guardian_05041;
case 5:
                    return E.Guardian_05042;
case 6:
                    return E.Guardian_14040;
case 7:
                    return E.Guardian_14041;
case 8:
                    return E.Guardian_14042;
case 9:
                    return E.Stage_05002;

                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Same order as the enum, so Kinds[ToIndex(e)] == e for each member but None; readonly
        /// does not stop writes to its elements.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_14040,
E.AlbumGuardianBg_14041,
E.Bg_05002,
E.Guardian_05040,
E.Guardian_05041,
E.Guardian_05042,
E.Guardian_14040,
E.Guardian_14041,
E.Guardian_14042,
E.Stage_05002,

        };
    }
}
