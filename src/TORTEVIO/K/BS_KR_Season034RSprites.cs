/*
 * Indexes this season's eighteen sprite kinds and resolves a kind from a precomputed 32-bit hash
 * or from its exact name. Kinds holds the enum members in declared order, so an entry's position
 * matches its ToIndex value. GetByHash32 compares the hash with fixed constants. GetByName builds
 * a static name-to-index map on its first non-null call and reuses it afterwards. Either lookup
 * answers E.None (-1) when the input is unknown.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    public class BS_KR_Season034RSprites {
        public const int Begin = 0;
        /// <summary>
        /// Eighteen here, not fifteen as in the other seasons: this season adds Guardian_14050 to
        /// 14052. End is one past the last index, 17, and also sizes the name map.
        /// </summary>
        public const int End = 18;

        /// <summary>
        /// Null until GetByName first gets a non-null name; after that, all calls share the one
        /// map.
        /// </summary>
        private static Dictionary<string, int> nameIndices;
        
        /// <summary>
        /// Returns the enum's number directly, so Guardian_35020 gives 14 and None gives -1. Check
        /// for None before using the result to index Kinds.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }
        
        public enum E : int {
            None = -1,
            AlbumGuardianBg_02050 = 0,
            AlbumGuardianBg_02051 = 1,
            AlbumGuardianBg_35020 = 2,
            AlbumGuardianBg_35021 = 3,
            Bg_14001 = 4,
            Guardian_02050 = 5,
            Guardian_02051 = 6,
            Guardian_02052 = 7,
            Guardian_12030 = 8,
            Guardian_12031 = 9,
            Guardian_12032 = 10,
            Guardian_14050 = 11,
            Guardian_14051 = 12,
            Guardian_14052 = 13,
            Guardian_35020 = 14,
            Guardian_35021 = 15,
            Guardian_35022 = 16,
            /// <summary>
            /// The extra guardian entries push Stage_14001 to 17, so code that assumes a fixed last
            /// index shared across seasons would pick the wrong kind here.
            /// </summary>
            Stage_14001 = 17,
        }

        /// <summary>
        /// Eighteen entries in enum order, so Kinds[ToIndex(e)] is e for every kind except None.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_02050,
            E.AlbumGuardianBg_02051,
            E.AlbumGuardianBg_35020,
            E.AlbumGuardianBg_35021,
            E.Bg_14001,
            E.Guardian_02050,
            E.Guardian_02051,
            E.Guardian_02052,
            E.Guardian_12030,
            E.Guardian_12031,
            E.Guardian_12032,
            E.Guardian_14050,
            E.Guardian_14051,
            E.Guardian_14052,
            E.Guardian_35020,
            E.Guardian_35021,
            E.Guardian_35022,
            E.Stage_14001,
        };
        
        /// <summary>
        /// Exact match only. A hash outside the eighteen constants, whatever its sign, reaches the
        /// default case and gives E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 2129819882: { // AlbumGuardianBg_02050
                    return E.AlbumGuardianBg_02050;
                }
                case 698164313: { // AlbumGuardianBg_02051
                    return E.AlbumGuardianBg_02051;
                }
                case -1947459369: { // AlbumGuardianBg_35020
                    return E.AlbumGuardianBg_35020;
                }
                case 915852358: { // AlbumGuardianBg_35021
                    return E.AlbumGuardianBg_35021;
                }
                case -1186629725: { // Bg_14001
                    return E.Bg_14001;
                }
                case -1948229780: { // Guardian_02050
                    return E.Guardian_02050;
                }
                case 915081947: { // Guardian_02051
                    return E.Guardian_02051;
                }
                case -516573622: { // Guardian_02052
                    return E.Guardian_02052;
                }
                case 509213273: { // Guardian_12030
                    return E.Guardian_12030;
                }
                case -922442296: { // Guardian_12031
                    return E.Guardian_12031;
                }
                case 1940869431: { // Guardian_12032
                    return E.Guardian_12032;
                }
                case -1397235939: { // Guardian_14050
                    return E.Guardian_14050;
                }
                case 1466075788: { // Guardian_14051
                    return E.Guardian_14051;
                }
                case 34420219: { // Guardian_14052
                    return E.Guardian_14052;
                }
                case -1730541735: { // Guardian_35020
                    return E.Guardian_35020;
                }
                case 1132769992: { // Guardian_35021
                    return E.Guardian_35021;
                }
                case -298885577: { // Guardian_35022
                    return E.Guardian_35022;
                }
                case 898906668: { // Stage_14001
                    return E.Stage_14001;
                }
                default: {
                    return E.None;
                }
            }
        }
        /// <summary>
        /// Returns E.None for null without building the map. Keys compare with the default string
        /// comparer, which is case-sensitive and exact.
        /// </summary>
        public static E GetByName(string name) {
            if (name != null) {
                // Eighteen names, each mapped to its enum number, for example Guardian_14052 to 13
                // and Stage_14001 to 17. Dictionary.Add throws if any name appears twice.
                if (nameIndices == null) { Dictionary<string, int> map = new Dictionary<string, int>(End); map.Add("AlbumGuardianBg_02050", 0); map.Add("AlbumGuardianBg_02051", 1); map.Add("AlbumGuardianBg_35020", 2); map.Add("AlbumGuardianBg_35021", 3); map.Add("Bg_14001", 4); map.Add("Guardian_02050", 5); map.Add("Guardian_02051", 6); map.Add("Guardian_02052", 7); map.Add("Guardian_12030", 8); map.Add("Guardian_12031", 9); map.Add("Guardian_12032", 10); map.Add("Guardian_14050", 11); map.Add("Guardian_14051", 12); map.Add("Guardian_14052", 13); map.Add("Guardian_35020", 14); map.Add("Guardian_35021", 15); map.Add("Guardian_35022", 16); map.Add("Stage_14001", 17);  nameIndices = map; }
                // Turns the stored index back into the enum, so "Guardian_12031" gives 9 and then
                // E.Guardian_12031. An unknown name falls through to E.None.
                int index; if (nameIndices.TryGetValue(name, out index)) { switch (index) { case 18: { break; } case 0: { return E.AlbumGuardianBg_02050; }  case 1: { return E.AlbumGuardianBg_02051; }  case 2: { return E.AlbumGuardianBg_35020; }  case 3: { return E.AlbumGuardianBg_35021; }  case 4: { return E.Bg_14001; }  case 5: { return E.Guardian_02050; }  case 6: { return E.Guardian_02051; }  case 7: { return E.Guardian_02052; }  case 8: { return E.Guardian_12030; }  case 9: { return E.Guardian_12031; }  case 10: { return E.Guardian_12032; }  case 11: { return E.Guardian_14050; }  case 12: { return E.Guardian_14051; }  case 13: { return E.Guardian_14052; }  case 14: { return E.Guardian_35020; }  case 15: { return E.Guardian_35021; }  case 16: { return E.Guardian_35022; }  case 17: { return E.Stage_14001; }} }
            }
            return E.None;
        }
    }
}
