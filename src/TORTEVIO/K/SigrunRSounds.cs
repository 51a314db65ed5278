/*
 * Maps each of 35 voice-line identifiers to a numbered enum entry, and finds them in three ways:
 * by a 32-bit hash through a fixed switch, by exact name through a dictionary built on first use,
 * or by position through the Kinds array. All three must agree with the declaration order of E,
 * because the enum's implicit numbering, the dictionary's stored integers and the array all encode
 * the same positions 0 to 34. GetByName builds its dictionary on its first call with a non-null
 * name and reuses it afterwards. GetByHash32 and Kinds need no setup. Any name or hash not listed
 * yields E.None rather than an exception.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class SigrunRSounds
    {
        /// <summary>
        /// Members after None take implicit values counting up from 0 in declaration order, so
        /// guardian_0100001 is 0 and guardian_0107000 is 34. Inserting or reordering a member
        /// shifts every later value, and the same change must be made in the dictionary literal and
        /// in Kinds.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Set to -1 so that it lies outside the 0-based range of real entries and can never
            /// collide with a valid index.
            /// </summary>
            None = -1,
            guardian_0100001,
            guardian_0100002,
            guardian_0100003,
            guardian_0100004,
            guardian_0100005,
            guardian_0101001,
            guardian_0101002,
            guardian_0101003,
            guardian_0101011,
            guardian_0101012,
            guardian_0101013,
            guardian_0102001,
            guardian_0103001,
            guardian_0103002,
            guardian_0103003,
            guardian_0103004,
            guardian_0103005,
            guardian_0104001,
            guardian_0105000,
            guardian_0105001,
            guardian_0105002,
            guardian_0105003,
            guardian_0105004,
            guardian_0105005,
            guardian_0105006,
            guardian_0105007,
            guardian_0105008,
            guardian_0105009,
            guardian_0105010,
            guardian_0106003,
            guardian_0106004,
            guardian_0106005,
            guardian_0106006,
            guardian_0106007,
            guardian_0107000,
        }

        /// <summary>
        /// Begin and End form a half-open range. Begin is 0 and End is 34 + 1 = 35, so valid
        /// indices satisfy Begin &lt;= i &lt; End, and End also equals the number of entries.
        /// </summary>
        public const int Begin = (int)E.guardian_0100001; 
        /// <summary>
        /// End is tied to the last member by name. If a member is appended after guardian_0107000,
        /// this expression must name the new last member or that entry falls outside the range.
        /// </summary>
        public const int End = (int)E.guardian_0107000 + 1;

        /// <summary>
        /// Returns the raw enum value, so E.None gives -1. A caller that uses the result as an
        /// array index has to check it against Begin and End first.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }

        /// <summary>
        /// Stays null until the first GetByName call with a non-null name. Once built, it is kept
        /// for the life of the process and is never modified.
        /// </summary>
        private static Dictionary<string, int> _Name2Index;

        /// <summary>
        /// Each case pairs a precomputed hash constant with one entry. Any hash that matches no
        /// case falls through to E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // Case order does not affect the result, so the guardian_0100001 case at the end
            // behaves as if it were first. Each constant may appear only once, because duplicate
            // case labels do not compile.
            switch (hash)
            {
                case -2140585962: return E.guardian_0101001;
                case -1664541005: return E.guardian_0100003;
                case -1661019129: return E.guardian_0103002;
                case -1661018540: return E.guardian_0103005;
                case -1657496664: return E.guardian_0106004;
                case -1657496075: return E.guardian_0106007;
                case -1186110042: return E.guardian_0101012;
                case -1184974761: return E.guardian_0102001;
                case -1181452885: return E.guardian_0105000;
                case -1181452296: return E.guardian_0105003;
                case -1181451707: return E.guardian_0105006;
                case -1181451118: return E.guardian_0105009;
                case -708929804: return E.guardian_0101003;
                case -232885436: return E.guardian_0100002;
                case -232884847: return E.guardian_0100005;
                case -229363560: return E.guardian_0103001;
                case -229362971: return E.guardian_0103004;
                case -225841095: return E.guardian_0106003;
                case -225840506: return E.guardian_0106006;
                case 245545527: return E.guardian_0101011;
                case 250203273: return E.guardian_0105002;
                case 250203862: return E.guardian_0105005;
                case 250204451: return E.guardian_0105008;
                case 722725765: return E.guardian_0101002;
                case 726247641: return E.guardian_0104001;
                case 729769517: return E.guardian_0107000;
                case 1198770722: return E.guardian_0100004;
                case 1202292598: return E.guardian_0103003;
                case 1204678604: return E.guardian_0105010;
                case 1205815063: return E.guardian_0106005;
                case 1677201685: return E.guardian_0101013;
                case 1681858842: return E.guardian_0105001;
                case 1681859431: return E.guardian_0105004;
                case 1681860020: return E.guardian_0105007;
                case 1198770133: return E.guardian_0100001;
            }
            // Reached for every unlisted hash, so zero or any other unknown value maps to None
            // instead of throwing.
            return E.None;
        }

        /// <summary>
        /// Works in two steps: the dictionary turns the string into its stored integer, then the
        /// switch turns that integer back into the matching member. Lookup uses the dictionary's
        /// default string comparison, so a difference in case or whitespace produces None.
        /// </summary>
        public static E GetByName(string name)
        {
            // A null name skips both the table build and TryGetValue, which would throw on a null
            // key, and goes straight to E.None.
            if (name != null)
            {
                // Builds the table only once, and later calls reuse the same instance.
                if (_Name2Index == null)
                {
                    // End is used as the initial capacity, 35 here, so adding every entry needs no
                    // regrowth. A duplicate key in this literal would make the initializer's Add
                    // throw the first time the table is built.
                    _Name2Index = new Dictionary<string, int>(End)
                    {
                        { "guardian_0100001", 0 },
                        { "guardian_0100002", 1 },
                        { "guardian_0100003", 2 },
                        { "guardian_0100004", 3 },
                        { "guardian_0100005", 4 },
                        { "guardian_0101001", 5 },
                        { "guardian_0101002", 6 },
                        { "guardian_0101003", 7 },
                        { "guardian_0101011", 8 },
                        { "guardian_0101012", 9 },
                        { "guardian_0101013", 10 },
                        { "guardian_0102001", 11 },
                        { "guardian_0103001", 12 },
                        { "guardian_0103002", 13 },
                        { "guardian_0103003", 14 },
                        { "guardian_0103004", 15 },
                        { "guardian_0103005", 16 },
                        { "guardian_0104001", 17 },
                        { "guardian_0105000", 18 },
                        { "guardian_0105001", 19 },
                        { "guardian_0105002", 20 },
                        { "guardian_0105003", 21 },
                        { "guardian_0105004", 22 },
                        { "guardian_0105005", 23 },
                        { "guardian_0105006", 24 },
                        { "guardian_0105007", 25 },
                        { "guardian_0105008", 26 },
                        { "guardian_0105009", 27 },
                        { "guardian_0105010", 28 },
                        { "guardian_0106003", 29 },
                        { "guardian_0106004", 30 },
                        { "guardian_0106005", 31 },
                        { "guardian_0106006", 32 },
                        { "guardian_0106007", 33 },
                        { "guardian_0107000", 34 },
                    };
                }
                int index;
                // For "guardian_0103002", TryGetValue yields 13, and the switch returns
                // guardian_0103002 because that member's implicit value is also 13.
                if (_Name2Index.TryGetValue(name, out index))
                {
                    // Each case compares against the member's own cast value, so the result is
                    // right only while the integers in the literal match the enum order. A stored
                    // integer with no matching case drops through to E.None.
                    switch (index)
                    {
                        case (int)E.guardian_0100001: return E.guardian_0100001;
                        case (int)E.guardian_0100002: return E.guardian_0100002;
                        case (int)E.guardian_0100003: return E.guardian_0100003;
                        case (int)E.guardian_0100004: return E.guardian_0100004;
                        case (int)E.guardian_0100005: return E.guardian_0100005;
                        case (int)E.guardian_0101001: return E.guardian_0101001;
                        case (int)E.guardian_0101002: return E.guardian_0101002;
                        case (int)E.guardian_0101003: return E.guardian_0101003;
                        case (int)E.guardian_0101011: return E.guardian_0101011;
                        case (int)E.guardian_0101012: return E.guardian_0101012;
                        case (int)E.guardian_0101013: return E.guardian_0101013;
                        case (int)E.guardian_0102001: return E.guardian_0102001;
                        case (int)E.guardian_0103001: return E.guardian_0103001;
                        case (int)E.guardian_0103002: return E.guardian_0103002;
                        case (int)E.guardian_0103003: return E.guardian_0103003;
                        case (int)E.guardian_0103004: return E.guardian_0103004;
                        case (int)E.guardian_0103005: return E.guardian_0103005;
                        case (int)E.guardian_0104001: return E.guardian_0104001;
                        case (int)E.guardian_0105000: return E.guardian_0105000;
                        case (int)E.guardian_0105001: return E.guardian_0105001;
                        case (int)E.guardian_0105002: return E.guardian_0105002;
                        case (int)E.guardian_0105003: return E.guardian_0105003;
                        case (int)E.guardian_0105004: return E.guardian_0105004;
                        case (int)E.guardian_0105005: return E.guardian_0105005;
                        case (int)E.guardian_0105006: return E.guardian_0105006;
                        case (int)E.guardian_0105007: return E.guardian_0105007;
                        case (int)E.guardian_0105008: return E.guardian_0105008;
                        case (int)E.guardian_0105009: return E.guardian_0105009;
                        case (int)E.guardian_0105010: return E.guardian_0105010;
                        case (int)E.guardian_0106003: return E.guardian_0106003;
                        case (int)E.guardian_0106004: return E.guardian_0106004;
                        case (int)E.guardian_0106005: return E.guardian_0106005;
                        case (int)E.guardian_0106006: return E.guardian_0106006;
                        case (int)E.guardian_0106007: return E.guardian_0106007;
                        case (int)E.guardian_0107000: return E.guardian_0107000;
                    }
                }
            }
            // Covers null names, names absent from the dictionary and stored integers with no
            // case.
            return E.None;
        }

        /// <summary>
        /// Lists every entry except None in declaration order, so Kinds[i] is the member whose
        /// value is i, and Kinds.Length equals End - Begin, which is 35.
        /// </summary>
        public static readonly E[] Kinds = {E.guardian_0100001, E.guardian_0100002, E.guardian_0100003, E.guardian_0100004, E.guardian_0100005, E.guardian_0101001, E.guardian_0101002, E.guardian_0101003, E.guardian_0101011, E.guardian_0101012, E.guardian_0101013, E.guardian_0102001, E.guardian_0103001, E.guardian_0103002, E.guardian_0103003, E.guardian_0103004, E.guardian_0103005, E.guardian_0104001, E.guardian_0105000, E.guardian_0105001, E.guardian_0105002, E.guardian_0105003, E.guardian_0105004, E.guardian_0105005, E.guardian_0105006, E.guardian_0105007, E.guardian_0105008, E.guardian_0105009, E.guardian_0105010, E.guardian_0106003, E.guardian_0106004, E.guardian_0106005, E.guardian_0106006, E.guardian_0106007, E.guardian_0107000 };
    }
}
