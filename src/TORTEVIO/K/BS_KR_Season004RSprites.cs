/*
 * Maps this season's sprites to the numbered kinds of enum E from either of two keys: a 32-bit
 * int, matched through a fixed switch, or an exact sprite name, matched through a dictionary built
 * on the first GetByName call. Both lookups return E.None for any key they do not know. Kinds
 * lists every real kind in value order, so Kinds[i] equals (E)i for every i from Begin up to End -
 * 1. ToIndex turns a kind back into that position.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

    public class BS_KR_Season004RSprites {

        public enum E {
            /// <summary>
            /// None lies outside the 0-based run, so it never collides with a real position;
            /// ToIndex(E.None) yields -1, which must be checked before it is used as an array
            /// index.
            /// </summary>
            None = -1,

            AlbumGuardianBg_23020 = 0,
            AlbumGuardianBg_23021 = 1,
            Bg_22001 = 2,
            Guardian_21020 = 3,
            Guardian_21021 = 4,
            Guardian_21022 = 5,
            Guardian_22020 = 6,
            Guardian_22021 = 7,
            Guardian_22022 = 8,
            Guardian_22030 = 9,
            Guardian_22031 = 10,
            Guardian_22032 = 11,
            Guardian_23020 = 12,
            Guardian_23021 = 13,
            Guardian_23022 = 14,
            Stage_22001 = 15,
        }

        public const int Begin = (int)E.AlbumGuardianBg_23020;
        /// <summary>
        /// One past the last value: 15 + 1 = 16. That is both the number of kinds and the
        /// dictionary's starting capacity. A kind added after Stage_22001 needs this expression
        /// pointed at the new member.
        /// </summary>
        public const int End   = (int)E.Stage_22001 + 1;

        /// <summary>
        /// Stays null until the first GetByName call with a non-null name fills it, then is kept
        /// for the rest of the process.
        /// </summary>
        static Dictionary<string, int> s_dicNames;

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Each label may appear only once; an int outside these sixteen labels, 0 included,
            // falls through to E.None.
            switch (hash)
            {
            case 1796514086: return E.AlbumGuardianBg_23020;
            case 364858517: return E.AlbumGuardianBg_23021;
            case -163113392: return E.Bg_22001;
            case 102209318: return E.Guardian_21020;
            case -1329446251: return E.Guardian_21021;
            case 1533865476: return E.Guardian_21022;
            case 1057820519: return E.Guardian_22020;
            case -373835050: return E.Guardian_22021;
            case -1805490619: return E.Guardian_22022;
            case -851015288: return E.Guardian_22030;
            case 2012296439: return E.Guardian_22031;
            case 580640870: return E.Guardian_22032;
            case 2013431720: return E.Guardian_23020;
            case 581776151: return E.Guardian_23021;
            case -849879418: return E.Guardian_23022;
            case 1922423001: return E.Stage_22001;
            }

            return E.None;
        }

        public static E GetByName(string name)
        {
            // A null name returns E.None before TryGetValue is reached, since Dictionary throws on
            // a null key.
            if (name != null)
            {
                if (s_dicNames == null)
                {
                    // Add throws on a duplicate key, so every name must be distinct; each stored
                    // int repeats its enum value.
                    s_dicNames = new Dictionary<string, int>(End);
                    s_dicNames.Add("AlbumGuardianBg_23020", 0);
                    s_dicNames.Add("AlbumGuardianBg_23021", 1);
                    s_dicNames.Add("Bg_22001", 2);
                    s_dicNames.Add("Guardian_21020", 3);
                    s_dicNames.Add("Guardian_21021", 4);
                    s_dicNames.Add("Guardian_21022", 5);
                    s_dicNames.Add("Guardian_22020", 6);
                    s_dicNames.Add("Guardian_22021", 7);
                    s_dicNames.Add("Guardian_22022", 8);
                    s_dicNames.Add("Guardian_22030", 9);
                    s_dicNames.Add("Guardian_22031", 10);
                    s_dicNames.Add("Guardian_22032", 11);
                    s_dicNames.Add("Guardian_23020", 12);
                    s_dicNames.Add("Guardian_23021", 13);
                    s_dicNames.Add("Guardian_23022", 14);
                    s_dicNames.Add("Stage_22001", 15);
                }

                // The match is exact and case-sensitive: "Bg_22001" finds 2 and returns
                // E.Bg_22001, while "bg_22001" returns E.None.
                if (s_dicNames.TryGetValue(name, out var hash))
                {
                    switch (hash)
                    {
                    case 0: return E.AlbumGuardianBg_23020;
                    case 1: return E.AlbumGuardianBg_23021;
                    case 2: return E.Bg_22001;
                    case 3: return E.Guardian_21020;
                    case 4: return E.Guardian_21021;
                    case 5: return E.Guardian_21022;
                    case 6: return E.Guardian_22020;
                    case 7: return E.Guardian_22021;
                    case 8: return E.Guardian_22022;
                    case 9: return E.Guardian_22030;
                    case 10: return E.Guardian_22031;
                    case 11: return E.Guardian_22032;
                    case 12: return E.Guardian_23020;
                    case 13: return E.Guardian_23021;
                    case 14: return E.Guardian_23022;
                    case 15: return E.Stage_22001;
                    }
                }
            }

            return E.None;
        }

        #region AUTO-GEN

        /// <summary>
        /// Leaves out E.None, so walking this array visits only real kinds; its length is End -
        /// Begin, here 16.
        /// </summary>
        public static readonly E[] Kinds =
        {
            E.AlbumGuardianBg_23020, 
            E.AlbumGuardianBg_23021, 
            E.Bg_22001, 
            E.Guardian_21020, 
            E.Guardian_21021, 
            E.Guardian_21022, 
            E.Guardian_22020, 
            E.Guardian_22021, 
            E.Guardian_22022, 
            E.Guardian_22030, 
            E.Guardian_22031, 
            E.Guardian_22032, 
            E.Guardian_23020, 
            E.Guardian_23021, 
            E.Guardian_23022, 
            E.Stage_22001, 
        };

        #endregion

    }

}
