/*
 * Turns a sprite name or a 32-bit int key into one of sixteen kinds of enum E, numbered 0 to 15,
 * and returns E.None when the key is unknown. Int keys go through a switch. Name keys go through a
 * dictionary that the first non-null GetByName call builds and every later call reuses. Begin, End
 * and the Kinds array give the bounds and an ordered list for walking all kinds, and ToIndex maps
 * a kind to its position.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

    public class BS_KR_Season005RSprites {

        public enum E {
            /// <summary>
            /// Kept at -1 so that it never equals a real position; callers get -1 from ToIndex for
            /// it.
            /// </summary>
            None = -1,

            AlbumGuardianBg_05020 = 0,
            AlbumGuardianBg_05021 = 1,
            Bg_04001 = 2,
            Guardian_04020 = 3,
            Guardian_04021 = 4,
            Guardian_04022 = 5,
            Guardian_04030 = 6,
            Guardian_04031 = 7,
            Guardian_04032 = 8,
            Guardian_05020 = 9,
            Guardian_05021 = 10,
            Guardian_05022 = 11,
            Guardian_14020 = 12,
            Guardian_14021 = 13,
            Guardian_14022 = 14,
            Stage_04001 = 15,
        }

        public const int Begin = (int)E.AlbumGuardianBg_05020;
        /// <summary>
        /// Equal to 15 + 1 = 16, the count of real kinds, since numbering starts at Begin = 0 with
        /// no gaps; it also sizes the name dictionary.
        /// </summary>
        public const int End   = (int)E.Stage_04001 + 1;

        /// <summary>
        /// Shared by every GetByName call and never rebuilt once set.
        /// </summary>
        static Dictionary<string, int> s_dicNames;

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Several labels are negative; any int matching no label, 0 included, returns E.None.
            switch (hash)
            {
            case 2133226314: return E.AlbumGuardianBg_05020;
            case 701570745: return E.AlbumGuardianBg_05021;
            case 173598836: return E.Bg_04001;
            case 1394532747: return E.Guardian_04020;
            case -37122822: return E.Guardian_04021;
            case -1468778391: return E.Guardian_04022;
            case -514303060: return E.Guardian_04030;
            case -1945958629: return E.Guardian_04031;
            case 917353098: return E.Guardian_04032;
            case -1944823348: return E.Guardian_05020;
            case 918488379: return E.Guardian_05021;
            case -513167190: return E.Guardian_05022;
            case 34304186: return E.Guardian_14020;
            case -1397351383: return E.Guardian_14021;
            case 1465960344: return E.Guardian_14022;
            case -2035832067: return E.Stage_04001;
            }

            return E.None;
        }

        public static E GetByName(string name)
        {
            // A null name never reaches the dictionary, which would throw on it, and gets E.None
            // instead.
            if (name != null)
            {
                if (s_dicNames == null)
                {
                    // Filled in one pass; a repeated name would make Add throw. Each int equals
                    // the matching enum value.
                    s_dicNames = new Dictionary<string, int>(End);
                    s_dicNames.Add("AlbumGuardianBg_05020", 0);
                    s_dicNames.Add("AlbumGuardianBg_05021", 1);
                    s_dicNames.Add("Bg_04001", 2);
                    s_dicNames.Add("Guardian_04020", 3);
                    s_dicNames.Add("Guardian_04021", 4);
                    s_dicNames.Add("Guardian_04022", 5);
                    s_dicNames.Add("Guardian_04030", 6);
                    s_dicNames.Add("Guardian_04031", 7);
                    s_dicNames.Add("Guardian_04032", 8);
                    s_dicNames.Add("Guardian_05020", 9);
                    s_dicNames.Add("Guardian_05021", 10);
                    s_dicNames.Add("Guardian_05022", 11);
                    s_dicNames.Add("Guardian_14020", 12);
                    s_dicNames.Add("Guardian_14021", 13);
                    s_dicNames.Add("Guardian_14022", 14);
                    s_dicNames.Add("Stage_04001", 15);
                }

                // Lookup uses the default ordinal, case-sensitive comparer: "Guardian_14020" gives
                // 12 and so E.Guardian_14020, while a name with other casing or extra spaces
                // returns E.None.
                if (s_dicNames.TryGetValue(name, out var hash))
                {
                    switch (hash)
                    {
                    case 0: return E.AlbumGuardianBg_05020;
                    case 1: return E.AlbumGuardianBg_05021;
                    case 2: return E.Bg_04001;
                    case 3: return E.Guardian_04020;
                    case 4: return E.Guardian_04021;
                    case 5: return E.Guardian_04022;
                    case 6: return E.Guardian_04030;
                    case 7: return E.Guardian_04031;
                    case 8: return E.Guardian_04032;
                    case 9: return E.Guardian_05020;
                    case 10: return E.Guardian_05021;
                    case 11: return E.Guardian_05022;
                    case 12: return E.Guardian_14020;
                    case 13: return E.Guardian_14021;
                    case 14: return E.Guardian_14022;
                    case 15: return E.Stage_04001;
                    }
                }
            }

            return E.None;
        }

        #region AUTO-GEN

        /// <summary>
        /// Ordered by enum value, so Kinds[ToIndex(k)] == k for every real kind; None is not
        /// listed.
        /// </summary>
        public static readonly E[] Kinds =
        {
            E.AlbumGuardianBg_05020, 
            E.AlbumGuardianBg_05021, 
            E.Bg_04001, 
            E.Guardian_04020, 
            E.Guardian_04021, 
            E.Guardian_04022, 
            E.Guardian_04030, 
            E.Guardian_04031, 
            E.Guardian_04032, 
            E.Guardian_05020, 
            E.Guardian_05021, 
            E.Guardian_05022, 
            E.Guardian_14020, 
            E.Guardian_14021, 
            E.Guardian_14022, 
            E.Stage_04001, 
        };

        #endregion

    }

}
