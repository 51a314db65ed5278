/*
 * Translates each of 39 voice-clip identifiers between the enum E, a zero-based int index, a name
 * string and a precomputed int hash. ToIndex and the Kinds array undo each other, so
 * Kinds[ToIndex(e)] returns e for every real member. GetByHash32 holds no state. GetByName fills a
 * static dictionary on its first non-null call and reuses it on every later call. Neither lookup
 * throws on a miss; both return E.None, so a caller must test for None before using the result as
 * an array index.
 */
using System.Collections.Generic;
using UnityEngine;
namespace TORTEVIO.K
{
    /// <summary>
    /// Every member is static and there is no instance data; the only state that changes after load
    /// is the _nameToInt cache.
    /// </summary>
    public class ArielRSounds
    {
        /// <summary>
        /// Every enum value, dictionary entry and name-switch case is written as Begin plus an
        /// offset, so all three stay aligned with one another.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// One past the last index, and therefore the count of real members: the last member is
        /// Begin + 38, so End is 39.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// Each member's underlying int is its index, so the enum order, the Add order in GetByName
        /// and the Kinds order must match. The digits in a name are not its index: guardian_2501011
        /// directly follows guardian_2501003 at index 8.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Sentinel for a failed lookup; it lies outside 0..38, so ToIndex(None) is -1 and
            /// Kinds[-1] throws IndexOutOfRangeException.
            /// </summary>
            None = -1,
            guardian_2500001 = Begin + 0,
            guardian_2500002 = Begin + 1,
            guardian_2500003 = Begin + 2,
            guardian_2500004 = Begin + 3,
            guardian_2500005 = Begin + 4,
            guardian_2501001 = Begin + 5,
            guardian_2501002 = Begin + 6,
            guardian_2501003 = Begin + 7,
            guardian_2501011 = Begin + 8,
            guardian_2501012 = Begin + 9,
            guardian_2501013 = Begin + 10,
            guardian_2502001 = Begin + 11,
            guardian_2503001 = Begin + 12,
            guardian_2503002 = Begin + 13,
            guardian_2503003 = Begin + 14,
            guardian_2503004 = Begin + 15,
            guardian_2503005 = Begin + 16,
            guardian_2504001 = Begin + 17,
            /// <summary>
            /// Worked example: this member is Begin + 18, so ToIndex gives 18 and Kinds[18] is this
            /// member again.
            /// </summary>
            guardian_2505000 = Begin + 18,
            guardian_2505001 = Begin + 19,
            guardian_2505002 = Begin + 20,
            guardian_2505003 = Begin + 21,
            guardian_2505004 = Begin + 22,
            guardian_2505005 = Begin + 23,
            guardian_2505006 = Begin + 24,
            guardian_2505007 = Begin + 25,
            guardian_2505008 = Begin + 26,
            guardian_2505009 = Begin + 27,
            guardian_2505010 = Begin + 28,
            guardian_2506003 = Begin + 29,
            guardian_2506004 = Begin + 30,
            guardian_2506005 = Begin + 31,
            guardian_2506006 = Begin + 32,
            guardian_2506007 = Begin + 33,
            guardian_2507000 = Begin + 34,
            guardian_2507001 = Begin + 35,
            guardian_2507002 = Begin + 36,
            guardian_2507003 = Begin + 37,
            guardian_2507004 = Begin + 38,
        }

