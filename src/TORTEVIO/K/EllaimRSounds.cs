/*
 * Assigns each of 39 clips a fixed index from 0 to 38 through the nested enum E. Outside input is
 * turned back into that enum in two independent ways: GetByHash32 matches an int against a
 * hard-coded switch, and GetByName looks the string up in the static dictionary bkb, then maps the
 * stored index to a member. Both return E.None for anything they do not recognize. bkb is filled
 * on the first GetByName call with a non-null name, so no setup call is needed. Kinds lists every
 * member in index order, so Kinds[i] is the member whose index is i.
 */
namespace TORTEVIO.K {
    using System.Collections.Generic;

    /// <summary>
    /// Ellaim's R Sounds
    /// </summary>
    public class EllaimRSounds {
        /// <summary>
        /// Sound Kinds
        /// </summary>
        public enum E:int {
            /// <summary>
            /// None is -1, so it sits outside the half-open range [Begin, End) = [0, 39). Code that
            /// indexes arrays with ToIndex has to check for it, since ToIndex(E.None) returns -1.
            /// </summary>
            None=-1,
            /// <summary>
            /// Indices run without gaps from 0 even though the numbers inside the names skip:
            /// guardian_1701003 is 7 and the next member, guardian_1701011, is 8. The same index
            /// must appear for the name in bkb, in the GetByName switch and at the same position in
            /// Kinds.
            /// </summary>
            guardian_1700001 = 0,
            guardian_1700002 = 1,
            guardian_1700003 = 2,
            guardian_1700004 = 3,
            guardian_1700005 = 4,
            guardian_1701001 = 5,
            guardian_1701002 = 6,
            guardian_1701003 = 7,
            guardian_1701011 = 8,
            guardian_1701012 = 9,
            guardian_1701013 = 10,
            guardian_1702001 = 11,
            guardian_1703001 = 12,
            guardian_1703002 = 13,
            guardian_1703003 = 14,
            guardian_1703004 = 15,
            guardian_1703005 = 16,
            guardian_1704001 = 17,
            guardian_1705000 = 18,
            guardian_1705001 = 19,
            guardian_1705002 = 20,
            guardian_1705003 = 21,
            guardian_1705004 = 22,
            guardian_1705005 = 23,
            guardian_1705006 = 24,
            guardian_1705007 = 25,
            guardian_1705008 = 26,
            guardian_1705009 = 27,
            guardian_1705010 = 28,
            guardian_1706003 = 29,
            guardian_1706004 = 30,
            guardian_1706005 = 31,
            guardian_1706006 = 32,
            guardian_1706007 = 33,
            guardian_1707000 = 34,
            guardian_1707001 = 35,
            guardian_1707002 = 36,
            guardian_1707003 = 37,
            /// <summary>
            /// End is computed as (int)E.guardian_1707004 + 1 = 39, so it counts the members only
            /// while this stays the highest index. Appending a member means pointing End at the new
            /// last one, and End also sizes bkb.
            /// </summary>
            guardian_1707004 = 38,
        }

        /// <summary>
        /// Start index
        /// </summary>
        public const int Begin = (int)E.guardian_1700001;
        /// <summary>
        /// End index
        /// </summary>
        public const int End = (int)E.guardian_1707004 + 1;

