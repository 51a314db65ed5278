/*
 * Maps each of this season's ten images to a small enum and back. GetByHash32 turns a 32-bit hash
 * into a member, GetByName turns an exact name into one, ToIndex turns a member into a zero-based
 * position, and Kinds enumerates all members. Lookups that miss return E.None, whose index of -1
 * lies outside Begin..End. The static name table is created lazily by the first GetByName call
 * with a non-null name and kept for later calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season023
    public class BS_KR_Season023RSprites
    {
        /// <summary>
        /// Members after None are numbered 0 to 9 in name order, and that number is the index
        /// ToIndex returns, the slot in Kinds and the value in sNames.
        /// </summary>
        public enum E
        {
            None=-1,
            AlbumGuardianBg_19030
            ,AlbumGuardianBg_19031
            ,Bg_16002
            ,Guardian_16030
            ,Guardian_16031
            ,Guardian_16032
            ,Guardian_19030
            ,Guardian_19031
            ,Guardian_19032
            ,Stage_16002
        };

        /// <summary>
        /// Half-open index range 0..9; End equals the member count and is passed as the
        /// dictionary's capacity.
        /// </summary>
        public const int Begin = 0;
        public const int End = 10;

        /// <summary>
        /// This is a bare cast, so E.None maps to -1 and must be rejected before indexing.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Only the ten listed constants resolve; everything else returns E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1254951181:
                    return E.AlbumGuardianBg_19031;
                case 1468346939:
                    return E.Guardian_16032;
                case 1471868815:
                    return E.Guardian_19031;
                case 1378473501:
                    return E.Stage_16002;
                case -1608360546:
                    return E.AlbumGuardianBg_19030;
                case -707062892:
                    return E.Bg_16002;
                case 36690781:
                    return E.Guardian_16030;
                case -1394964788:
                    return E.Guardian_16031;
                case -1391442912:
                    return E.Guardian_19030;
                case 40213246:
                    return E.Guardian_19032;
            }
            return E.None;
        }

        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // Returns early because a null key would make TryGetValue throw.
            if (null == name)
            {
                return E.None;
            }
            // Built on first use and then reused; each entry's number equals its member's value,
            // for example "Bg_16002" to 2.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_19030",0},
{"AlbumGuardianBg_19031",1},
{"Bg_16002",2},
{"Guardian_16030",3},
{"Guardian_16031",4},
{"Guardian_16032",5},
{"Guardian_19030",6},
{"Guardian_19031",7},
{"Guardian_19032",8},
{"Stage_16002",9},

                };
            }
            int rval;
            // Lookup is exact and case-sensitive, so any spelling not in the table gives None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Turns the stored number back into the member: "Guardian_19031" gives 7, which
            // returns E.Guardian_19031, and ToIndex of that returns 7.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_19030;
case 1:
                    return E.AlbumGuardianBg_19031;
case 2:
                    return E.Bg_16002;
case 3:
                    return E.Guardian_16030;
case 4:
                    return E.Guardian_16031;
case 5:
                    return E.Guardian_16032;
case 6:
                    return E.Guardian_19030;
case 7:
                    return E.Guardian_19031;
case 8:
                    return E.Guardian_19032;
case 9:
                    return E.Stage_16002;

                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Kept in enum order, so Kinds[ToIndex(e)] == e for all members but None; readonly covers
        /// the reference only, not the elements.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_19030,
E.AlbumGuardianBg_19031,
E.Bg_16002,
E.Guardian_16030,
E.Guardian_16031,
E.Guardian_16032,
E.Guardian_19030,
E.Guardian_19031,
E.Guardian_19032,
E.Stage_16002,

        };
    }
}
