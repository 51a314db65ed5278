/*
 * Gives 39 voice-line identifiers numbered enum entries and finds them by 32-bit hash, by exact
 * name or by position. The enum's implicit values, the integers stored in the name dictionary and
 * the order of the Kinds array must all line up on the same positions 0 to 38, because GetByName
 * goes from string to stored integer to member, and Kinds is read by index. The name dictionary is
 * built on the first GetByName call that has a non-null name and is shared by every later call.
 * The hash switch and the array are fixed at compile time. Lookups that find nothing return E.None
 * and never throw.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class SonyaRSounds
    {
        /// <summary>
        /// After None, members number themselves from 0 in the order written, so guardian_2600001
        /// is 0, guardian_2607000 is 34 and guardian_2607004 is 38. Any insertion or reordering
        /// moves later values and has to be mirrored in the dictionary literal, the switch cases
        /// and Kinds.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Placed at -1 so that no valid index can equal it, which lets callers tell a failed
            /// lookup from entry 0.
            /// </summary>
            None = -1,
            guardian_2600001,
            guardian_2600002,
            guardian_2600003,
            guardian_2600004,
            guardian_2600005,
            guardian_2601001,
            guardian_2601002,
            guardian_2601003,
            guardian_2601011,
            guardian_2601012,
            guardian_2601013,
            guardian_2602001,
            guardian_2603001,
            guardian_2603002,
            guardian_2603003,
            guardian_2603004,
            guardian_2603005,
            guardian_2604001,
            guardian_2605000,
            guardian_2605001,
            guardian_2605002,
            guardian_2605003,
            guardian_2605004,
            guardian_2605005,
            guardian_2605006,
            guardian_2605007,
            guardian_2605008,
            guardian_2605009,
            guardian_2605010,
            guardian_2606003,
            guardian_2606004,
            guardian_2606005,
            guardian_2606006,
            guardian_2606007,
            guardian_2607000,
            guardian_2607001,
            guardian_2607002,
            guardian_2607003,
            guardian_2607004,
        }

        /// <summary>
        /// Begin evaluates to 0, the value of the first member after None.
        /// </summary>
        public const int Begin = (int)E.guardian_2600001; 
        /// <summary>
        /// One past the last member: 38 + 1 = 39. Together with Begin it bounds indices as Begin
        /// &lt;= i &lt; End, and because numbering starts at 0 it is also the entry count. A member
        /// added after guardian_2607004 must replace it here.
        /// </summary>
        public const int End = (int)E.guardian_2607004 + 1;

        /// <summary>
        /// A plain cast, so E.None becomes -1. Callers indexing arrays with the result need a range
        /// check against Begin and End.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }

        /// <summary>
        /// Holds name-to-position pairs once GetByName has run with a non-null name. It is null
        /// before that and is never cleared or changed afterwards.
        /// </summary>
        private static Dictionary<string, int> _Name2Index;

        /// <summary>
        /// Resolves a precomputed hash constant to its entry through a single switch. For example,
        /// -1101605106 gives guardian_2607002. A value with no case gives E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // The cases are sorted by hash value only as a matter of layout. Order has no effect
            // on matching, but each constant must be unique or the switch fails to compile.
            switch (hash)
            {
                case -2064260648: return E.guardian_2600001;
                case -2064260059: return E.guardian_2600004;
                case -2060738183: return E.guardian_2603003;
                case -2058352177: return E.guardian_2605010;
                case -2057215718: return E.guardian_2606005;
                case -1585829096: return E.guardian_2601013;
                case -1581171939: return E.guardian_2605001;
                case -1581171350: return E.guardian_2605004;
                case -1581170761: return E.guardian_2605007;
                case -1108649447: return E.guardian_2601001;
                case -1101605106: return E.guardian_2607002;
                case -632604490: return E.guardian_2600003;
                case -629082614: return E.guardian_2603002;
                case -629082025: return E.guardian_2603005;
                case -625560149: return E.guardian_2606004;
                case -625559560: return E.guardian_2606007;
                case -154173527: return E.guardian_2601012;
                case -153038246: return E.guardian_2602001;
                case -149516370: return E.guardian_2605000;
                case -149515781: return E.guardian_2605003;
                case -149515192: return E.guardian_2605006;
                case -149514603: return E.guardian_2605009;
                case 323006711: return E.guardian_2601003;
                case 330050463: return E.guardian_2607001;
                case 330051052: return E.guardian_2607004;
                case 799051079: return E.guardian_2600002;
                case 799051668: return E.guardian_2600005;
                case 802572955: return E.guardian_2603001;
                case 802573544: return E.guardian_2603004;
                case 806095420: return E.guardian_2606003;
                case 806096009: return E.guardian_2606006;
                case 1277482042: return E.guardian_2601011;
                case 1282139788: return E.guardian_2605002;
                case 1282140377: return E.guardian_2605005;
                case 1282140966: return E.guardian_2605008;
                case 1754662280: return E.guardian_2601002;
                case 1758184156: return E.guardian_2604001;
                case 1761706032: return E.guardian_2607000;
                case 1761706621: return E.guardian_2607003;
            }
            // Every hash not listed, zero included, ends here.
            return E.None;
        }

        /// <summary>
        /// Turns a name into a member by fetching its stored integer from the dictionary and then
        /// selecting the member whose value equals it. Matching is exact under the dictionary's
        /// default string comparison, so "Guardian_2600001" would not match.
        /// </summary>
        public static E GetByName(string name)
        {
            // Guards against a null key, which TryGetValue would reject with an exception. A null
            // name therefore never builds the table and returns E.None.
            if (name != null)
            {
                // The first non-null call pays the cost of filling 39 entries, and later calls
                // skip straight to the lookup.
                if (_Name2Index == null)
                {
                    // Initial capacity End, 39, fits every entry without regrowth. Adding the same
                    // name twice would make the collection initializer throw when the table is
                    // first built.
                    _Name2Index = new Dictionary<string, int>(End)
                    {
                        { "guardian_2600001", 0 },
                        { "guardian_2600002", 1 },
                        { "guardian_2600003", 2 },
                        { "guardian_2600004", 3 },
                        { "guardian_2600005", 4 },
                        { "guardian_2601001", 5 },
                        { "guardian_2601002", 6 },
                        { "guardian_2601003", 7 },
                        { "guardian_2601011", 8 },
                        { "guardian_2601012", 9 },
                        { "guardian_2601013", 10 },
                        { "guardian_2602001", 11 },
                        { "guardian_2603001", 12 },
                        { "guardian_2603002", 13 },
                        { "guardian_2603003", 14 },
                        { "guardian_2603004", 15 },
                        { "guardian_2603005", 16 },
                        { "guardian_2604001", 17 },
                        { "guardian_2605000", 18 },
                        { "guardian_2605001", 19 },
                        { "guardian_2605002", 20 },
                        { "guardian_2605003", 21 },
                        { "guardian_2605004", 22 },
                        { "guardian_2605005", 23 },
                        { "guardian_2605006", 24 },
                        { "guardian_2605007", 25 },
                        { "guardian_2605008", 26 },
                        { "guardian_2605009", 27 },
                        { "guardian_2605010", 28 },
                        { "guardian_2606003", 29 },
                        { "guardian_2606004", 30 },
                        { "guardian_2606005", 31 },
                        { "guardian_2606006", 32 },
                        { "guardian_2606007", 33 },
                        { "guardian_2607000", 34 },
                        { "guardian_2607001", 35 },
                        { "guardian_2607002", 36 },
                        { "guardian_2607003", 37 },
                        { "guardian_2607004", 38 },
                    };
                }
                int index;
                // For "guardian_2607002", the stored value is 36, which is the implicit value of
                // guardian_2607002, so the switch below returns that member. An unknown name
                // leaves this false and falls to E.None.
                if (_Name2Index.TryGetValue(name, out index))
                {
                    // Matching each stored integer against a cast member value keeps the result
                    // correct only while literal and enum agree. An integer with no case, for
                    // example one outside 0 to 38, falls through to E.None.
                    switch (index)
                    {
                        case (int)E.guardian_2600001: return E.guardian_2600001;
                        case (int)E.guardian_2600002: return E.guardian_2600002;
                        case (int)E.guardian_2600003: return E.guardian_2600003;
                        case (int)E.guardian_2600004: return E.guardian_2600004;
                        case (int)E.guardian_2600005: return E.guardian_2600005;
                        case (int)E.guardian_2601001: return E.guardian_2601001;
                        case (int)E.guardian_2601002: return E.guardian_2601002;
                        case (int)E.guardian_2601003: return E.guardian_2601003;
                        case (int)E.guardian_2601011: return E.guardian_2601011;
                        case (int)E.guardian_2601012: return E.guardian_2601012;
                        case (int)E.guardian_2601013: return E.guardian_2601013;
                        case (int)E.guardian_2602001: return E.guardian_2602001;
                        case (int)E.guardian_2603001: return E.guardian_2603001;
                        case (int)E.guardian_2603002: return E.guardian_2603002;
                        case (int)E.guardian_2603003: return E.guardian_2603003;
                        case (int)E.guardian_2603004: return E.guardian_2603004;
                        case (int)E.guardian_2603005: return E.guardian_2603005;
                        case (int)E.guardian_2604001: return E.guardian_2604001;
                        case (int)E.guardian_2605000: return E.guardian_2605000;
                        case (int)E.guardian_2605001: return E.guardian_2605001;
                        case (int)E.guardian_2605002: return E.guardian_2605002;
                        case (int)E.guardian_2605003: return E.guardian_2605003;
                        case (int)E.guardian_2605004: return E.guardian_2605004;
                        case (int)E.guardian_2605005: return E.guardian_2605005;
                        case (int)E.guardian_2605006: return E.guardian_2605006;
                        case (int)E.guardian_2605007: return E.guardian_2605007;
                        case (int)E.guardian_2605008: return E.guardian_2605008;
                        case (int)E.guardian_2605009: return E.guardian_2605009;
                        case (int)E.guardian_2605010: return E.guardian_2605010;
                        case (int)E.guardian_2606003: return E.guardian_2606003;
                        case (int)E.guardian_2606004: return E.guardian_2606004;
                        case (int)E.guardian_2606005: return E.guardian_2606005;
                        case (int)E.guardian_2606006: return E.guardian_2606006;
                        case (int)E.guardian_2606007: return E.guardian_2606007;
                        case (int)E.guardian_2607000: return E.guardian_2607000;
                        case (int)E.guardian_2607001: return E.guardian_2607001;
                        case (int)E.guardian_2607002: return E.guardian_2607002;
                        case (int)E.guardian_2607003: return E.guardian_2607003;
                        case (int)E.guardian_2607004: return E.guardian_2607004;
                    }
                }
            }
            // Shared exit for null names, unknown names and unmatched stored integers.
            return E.None;
        }

        /// <summary>
        /// Every member except None, written in declaration order, so Kinds[i] has value i for i in
        /// 0 to 38. Its length is End - Begin, which is 39, and iterating it visits each entry
        /// exactly once.
        /// </summary>
        public static readonly E[] Kinds = {E.guardian_2600001, E.guardian_2600002, E.guardian_2600003, E.guardian_2600004, E.guardian_2600005, E.guardian_2601001, E.guardian_2601002, E.guardian_2601003, E.guardian_2601011, E.guardian_2601012, E.guardian_2601013, E.guardian_2602001, E.guardian_2603001, E.guardian_2603002, E.guardian_2603003, E.guardian_2603004, E.guardian_2603005, E.guardian_2604001, E.guardian_2605000, E.guardian_2605001, E.guardian_2605002, E.guardian_2605003, E.guardian_2605004, E.guardian_2605005, E.guardian_2605006, E.guardian_2605007, E.guardian_2605008, E.guardian_2605009, E.guardian_2605010, E.guardian_2606003, E.guardian_2606004, E.guardian_2606005, E.guardian_2606006, E.guardian_2606007, E.guardian_2607000, E.guardian_2607001, E.guardian_2607002, E.guardian_2607003, E.guardian_2607004 };
    }
}
