/*
 * Maps each of this season's thirteen images to a small enum and back. GetByHash32 turns a 32-bit
 * hash into a member, GetByName turns an exact name into one, ToIndex turns a member into a
 * zero-based position, and Kinds lists every member in index order. Every failed lookup yields
 * E.None, whose index of -1 lies outside Begin..End. The name dictionary is static, filled on the
 * first GetByName call with a non-null name, and reused by every later call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season022
    public class BS_KR_Season022RSprites
    {
        /// <summary>
        /// Values after None run 0 to 12 in name order, so each member's number is its position in
        /// Kinds and its value in sNames.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// This is the sentinel for every miss; -1 keeps it out of the valid index range.
            /// </summary>
            None=-1,
            AlbumGuardianBg_08040
            ,AlbumGuardianBg_08041
            ,Bg_02001
            ,Guardian_02040
            ,Guardian_02041
            ,Guardian_02042
            ,Guardian_08040
            ,Guardian_08041
            ,Guardian_08042
            ,Guardian_27040
            ,Guardian_27041
            ,Guardian_27042
            ,Stage_02001
        };

        /// <summary>
        /// Begin and End form the half-open index range 0..12; End is the member count, 13, and the
        /// dictionary's initial capacity.
        /// </summary>
        public const int Begin = 0;
        public const int End = 13;

        /// <summary>
        /// This is a plain cast with no range check, so E.None comes back as -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Thirteen fixed constants, one per member; any other value falls through to E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 586549341:
                    return E.Guardian_27041;
                case 1392262185:
                    return E.Guardian_02042;
                case 1182388303:
                    return E.AlbumGuardianBg_08040;
                case -1464005201:
                    return E.Guardian_08042;
                case -1471049542:
                    return E.Guardian_02041;
                case -39393973:
                    return E.Guardian_02040;
                case 1399305937:
                    return E.Guardian_08040;
                case -32349632:
                    return E.Guardian_08041;
                case 347912827:
                    return E.Stage_02001;
                case -845106228:
                    return E.Guardian_27042;
                case 2018204910:
                    return E.Guardian_27040;
                case -249267266:
                    return E.AlbumGuardianBg_08041;
                case -1737623566:
                    return E.Bg_02001;
            }
            return E.None;
        }

        /// <summary>
        /// Shared by all calls; stays null until the first GetByName call with a non-null name.
        /// </summary>
        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // Handled here because a null key would make TryGetValue throw.
            if (null == name)
            {
                return E.None;
            }
            // Filled only once; each name's number equals its enum value, for example
            // "Guardian_27040" is 9.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_08040",0},
{"AlbumGuardianBg_08041",1},
{"Bg_02001",2},
{"Guardian_02040",3},
{"Guardian_02041",4},
{"Guardian_02042",5},
{"Guardian_08040",6},
{"Guardian_08041",7},
{"Guardian_08042",8},
{"Guardian_27040",9},
{"Guardian_27041",10},
{"Guardian_27042",11},
{"Stage_02001",12},

                };
            }
            int rval;
            // Unknown names, and names differing only in letter case, miss under the default
            // ordinal comparer and give None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Maps the number back to a member: "Stage_02001" gives 12, which returns
            // E.Stage_02001, and ToIndex of that returns 12.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_08040;
case 1:
                    return E.AlbumGuardianBg_08041;
case 2:
                    return E.Bg_02001;
case 3:
                    return E.Guardian_02040;
case 4:
                    return E.Guardian_02041;
case 5:
                    return E.Guardian_02042;
case 6:
                    return E.Guardian_08040;
case 7:
                    return E.Guardian_08041;
case 8:
                    return E.Guardian_08042;
case 9:
                    return E.Guardian_27040;
case 10:
                    return E.Guardian_27041;
case 11:
                    return E.Guardian_27042;
case 12:
                    return E.Stage_02001;

                // Covers a stored number that has no case, which yields None.
                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Listed in enum order, so Kinds[ToIndex(e)] == e for members 0..12; the array's elements
        /// can still be reassigned despite readonly.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_08040,
E.AlbumGuardianBg_08041,
E.Bg_02001,
E.Guardian_02040,
E.Guardian_02041,
E.Guardian_02042,
E.Guardian_08040,
E.Guardian_08041,
E.Guardian_08042,
E.Guardian_27040,
E.Guardian_27041,
E.Guardian_27042,
E.Stage_02001,

        };
    }
}
