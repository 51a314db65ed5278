/*
 * Maps each of this season's ten images to a small enum and back. GetByHash32 turns a 32-bit hash
 * into a member, GetByName turns an exact name into one, ToIndex turns a member into a zero-based
 * list position, and Kinds lists every member. Any lookup that misses returns E.None, whose index
 * of -1 lies outside Begin..End. The name table is a static dictionary built on the first
 * GetByName call and shared by all later calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace TORTEVIO.K
{
    // BS_KR_Season021
    public class BS_KR_Season021RSprites
    {
        /// <summary>
        /// Members after None count up from 0 in name order, so a member's value is its list
        /// position, its slot in Kinds and the number stored in sNames.
        /// </summary>
        public enum E
        {
            None=-1,
            AlbumGuardianBg_01030
            ,AlbumGuardianBg_01031
            ,Bg_03001
            ,Guardian_01030
            ,Guardian_01031
            ,Guardian_01032
            ,Guardian_03030
            ,Guardian_03031
            ,Guardian_03032
            ,Stage_03001
        };

        /// <summary>
        /// Begin and End bound valid indexes as a half-open range, 0 to 9 here; End also equals the
        /// member count and sizes the name dictionary.
        /// </summary>
        public const int Begin = 0;
        public const int End = 10;

        /// <summary>
        /// This is only a cast, so E.None gives -1, and callers that index a list must check the
        /// result against Begin and End first.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// The switch matches fixed constants, and any other int falls through to E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1393397466:
                    return E.Guardian_03031;
                case -517824936:
                    return E.Guardian_01031;
                case 913830633:
                    return E.Guardian_01030;
                case -1949480505:
                    return E.Guardian_01032;
                case -734742570:
                    return E.AlbumGuardianBg_01031;
                case 696912999:
                    return E.AlbumGuardianBg_01030;
                case 1303524028:
                    return E.Stage_03001;
                case -782012365:
                    return E.Bg_03001;
                case -38258103:
                    return E.Guardian_03032;
                case -1469914261:
                    return E.Guardian_03030;
            }
            return E.None;
        }

        static Dictionary<string, int> sNames;

        public static E GetByName(string name)
        {
            // Checked first because Dictionary.TryGetValue throws on a null key.
            if (null == name)
            {
                return E.None;
            }
            // Built once, on the first non-null call, then reused; each name maps to the same
            // number as its enum member, for example "Bg_03001" to 2.
            if (null == sNames)
            {
                sNames = new Dictionary<string, int>(End)
                {
                    {"AlbumGuardianBg_01030",0},
{"AlbumGuardianBg_01031",1},
{"Bg_03001",2},
{"Guardian_01030",3},
{"Guardian_01031",4},
{"Guardian_01032",5},
{"Guardian_03030",6},
{"Guardian_03031",7},
{"Guardian_03032",8},
{"Stage_03001",9},

                };
            }
            int rval;
            // The match is exact and case-sensitive under the default string comparer, so
            // "bg_03001" misses and returns None.
            if (false == sNames.TryGetValue(name, out rval))
            {
                return E.None;
            }
            // Turns the stored number back into the member: "Guardian_01032" gives 5, which
            // returns E.Guardian_01032, and ToIndex of that is 5 again.
            switch (rval)
            {
                case 0:
                    return E.AlbumGuardianBg_01030;
case 1:
                    return E.AlbumGuardianBg_01031;
case 2:
                    return E.Bg_03001;
case 3:
                    return E.Guardian_01030;
case 4:
                    return E.Guardian_01031;
case 5:
                    return E.Guardian_01032;
case 6:
                    return E.Guardian_03030;
case 7:
                    return E.Guardian_03031;
case 8:
                    return E.Guardian_03032;
case 9:
                    return E.Stage_03001;

                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Same order as the enum, so Kinds[ToIndex(e)] == e for every member except None; readonly
        /// fixes only the reference, and the elements stay writable.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_01030,
E.AlbumGuardianBg_01031,
E.Bg_03001,
E.Guardian_01030,
E.Guardian_01031,
E.Guardian_01032,
E.Guardian_03030,
E.Guardian_03031,
E.Guardian_03032,
E.Stage_03001,

        };
    }
}
