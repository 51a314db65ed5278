/*
 * Maps one character's 39 voice clips between three forms: an enum value, which also serves as a
 * zero-based position, a 32-bit hash and the clip's name string. The enum E fixes the order. Kinds
 * repeats that order as an array, ToIndex turns a value back into its position, and Begin and End
 * bound the positions. GetByHash32 answers from a fixed switch, while GetByName fills the shared
 * _Dic dictionary on its first non-null call and reuses it afterwards. Every lookup returns E.None
 * instead of throwing when nothing matches.
 */
namespace TORTEVIO.K {
    using UnityEngine;
    using System.Collections.Generic;

    using UI;

    /// <summary>
    /// All members are static, so the class is used through its type name and holds no per-instance
    /// data.
    /// </summary>
    public class AimelRSounds {
        /// <summary>
        /// First valid position, equal to the value of the first member after None.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// One past the last position: the 39 clips sit at 0 through 38, so End is both the
        /// exclusive bound and the clip count, and it also sets the initial capacity of _Dic.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// None is pinned to -1 so the clips number 0 to 38 in declaration order. Inserting,
        /// removing or reordering a member shifts every later value, and the same change must be
        /// made in GetByName's table, in its switch and in Kinds.
        /// </summary>
        public enum E {
            None = -1,
              guardian_0700001,
              guardian_0700002,
              guardian_0700003,
              guardian_0700004,
              guardian_0700005,
              guardian_0701001,
              guardian_0701002,
              guardian_0701003,
              guardian_0701011,
              guardian_0701012,
              guardian_0701013,
              guardian_0702001,
              guardian_0703001,
              guardian_0703002,
              guardian_0703003,
              guardian_0703004,
              guardian_0703005,
              guardian_0704001,
              guardian_0705000,
              guardian_0705001,
              guardian_0705002,
              guardian_0705003,
              guardian_0705004,
              guardian_0705005,
              guardian_0705006,
              guardian_0705007,
              guardian_0705008,
              guardian_0705009,
              guardian_0705010,
              guardian_0706003,
              guardian_0706004,
              guardian_0706005,
              guardian_0706006,
              guardian_0706007,
              guardian_0707000,
              guardian_0707001,
              guardian_0707002,
              guardian_0707003,
              guardian_0707004
        }

        /// <summary>
        /// Returns the enum's underlying value, which is the clip's position. E.None gives -1,
        /// which lies outside Begin..End, so check for it before using the result as an array
        /// index.
        /// </summary>
        public static int ToIndex(E e) {
            return (int)e;
        }

        /// <summary>
        /// Resolves a 32-bit hash to its clip through a switch over constants. Case order does not
        /// matter, negative hashes are ordinary values, and any hash that is not listed yields
        /// E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            // Each of the 39 clips has exactly one case. If two clips had the same hash, the
            // duplicate case label would stop compilation.
            switch (hash) {
              case 872326683  : return E.guardian_0700001;
              case 872327272  : return E.guardian_0700004;
              case 1827937884 : return E.guardian_0701001;
              case 396282315  : return E.guardian_0701002;
              case 1350758235 : return E.guardian_0701013;
              case 875849148  : return E.guardian_0703003;
              case 399804191  : return E.guardian_0704001;
              case 1355415392 : return E.guardian_0705001;
              case 1355415981 : return E.guardian_0705004;
              case 1355416570 : return E.guardian_0705007;
              case 878235154  : return E.guardian_0705010;
              case 879371613  : return E.guardian_0706005;
              case 403326067  : return E.guardian_0707000;
              case 1834982225 : return E.guardian_0707002;
              case 403326656  : return E.guardian_0707003;
              case -1990984455: return E.guardian_0700003;
              case -1987462579: return E.guardian_0703002;
              case -1987461990: return E.guardian_0703005;
              case -1983940114: return E.guardian_0706004;
              case -1983939525: return E.guardian_0706007;
              case -1512553492: return E.guardian_0701012;
              case -1511418211: return E.guardian_0702001;
              case -1507896335: return E.guardian_0705000;
              case -1507895746: return E.guardian_0705003;
              case -1507895157: return E.guardian_0705006;
              case -1507894568: return E.guardian_0705009;
              case -1035373254: return E.guardian_0701003;
              case -1028329502: return E.guardian_0707001;
              case -1028328913: return E.guardian_0707004;
              case -559328886 : return E.guardian_0700002;
              case -559328297 : return E.guardian_0700005;
              case -555807010 : return E.guardian_0703001;
              case -555806421 : return E.guardian_0703004;
              case -552284545 : return E.guardian_0706003;
              case -552283956 : return E.guardian_0706006;
              case -80897923  : return E.guardian_0701011;
              case -76240177  : return E.guardian_0705002;
              case -76239588  : return E.guardian_0705005;
              case -76238999  : return E.guardian_0705008;
            }
            // Reached only when no case matched.
            return E.None;
        }

