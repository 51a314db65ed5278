/*
 * Converts each of this season's fifteen sprite kinds to its index and back, starting from either
 * a precomputed 32-bit hash or a name string. Kinds lists the members in declared order, so
 * ToIndex of an entry gives its position. GetByHash32 matches fixed constants. GetByName builds a
 * name-to-index map on its first non-null call and keeps it in a static field for later calls.
 * Both lookups return E.None (-1) when nothing matches.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    public class BS_KR_Season032RSprites {
        public const int Begin = 0;
        /// <summary>
        /// One past the last index (14), so it equals the number of real kinds; GetByName also uses
        /// it as the map's initial capacity.
        /// </summary>
        public const int End = 15;

        /// <summary>
        /// Null until GetByName first receives a non-null name; after that, every call reuses the
        /// same map.
        /// </summary>
        private static Dictionary<string, int> nameIndices;
        
        /// <summary>
        /// This is a plain cast, so Guardian_10060 gives 8 and None gives -1, which does not index
        /// into Kinds.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }
        
        public enum E : int {
            None = -1,
            AlbumGuardianBg_04060 = 0,
            AlbumGuardianBg_04061 = 1,
            AlbumGuardianBg_33020 = 2,
            AlbumGuardianBg_33021 = 3,
            Bg_10003 = 4,
            Guardian_04060 = 5,
            Guardian_04061 = 6,
            Guardian_04062 = 7,
            Guardian_10060 = 8,
            Guardian_10061 = 9,
            Guardian_10062 = 10,
            Guardian_33020 = 11,
            Guardian_33021 = 12,
            Guardian_33022 = 13,
            Stage_10003 = 14,
        }

        /// <summary>
        /// Each entry sits at the position equal to its enum value, so Kinds[ToIndex(e)] is e for
        /// every kind except None.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_04060,
            E.AlbumGuardianBg_04061,
            E.AlbumGuardianBg_33020,
            E.AlbumGuardianBg_33021,
            E.Bg_10003,
            E.Guardian_04060,
            E.Guardian_04061,
            E.Guardian_04062,
            E.Guardian_10060,
            E.Guardian_10061,
            E.Guardian_10062,
            E.Guardian_33020,
            E.Guardian_33021,
            E.Guardian_33022,
            E.Stage_10003,
        };
        
        /// <summary>
        /// The hash must match exactly. Any value outside the fifteen constants reaches the default
        /// case and yields E.None instead of throwing.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 2132206477: { // AlbumGuardianBg_04060
                    return E.AlbumGuardianBg_04060;
                }
                case 700550908: { // AlbumGuardianBg_04061
                    return E.AlbumGuardianBg_04061;
                }
                case 436285525: { // AlbumGuardianBg_33020
                    return E.AlbumGuardianBg_33020;
                }
                case -995370044: { // AlbumGuardianBg_33021
                    return E.AlbumGuardianBg_33021;
                }
                case 717548925: { // Bg_10003
                    return E.Bg_10003;
                }
                case -1945843185: { // Guardian_04060
                    return E.Guardian_04060;
                }
                case 917468542: { // Guardian_04061
                    return E.Guardian_04061;
                }
                case -514187027: { // Guardian_04062
                    return E.Guardian_04062;
                }
                case 1461418042: { // Guardian_10060
                    return E.Guardian_10060;
                }
                case 29762473: { // Guardian_10061
                    return E.Guardian_10061;
                }
                case -1401893096: { // Guardian_10062
                    return E.Guardian_10062;
                }
                case 653203159: { // Guardian_33020
                    return E.Guardian_33020;
                }
                case -778452410: { // Guardian_33021
                    return E.Guardian_33021;
                }
                case 2084859317: { // Guardian_33022
                    return E.Guardian_33022;
                }
                case -1491881978: { // Stage_10003
                    return E.Stage_10003;
                }
                default: {
                    return E.None;
                }
            }
        }
        /// <summary>
        /// A null name skips the map and returns E.None. Matching uses the default string comparer,
        /// so it is exact and case-sensitive: "guardian_10060" finds nothing.
        /// </summary>
        public static E GetByName(string name) {
            if (name != null) {
                // Each name maps to its enum member's number, for example Stage_10003 to 14.
                // Because Dictionary.Add throws on a repeated key, each name must appear only
                // once.
                if (nameIndices == null) { Dictionary<string, int> map = new Dictionary<string, int>(End); map.Add("AlbumGuardianBg_04060", 0); map.Add("AlbumGuardianBg_04061", 1); map.Add("AlbumGuardianBg_33020", 2); map.Add("AlbumGuardianBg_33021", 3); map.Add("Bg_10003", 4); map.Add("Guardian_04060", 5); map.Add("Guardian_04061", 6); map.Add("Guardian_04062", 7); map.Add("Guardian_10060", 8); map.Add("Guardian_10061", 9); map.Add("Guardian_10062", 10); map.Add("Guardian_33020", 11); map.Add("Guardian_33021", 12); map.Add("Guardian_33022", 13); map.Add("Stage_10003", 14);  nameIndices = map; }
                // The stored index is switched back to the enum, so "Bg_10003" gives 4 and then
                // E.Bg_10003. A missing name falls through to E.None.
                int index; if (nameIndices.TryGetValue(name, out index)) { switch (index) { case 15: { break; } case 0: { return E.AlbumGuardianBg_04060; }  case 1: { return E.AlbumGuardianBg_04061; }  case 2: { return E.AlbumGuardianBg_33020; }  case 3: { return E.AlbumGuardianBg_33021; }  case 4: { return E.Bg_10003; }  case 5: { return E.Guardian_04060; }  case 6: { return E.Guardian_04061; }  case 7: { return E.Guardian_04062; }  case 8: { return E.Guardian_10060; }  case 9: { return E.Guardian_10061; }  case 10: { return E.Guardian_10062; }  case 11: { return E.Guardian_33020; }  case 12: { return E.Guardian_33021; }  case 13: { return E.Guardian_33022; }  case 14: { return E.Stage_10003; }} }
            }
            return E.None;
        }
    }
}
