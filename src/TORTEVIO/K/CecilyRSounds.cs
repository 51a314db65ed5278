/*
 * Gives each of 39 voice clips a fixed enum value from 0 to 38 and finds a clip again from an
 * integer code or from its text name, answering E.None (-1) when nothing matches. The same clips
 * appear in the same order in the enum, the Kinds array, the code switch in GetByHash32, and both
 * the dictionary and the index switch inside GetByName. Any change to the clip set must therefore
 * be repeated in every one of them and in End. The only state is the name dictionary, which the
 * first GetByName call creates and later calls keep using.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class CecilyRSounds
    {
        /// <summary>
        /// Valid indices run from Begin inclusive to End exclusive, 0 through 38, matching the 39
        /// real clips.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Values are assigned consecutively in declaration order, so each clip's value doubles as
        /// its position in Kinds. None at -1 lies outside the valid range.
        /// </summary>
        public enum E
        {
            None=-1, guardian_2800001=0, guardian_2800002=1, guardian_2800003=2, guardian_2800004=3, guardian_2800005=4, guardian_2801001=5, guardian_2801002=6, guardian_2801003=7, guardian_2801011=8, guardian_2801012=9, guardian_2801013=10, guardian_2802001=11, guardian_2803001=12, guardian_2803002=13, guardian_2803003=14, guardian_2803004=15, guardian_2803005=16, guardian_2804001=17, guardian_2805000=18, guardian_2805001=19, guardian_2805002=20, guardian_2805003=21, guardian_2805004=22, guardian_2805005=23, guardian_2805006=24, guardian_2805007=25, guardian_2805008=26, guardian_2805009=27, guardian_2805010=28, guardian_2806003=29, guardian_2806004=30, guardian_2806005=31, guardian_2806006=32, guardian_2806007=33, guardian_2807000=34, guardian_2807001=35, guardian_2807002=36, guardian_2807003=37, guardian_2807004=38, 
        }
        /// <summary>
        /// Also the starting capacity of the name dictionary, which holds exactly 39 names.
        /// </summary>
        public const int End = 39;
        /// <summary>
        /// Holds all real clips in ascending value order, without None, so Kinds[i] has value i and
        /// the array length is End - Begin.
        /// </summary>
        public static readonly CecilyRSounds.E[] Kinds =
        {
            CecilyRSounds.E.guardian_2800001, CecilyRSounds.E.guardian_2800002, CecilyRSounds.E.guardian_2800003, CecilyRSounds.E.guardian_2800004, CecilyRSounds.E.guardian_2800005, CecilyRSounds.E.guardian_2801001, CecilyRSounds.E.guardian_2801002, CecilyRSounds.E.guardian_2801003, CecilyRSounds.E.guardian_2801011, CecilyRSounds.E.guardian_2801012, CecilyRSounds.E.guardian_2801013, CecilyRSounds.E.guardian_2802001, CecilyRSounds.E.guardian_2803001, CecilyRSounds.E.guardian_2803002, CecilyRSounds.E.guardian_2803003, CecilyRSounds.E.guardian_2803004, CecilyRSounds.E.guardian_2803005, CecilyRSounds.E.guardian_2804001, CecilyRSounds.E.guardian_2805000, CecilyRSounds.E.guardian_2805001, CecilyRSounds.E.guardian_2805002, CecilyRSounds.E.guardian_2805003, CecilyRSounds.E.guardian_2805004, CecilyRSounds.E.guardian_2805005, CecilyRSounds.E.guardian_2805006, CecilyRSounds.E.guardian_2805007, CecilyRSounds.E.guardian_2805008, CecilyRSounds.E.guardian_2805009, CecilyRSounds.E.guardian_2805010, CecilyRSounds.E.guardian_2806003, CecilyRSounds.E.guardian_2806004, CecilyRSounds.E.guardian_2806005, CecilyRSounds.E.guardian_2806006, CecilyRSounds.E.guardian_2806007, CecilyRSounds.E.guardian_2807000, CecilyRSounds.E.guardian_2807001, CecilyRSounds.E.guardian_2807002, CecilyRSounds.E.guardian_2807003, CecilyRSounds.E.guardian_2807004, 
        };
        /// <summary>
        /// A direct cast: guardian_2805000 gives 18, while None gives -1, which is not a usable
        /// array index.
        /// </summary>
        public static int ToIndex(E e)
        { return (int)e; }
        /// <summary>
        /// Looks up an integer code among 39 fixed constants with no arithmetic on the input; a
        /// code matches at most one clip.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // For example 2125414237 returns guardian_2803001, index 12; every unlisted code, 0
            // included, ends at None.
            switch (hash)
            {
                case -741419366: return E.guardian_2800001;
                case 2121892361: return E.guardian_2800002;
                case 690236792: return E.guardian_2800003;
                case -741418777: return E.guardian_2800004;
                case 2121892950: return E.guardian_2800005;
                case 214191835: return E.guardian_2801001;
                case -1217463734: return E.guardian_2801002;
                case 1645847993: return E.guardian_2801003;
                case -1694643972: return E.guardian_2801011;
                case 1168667755: return E.guardian_2801012;
                case -262987814: return E.guardian_2801013;
                case 1169803036: return E.guardian_2802001;
                case 2125414237: return E.guardian_2803001;
                case 693758668: return E.guardian_2803002;
                case -737896901: return E.guardian_2803003;
                case 2125414826: return E.guardian_2803004;
                case 693759257: return E.guardian_2803005;
                case -1213941858: return E.guardian_2804001;
                case 1173324912: return E.guardian_2805000;
                case -258330657: return E.guardian_2805001;
                case -1689986226: return E.guardian_2805002;
                case 1173325501: return E.guardian_2805003;
                case -258330068: return E.guardian_2805004;
                case -1689985637: return E.guardian_2805005;
                case 1173326090: return E.guardian_2805006;
                case -258329479: return E.guardian_2805007;
                case -1689985048: return E.guardian_2805008;
                case 1173326679: return E.guardian_2805009;
                case -735510895: return E.guardian_2805010;
                case 2128936702: return E.guardian_2806003;
                case 697281133: return E.guardian_2806004;
                case -734374436: return E.guardian_2806005;
                case 2128937291: return E.guardian_2806006;
                case 697281722: return E.guardian_2806007;
                case -1210419982: return E.guardian_2807000;
                case 1652891745: return E.guardian_2807001;
                case 221236176: return E.guardian_2807002;
                case -1210419393: return E.guardian_2807003;
                case 1652892334: return E.guardian_2807004;
            }
            return E.None;
        }
        /// <summary>
        /// Lazily created name table that stays null until GetByName first runs with a non-null
        /// name, then is shared by all later calls.
        /// </summary>
        private static Dictionary<string, int> indexByName;
        public static E GetByName(string name)
        {
            // Checked first because a null key makes Dictionary.TryGetValue throw
            // ArgumentNullException.
            if (name == null) return E.None;
            // Each key is an enum member name spelled exactly and maps to that member's value.
            // Matching is ordinal and case-sensitive, so a difference in letter case or whitespace
            // is a miss.
            if (indexByName == null) indexByName = new Dictionary<string, int>(End) { { "guardian_2800001", 0 }, { "guardian_2800002", 1 }, { "guardian_2800003", 2 }, { "guardian_2800004", 3 }, { "guardian_2800005", 4 }, { "guardian_2801001", 5 }, { "guardian_2801002", 6 }, { "guardian_2801003", 7 }, { "guardian_2801011", 8 }, { "guardian_2801012", 9 }, { "guardian_2801013", 10 }, { "guardian_2802001", 11 }, { "guardian_2803001", 12 }, { "guardian_2803002", 13 }, { "guardian_2803003", 14 }, { "guardian_2803004", 15 }, { "guardian_2803005", 16 }, { "guardian_2804001", 17 }, { "guardian_2805000", 18 }, { "guardian_2805001", 19 }, { "guardian_2805002", 20 }, { "guardian_2805003", 21 }, { "guardian_2805004", 22 }, { "guardian_2805005", 23 }, { "guardian_2805006", 24 }, { "guardian_2805007", 25 }, { "guardian_2805008", 26 }, { "guardian_2805009", 27 }, { "guardian_2805010", 28 }, { "guardian_2806003", 29 }, { "guardian_2806004", 30 }, { "guardian_2806005", 31 }, { "guardian_2806006", 32 }, { "guardian_2806007", 33 }, { "guardian_2807000", 34 }, { "guardian_2807001", 35 }, { "guardian_2807002", 36 }, { "guardian_2807003", 37 }, { "guardian_2807004", 38 } };
            int index;
            // A found index is mapped to its clip through the switch, which covers only indices 0
            // to 38. For example "guardian_2807004" yields 38, which then yields guardian_2807004.
            if (indexByName.TryGetValue(name, out index)) switch (index)
            {
                    case 0: return E.guardian_2800001;
                    case 1: return E.guardian_2800002;
                    case 2: return E.guardian_2800003;
                    case 3: return E.guardian_2800004;
                    case 4: return E.guardian_2800005;
                    case 5: return E.guardian_2801001;
                    case 6: return E.guardian_2801002;
                    case 7: return E.guardian_2801003;
                    case 8: return E.guardian_2801011;
                    case 9: return E.guardian_2801012;
                    case 10: return E.guardian_2801013;
                    case 11: return E.guardian_2802001;
                    case 12: return E.guardian_2803001;
                    case 13: return E.guardian_2803002;
                    case 14: return E.guardian_2803003;
                    case 15: return E.guardian_2803004;
                    case 16: return E.guardian_2803005;
                    case 17: return E.guardian_2804001;
                    case 18: return E.guardian_2805000;
                    case 19: return E.guardian_2805001;
                    case 20: return E.guardian_2805002;
                    case 21: return E.guardian_2805003;
                    case 22: return E.guardian_2805004;
                    case 23: return E.guardian_2805005;
                    case 24: return E.guardian_2805006;
                    case 25: return E.guardian_2805007;
                    case 26: return E.guardian_2805008;
                    case 27: return E.guardian_2805009;
                    case 28: return E.guardian_2805010;
                    case 29: return E.guardian_2806003;
                    case 30: return E.guardian_2806004;
                    case 31: return E.guardian_2806005;
                    case 32: return E.guardian_2806006;
                    case 33: return E.guardian_2806007;
                    case 34: return E.guardian_2807000;
                    case 35: return E.guardian_2807001;
                    case 36: return E.guardian_2807002;
                    case 37: return E.guardian_2807003;
                    case 38: return E.guardian_2807004;
            }
            // Both an unknown name and an index without a case end here, so a non-null name that
            // does not match returns None instead of throwing.
            return E.None;
        }
    }
}
