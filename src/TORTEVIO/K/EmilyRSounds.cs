/*
 * Gives each of 39 clips, guardian_1100001 through guardian_1107004, a fixed index 0 to 38 via the
 * nested enum E. A clip can be resolved from a 32-bit hash through the GetByHash32 switch, or from
 * its exact name through the dictionary bkc plus a second switch in GetByName. Unknown or null
 * input gives E.None in both. bkc is created on demand by the first GetByName call with a non-null
 * name and kept in a static field after that. Kinds enumerates all members in index order for
 * loops that need every clip.
 */
namespace TORTEVIO.K {
    using System.Collections.Generic;

    /// <summary>
    /// Emily's R Sounds
    /// </summary>
    public class EmilyRSounds {
        /// <summary>
        /// Sound Kinds
        /// </summary>
        public enum E:int {
            /// <summary>
            /// -1 marks no clip. It is below Begin (0), so ToIndex(E.None) never names a valid slot
            /// in a table of End entries.
            /// </summary>
            None=-1,
            /// <summary>
            /// Numbering starts at 0 and rises by one per member, which is what lets Begin, End and
            /// Kinds describe the whole set. The digits inside each name are not used as the index.
            /// </summary>
            guardian_1100001 = 0,
            guardian_1100002 = 1,
            guardian_1100003 = 2,
            guardian_1100004 = 3,
            guardian_1100005 = 4,
            guardian_1101001 = 5,
            guardian_1101002 = 6,
            guardian_1101003 = 7,
            /// <summary>
            /// The name digits jump from 1101003 to 1101011 while the index goes from 7 to 8, so a
            /// name's index cannot be computed from its digits and has to be looked up.
            /// </summary>
            guardian_1101011 = 8,
            guardian_1101012 = 9,
            guardian_1101013 = 10,
            guardian_1102001 = 11,
            guardian_1103001 = 12,
            guardian_1103002 = 13,
            guardian_1103003 = 14,
            guardian_1103004 = 15,
            guardian_1103005 = 16,
            guardian_1104001 = 17,
            guardian_1105000 = 18,
            guardian_1105001 = 19,
            guardian_1105002 = 20,
            guardian_1105003 = 21,
            guardian_1105004 = 22,
            guardian_1105005 = 23,
            guardian_1105006 = 24,
            guardian_1105007 = 25,
            guardian_1105008 = 26,
            guardian_1105009 = 27,
            guardian_1105010 = 28,
            guardian_1106003 = 29,
            guardian_1106004 = 30,
            guardian_1106005 = 31,
            guardian_1106006 = 32,
            guardian_1106007 = 33,
            guardian_1107000 = 34,
            guardian_1107001 = 35,
            guardian_1107002 = 36,
            guardian_1107003 = 37,
            /// <summary>
            /// This is the last member, and End is defined as its value plus one: 38 + 1 = 39.
            /// Renumbering or adding members has to be mirrored in bkc's values, the GetByName
            /// cases and Kinds, since each of them repeats these indices.
            /// </summary>
            guardian_1107004 = 38,
        }

        /// <summary>
        /// Start index
        /// </summary>
        public const int Begin = (int)E.guardian_1100001;
        /// <summary>
        /// End index
        /// </summary>
        public const int End = (int)E.guardian_1107004 + 1;

        /// <summary>
        /// Dictionary: string to int
        /// </summary>
        private static Dictionary<string,int> bkc;

        /// <summary>
        /// Convert E to int
        /// </summary>
        /// <param name="e">sound</param>
        /// <returns>int</returns>
        public static int ToIndex(E e) => (int)e;

