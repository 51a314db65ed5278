/*
 * Maps a second character's 39 voice clips between an enum value, which is also the clip's
 * zero-based position, a 32-bit hash and the clip's name. The enum E sets the order, Kinds lists
 * it as an array, and ToIndex recovers a position. GetByHash32 answers from a fixed switch, and
 * GetByName uses the _Dic table, which is filled on the first call with a non-null name and shared
 * afterwards. No match is reported as E.None rather than as an exception.
 */
namespace TORTEVIO.K {
    using UnityEngine;
    using System.Collections.Generic;

    using UI;

    /// <summary>
    /// Every member is static; the type holds lookup tables and has no per-instance data.
    /// </summary>
    public class AlleyRSounds {
        /// <summary>
        /// First valid position, equal to the value of the first clip after None.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Exclusive upper bound and clip count: 39 clips at positions 0 through 38. It also sets
        /// the initial capacity of _Dic.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// None is fixed at -1, so the clips take 0 to 38 in declaration order. This set differs
        /// from the other character's, for example three 3203 clips and seven 3207 clips, so
        /// positions do not line up between the two enums.
        /// </summary>
        public enum E {
            None = -1,
              guardian_3200001,
              guardian_3200002,
              guardian_3200003,
              guardian_3200004,
              guardian_3200005,
              guardian_3201001,
              guardian_3201002,
              guardian_3201003,
              guardian_3201011,
              guardian_3201012,
              guardian_3201013,
              guardian_3202001,
              guardian_3203001,
              guardian_3203002,
              guardian_3203003,
              guardian_3204001,
              guardian_3205000,
              guardian_3205001,
              guardian_3205002,
              guardian_3205003,
              guardian_3205004,
              guardian_3205005,
              guardian_3205006,
              guardian_3205007,
              guardian_3205008,
              guardian_3205009,
              guardian_3205010,
              guardian_3206003,
              guardian_3206004,
              guardian_3206005,
              guardian_3206006,
              guardian_3206007,
              guardian_3207000,
              guardian_3207001,
              guardian_3207002,
              guardian_3207003,
              guardian_3207004,
              guardian_3207005,
              guardian_3207006
        }

        /// <summary>
        /// Returns the clip's position. E.None yields -1, which is outside Begin..End, so guard for
        /// it before using the result as an index.
        /// </summary>
        public static int ToIndex(E e) {
            return (int)e;
        }

        /// <summary>
        /// Looks a 32-bit hash up in a switch over constants. Cases may appear in any order,
        /// negative values are valid hashes, and an unlisted hash returns E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            // One case per clip, 39 in all. Two clips with the same hash would be duplicate case
            // labels and fail to compile.
            switch (hash) {
              case -1789955788: return E.guardian_3201012;
              case -1788820507: return E.guardian_3202001;
              case -1785298631: return E.guardian_3205000;
              case -1785298042: return E.guardian_3205003;
              case -1785297453: return E.guardian_3205006;
              case -1785296864: return E.guardian_3205009;
              case -1312775550: return E.guardian_3201003;
              case -1305731798: return E.guardian_3207001;
              case -1305731209: return E.guardian_3207004;
              case -836731182 : return E.guardian_3200002;
              case -836730593 : return E.guardian_3200005;
              case -833209306 : return E.guardian_3203001;
              case -829686841 : return E.guardian_3206003;
              case -829686252 : return E.guardian_3206006;
              case -358300219 : return E.guardian_3201011;
              case -353642473 : return E.guardian_3205002;
              case -353641884 : return E.guardian_3205005;
              case -353641295 : return E.guardian_3205008;
              case 118880019  : return E.guardian_3201002;
              case 122401895  : return E.guardian_3204001;
              case 125923771  : return E.guardian_3207000;
              case 125924360  : return E.guardian_3207003;
              case 125924949  : return E.guardian_3207006;
              case 594924387  : return E.guardian_3200001;
              case 594924976  : return E.guardian_3200004;
              case 598446852  : return E.guardian_3203003;
              case 600832858  : return E.guardian_3205010;
              case 601969317  : return E.guardian_3206005;
              case 1073355939 : return E.guardian_3201013;
              case 1078013096 : return E.guardian_3205001;
              case 1078013685 : return E.guardian_3205004;
              case 1078014274 : return E.guardian_3205007;
              case 1550535588 : return E.guardian_3201001;
              case 1557579929 : return E.guardian_3207002;
              case 1557580518 : return E.guardian_3207005;
              case 2026580545 : return E.guardian_3200003;
              case 2030102421 : return E.guardian_3203002;
              case 2033624886 : return E.guardian_3206004;
              case 2033625475 : return E.guardian_3206007;
            }
            // Reached only when no case matched.
            return E.None;
        }

