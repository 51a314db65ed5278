/*
 * Gives this season's fifteen sprite kinds an index each and finds a kind from a precomputed
 * 32-bit hash or from its name string. The Kinds array follows the enum's declared order, so an
 * entry's position equals its ToIndex value. GetByHash32 is a fixed switch over constants.
 * GetByName lazily fills a static name-to-index map the first time it gets a non-null name and
 * reuses it afterwards. A value that matches nothing comes back as E.None, which is -1.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    public class BS_KR_Season033RSprites {
        public const int Begin = 0;
        /// <summary>
        /// Equals the count of real kinds and is one past the highest index, 14; it also sets the
        /// capacity of the name map.
        /// </summary>
        public const int End = 15;

        /// <summary>
        /// Shared by all GetByName calls; it stays null until the first call with a non-null name
        /// fills it.
        /// </summary>
        private static Dictionary<string, int> nameIndices;
        
        /// <summary>
        /// This is a direct cast, for example Guardian_23050 gives 8. None gives -1, so callers
        /// indexing Kinds must exclude it.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }
        
        public enum E : int {
            None = -1,
            AlbumGuardianBg_23050 = 0,
            AlbumGuardianBg_23051 = 1,
            AlbumGuardianBg_34020 = 2,
            AlbumGuardianBg_34021 = 3,
            Bg_18001 = 4,
            Guardian_18030 = 5,
            Guardian_18031 = 6,
            Guardian_18032 = 7,
            Guardian_23050 = 8,
            Guardian_23051 = 9,
            Guardian_23052 = 10,
            Guardian_34020 = 11,
            Guardian_34021 = 12,
            Guardian_34022 = 13,
            Stage_18001 = 14,
        }

        /// <summary>
        /// Position equals enum value, so Kinds[ToIndex(e)] returns e for every kind except None.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_23050,
            E.AlbumGuardianBg_23051,
            E.AlbumGuardianBg_34020,
            E.AlbumGuardianBg_34021,
            E.Bg_18001,
            E.Guardian_18030,
            E.Guardian_18031,
            E.Guardian_18032,
            E.Guardian_23050,
            E.Guardian_23051,
            E.Guardian_23052,
            E.Guardian_34020,
            E.Guardian_34021,
            E.Guardian_34022,
            E.Stage_18001,
        };
        
        /// <summary>
        /// The hash must be an exact 32-bit match against one of the fifteen constants; anything
        /// else, including a hash from another season's names, gives E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 364973961: { // AlbumGuardianBg_23050
                    return E.AlbumGuardianBg_23050;
                }
                case -1066681608: { // AlbumGuardianBg_23051
                    return E.AlbumGuardianBg_23051;
                }
                case 1391896726: { // AlbumGuardianBg_34020
                    return E.AlbumGuardianBg_34020;
                }
                case -39758843: { // AlbumGuardianBg_34021
                    return E.AlbumGuardianBg_34021;
                }
                case -1659152217: { // Bg_18001
                    return E.Bg_18001;
                }
                case 1947913183: { // Guardian_18030
                    return E.Guardian_18030;
                }
                case 516257614: { // Guardian_18031
                    return E.Guardian_18031;
                }
                case -915397955: { // Guardian_18032
                    return E.Guardian_18032;
                }
                case 581891595: { // Guardian_23050
                    return E.Guardian_23050;
                }
                case -849763974: { // Guardian_23051
                    return E.Guardian_23051;
                }
                case 2013547753: { // Guardian_23052
                    return E.Guardian_23052;
                }
                case 1608814360: { // Guardian_34020
                    return E.Guardian_34020;
                }
                case 177158791: { // Guardian_34021
                    return E.Guardian_34021;
                }
                case -1254496778: { // Guardian_34022
                    return E.Guardian_34022;
                }
                case 426384176: { // Stage_18001
                    return E.Stage_18001;
                }
                default: {
                    return E.None;
                }
            }
        }
        /// <summary>
        /// A null name returns E.None without touching the map. Lookups use the default,
        /// case-sensitive string comparer, so the name must match exactly.
        /// </summary>
        public static E GetByName(string name) {
            if (name != null) {
                // Each name maps to its enum number, for example Stage_18001 to 14. Dictionary.Add
                // throws if a name is repeated.
                if (nameIndices == null) { Dictionary<string, int> map = new Dictionary<string, int>(End); map.Add("AlbumGuardianBg_23050", 0); map.Add("AlbumGuardianBg_23051", 1); map.Add("AlbumGuardianBg_34020", 2); map.Add("AlbumGuardianBg_34021", 3); map.Add("Bg_18001", 4); map.Add("Guardian_18030", 5); map.Add("Guardian_18031", 6); map.Add("Guardian_18032", 7); map.Add("Guardian_23050", 8); map.Add("Guardian_23051", 9); map.Add("Guardian_23052", 10); map.Add("Guardian_34020", 11); map.Add("Guardian_34021", 12); map.Add("Guardian_34022", 13); map.Add("Stage_18001", 14);  nameIndices = map; }
                // The found index is mapped back through the switch, so "Guardian_34021" gives 12
                // and then E.Guardian_34021. A name not in the map returns E.None below.
                int index; if (nameIndices.TryGetValue(name, out index)) { switch (index) { case 15: { break; } case 0: { return E.AlbumGuardianBg_23050; }  case 1: { return E.AlbumGuardianBg_23051; }  case 2: { return E.AlbumGuardianBg_34020; }  case 3: { return E.AlbumGuardianBg_34021; }  case 4: { return E.Bg_18001; }  case 5: { return E.Guardian_18030; }  case 6: { return E.Guardian_18031; }  case 7: { return E.Guardian_18032; }  case 8: { return E.Guardian_23050; }  case 9: { return E.Guardian_23051; }  case 10: { return E.Guardian_23052; }  case 11: { return E.Guardian_34020; }  case 12: { return E.Guardian_34021; }  case 13: { return E.Guardian_34022; }  case 14: { return E.Stage_18001; }} }
            }
            return E.None;
        }
    }
}