        /// <summary>
        /// Convert hash32 to E
        /// </summary>
        /// <param name="hash">hash32</param>
        /// <returns>E</returns>
        public static E GetByHash32(int hash) {
            // A pure table lookup on the whole int: 39 hard-coded constants, one per clip, with
            // nothing else computed from the input.
            switch(hash) {
                // Case labels must stay unique because the compiler rejects a repeated constant,
                // so two clips can never share a hash here.
                case -2086296860: return E.guardian_1100001;
                case 777014867: return E.guardian_1100002;
                case -654640702: return E.guardian_1100003;
                case -2086296271: return E.guardian_1100004;
                case 777015456: return E.guardian_1100005;
                case -1130685659: return E.guardian_1101001;
                case 1732626068: return E.guardian_1101002;
                case 300970499: return E.guardian_1101003;
                case 1255445830: return E.guardian_1101011;
                case -176209739: return E.guardian_1101012;
                case -1607865308: return E.guardian_1101013;
                case -175074458: return E.guardian_1102001;
                case 780536743: return E.guardian_1103001;
                case -651118826: return E.guardian_1103002;
                case -2082774395: return E.guardian_1103003;
                case 780537332: return E.guardian_1103004;
                case -651118237: return E.guardian_1103005;
                case 1736147944: return E.guardian_1104001;
                case -171552582: return E.guardian_1105000;
                case -1603208151: return E.guardian_1105001;
                case 1260103576: return E.guardian_1105002;
                case -171551993: return E.guardian_1105003;
                case -1603207562: return E.guardian_1105004;
                case 1260104165: return E.guardian_1105005;
                case -171551404: return E.guardian_1105006;
                case -1603206973: return E.guardian_1105007;
                case 1260104754: return E.guardian_1105008;
                case -171550815: return E.guardian_1105009;
                case -2080388389: return E.guardian_1105010;
                case 784059208: return E.guardian_1106003;
                case -647596361: return E.guardian_1106004;
                case -2079251930: return E.guardian_1106005;
                case 784059797: return E.guardian_1106006;
                case -647595772: return E.guardian_1106007;
                case 1739669820: return E.guardian_1107000;
                case 308014251: return E.guardian_1107001;
                case -1123641318: return E.guardian_1107002;
                case 1739670409: return E.guardian_1107003;
                case 308014840: return E.guardian_1107004;
                // Every other value, zero included, ends here with E.None instead of throwing.
                default: return E.None;
            }
        }

