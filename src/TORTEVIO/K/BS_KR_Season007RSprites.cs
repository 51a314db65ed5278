/*
 * Maps the sprites of one seasonal atlas to eighteen kinds of enum E, numbered 0 to 17, with
 * E.None standing for any key that matches nothing. This season has two album background pairs, so
 * the kinds shift up by two against the other seasons. Bg_10001 is value 4 and Stage_10001 is
 * value 17. An int key is resolved by a switch. A name is resolved by a dictionary that the first
 * non-null GetByName call builds and keeps. Kinds walks every real kind in value order.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

    public class BS_KR_Season007RSprites {

        public enum E {
            /// <summary>
            /// Deliberately negative so that no real kind, starting at 0, can share its value.
            /// </summary>
            None = -1,

            AlbumGuardianBg_03020 = 0,
            AlbumGuardianBg_03021 = 1,
            AlbumGuardianBg_11020 = 2,
            AlbumGuardianBg_11021 = 3,
            Bg_10001 = 4,
            Guardian_03020 = 5,
            Guardian_03021 = 6,
            Guardian_03022 = 7,
            Guardian_10020 = 8,
            Guardian_10021 = 9,
            Guardian_10022 = 10,
            Guardian_10030 = 11,
            Guardian_10031 = 12,
            Guardian_10032 = 13,
            Guardian_11020 = 14,
            Guardian_11021 = 15,
            Guardian_11022 = 16,
            Stage_10001 = 17,
        }

        public const int Begin = (int)E.AlbumGuardianBg_03020;
        /// <summary>
        /// 17 + 1 = 18, the number of real kinds. It bounds Begin &lt;= i &lt; End and sizes the
        /// name dictionary; a kind appended after Stage_10001 must move this expression.
        /// </summary>
        public const int End   = (int)E.Stage_10001 + 1;

        /// <summary>
        /// Null until first use by GetByName, then reused unchanged by every later call.
        /// </summary>
        static Dictionary<string, int> s_dicNames;

        /// <summary>
        /// The enum values are dense from 0, so the cast is the position in Kinds; E.None comes
        /// back as -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Each label appears only once; any int matching none of the eighteen, 0 included,
            // reaches the final return and gives E.None.
            switch (hash)
            {
            case 222003912: return E.AlbumGuardianBg_03020;
            case -1209651657: return E.AlbumGuardianBg_03021;
            case 1245520245: return E.AlbumGuardianBg_11020;
            case -186135324: return E.AlbumGuardianBg_11021;
            case -714107233: return E.Bg_10001;
            case 438921546: return E.Guardian_03020;
            case -992734023: return E.Guardian_03021;
            case 1870577704: return E.Guardian_03022;
            case 506826678: return E.Guardian_10020;
            case -924828891: return E.Guardian_10021;
            case 1938482836: return E.Guardian_10022;
            case -1402009129: return E.Guardian_10030;
            case 1461302598: return E.Guardian_10031;
            case 29647029: return E.Guardian_10032;
            case 1462437879: return E.Guardian_11020;
            case 30782310: return E.Guardian_11021;
            case -1400873259: return E.Guardian_11022;
            case 1371429160: return E.Stage_10001;
            }

            return E.None;
        }

        public static E GetByName(string name)
        {
            // With a null name the method skips the dictionary, whose lookup would throw, and
            // returns E.None.
            if (name != null)
            {
                if (s_dicNames == null)
                {
                    // The eighteen Add calls must use distinct names, or Add throws on the repeat.
                    // Each int is the matching enum value, including 2 and 3 for the second album
                    // pair.
                    s_dicNames = new Dictionary<string, int>(End);
                    s_dicNames.Add("AlbumGuardianBg_03020", 0);
                    s_dicNames.Add("AlbumGuardianBg_03021", 1);
                    s_dicNames.Add("AlbumGuardianBg_11020", 2);
                    s_dicNames.Add("AlbumGuardianBg_11021", 3);
                    s_dicNames.Add("Bg_10001", 4);
                    s_dicNames.Add("Guardian_03020", 5);
                    s_dicNames.Add("Guardian_03021", 6);
                    s_dicNames.Add("Guardian_03022", 7);
                    s_dicNames.Add("Guardian_10020", 8);
                    s_dicNames.Add("Guardian_10021", 9);
                    s_dicNames.Add("Guardian_10022", 10);
                    s_dicNames.Add("Guardian_10030", 11);
                    s_dicNames.Add("Guardian_10031", 12);
                    s_dicNames.Add("Guardian_10032", 13);
                    s_dicNames.Add("Guardian_11020", 14);
                    s_dicNames.Add("Guardian_11021", 15);
                    s_dicNames.Add("Guardian_11022", 16);
                    s_dicNames.Add("Stage_10001", 17);
                }

                // Names must match exactly, casing included: "AlbumGuardianBg_11021" finds 3 and
                // returns E.AlbumGuardianBg_11021, while "albumguardianbg_11021" returns E.None.
                if (s_dicNames.TryGetValue(name, out var hash))
                {
                    switch (hash)
                    {
                    case 0: return E.AlbumGuardianBg_03020;
                    case 1: return E.AlbumGuardianBg_03021;
                    case 2: return E.AlbumGuardianBg_11020;
                    case 3: return E.AlbumGuardianBg_11021;
                    case 4: return E.Bg_10001;
                    case 5: return E.Guardian_03020;
                    case 6: return E.Guardian_03021;
                    case 7: return E.Guardian_03022;
                    case 8: return E.Guardian_10020;
                    case 9: return E.Guardian_10021;
                    case 10: return E.Guardian_10022;
                    case 11: return E.Guardian_10030;
                    case 12: return E.Guardian_10031;
                    case 13: return E.Guardian_10032;
                    case 14: return E.Guardian_11020;
                    case 15: return E.Guardian_11021;
                    case 16: return E.Guardian_11022;
                    case 17: return E.Stage_10001;
                    }
                }
            }

            return E.None;
        }

        #region AUTO-GEN

        /// <summary>
        /// Listed in value order without None, so Kinds.Length equals End - Begin = 18.
        /// </summary>
        public static readonly E[] Kinds =
        {
            E.AlbumGuardianBg_03020, 
            E.AlbumGuardianBg_03021, 
            E.AlbumGuardianBg_11020, 
            E.AlbumGuardianBg_11021, 
            E.Bg_10001, 
            E.Guardian_03020, 
            E.Guardian_03021, 
            E.Guardian_03022, 
            E.Guardian_10020, 
            E.Guardian_10021, 
            E.Guardian_10022, 
            E.Guardian_10030, 
            E.Guardian_10031, 
            E.Guardian_10032, 
            E.Guardian_11020, 
            E.Guardian_11021, 
            E.Guardian_11022, 
            E.Stage_10001, 
        };

        #endregion

    }

}