        /// <summary>
        /// Plain cast with no range check; members give 0..38, which are valid Kinds indexes, and
        /// None comes through unchanged as -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Only compares the argument against fixed constants; nothing here derives a hash from a
        /// name, so a value matches only when it equals one of the listed cases exactly.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // The cases are not in index order, but a switch matches by value, so their order has
            // no effect on the result. Each of the 39 members appears exactly once.
            switch(hash)
            {
                case -1770070088: return E.guardian_2501001;
                case -1763025747: return E.guardian_2507002;
                case -1294025131: return E.guardian_2500003;
                case -1290503255: return E.guardian_2503002;
                case -1290502666: return E.guardian_2503005;
                case -1286980790: return E.guardian_2506004;
                case -1286980201: return E.guardian_2506007;
                case -815594168: return E.guardian_2501012;
                case -814458887: return E.guardian_2502001;
                case -810937011: return E.guardian_2505000;
                case -810936422: return E.guardian_2505003;
                case -810935833: return E.guardian_2505006;
                case -810935244: return E.guardian_2505009;
                case -338413930: return E.guardian_2501003;
                case -331370178: return E.guardian_2507001;
                case -331369589: return E.guardian_2507004;
                case 137631027: return E.guardian_2500005;
                case 141152314: return E.guardian_2503001;
                case 141152903: return E.guardian_2503004;
                case 144674779: return E.guardian_2506003;
                case 144675368: return E.guardian_2506006;
                case 616061401: return E.guardian_2501011;
                case 620719147: return E.guardian_2505002;
                case 620719736: return E.guardian_2505005;
                case 620720325: return E.guardian_2505008;
                case 1093241639: return E.guardian_2501002;
                case 1096763515: return E.guardian_2504001;
                case 1100285391: return E.guardian_2507000;
                case 1100285980: return E.guardian_2507003;
                case 1569286596: return E.guardian_2500004;
                case 1572808472: return E.guardian_2503003;
                case 1575194478: return E.guardian_2505010;
                case 1576330937: return E.guardian_2506005;
                case 2047717559: return E.guardian_2501013;
                case 2052374716: return E.guardian_2505001;
                case 2052375305: return E.guardian_2505004;
                case 2052375894: return E.guardian_2505007;
                case 1569286007: return E.guardian_2500001;
                case 137630438: return E.guardian_2500002;
            }
            // Every other int ends here, including 0, which is not one of the cases.
            return E.None;
        }

        /// <summary>
        /// Name-to-index cache shared by all GetByName calls; it stays null until the first call
        /// with a non-null name and is then reused, never rebuilt.
        /// </summary>
        private static Dictionary<string, int> _nameToInt;
        /// <summary>
        /// Matches the whole identifier exactly and case-sensitively, because the dictionary uses
        /// the default string comparer; "Guardian_2500001" or a name with a trailing space returns
        /// None.
        /// </summary>
        public static E GetByName(string name)
        {
            // A null name returns None before the cache is built or read, because
            // Dictionary.TryGetValue throws ArgumentNullException for a null key.
            if(name != null)
            {
                if(_nameToInt == null)
                {
                    // A capacity of End lets all 39 entries go in without the dictionary growing
                    // while it is filled.
                    _nameToInt = new Dictionary<string, int>(End);
                    
                    // Each name gets the same Begin offset as its enum member. Add throws
                    // ArgumentException on a repeated key, so a duplicated name would make the
                    // first call fail instead of overwriting an entry.
                    _nameToInt.Add("guardian_2500001", Begin + 0);
                    _nameToInt.Add("guardian_2500002", Begin + 1);
                    _nameToInt.Add("guardian_2500003", Begin + 2);
                    _nameToInt.Add("guardian_2500004", Begin + 3);
                    _nameToInt.Add("guardian_2500005", Begin + 4);
                    _nameToInt.Add("guardian_2501001", Begin + 5);
                    _nameToInt.Add("guardian_2501002", Begin + 6);
                    _nameToInt.Add("guardian_2501003", Begin + 7);
                    _nameToInt.Add("guardian_2501011", Begin + 8);
                    _nameToInt.Add("guardian_2501012", Begin + 9);
                    _nameToInt.Add("guardian_2501013", Begin + 10);
                    _nameToInt.Add("guardian_2502001", Begin + 11);
                    _nameToInt.Add("guardian_2503001", Begin + 12);
                    _nameToInt.Add("guardian_2503002", Begin + 13);
                    _nameToInt.Add("guardian_2503003", Begin + 14);
                    _nameToInt.Add("guardian_2503004", Begin + 15);
                    _nameToInt.Add("guardian_2503005", Begin + 16);
                    _nameToInt.Add("guardian_2504001", Begin + 17);
                    _nameToInt.Add("guardian_2505000", Begin + 18);
                    _nameToInt.Add("guardian_2505001", Begin + 19);
                    _nameToInt.Add("guardian_2505002", Begin + 20);
                    _nameToInt.Add("guardian_2505003", Begin + 21);
                    _nameToInt.Add("guardian_2505004", Begin + 22);
                    _nameToInt.Add("guardian_2505005", Begin + 23);
                    _nameToInt.Add("guardian_2505006", Begin + 24);
                    _nameToInt.Add("guardian_2505007", Begin + 25);
                    _nameToInt.Add("guardian_2505008", Begin + 26);
                    _nameToInt.Add("guardian_2505009", Begin + 27);
                    _nameToInt.Add("guardian_2505010", Begin + 28);
                    _nameToInt.Add("guardian_2506003", Begin + 29);
                    _nameToInt.Add("guardian_2506004", Begin + 30);
                    _nameToInt.Add("guardian_2506005", Begin + 31);
                    _nameToInt.Add("guardian_2506006", Begin + 32);
                    _nameToInt.Add("guardian_2506007", Begin + 33);
                    _nameToInt.Add("guardian_2507000", Begin + 34);
                    _nameToInt.Add("guardian_2507001", Begin + 35);
                    _nameToInt.Add("guardian_2507002", Begin + 36);
                    _nameToInt.Add("guardian_2507003", Begin + 37);
                    _nameToInt.Add("guardian_2507004", Begin + 38);
                }
                
                int i;
                // On a miss, TryGetValue sets i to 0, but that value is never read, because the
                // branch is skipped and control falls through to None.
                if(_nameToInt.TryGetValue(name, out i))
                {
                    // Turns the stored index back into the enum member with that index. Every
                    // value the dictionary holds, 0 through 38, has a case. For example,
                    // "guardian_2503001" is stored as Begin + 12, so i is 12 and the method
                    // returns E.guardian_2503001.
                    switch(i)
                    {
                        case Begin + 0: return E.guardian_2500001;
                        case Begin + 1: return E.guardian_2500002;
                        case Begin + 2: return E.guardian_2500003;
                        case Begin + 3: return E.guardian_2500004;
                        case Begin + 4: return E.guardian_2500005;
                        case Begin + 5: return E.guardian_2501001;
                        case Begin + 6: return E.guardian_2501002;
                        case Begin + 7: return E.guardian_2501003;
                        case Begin + 8: return E.guardian_2501011;
                        case Begin + 9: return E.guardian_2501012;
                        case Begin + 10: return E.guardian_2501013;
                        case Begin + 11: return E.guardian_2502001;
                        case Begin + 12: return E.guardian_2503001;
                        case Begin + 13: return E.guardian_2503002;
                        case Begin + 14: return E.guardian_2503003;
                        case Begin + 15: return E.guardian_2503004;
                        case Begin + 16: return E.guardian_2503005;
                        case Begin + 17: return E.guardian_2504001;
                        case Begin + 18: return E.guardian_2505000;
                        case Begin + 19: return E.guardian_2505001;
                        case Begin + 20: return E.guardian_2505002;
                        case Begin + 21: return E.guardian_2505003;
                        case Begin + 22: return E.guardian_2505004;
                        case Begin + 23: return E.guardian_2505005;
                        case Begin + 24: return E.guardian_2505006;
                        case Begin + 25: return E.guardian_2505007;
                        case Begin + 26: return E.guardian_2505008;
                        case Begin + 27: return E.guardian_2505009;
                        case Begin + 28: return E.guardian_2505010;
                        case Begin + 29: return E.guardian_2506003;
                        case Begin + 30: return E.guardian_2506004;
                        case Begin + 31: return E.guardian_2506005;
                        case Begin + 32: return E.guardian_2506006;
                        case Begin + 33: return E.guardian_2506007;
                        case Begin + 34: return E.guardian_2507000;
                        case Begin + 35: return E.guardian_2507001;
                        case Begin + 36: return E.guardian_2507002;
                        case Begin + 37: return E.guardian_2507003;
                        case Begin + 38: return E.guardian_2507004;
                    }
                }
            }
            
            // Reached for a null name and for any name that is not a key in the cache.
            return E.None;
        }

        /// <summary>
        /// Lists every real member in index order, so Kinds[i] is the member whose ToIndex is i and
        /// Kinds.Length equals End. A loop over it visits all 39 clips and never None. readonly
        /// fixes only the array reference; its elements can still be assigned.
        /// </summary>
        public static readonly E[] Kinds = {
            E.guardian_2500001, 
            E.guardian_2500002, 
            E.guardian_2500003, 
            E.guardian_2500004, 
            E.guardian_2500005, 
            E.guardian_2501001, 
            E.guardian_2501002, 
            E.guardian_2501003, 
            E.guardian_2501011, 
            E.guardian_2501012, 
            E.guardian_2501013, 
            E.guardian_2502001, 
            E.guardian_2503001, 
            E.guardian_2503002, 
            E.guardian_2503003, 
            E.guardian_2503004, 
            E.guardian_2503005, 
            E.guardian_2504001, 
            E.guardian_2505000, 
            E.guardian_2505001, 
            E.guardian_2505002, 
            E.guardian_2505003, 
            E.guardian_2505004, 
            E.guardian_2505005, 
            E.guardian_2505006, 
            E.guardian_2505007, 
            E.guardian_2505008, 
            E.guardian_2505009, 
            E.guardian_2505010, 
            E.guardian_2506003, 
            E.guardian_2506004, 
            E.guardian_2506005, 
            E.guardian_2506006, 
            E.guardian_2506007, 
            E.guardian_2507000, 
            E.guardian_2507001, 
            E.guardian_2507002, 
            E.guardian_2507003, 
            E.guardian_2507004, 
        };
    }
}