        /// <summary>
        /// Convert string name to E
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>E</returns>
        public static E GetByName(string name) {
            // Builds bkc once, on the first call with a non-null name, and later calls skip this
            // block. With a null name neither the build nor the lookup runs, and the method
            // returns E.None, leaving bkc null until a real name arrives.
            if((null!=name) && (null==bkc)) {
                // Capacity End (39) equals the entry count, so the dictionary does not resize
                // while the initializer adds entries. Passing null as the comparer gives the
                // default ordinal, case-sensitive string comparison, so "GUARDIAN_1100001" misses.
                // A duplicated key in this initializer would throw ArgumentException on the first
                // call.
                bkc=new Dictionary<string,int>(End,null) {
                    {"guardian_1100001",0},
                    {"guardian_1100002",1},
                    {"guardian_1100003",2},
                    {"guardian_1100004",3},
                    {"guardian_1100005",4},
                    {"guardian_1101001",5},
                    {"guardian_1101002",6},
                    {"guardian_1101003",7},
                    {"guardian_1101011",8},
                    {"guardian_1101012",9},
                    {"guardian_1101013",10},
                    {"guardian_1102001",11},
                    {"guardian_1103001",12},
                    {"guardian_1103002",13},
                    {"guardian_1103003",14},
                    {"guardian_1103004",15},
                    {"guardian_1103005",16},
                    {"guardian_1104001",17},
                    {"guardian_1105000",18},
                    {"guardian_1105001",19},
                    {"guardian_1105002",20},
                    {"guardian_1105003",21},
                    {"guardian_1105004",22},
                    {"guardian_1105005",23},
                    {"guardian_1105006",24},
                    {"guardian_1105007",25},
                    {"guardian_1105008",26},
                    {"guardian_1105009",27},
                    {"guardian_1105010",28},
                    {"guardian_1106003",29},
                    {"guardian_1106004",30},
                    {"guardian_1106005",31},
                    {"guardian_1106006",32},
                    {"guardian_1106007",33},
                    {"guardian_1107000",34},
                    {"guardian_1107001",35},
                    {"guardian_1107002",36},
                    {"guardian_1107003",37},
                    {"guardian_1107004",38}
                    };
            }
            // Guards the lookup for the null case, which also skipped the build above.
            if(null!=name) {
                // TryGetValue returns false for an unknown name instead of throwing
                // KeyNotFoundException, and the method then falls through to E.None.
                if(bkc.TryGetValue(name,out var b)) {
                    // This switch covers 0 through 38, the full set of values in bkc. For example,
                    // "guardian_1105010" maps to 28 and returns E.guardian_1105010, matching
                    // Kinds[28].
                    switch(b) {
                        case 0: return E.guardian_1100001;
                        case 1: return E.guardian_1100002;
                        case 2: return E.guardian_1100003;
                        case 3: return E.guardian_1100004;
                        case 4: return E.guardian_1100005;
                        case 5: return E.guardian_1101001;
                        case 6: return E.guardian_1101002;
                        case 7: return E.guardian_1101003;
                        case 8: return E.guardian_1101011;
                        case 9: return E.guardian_1101012;
                        case 10: return E.guardian_1101013;
                        case 11: return E.guardian_1102001;
                        case 12: return E.guardian_1103001;
                        case 13: return E.guardian_1103002;
                        case 14: return E.guardian_1103003;
                        case 15: return E.guardian_1103004;
                        case 16: return E.guardian_1103005;
                        case 17: return E.guardian_1104001;
                        case 18: return E.guardian_1105000;
                        case 19: return E.guardian_1105001;
                        case 20: return E.guardian_1105002;
                        case 21: return E.guardian_1105003;
                        case 22: return E.guardian_1105004;
                        case 23: return E.guardian_1105005;
                        case 24: return E.guardian_1105006;
                        case 25: return E.guardian_1105007;
                        case 26: return E.guardian_1105008;
                        case 27: return E.guardian_1105009;
                        case 28: return E.guardian_1105010;
                        case 29: return E.guardian_1106003;
                        case 30: return E.guardian_1106004;
                        case 31: return E.guardian_1106005;
                        case 32: return E.guardian_1106006;
                        case 33: return E.guardian_1106007;
                        case 34: return E.guardian_1107000;
                        case 35: return E.guardian_1107001;
                        case 36: return E.guardian_1107002;
                        case 37: return E.guardian_1107003;
                        case 38: return E.guardian_1107004;
                    }
                }
            }
            // Only a null name or a miss in bkc gets here.
            return E.None;
        }

        /// <summary>
        /// Holds the 39 members in the same order as their indices, so Kinds[ToIndex(k)] == k for
        /// every member k and Kinds.Length == End - Begin. E.None is left out.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_1100001,
            E.guardian_1100002,
            E.guardian_1100003,
            E.guardian_1100004,
            E.guardian_1100005,
            E.guardian_1101001,
            E.guardian_1101002,
            E.guardian_1101003,
            E.guardian_1101011,
            E.guardian_1101012,
            E.guardian_1101013,
            E.guardian_1102001,
            E.guardian_1103001,
            E.guardian_1103002,
            E.guardian_1103003,
            E.guardian_1103004,
            E.guardian_1103005,
            E.guardian_1104001,
            E.guardian_1105000,
            E.guardian_1105001,
            E.guardian_1105002,
            E.guardian_1105003,
            E.guardian_1105004,
            E.guardian_1105005,
            E.guardian_1105006,
            E.guardian_1105007,
            E.guardian_1105008,
            E.guardian_1105009,
            E.guardian_1105010,
            E.guardian_1106003,
            E.guardian_1106004,
            E.guardian_1106005,
            E.guardian_1106006,
            E.guardian_1106007,
            E.guardian_1107000,
            E.guardian_1107001,
            E.guardian_1107002,
            E.guardian_1107003,
            E.guardian_1107004
        };
    }
}
