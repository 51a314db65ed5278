/*
 * Maps each of this season's ten images to a small enum and back. GetByHash32 turns a 32-bit hash
 * into a member, GetByName turns an exact name into one, ToIndex turns a member into a zero-based
 * position, and Kinds lists them all. A miss in either lookup returns E.None, whose index of -1
 * lies outside Begin..End. The static name dictionary is filled on the first GetByName call with a
 * non-null name and shared afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season024
    public class BS_KR_Season024RSprites
    {
        /// <summary>
        /// After None the members run 0 to 9 in name order, so a member's value doubles as its
        /// index, its position in Kinds and its entry in sNames.
        /// </summary>
        public enum E
        {
            None=-1,
            AlbumGuardianBg_23040
            ,AlbumGuardianBg_23041
            ,Bg_21001
            ,Guardian_21030
            ,Guardian_21031
            ,Guardian_21032
            ,Guardian_23040
            ,Guardian_23041
            ,Guardian_23042
            ,Stage_21001
        };

        /// <summary>
        /// Valid indexes form the half-open range Begin..End, 0 to 9; End is the member count and
        /// the dictionary's capacity.
        /// </summary>
        public const int Begin = 0;
        public const int End = 10;

        /// <summary>
        /// This is a cast only, so passing E.None returns -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Each of the ten constants selects one member; all other ints give E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1056685238:
                    return E.Guardian_21031;
                case -374970331:
                    return E.Guardian_21032;
                case 1059071833:
                    return E.Guardian_23041;
                case -1806626489:
                    return E.Guardian_21030;
                case -1804239894:
                    return E.Guardian_23040;
                case 842154199:
                    return E.AlbumGuardianBg_23041;
                case -2021157528:
                    return E.AlbumGuardianBg_23040;
                case -372583736:
                    return E.Guardian_23042;
                case -1118724593:
                    return E.Bg_21001;
                case 966811800:
                    return E.Stage_21001;
            }
            return E.None;
        }

        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // A null name returns None here rather than reaching TryGetValue, which throws on a
            // null key.
            if (null == name)
            {
                return E.None;
            }
            // Created once on first use; entry numbers match enum values, for example
            // "Stage_21001" to 9.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_23040",0},
{"AlbumGuardianBg_23041",1},
{"Bg_21001",2},
{"Guardian_21030",3},
{"Guardian_21031",4},
{"Guardian_21032",5},
{"Guardian_23040",6},
{"Guardian_23041",7},
{"Guardian_23042",8},
{"Stage_21001",9},

                };
            }
            int rval;
            // Matching is exact and case-sensitive, so unknown or differently cased names return
            // None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Number back to member: "Guardian_21030" gives 3, which returns E.Guardian_21030, and
            // ToIndex of that returns 3.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_23040;
case 1:
                    return E.AlbumGuardianBg_23041;
case 2:
                    return E.Bg_21001;
case 3:
                    return E.Guardian_21030;
case 4:
                    return E.Guardian_21031;
case 5:
                    return E.Guardian_21032;
case 6:
                    return E.Guardian_23040;
case 7:
                    return E.Guardian_23041;
case 8:
                    return E.Guardian_23042;
case 9:
                    return E.Stage_21001;

                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Ordered like the enum, so Kinds[ToIndex(e)] == e for every member except None; its
        /// elements remain assignable even though the field is readonly.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_23040,
E.AlbumGuardianBg_23041,
E.Bg_21001,
E.Guardian_21030,
E.Guardian_21031,
E.Guardian_21032,
E.Guardian_23040,
E.Guardian_23041,
E.Guardian_23042,
E.Stage_21001,

        };
    }
}
