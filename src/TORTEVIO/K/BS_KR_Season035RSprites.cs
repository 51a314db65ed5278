/*
 * Lists this season's fifteen sprite kinds, gives each an index, and finds a kind from a
 * precomputed 32-bit hash or from its name. Kinds keeps the enum's declared order, so an entry's
 * position is its ToIndex value. GetByHash32 switches over fixed constants. GetByName fills a
 * static name-to-index map the first time it sees a non-null name and reuses it on later calls.
 * Unmatched input returns E.None, valued -1.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    public class BS_KR_Season035RSprites {
        public const int Begin = 0;
        /// <summary>
        /// Count of real kinds and one past the last index, 14; it also serves as the name map's
        /// starting capacity.
        /// </summary>
        public const int End = 15;

        /// <summary>
        /// Stays null until the first GetByName call with a non-null name; every later call uses
        /// the map built then.
        /// </summary>
        private static Dictionary<string, int> nameIndices;
        
        /// <summary>
        /// Casts the enum to its number, so Guardian_08050 gives 8. None gives -1, which is outside
        /// Begin to End.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }
        
        public enum E : int {
            None = -1,
            AlbumGuardianBg_08050 = 0,
            AlbumGuardianBg_08051 = 1,
            AlbumGuardianBg_36020 = 2,
            AlbumGuardianBg_36021 = 3,
            /// <summary>
            /// The Bg and Stage entries here carry 05003, but Guardian_05050 to 05052 have their
            /// own numbers, so each kind must be looked up by its exact name.
            /// </summary>
            Bg_05003 = 4,
            Guardian_05050 = 5,
            Guardian_05051 = 6,
            Guardian_05052 = 7,
            Guardian_08050 = 8,
            Guardian_08051 = 9,
            Guardian_08052 = 10,
            Guardian_36020 = 11,
            Guardian_36021 = 12,
            Guardian_36022 = 13,
            Stage_05003 = 14,
        }

        /// <summary>
        /// Entries follow enum order, so Kinds[ToIndex(e)] is e for any kind other than None.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_08050,
            E.AlbumGuardianBg_08051,
            E.AlbumGuardianBg_36020,
            E.AlbumGuardianBg_36021,
            E.Bg_05003,
            E.Guardian_05050,
            E.Guardian_05051,
            E.Guardian_05052,
            E.Guardian_08050,
            E.Guardian_08051,
            E.Guardian_08052,
            E.Guardian_36020,
            E.Guardian_36021,
            E.Guardian_36022,
            E.Stage_05003,
        };
        
        /// <summary>
        /// Needs an exact 32-bit match against one of fifteen constants; every other value goes to
        /// the default case and returns E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case -726447504: { // AlbumGuardianBg_08050
                    return E.AlbumGuardianBg_08050;
                }
                case 2136864223: { // AlbumGuardianBg_08051
                    return E.AlbumGuardianBg_08051;
                }
                case -991848168: { // AlbumGuardianBg_36020
                    return E.AlbumGuardianBg_36020;
                }
                case 1871463559: { // AlbumGuardianBg_36021
                    return E.AlbumGuardianBg_36021;
                }
                case -1734101101: { // Bg_05003
                    return E.Bg_05003;
                }
                case 918603823: { // Guardian_05050
                    return E.Guardian_05050;
                }
                case -513051746: { // Guardian_05051
                    return E.Guardian_05051;
                }
                case -1944707315: { // Guardian_05052
                    return E.Guardian_05052;
                }
                case -509529870: { // Guardian_08050
                    return E.Guardian_08050;
                }
                case -1941185439: { // Guardian_08051
                    return E.Guardian_08051;
                }
                case 922126288: { // Guardian_08052
                    return E.Guardian_08052;
                }
                case -774930534: { // Guardian_36020
                    return E.Guardian_36020;
                }
                case 2088381193: { // Guardian_36021
                    return E.Guardian_36021;
                }
                case 656725624: { // Guardian_36022
                    return E.Guardian_36022;
                }
                case 351435292: { // Stage_05003
                    return E.Stage_05003;
                }
                default: {
                    return E.None;
                }
            }
        }
        /// <summary>
        /// A null name returns E.None at once. Otherwise the lookup uses the default string
        /// comparer, so case and every character must match.
        /// </summary>
        public static E GetByName(string name) {
            if (name != null) {
                // Each name maps to its enum number, for example Bg_05003 to 4. Dictionary.Add
                // throws if a name is repeated.
                if (nameIndices == null) { Dictionary<string, int> map = new Dictionary<string, int>(End); map.Add("AlbumGuardianBg_08050", 0); map.Add("AlbumGuardianBg_08051", 1); map.Add("AlbumGuardianBg_36020", 2); map.Add("AlbumGuardianBg_36021", 3); map.Add("Bg_05003", 4); map.Add("Guardian_05050", 5); map.Add("Guardian_05051", 6); map.Add("Guardian_05052", 7); map.Add("Guardian_08050", 8); map.Add("Guardian_08051", 9); map.Add("Guardian_08052", 10); map.Add("Guardian_36020", 11); map.Add("Guardian_36021", 12); map.Add("Guardian_36022", 13); map.Add("Stage_05003", 14);  nameIndices = map; }
                // The index is switched back to the enum, so "Guardian_36022" gives 13 and then
                // E.Guardian_36022. A missing name leads to E.None below.
                int index; if (nameIndices.TryGetValue(name, out index)) { switch (index) { case 15: { break; } case 0: { return E.AlbumGuardianBg_08050; }  case 1: { return E.AlbumGuardianBg_08051; }  case 2: { return E.AlbumGuardianBg_36020; }  case 3: { return E.AlbumGuardianBg_36021; }  case 4: { return E.Bg_05003; }  case 5: { return E.Guardian_05050; }  case 6: { return E.Guardian_05051; }  case 7: { return E.Guardian_05052; }  case 8: { return E.Guardian_08050; }  case 9: { return E.Guardian_08051; }  case 10: { return E.Guardian_08052; }  case 11: { return E.Guardian_36020; }  case 12: { return E.Guardian_36021; }  case 13: { return E.Guardian_36022; }  case 14: { return E.Stage_05003; }} }
            }
            return E.None;
        }
    }
}