        /// <summary>
        /// Finds a clip by its exact name. The lookup uses the dictionary's default string
        /// comparer, so it is case-sensitive, and a null or unknown name returns E.None.
        /// </summary>
        public static E GetByName(string name) {
            // A null name skips the table entirely, because passing null to TryGetValue would
            // throw.
            if (name != null) {
                // The table is built lazily on the first non-null call and is then kept for every
                // later call.
                if (_Dic == null) {
                    // A capacity of End (39) holds every entry without resizing.
                    _Dic = new Dictionary<string, int>(End);
                    // Each value is the position of the enum member with the same name. Add throws
                    // on a repeated key, so a duplicated name would show up as an exception on the
                    // first lookup.
                    _Dic.Add("guardian_0700001"  , 0);
                    _Dic.Add("guardian_0700002"  , 1);
                    _Dic.Add("guardian_0700003"  , 2);
                    _Dic.Add("guardian_0700004"  , 3);
                    _Dic.Add("guardian_0700005"  , 4);
                    _Dic.Add("guardian_0701001"  , 5);
                    _Dic.Add("guardian_0701002"  , 6);
                    _Dic.Add("guardian_0701003"  , 7);
                    _Dic.Add("guardian_0701011"  , 8);
                    _Dic.Add("guardian_0701012"  , 9);
                    _Dic.Add("guardian_0701013"  , 10);
                    _Dic.Add("guardian_0702001"  , 11);
                    _Dic.Add("guardian_0703001"  , 12);
                    _Dic.Add("guardian_0703002"  , 13);
                    _Dic.Add("guardian_0703003"  , 14);
                    _Dic.Add("guardian_0703004"  , 15);
                    _Dic.Add("guardian_0703005"  , 16);
                    _Dic.Add("guardian_0704001"  , 17);
                    _Dic.Add("guardian_0705000"  , 18);
                    _Dic.Add("guardian_0705001"  , 19);
                    _Dic.Add("guardian_0705002"  , 20);
                    _Dic.Add("guardian_0705003"  , 21);
                    _Dic.Add("guardian_0705004"  , 22);
                    _Dic.Add("guardian_0705005"  , 23);
                    _Dic.Add("guardian_0705006"  , 24);
                    _Dic.Add("guardian_0705007"  , 25);
                    _Dic.Add("guardian_0705008"  , 26);
                    _Dic.Add("guardian_0705009"  , 27);
                    _Dic.Add("guardian_0705010"  , 28);
                    _Dic.Add("guardian_0706003"  , 29);
                    _Dic.Add("guardian_0706004"  , 30);
                    _Dic.Add("guardian_0706005"  , 31);
                    _Dic.Add("guardian_0706006"  , 32);
                    _Dic.Add("guardian_0706007"  , 33);
                    _Dic.Add("guardian_0707000"  , 34);
                    _Dic.Add("guardian_0707001"  , 35);
                    _Dic.Add("guardian_0707002"  , 36);
                    _Dic.Add("guardian_0707003"  , 37);
                    _Dic.Add("guardian_0707004"  , 38);
                }
                int i;
                // Example: "guardian_0700004" maps to 3, and the switch below turns 3 into
                // E.guardian_0700004, whose value is also 3.
                if (_Dic.TryGetValue(name, out i)) {
                    // Converts the stored position into the enum member. An index without a case
                    // falls through to E.None.
                    switch (i) {
                      case   0: return E.guardian_0700001;
                      case   1: return E.guardian_0700002;
                      case   2: return E.guardian_0700003;
                      case   3: return E.guardian_0700004;
                      case   4: return E.guardian_0700005;
                      case   5: return E.guardian_0701001;
                      case   6: return E.guardian_0701002;
                      case   7: return E.guardian_0701003;
                      case   8: return E.guardian_0701011;
                      case   9: return E.guardian_0701012;
                      case  10: return E.guardian_0701013;
                      case  11: return E.guardian_0702001;
                      case  12: return E.guardian_0703001;
                      case  13: return E.guardian_0703002;
                      case  14: return E.guardian_0703003;
                      case  15: return E.guardian_0703004;
                      case  16: return E.guardian_0703005;
                      case  17: return E.guardian_0704001;
                      case  18: return E.guardian_0705000;
                      case  19: return E.guardian_0705001;
                      case  20: return E.guardian_0705002;
                      case  21: return E.guardian_0705003;
                      case  22: return E.guardian_0705004;
                      case  23: return E.guardian_0705005;
                      case  24: return E.guardian_0705006;
                      case  25: return E.guardian_0705007;
                      case  26: return E.guardian_0705008;
                      case  27: return E.guardian_0705009;
                      case  28: return E.guardian_0705010;
                      case  29: return E.guardian_0706003;
                      case  30: return E.guardian_0706004;
                      case  31: return E.guardian_0706005;
                      case  32: return E.guardian_0706006;
                      case  33: return E.guardian_0706007;
                      case  34: return E.guardian_0707000;
                      case  35: return E.guardian_0707001;
                      case  36: return E.guardian_0707002;
                      case  37: return E.guardian_0707003;
                      case  38: return E.guardian_0707004;
                    }
                }
               
            }
            // Covers null names, names missing from the table and indexes that no case matched.
            return E.None;
        }
        /// <summary>
        /// Name-to-position table shared by all GetByName calls; it stays null until the first
        /// lookup with a non-null name.
        /// </summary>
        private static Dictionary<string, int> _Dic;
        /// <summary>
        /// All clips in enum order, without None, so Kinds[i] has the value i for i from Begin to
        /// End - 1, and Kinds.Length equals End.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_0700001,
            E.guardian_0700002,
            E.guardian_0700003,
            E.guardian_0700004,
            E.guardian_0700005,
            E.guardian_0701001,
            E.guardian_0701002,
            E.guardian_0701003,
            E.guardian_0701011,
            E.guardian_0701012,
            E.guardian_0701013,
            E.guardian_0702001,
            E.guardian_0703001,
            E.guardian_0703002,
            E.guardian_0703003,
            E.guardian_0703004,
            E.guardian_0703005,
            E.guardian_0704001,
            E.guardian_0705000,
            E.guardian_0705001,
            E.guardian_0705002,
            E.guardian_0705003,
            E.guardian_0705004,
            E.guardian_0705005,
            E.guardian_0705006,
            E.guardian_0705007,
            E.guardian_0705008,
            E.guardian_0705009,
            E.guardian_0705010,
            E.guardian_0706003,
            E.guardian_0706004,
            E.guardian_0706005,
            E.guardian_0706006,
            E.guardian_0706007,
            E.guardian_0707000,
            E.guardian_0707001,
            E.guardian_0707002,
            E.guardian_0707003,
            E.guardian_0707004
        };
    }
}
