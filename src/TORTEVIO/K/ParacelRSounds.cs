/*
 * Holds a second fixed set of 39 sound identifiers in the nested enum E and gives the same three
 * services: position by cast, member by 32-bit hash, and member by exact name. The values 0 to 38
 * have no gaps and are shared by Kinds, the name table and the final switch of GetByName, so
 * Kinds[ToIndex(e)] returns e for every real member. The hash lookup needs no state. The name
 * lookup fills the static indexByName table once, on first use, and then reads it on each later
 * call; both lookups return E.None on a miss.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    /// <summary>
    /// Paracel적으로 출력되는 음원들.
    /// </summary>
    public class ParacelRSounds {
        /// <summary>
        /// A member's value serves as its position in Kinds, its number in indexByName and its case
        /// in GetByName, so any change to this list has to be repeated in those places and in End.
        /// </summary>
        public enum E {
            /// <summary>
            /// Lies below Begin, so it never names a valid position; ToIndex maps it to -1.
            /// </summary>
            None = -1,
            guardian_1800001 = 0,
            guardian_1800002 = 1,
            guardian_1800003 = 2,
            guardian_1800004 = 3,
            guardian_1800005 = 4,
            guardian_1801001 = 5,
            guardian_1801002 = 6,
            guardian_1801003 = 7,
            guardian_1801011 = 8,
            guardian_1801012 = 9,
            guardian_1801013 = 10,
            guardian_1802001 = 11,
            guardian_1803001 = 12,
            guardian_1803002 = 13,
            guardian_1803003 = 14,
            guardian_1803004 = 15,
            guardian_1803005 = 16,
            guardian_1804001 = 17,
            guardian_1805000 = 18,
            guardian_1805001 = 19,
            guardian_1805002 = 20,
            guardian_1805003 = 21,
            guardian_1805004 = 22,
            guardian_1805005 = 23,
            guardian_1805006 = 24,
            guardian_1805007 = 25,
            guardian_1805008 = 26,
            guardian_1805009 = 27,
            guardian_1805010 = 28,
            guardian_1806003 = 29,
            guardian_1806004 = 30,
            guardian_1806005 = 31,
            guardian_1806006 = 32,
            guardian_1806007 = 33,
            guardian_1807000 = 34,
            guardian_1807001 = 35,
            guardian_1807002 = 36,
            guardian_1807003 = 37,
            guardian_1807004 = 38,
        }

        /// <summary>
        /// Lists the real members in value order without None; Kinds[12] is E.guardian_1803001, and
        /// the array has End entries.
        /// </summary>
        public static readonly E[] Kinds = {
               E.guardian_1800001,
               E.guardian_1800002,
               E.guardian_1800003,
               E.guardian_1800004,
               E.guardian_1800005,
               E.guardian_1801001,
               E.guardian_1801002,
               E.guardian_1801003,
               E.guardian_1801011,
               E.guardian_1801012,
               E.guardian_1801013,
               E.guardian_1802001,
               E.guardian_1803001,
               E.guardian_1803002,
               E.guardian_1803003,
               E.guardian_1803004,
               E.guardian_1803005,
               E.guardian_1804001,
               E.guardian_1805000,
               E.guardian_1805001,
               E.guardian_1805002,
               E.guardian_1805003,
               E.guardian_1805004,
               E.guardian_1805005,
               E.guardian_1805006,
               E.guardian_1805007,
               E.guardian_1805008,
               E.guardian_1805009,
               E.guardian_1805010,
               E.guardian_1806003,
               E.guardian_1806004,
               E.guardian_1806005,
               E.guardian_1806006,
               E.guardian_1806007,
               E.guardian_1807000,
               E.guardian_1807001,
               E.guardian_1807002,
               E.guardian_1807003,
               E.guardian_1807004,};

        /// <summary>간단한 열거체 R 목록의 시작.</summary>
        public const int Begin = 0;

        /// <summary>유효한 열거체 R 간단한 목록의 끝 이후.</summary>
        public const int End = 39;

        /// <summary>
        /// A plain cast works because each value already equals its position: E.guardian_1806003
        /// gives 29. E.None gives -1, which is outside the range from Begin up to End and must be
        /// checked before it is used as an array index.
        /// </summary>
        static public int ToIndex(E e) {
            return (int)e;
        }

        /// <summary>
        /// Matches the hash against 39 fixed constants, one per member, and has no state, so it
        /// gives the same answer on every call.
        /// </summary>
        static public E GetByHash32(int hash) {
            // Duplicate case labels would not compile, so each listed hash names exactly one
            // member; any other value leaves the switch.
            switch (hash) {
                case -1751319669: return E.guardian_1800001;
                case 1111992058: return E.guardian_1800002;
                case -319663511: return E.guardian_1800003;
                case -1751319080: return E.guardian_1800004;
                case 1111992647: return E.guardian_1800005;
                case -795708468: return E.guardian_1801001;
                case 2067603259: return E.guardian_1801002;
                case 635947690: return E.guardian_1801003;
                case 1590423021: return E.guardian_1801011;
                case 158767452: return E.guardian_1801012;
                case -1272888117: return E.guardian_1801013;
                case 159902733: return E.guardian_1802001;
                case 1115513934: return E.guardian_1803001;
                case -316141635: return E.guardian_1803002;
                case -1747797204: return E.guardian_1803003;
                case 1115514523: return E.guardian_1803004;
                case -316141046: return E.guardian_1803005;
                case 2071125135: return E.guardian_1804001;
                case 163424609: return E.guardian_1805000;
                case -1268230960: return E.guardian_1805001;
                case 1595080767: return E.guardian_1805002;
                case 163425198: return E.guardian_1805003;
                case -1268230371: return E.guardian_1805004;
                case 1595081356: return E.guardian_1805005;
                case 163425787: return E.guardian_1805006;
                case -1268229782: return E.guardian_1805007;
                case 1595081945: return E.guardian_1805008;
                case 163426376: return E.guardian_1805009;
                case -1745411198: return E.guardian_1805010;
                case 1119036399: return E.guardian_1806003;
                case -312619170: return E.guardian_1806004;
                case -1744274739: return E.guardian_1806005;
                case 1119036988: return E.guardian_1806006;
                case -312618581: return E.guardian_1806007;
                case 2074647011: return E.guardian_1807000;
                case 642991442: return E.guardian_1807001;
                case -788664127: return E.guardian_1807002;
                case 2074647600: return E.guardian_1807003;
                case 642992031: return E.guardian_1807004;
            }

            // Every unlisted hash ends here, so E.None is the only signal of a miss.
            return E.None;
        }

        /// <summary>
        /// Looks the exact text up in the table to get a position, then uses the switch to turn
        /// that position into the member; the keys match the member names, so a member's ToString()
        /// result is accepted.
        /// </summary>
        static public E GetByName(string name) {
            // Returning early here keeps a null key away from TryGetValue, which would throw
            // ArgumentNullException, and leaves the table unbuilt.
            if (null == name) return E.None;
            // Fills the table once; every later non-null call finds it set and skips this block.
            if (null == indexByName) {
                // A capacity equal to the 39 entries below means the table is filled without
                // resizing.
                indexByName = new Dictionary<string, int>(39);
                // A repeated name here would make Dictionary.Add throw ArgumentException; each
                // paired number is that member's position in Kinds.
                indexByName.Add("guardian_1800001", 0);
                indexByName.Add("guardian_1800002", 1);
                indexByName.Add("guardian_1800003", 2);
                indexByName.Add("guardian_1800004", 3);
                indexByName.Add("guardian_1800005", 4);
                indexByName.Add("guardian_1801001", 5);
                indexByName.Add("guardian_1801002", 6);
                indexByName.Add("guardian_1801003", 7);
                indexByName.Add("guardian_1801011", 8);
                indexByName.Add("guardian_1801012", 9);
                indexByName.Add("guardian_1801013", 10);
                indexByName.Add("guardian_1802001", 11);
                indexByName.Add("guardian_1803001", 12);
                indexByName.Add("guardian_1803002", 13);
                indexByName.Add("guardian_1803003", 14);
                indexByName.Add("guardian_1803004", 15);
                indexByName.Add("guardian_1803005", 16);
                indexByName.Add("guardian_1804001", 17);
                indexByName.Add("guardian_1805000", 18);
                indexByName.Add("guardian_1805001", 19);
                indexByName.Add("guardian_1805002", 20);
                indexByName.Add("guardian_1805003", 21);
                indexByName.Add("guardian_1805004", 22);
                indexByName.Add("guardian_1805005", 23);
                indexByName.Add("guardian_1805006", 24);
                indexByName.Add("guardian_1805007", 25);
                indexByName.Add("guardian_1805008", 26);
                indexByName.Add("guardian_1805009", 27);
                indexByName.Add("guardian_1805010", 28);
                indexByName.Add("guardian_1806003", 29);
                indexByName.Add("guardian_1806004", 30);
                indexByName.Add("guardian_1806005", 31);
                indexByName.Add("guardian_1806006", 32);
                indexByName.Add("guardian_1806007", 33);
                indexByName.Add("guardian_1807000", 34);
                indexByName.Add("guardian_1807001", 35);
                indexByName.Add("guardian_1807002", 36);
                indexByName.Add("guardian_1807003", 37);
                indexByName.Add("guardian_1807004", 38);
            }

            int index;
            // The lookup is ordinal and case-sensitive, so only the exact spelling is found; any
            // other text falls through to E.None.
            if (indexByName.TryGetValue(name, out index)) {
                // Turns the stored position back into the member with the same value;
                // "guardian_1807000" yields 34 and returns E.guardian_1807000.
                switch (index) {
                    case 0: return E.guardian_1800001;
                    case 1: return E.guardian_1800002;
                    case 2: return E.guardian_1800003;
                    case 3: return E.guardian_1800004;
                    case 4: return E.guardian_1800005;
                    case 5: return E.guardian_1801001;
                    case 6: return E.guardian_1801002;
                    case 7: return E.guardian_1801003;
                    case 8: return E.guardian_1801011;
                    case 9: return E.guardian_1801012;
                    case 10: return E.guardian_1801013;
                    case 11: return E.guardian_1802001;
                    case 12: return E.guardian_1803001;
                    case 13: return E.guardian_1803002;
                    case 14: return E.guardian_1803003;
                    case 15: return E.guardian_1803004;
                    case 16: return E.guardian_1803005;
                    case 17: return E.guardian_1804001;
                    case 18: return E.guardian_1805000;
                    case 19: return E.guardian_1805001;
                    case 20: return E.guardian_1805002;
                    case 21: return E.guardian_1805003;
                    case 22: return E.guardian_1805004;
                    case 23: return E.guardian_1805005;
                    case 24: return E.guardian_1805006;
                    case 25: return E.guardian_1805007;
                    case 26: return E.guardian_1805008;
                    case 27: return E.guardian_1805009;
                    case 28: return E.guardian_1805010;
                    case 29: return E.guardian_1806003;
                    case 30: return E.guardian_1806004;
                    case 31: return E.guardian_1806005;
                    case 32: return E.guardian_1806006;
                    case 33: return E.guardian_1806007;
                    case 34: return E.guardian_1807000;
                    case 35: return E.guardian_1807001;
                    case 36: return E.guardian_1807002;
                    case 37: return E.guardian_1807003;
                    case 38: return E.guardian_1807004;
                }
            }
            // Reached when the text is not in the table, or when an index has no case above.
            return E.None;
        }

        /// <summary>
        /// Used only by GetByName; it is null until the first non-null lookup and then keeps the
        /// same 39 entries.
        /// </summary>
        static private Dictionary<string, int> indexByName;
    }
}