        /// <summary>
        /// Dictionary: string to int
        /// </summary>
        private static Dictionary<string,int> bkb;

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
            // Matches the exact 32-bit value against one case per clip. The mapping lives only in
            // these literals and no hashing is done here, so a value that differs from every
            // listed constant falls to default.
            switch(hash) {
                // Each case is a distinct constant, because C# rejects duplicate case labels, so
                // every accepted hash names exactly one clip.
                case 1882226986: return E.guardian_1700001;
                case 450571417: return E.guardian_1700002;
                case -981084152: return E.guardian_1700003;
                case 1882227575: return E.guardian_1700004;
                case 450572006: return E.guardian_1700005;
                case -1457129109: return E.guardian_1701001;
                case 1406182618: return E.guardian_1701002;
                case -25472951: return E.guardian_1701003;
                case 929002380: return E.guardian_1701011;
                case -502653189: return E.guardian_1701012;
                case -1934308758: return E.guardian_1701013;
                case -501517908: return E.guardian_1702001;
                case 454093293: return E.guardian_1703001;
                case -977562276: return E.guardian_1703002;
                case 1885749451: return E.guardian_1703003;
                case 454093882: return E.guardian_1703004;
                case -977561687: return E.guardian_1703005;
                case 1409704494: return E.guardian_1704001;
                case -497996032: return E.guardian_1705000;
                case -1929651601: return E.guardian_1705001;
                case 933660126: return E.guardian_1705002;
                case -497995443: return E.guardian_1705003;
                case -1929651012: return E.guardian_1705004;
                case 933660715: return E.guardian_1705005;
                case -497994854: return E.guardian_1705006;
                case -1929650423: return E.guardian_1705007;
                case 933661304: return E.guardian_1705008;
                case -497994265: return E.guardian_1705009;
                case 1888135457: return E.guardian_1705010;
                case 457615758: return E.guardian_1706003;
                case -974039811: return E.guardian_1706004;
                case 1889271916: return E.guardian_1706005;
                case 457616347: return E.guardian_1706006;
                case -974039222: return E.guardian_1706007;
                case 1413226370: return E.guardian_1707000;
                case -18429199: return E.guardian_1707001;
                case -1450084768: return E.guardian_1707002;
                case 1413226959: return E.guardian_1707003;
                case -18428610: return E.guardian_1707004;
                // Any unmatched value, including 0 or a negative number not listed above, yields
                // E.None rather than an exception.
                default: return E.None;
            }
        }

