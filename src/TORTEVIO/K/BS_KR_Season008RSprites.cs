/*
 * Looks up ten sprite kinds of enum E, numbered 0 to 9, by int key through a switch or by exact
 * name through a dictionary that GetByName fills once on first use. Either path returns E.None on
 * a miss. Begin, End and Kinds let callers walk all ten kinds in value order.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

    public class BS_KR_Season008RSprites {

        public enum E {
            /// <summary>
            /// -1 keeps the miss value apart from the real positions 0 to 9.
            /// </summary>
            None = -1,

            AlbumGuardianBg_17020 = 0,
            AlbumGuardianBg_17021 = 1,
            Bg_19001 = 2,
            Guardian_17020 = 3,
            Guardian_17021 = 4,
            Guardian_17022 = 5,
            Guardian_19020 = 6,
            Guardian_19021 = 7,
            Guardian_19022 = 8,
            Stage_19001 = 9,
        }

        public const int Begin = (int)E.AlbumGuardianBg_17020;
        /// <summary>
        /// 9 + 1 = 10, one past Stage_19001, used as the loop bound and the dictionary capacity.
        /// </summary>
        public const int End   = (int)E.Stage_19001 + 1;

        static Dictionary<string, int> s_dicNames;

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Any int outside these ten labels, 0 included, returns E.None.
            switch (hash)
            {
            case -1610747141: return E.AlbumGuardianBg_17020;
            case 1252564586: return E.AlbumGuardianBg_17021;
            case -703541016: return E.Bg_19001;
            case -1393829507: return E.Guardian_17020;
            case 1469482220: return E.Guardian_17021;
            case 37826651: return E.Guardian_17022;
            case 517392895: return E.Guardian_19020;
            case -914262674: return E.Guardian_19021;
            case 1949049053: return E.Guardian_19022;
            case 1381995377: return E.Stage_19001;
            }

            return E.None;
        }

        public static E GetByName(string name)
        {
            // A null name returns E.None without touching the dictionary, which throws on null
            // keys.
            if (name != null)
            {
                if (s_dicNames == null)
                {
                    // Ten distinct names, or Add throws; the ints mirror the enum values.
                    s_dicNames = new Dictionary<string, int>(End);
                    s_dicNames.Add("AlbumGuardianBg_17020", 0);
                    s_dicNames.Add("AlbumGuardianBg_17021", 1);
                    s_dicNames.Add("Bg_19001", 2);
                    s_dicNames.Add("Guardian_17020", 3);
                    s_dicNames.Add("Guardian_17021", 4);
                    s_dicNames.Add("Guardian_17022", 5);
                    s_dicNames.Add("Guardian_19020", 6);
                    s_dicNames.Add("Guardian_19021", 7);
                    s_dicNames.Add("Guardian_19022", 8);
                    s_dicNames.Add("Stage_19001", 9);
                }

                // Case-sensitive exact match: "Guardian_19022" gives 8, so E.Guardian_19022.
                if (s_dicNames.TryGetValue(name, out var hash))
                {
                    switch (hash)
                    {
                    case 0: return E.AlbumGuardianBg_17020;
                    case 1: return E.AlbumGuardianBg_17021;
                    case 2: return E.Bg_19001;
                    case 3: return E.Guardian_17020;
                    case 4: return E.Guardian_17021;
                    case 5: return E.Guardian_17022;
                    case 6: return E.Guardian_19020;
                    case 7: return E.Guardian_19021;
                    case 8: return E.Guardian_19022;
                    case 9: return E.Stage_19001;
                    }
                }
            }

            return E.None;
        }

        #region AUTO-GEN

        /// <summary>
        /// All ten kinds in value order; None is excluded, so Kinds.Length equals End - Begin.
        /// </summary>
        public static readonly E[] Kinds =
        {
            E.AlbumGuardianBg_17020, 
            E.AlbumGuardianBg_17021, 
            E.Bg_19001, 
            E.Guardian_17020, 
            E.Guardian_17021, 
            E.Guardian_17022, 
            E.Guardian_19020, 
            E.Guardian_19021, 
            E.Guardian_19022, 
            E.Stage_19001, 
        };

        #endregion

    }

}