        /// <summary>
        /// Finds a clip by exact, case-sensitive name using the dictionary's default comparer. Null
        /// and unknown names both give E.None.
        /// </summary>
        public static E GetByName(string name) {
            // Null is screened out first, because TryGetValue throws on a null key.
            if (name != null) {
                // Built lazily on the first call with a non-null name and reused by every later
                // call.
                if (_Dic == null) {
                    // A capacity of End (39) fits all entries without growing the table.
                    _Dic = new Dictionary<string, int>(End);
                    // Each value must equal the position of the same-named member. A repeated key
                    // makes Add throw during this first fill.
                    _Dic.Add("guardian_3200001"  , 0);
                    _Dic.Add("guardian_3200002"  , 1);
                    _Dic.Add("guardian_3200003"  , 2);
                    _Dic.Add("guardian_3200004"  , 3);
                    _Dic.Add("guardian_3200005"  , 4);
                    _Dic.Add("guardian_3201001"  , 5);
                    _Dic.Add("guardian_3201002"  , 6);
                    _Dic.Add("guardian_3201003"  , 7);
                    _Dic.Add("guardian_3201011"  , 8);
                    _Dic.Add("guardian_3201012"  , 9);
                    _Dic.Add("guardian_3201013"  , 10);
                    _Dic.Add("guardian_3202001"  , 11);
                    _Dic.Add("guardian_3203001"  , 12);
                    _Dic.Add("guardian_3203002"  , 13);
                    _Dic.Add("guardian_3203003"  , 14);
                    _Dic.Add("guardian_3204001"  , 15);
                    _Dic.Add("guardian_3205000"  , 16);
                    _Dic.Add("guardian_3205001"  , 17);
                    _Dic.Add("guardian_3205002"  , 18);
                    _Dic.Add("guardian_3205003"  , 19);
                    _Dic.Add("guardian_3205004"  , 20);
                    _Dic.Add("guardian_3205005"  , 21);
                    _Dic.Add("guardian_3205006"  , 22);
                    _Dic.Add("guardian_3205007"  , 23);
                    _Dic.Add("guardian_3205008"  , 24);
                    _Dic.Add("guardian_3205009"  , 25);
                    _Dic.Add("guardian_3205010"  , 26);
                    _Dic.Add("guardian_3206003"  , 27);
                    _Dic.Add("guardian_3206004"  , 28);
                    _Dic.Add("guardian_3206005"  , 29);
                    _Dic.Add("guardian_3206006"  , 30);
                    _Dic.Add("guardian_3206007"  , 31);
                    _Dic.Add("guardian_3207000"  , 32);
                    _Dic.Add("guardian_3207001"  , 33);
                    _Dic.Add("guardian_3207002"  , 34);
                    _Dic.Add("guardian_3207003"  , 35);
                    _Dic.Add("guardian_3207004"  , 36);
                    _Dic.Add("guardian_3207005"  , 37);
                    _Dic.Add("guardian_3207006"  , 38);
                }
                int i;
                // Example: "guardian_3204001" maps to 15, and the switch returns
                // E.guardian_3204001, whose value is 15.
                if (_Dic.TryGetValue(name, out i)) {
                    // Turns the stored position back into the enum member. A position without a
                    // case falls through to E.None.
                    switch (i) {
                      case   0: return E.guardian_3200001;
                      case   1: return E.guardian_3200002;
                      case   2: return E.guardian_3200003;
                      case   3: return E.guardian_3200004;
                      case   4: return E.guardian_3200005;
                      case   5: return E.guardian_3201001;
                      case   6: return E.guardian_3201002;
                      case   7: return E.guardian_3201003;
                      case   8: return E.guardian_3201011;
                      case   9: return E.guardian_3201012;
                      case  10: return E.guardian_3201013;
                      case  11: return E.guardian_3202001;
                      case  12: return E.guardian_3203001;
                      case  13: return E.guardian_3203002;
                      case  14: return E.guardian_3203003;
                      case  15: return E.guardian_3204001;
                      case  16: return E.guardian_3205000;
                      case  17: return E.guardian_3205001;
                      case  18: return E.guardian_3205002;
                      case  19: return E.guardian_3205003;
                      case  20: return E.guardian_3205004;
                      case  21: return E.guardian_3205005;
                      case  22: return E.guardian_3205006;
                      case  23: return E.guardian_3205007;
                      case  24: return E.guardian_3205008;
                      case  25: return E.guardian_3205009;
                      case  26: return E.guardian_3205010;
                      case  27: return E.guardian_3206003;
                      case  28: return E.guardian_3206004;
                      case  29: return E.guardian_3206005;
                      case  30: return E.guardian_3206006;
                      case  31: return E.guardian_3206007;
                      case  32: return E.guardian_3207000;
                      case  33: return E.guardian_3207001;
                      case  34: return E.guardian_3207002;
                      case  35: return E.guardian_3207003;
                      case  36: return E.guardian_3207004;
                      case  37: return E.guardian_3207005;
                      case  38: return E.guardian_3207006;
                    }
                }
               
            }
            // Shared exit for null names, unknown names and unmatched positions.
            return E.None;
        }
        /// <summary>
        /// Name-to-position table shared by all calls; it is null until GetByName first receives a
        /// non-null name.
        /// </summary>
        private static Dictionary<string, int> _Dic;
        /// <summary>
        /// Every clip in enum order, with None left out, so Kinds[i] has the value i and
        /// Kinds.Length equals End.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_3200001,
            E.guardian_3200002,
            E.guardian_3200003,
            E.guardian_3200004,
            E.guardian_3200005,
            E.guardian_3201001,
            E.guardian_3201002,
            E.guardian_3201003,
            E.guardian_3201011,
            E.guardian_3201012,
            E.guardian_3201013,
            E.guardian_3202001,
            E.guardian_3203001,
            E.guardian_3203002,
            E.guardian_3203003,
            E.guardian_3204001,
            E.guardian_3205000,
            E.guardian_3205001,
            E.guardian_3205002,
            E.guardian_3205003,
            E.guardian_3205004,
            E.guardian_3205005,
            E.guardian_3205006,
            E.guardian_3205007,
            E.guardian_3205008,
            E.guardian_3205009,
            E.guardian_3205010,
            E.guardian_3206003,
            E.guardian_3206004,
            E.guardian_3206005,
            E.guardian_3206006,
            E.guardian_3206007,
            E.guardian_3207000,
            E.guardian_3207001,
            E.guardian_3207002,
            E.guardian_3207003,
            E.guardian_3207004,
            E.guardian_3207005,
            E.guardian_3207006
        };
    }
}