        /// <summary>
        /// Convert string name to E
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>E</returns>
        public static E GetByName(string name) {
            // The dictionary is built lazily: it is created on the first call whose name is
            // non-null and reused afterwards. A null name skips both the build and the lookup and
            // reaches the final return, so GetByName(null) is E.None and leaves bkb null.
            if((null!=name) && (null==bkb)) {
                // Capacity End (39) matches the entry count, so the table need not grow while
                // filling. The null comparer selects the default string comparer, which is ordinal
                // and case-sensitive, so "Guardian_1700001" or a name with trailing spaces is not
                // found.
                bkb=new Dictionary<string,int>(End,null) {
                    {"guardian_1700001",0},
                    {"guardian_1700002",1},
                    {"guardian_1700003",2},
                    {"guardian_1700004",3},
                    {"guardian_1700005",4},
                    {"guardian_1701001",5},
                    {"guardian_1701002",6},
                    {"guardian_1701003",7},
                    {"guardian_1701011",8},
                    {"guardian_1701012",9},
                    {"guardian_1701013",10},
                    {"guardian_1702001",11},
                    {"guardian_1703001",12},
                    {"guardian_1703002",13},
                    {"guardian_1703003",14},
                    {"guardian_1703004",15},
                    {"guardian_1703005",16},
                    {"guardian_1704001",17},
                    {"guardian_1705000",18},
                    {"guardian_1705001",19},
                    {"guardian_1705002",20},
                    {"guardian_1705003",21},
                    {"guardian_1705004",22},
                    {"guardian_1705005",23},
                    {"guardian_1705006",24},
                    {"guardian_1705007",25},
                    {"guardian_1705008",26},
                    {"guardian_1705009",27},
                    {"guardian_1705010",28},
                    {"guardian_1706003",29},
                    {"guardian_1706004",30},
                    {"guardian_1706005",31},
                    {"guardian_1706006",32},
                    {"guardian_1706007",33},
                    {"guardian_1707000",34},
                    {"guardian_1707001",35},
                    {"guardian_1707002",36},
                    {"guardian_1707003",37},
                    {"guardian_1707004",38}
                    };
            }
            // The null test is repeated because the block above was skipped for a null name, and
            // bkb is dereferenced here.
            if(null!=name) {
                // A missing key makes TryGetValue return false and drops through to E.None. For
                // example, "guardian_1705000" yields 18, while "guardian_1705011" is not stored.
                if(bkb.TryGetValue(name,out var b)) {
                    // Every value stored in bkb has a case here, so a found name always returns
                    // inside the switch, giving the same member as casting b to E. A value added
                    // to bkb without a matching case would reach E.None.
                    switch(b) {
                        case 0: return E.guardian_1700001;
                        case 1: return E.guardian_1700002;
                        case 2: return E.guardian_1700003;
                        case 3: return E.guardian_1700004;
                        case 4: return E.guardian_1700005;
                        case 5: return E.guardian_1701001;
                        case 6: return E.guardian_1701002;
                        case 7: return E.guardian_1701003;
                        case 8: return E.guardian_1701011;
                        case 9: return E.guardian_1701012;
                        case 10: return E.guardian_1701013;
                        case 11: return E.guardian_1702001;
                        case 12: return E.guardian_1703001;
                        case 13: return E.guardian_1703002;
                        case 14: return E.guardian_1703003;
                        case 15: return E.guardian_1703004;
                        case 16: return E.guardian_1703005;
                        case 17: return E.guardian_1704001;
                        case 18: return E.guardian_1705000;
                        case 19: return E.guardian_1705001;
                        case 20: return E.guardian_1705002;
                        case 21: return E.guardian_1705003;
                        case 22: return E.guardian_1705004;
                        case 23: return E.guardian_1705005;
                        case 24: return E.guardian_1705006;
                        case 25: return E.guardian_1705007;
                        case 26: return E.guardian_1705008;
                        case 27: return E.guardian_1705009;
                        case 28: return E.guardian_1705010;
                        case 29: return E.guardian_1706003;
                        case 30: return E.guardian_1706004;
                        case 31: return E.guardian_1706005;
                        case 32: return E.guardian_1706006;
                        case 33: return E.guardian_1706007;
                        case 34: return E.guardian_1707000;
                        case 35: return E.guardian_1707001;
                        case 36: return E.guardian_1707002;
                        case 37: return E.guardian_1707003;
                        case 38: return E.guardian_1707004;
                    }
                }
            }
            // Reached only for a null name or a name not in bkb.
            return E.None;
        }

        /// <summary>
        /// Ordered by index, so Kinds.Length equals End and looping over Kinds visits indices 0 to
        /// 38 in turn; E.None is not included. For example, Kinds[18] is guardian_1705000, which
        /// GetByName("guardian_1705000") also returns.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_1700001,
            E.guardian_1700002,
            E.guardian_1700003,
            E.guardian_1700004,
            E.guardian_1700005,
            E.guardian_1701001,
            E.guardian_1701002,
            E.guardian_1701003,
            E.guardian_1701011,
            E.guardian_1701012,
            E.guardian_1701013,
            E.guardian_1702001,
            E.guardian_1703001,
            E.guardian_1703002,
            E.guardian_1703003,
            E.guardian_1703004,
            E.guardian_1703005,
            E.guardian_1704001,
            E.guardian_1705000,
            E.guardian_1705001,
            E.guardian_1705002,
            E.guardian_1705003,
            E.guardian_1705004,
            E.guardian_1705005,
            E.guardian_1705006,
            E.guardian_1705007,
            E.guardian_1705008,
            E.guardian_1705009,
            E.guardian_1705010,
            E.guardian_1706003,
            E.guardian_1706004,
            E.guardian_1706005,
            E.guardian_1706006,
            E.guardian_1706007,
            E.guardian_1707000,
            E.guardian_1707001,
            E.guardian_1707002,
            E.guardian_1707003,
            E.guardian_1707004
        };
    }
}
