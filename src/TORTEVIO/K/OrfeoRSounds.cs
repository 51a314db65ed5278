/*
 * Maps a fixed set of 39 sound identifiers, held as the nested enum E, to list positions and back.
 * The enum values run from 0 to 38 with no gaps, and Kinds, Begin and End describe that same
 * range, so Kinds[ToIndex(e)] returns e for every real member. GetByHash32 and GetByName are two
 * separate reverse lookups, and each answers E.None when nothing matches. GetByName keeps its only
 * state in the static indexByName dictionary, which it fills on its first use and reuses after
 * that; no other method reads it, so the methods may be called in any order.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {
    /// <summary>
    /// Orfeo적으로 출력하는 음원들.
    /// </summary>
    public class OrfeoRSounds {
        /// <summary>
        /// Each real member's value is also its position in Kinds, its value in the indexByName
        /// table and its case number in GetByName's final switch, so adding, removing or reordering
        /// a member means changing all four places together, along with End and the dictionary
        /// capacity.
        /// </summary>
        public enum E {
            /// <summary>
            /// At -1 this sits below Begin, so it is never a valid position, and every lookup in
            /// this class returns it on a miss.
            /// </summary>
            None = -1,
            guardian_2100001 = 0,
            guardian_2100002 = 1,
            guardian_2100003 = 2,
            guardian_2100004 = 3,
            guardian_2100005 = 4,
            guardian_2101001 = 5,
            guardian_2101002 = 6,
            guardian_2101003 = 7,
            guardian_2101011 = 8,
            guardian_2101012 = 9,
            guardian_2101013 = 10,
            guardian_2102001 = 11,
            guardian_2103001 = 12,
            guardian_2103002 = 13,
            guardian_2103003 = 14,
            guardian_2103004 = 15,
            guardian_2103005 = 16,
            guardian_2104001 = 17,
            guardian_2105000 = 18,
            guardian_2105001 = 19,
            guardian_2105002 = 20,
            guardian_2105003 = 21,
            guardian_2105004 = 22,
            guardian_2105005 = 23,
            guardian_2105006 = 24,
            guardian_2105007 = 25,
            guardian_2105008 = 26,
            guardian_2105009 = 27,
            guardian_2105010 = 28,
            guardian_2106003 = 29,
            guardian_2106004 = 30,
            guardian_2106005 = 31,
            guardian_2106006 = 32,
            guardian_2106007 = 33,
            guardian_2107000 = 34,
            guardian_2107001 = 35,
            guardian_2107002 = 36,
            guardian_2107003 = 37,
            guardian_2107004 = 38,
        }

        /// <summary>
        /// Holds every real member in value order and leaves out None, so position i holds the
        /// member whose value is i: Kinds[8] is E.guardian_2101011, and the length equals End.
        /// </summary>
        public static readonly E[] Kinds = {
               E.guardian_2100001,
               E.guardian_2100002,
               E.guardian_2100003,
               E.guardian_2100004,
               E.guardian_2100005,
               E.guardian_2101001,
               E.guardian_2101002,
               E.guardian_2101003,
               E.guardian_2101011,
               E.guardian_2101012,
               E.guardian_2101013,
               E.guardian_2102001,
               E.guardian_2103001,
               E.guardian_2103002,
               E.guardian_2103003,
               E.guardian_2103004,
               E.guardian_2103005,
               E.guardian_2104001,
               E.guardian_2105000,
               E.guardian_2105001,
               E.guardian_2105002,
               E.guardian_2105003,
               E.guardian_2105004,
               E.guardian_2105005,
               E.guardian_2105006,
               E.guardian_2105007,
               E.guardian_2105008,
               E.guardian_2105009,
               E.guardian_2105010,
               E.guardian_2106003,
               E.guardian_2106004,
               E.guardian_2106005,
               E.guardian_2106006,
               E.guardian_2106007,
               E.guardian_2107000,
               E.guardian_2107001,
               E.guardian_2107002,
               E.guardian_2107003,
               E.guardian_2107004,};

        /// <summary>간단한 열거체 R 목록의 시작.</summary>
        public const int Begin = 0;

        /// <summary>유효한 열거체 R 간단한 목록의 끝 이후.</summary>
        public const int End = 39;

        /// <summary>
        /// Returns the member's numeric value, which is its position in Kinds because the values
        /// start at 0 and rise by one; E.guardian_2103004 gives 15. E.None gives -1, which lies
        /// outside the range from Begin up to End, so a caller must check the result before
        /// indexing Kinds with it.
        /// </summary>
        static public int ToIndex(E e) {
            return (int)e;
        }

        /// <summary>
        /// Compares the hash with one fixed constant per member, 39 cases in all; whatever code
        /// produces the hash must yield exactly these numbers for a match.
        /// </summary>
        static public E GetByHash32(int hash) {
            // C# rejects duplicate case labels at compile time, so no two members can share a hash
            // value here, and a hash that is not listed falls out of the switch.
            switch (hash) {
                case -1076396557: return E.guardian_2100001;
                case 1786915170: return E.guardian_2100002;
                case 355259601: return E.guardian_2100003;
                case -1076395968: return E.guardian_2100004;
                case 1786915759: return E.guardian_2100005;
                case -120785356: return E.guardian_2101001;
                case -1552440925: return E.guardian_2101002;
                case 1310870802: return E.guardian_2101003;
                case -2029621163: return E.guardian_2101011;
                case 833690564: return E.guardian_2101012;
                case -597965005: return E.guardian_2101013;
                case 834825845: return E.guardian_2102001;
                case 1790437046: return E.guardian_2103001;
                case 358781477: return E.guardian_2103002;
                case -1072874092: return E.guardian_2103003;
                case 1790437635: return E.guardian_2103004;
                case 358782066: return E.guardian_2103005;
                case -1548919049: return E.guardian_2104001;
                case 838347721: return E.guardian_2105000;
                case -593307848: return E.guardian_2105001;
                case -2024963417: return E.guardian_2105002;
                case 838348310: return E.guardian_2105003;
                case -593307259: return E.guardian_2105004;
                case -2024962828: return E.guardian_2105005;
                case 838348899: return E.guardian_2105006;
                case -593306670: return E.guardian_2105007;
                case -2024962239: return E.guardian_2105008;
                case 838349488: return E.guardian_2105009;
                case -1070488086: return E.guardian_2105010;
                case 1793959511: return E.guardian_2106003;
                case 362303942: return E.guardian_2106004;
                case -1069351627: return E.guardian_2106005;
                case 1793960100: return E.guardian_2106006;
                case 362304531: return E.guardian_2106007;
                case -1545397173: return E.guardian_2107000;
                case 1317914554: return E.guardian_2107001;
                case -113741015: return E.guardian_2107002;
                case -1545396584: return E.guardian_2107003;
                case 1317915143: return E.guardian_2107004;
            }

            // Reached for every value without a case, so a caller can tell a miss only by
            // comparing the result with E.None.
            return E.None;
        }

        /// <summary>
        /// Works in two steps: the dictionary turns the exact text into a position, then the switch
        /// turns that position into the member. The keys are spelled like the member names, so the
        /// ToString() of any real member is accepted.
        /// </summary>
        static public E GetByName(string name) {
            // Dictionary.TryGetValue throws ArgumentNullException for a null key, so this early
            // return avoids that, and it also means a null name never causes the table to be
            // built.
            if (null == name) return E.None;
            // Builds the table only on the first call with a non-null name; later calls find it
            // already set and go straight to the lookup.
            if (null == indexByName) {
                // A capacity of 39 matches the entries added below, so the table does not need to
                // grow while it is filled.
                indexByName = new Dictionary<string, int>(39);
                // Dictionary.Add throws ArgumentException on a repeated key, so each name may
                // appear only once; the number paired with each name is that member's position in
                // Kinds.
                indexByName.Add("guardian_2100001", 0);
                indexByName.Add("guardian_2100002", 1);
                indexByName.Add("guardian_2100003", 2);
                indexByName.Add("guardian_2100004", 3);
                indexByName.Add("guardian_2100005", 4);
                indexByName.Add("guardian_2101001", 5);
                indexByName.Add("guardian_2101002", 6);
                indexByName.Add("guardian_2101003", 7);
                indexByName.Add("guardian_2101011", 8);
                indexByName.Add("guardian_2101012", 9);
                indexByName.Add("guardian_2101013", 10);
                indexByName.Add("guardian_2102001", 11);
                indexByName.Add("guardian_2103001", 12);
                indexByName.Add("guardian_2103002", 13);
                indexByName.Add("guardian_2103003", 14);
                indexByName.Add("guardian_2103004", 15);
                indexByName.Add("guardian_2103005", 16);
                indexByName.Add("guardian_2104001", 17);
                indexByName.Add("guardian_2105000", 18);
                indexByName.Add("guardian_2105001", 19);
                indexByName.Add("guardian_2105002", 20);
                indexByName.Add("guardian_2105003", 21);
                indexByName.Add("guardian_2105004", 22);
                indexByName.Add("guardian_2105005", 23);
                indexByName.Add("guardian_2105006", 24);
                indexByName.Add("guardian_2105007", 25);
                indexByName.Add("guardian_2105008", 26);
                indexByName.Add("guardian_2105009", 27);
                indexByName.Add("guardian_2105010", 28);
                indexByName.Add("guardian_2106003", 29);
                indexByName.Add("guardian_2106004", 30);
                indexByName.Add("guardian_2106005", 31);
                indexByName.Add("guardian_2106006", 32);
                indexByName.Add("guardian_2106007", 33);
                indexByName.Add("guardian_2107000", 34);
                indexByName.Add("guardian_2107001", 35);
                indexByName.Add("guardian_2107002", 36);
                indexByName.Add("guardian_2107003", 37);
                indexByName.Add("guardian_2107004", 38);
            }

            int index;
            // The default string comparer is ordinal and case-sensitive, so "Guardian_2100001", or
            // a name with spaces around it, is not found and the method ends with E.None.
            if (indexByName.TryGetValue(name, out index)) {
                // Each index maps to the member with the same numeric value; "guardian_2105000"
                // yields 18 and returns E.guardian_2105000, whose ToIndex is also 18.
                switch (index) {
                    case 0: return E.guardian_2100001;
                    case 1: return E.guardian_2100002;
                    case 2: return E.guardian_2100003;
                    case 3: return E.guardian_2100004;
                    case 4: return E.guardian_2100005;
                    case 5: return E.guardian_2101001;
                    case 6: return E.guardian_2101002;
                    case 7: return E.guardian_2101003;
                    case 8: return E.guardian_2101011;
                    case 9: return E.guardian_2101012;
                    case 10: return E.guardian_2101013;
                    case 11: return E.guardian_2102001;
                    case 12: return E.guardian_2103001;
                    case 13: return E.guardian_2103002;
                    case 14: return E.guardian_2103003;
                    case 15: return E.guardian_2103004;
                    case 16: return E.guardian_2103005;
                    case 17: return E.guardian_2104001;
                    case 18: return E.guardian_2105000;
                    case 19: return E.guardian_2105001;
                    case 20: return E.guardian_2105002;
                    case 21: return E.guardian_2105003;
                    case 22: return E.guardian_2105004;
                    case 23: return E.guardian_2105005;
                    case 24: return E.guardian_2105006;
                    case 25: return E.guardian_2105007;
                    case 26: return E.guardian_2105008;
                    case 27: return E.guardian_2105009;
                    case 28: return E.guardian_2105010;
                    case 29: return E.guardian_2106003;
                    case 30: return E.guardian_2106004;
                    case 31: return E.guardian_2106005;
                    case 32: return E.guardian_2106006;
                    case 33: return E.guardian_2106007;
                    case 34: return E.guardian_2107000;
                    case 35: return E.guardian_2107001;
                    case 36: return E.guardian_2107002;
                    case 37: return E.guardian_2107003;
                    case 38: return E.guardian_2107004;
                }
            }
            // Reached when the name is not in the table, or when a stored index has no case above.
            return E.None;
        }

        /// <summary>
        /// Shared by every call to GetByName and touched by no other method; it stays null until
        /// the first non-null lookup and is never rebuilt afterwards.
        /// </summary>
        static private Dictionary<string, int> indexByName;
    }
}
