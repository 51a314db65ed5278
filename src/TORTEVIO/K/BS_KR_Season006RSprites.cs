/*
 * Resolves one season's sprite keys into thirteen kinds of enum E, numbered 0 to 12, with E.None
 * for anything unknown. An int key is matched through a switch. A name is matched through a
 * dictionary that the first non-null GetByName call fills and later calls share. Kinds, Begin and
 * End let callers loop over every kind in value order.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

    public class BS_KR_Season006RSprites {

        public enum E {
            /// <summary>
            /// Returned by both lookups on a miss; as an index it would be -1.
            /// </summary>
            None = -1,

            AlbumGuardianBg_13020 = 0,
            AlbumGuardianBg_13021 = 1,
            Bg_15001 = 2,
            Guardian_13020 = 3,
            Guardian_13021 = 4,
            Guardian_13022 = 5,
            Guardian_15020 = 6,
            Guardian_15021 = 7,
            Guardian_15022 = 8,
            Guardian_15030 = 9,
            Guardian_15031 = 10,
            Guardian_15032 = 11,
            Stage_15001 = 12,
        }

        public const int Begin = (int)E.AlbumGuardianBg_13020;
        /// <summary>
        /// 12 + 1 = 13, one past Stage_15001, the last kind. This is the loop bound for Begin &lt;=
        /// i &lt; End and the dictionary capacity.
        /// </summary>
        public const int End   = (int)E.Stage_15001 + 1;

        /// <summary>
        /// Filled lazily; null until a GetByName call with a non-null name.
        /// </summary>
        static Dictionary<string, int> s_dicNames;

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // An int matching none of the thirteen labels, 0 included, yields E.None.
            switch (hash)
            {
            case -1138224649: return E.AlbumGuardianBg_13020;
            case 1725087078: return E.AlbumGuardianBg_13021;
            case -231018524: return E.Bg_15001;
            case -921307015: return E.Guardian_13020;
            case 1942004712: return E.Guardian_13021;
            case 510349143: return E.Guardian_13022;
            case 989915387: return E.Guardian_15020;
            case -441740182: return E.Guardian_15021;
            case -1873395751: return E.Guardian_15022;
            case -918920420: return E.Guardian_15030;
            case 1944391307: return E.Guardian_15031;
            case 512735738: return E.Guardian_15032;
            case 1854517869: return E.Stage_15001;
            }

            return E.None;
        }

        public static E GetByName(string name)
        {
            // Guards the dictionary lookup against a null key, which Dictionary rejects with an
            // exception.
            if (name != null)
            {
                if (s_dicNames == null)
                {
                    // Every name must be unique or Add throws; the values run 0 to 12 in step with
                    // E.
                    s_dicNames = new Dictionary<string, int>(End);
                    s_dicNames.Add("AlbumGuardianBg_13020", 0);
                    s_dicNames.Add("AlbumGuardianBg_13021", 1);
                    s_dicNames.Add("Bg_15001", 2);
                    s_dicNames.Add("Guardian_13020", 3);
                    s_dicNames.Add("Guardian_13021", 4);
                    s_dicNames.Add("Guardian_13022", 5);
                    s_dicNames.Add("Guardian_15020", 6);
                    s_dicNames.Add("Guardian_15021", 7);
                    s_dicNames.Add("Guardian_15022", 8);
                    s_dicNames.Add("Guardian_15030", 9);
                    s_dicNames.Add("Guardian_15031", 10);
                    s_dicNames.Add("Guardian_15032", 11);
                    s_dicNames.Add("Stage_15001", 12);
                }

                // Exact, case-sensitive match: "Stage_15001" gives 12, so E.Stage_15001;
                // "stage_15001" gives E.None.
                if (s_dicNames.TryGetValue(name, out var hash))
                {
                    switch (hash)
                    {
                    case 0: return E.AlbumGuardianBg_13020;
                    case 1: return E.AlbumGuardianBg_13021;
                    case 2: return E.Bg_15001;
                    case 3: return E.Guardian_13020;
                    case 4: return E.Guardian_13021;
                    case 5: return E.Guardian_13022;
                    case 6: return E.Guardian_15020;
                    case 7: return E.Guardian_15021;
                    case 8: return E.Guardian_15022;
                    case 9: return E.Guardian_15030;
                    case 10: return E.Guardian_15031;
                    case 11: return E.Guardian_15032;
                    case 12: return E.Stage_15001;
                    }
                }
            }

            return E.None;
        }

        #region AUTO-GEN

        /// <summary>
        /// Holds the thirteen real kinds in value order, so Kinds.Length is End - Begin = 13 and
        /// Kinds[i] is (E)i.
        /// </summary>
        public static readonly E[] Kinds =
        {
            E.AlbumGuardianBg_13020, 
            E.AlbumGuardianBg_13021, 
            E.Bg_15001, 
            E.Guardian_13020, 
            E.Guardian_13021, 
            E.Guardian_13022, 
            E.Guardian_15020, 
            E.Guardian_15021, 
            E.Guardian_15022, 
            E.Guardian_15030, 
            E.Guardian_15031, 
            E.Guardian_15032, 
            E.Stage_15001, 
        };

        #endregion

    }

}
