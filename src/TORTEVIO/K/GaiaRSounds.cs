/*
 * Names thirty-nine voice cues as consecutive enum values from 0 to 38. A cue can be found from a
 * 32-bit hash through a fixed switch, or from its exact name through a dictionary that is built on
 * first use. Both lookups end in the same enum, and the enum value is also the cue's position in
 * Kinds. The enum order, the numbers stored in the name dictionary and the order of Kinds must
 * therefore stay in step. Any input that matches nothing yields E.None.
 */
namespace TORTEVIO.K
{
    using System.Collections.Generic;


    /// <summary>
    /// Has only static members, so every lookup goes through the type itself. The name dictionary
    /// is the only state it holds, and all callers share it.
    /// </summary>
    public class GaiaRSounds
    {
        /// <summary>
        /// Only None has an explicit value. Every other member counts up by one from 0 in
        /// declaration order, and the group comments between members do not change the numbering.
        /// Inserting or reordering a member shifts every later value, and that shift must then be
        /// matched in GetByName's dictionary and in Kinds.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Set to -1 so it falls outside the range from Begin to End and can never be taken for
            /// a real cue or used as an index into Kinds.
            /// </summary>
            None = -1,
            // guardian_1900
            guardian_1900001,
            guardian_1900002,
            guardian_1900003,
            guardian_1900004,
            guardian_1900005,
            // guardian_1901
            guardian_1901001,
            /// <summary>
            /// Takes value 6, because the five guardian_1900 entries hold 0 to 4 and
            /// guardian_1901001 holds 5.
            /// </summary>
            guardian_1901002,
            guardian_1901003,
            guardian_1901011,
            guardian_1901012,
            guardian_1901013,
            // guardian_1902
            guardian_1902001,
            // guardian_1903
            guardian_1903001,
            guardian_1903002,
            guardian_1903003,
            guardian_1903004,
            guardian_1903005,
            // guardian_1904
            guardian_1904001,
            // guardian_1905
            guardian_1905000,
            /// <summary>
            /// Takes value 19: the earlier groups hold 5 + 6 + 1 + 5 + 1 = 18 entries (0 to 17),
            /// and guardian_1905000 takes 18.
            /// </summary>
            guardian_1905001,
            guardian_1905002,
            guardian_1905003,
            guardian_1905004,
            guardian_1905005,
            guardian_1905006,
            guardian_1905007,
            guardian_1905008,
            guardian_1905009,
            guardian_1905010,
            // guardian_1906
            guardian_1906003,
            /// <summary>
            /// Takes value 30. Gaps in the name numbers, such as this group starting at 003, leave
            /// no gaps in the enum values, which stay contiguous.
            /// </summary>
            guardian_1906004,
            guardian_1906005,
            guardian_1906006,
            guardian_1906007,
            // guardian_1907
            guardian_1907000,
            guardian_1907001,
            guardian_1907002,
            guardian_1907003,
            guardian_1907004,
        }

        /// <summary>
        /// Always 0, the value of the first cue. Valid indices run from Begin up to but not
        /// including End.
        /// </summary>
        public const int Begin = (int)E.guardian_1900001;
        /// <summary>
        /// Equals 38 + 1 = 39, which is both the number of cues and the exclusive upper bound. It
        /// sizes Kinds and the name dictionary, so it must keep referring to the last member.
        /// </summary>
        public const int End = (int)E.guardian_1907004 + 1;

        /// <summary>
        /// A plain cast, so a cue's index equals its enum value. For example, guardian_1905000
        /// gives 18, and Kinds[18] is that same cue. None gives -1, which callers must not use as
        /// an array index.
        /// </summary>
        public static int ToIndex(E e) => (int)e;

        /// <summary>
        /// Compares the given hash against a fixed list of constants, one per cue, in no particular
        /// order. Each constant returns exactly one member, and any other value returns None.
        /// Nothing is computed from the hash, so a new cue needs its own case here as well as in
        /// the enum.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // C# rejects duplicate case labels at compile time, so no two cues can share a hash
            // constant in this switch.
            switch (hash)
            {
                case 1773412699:
                    return E.guardian_1900002;
                case 341757130:
                    return E.guardian_1900003;
                case -1089898439:
                    return E.guardian_1900004;
                case 1773413288:
                    return E.guardian_1900005;
                case 1297368331:
                    return E.guardian_1901003;
                case -611467476:
                    return E.guardian_1901013;
                case -2043123634:
                    return E.guardian_1901011;
                case -1089899028:
                    return E.guardian_1900001;
                case -1565943396:
                    return E.guardian_1901002;
                case -134287827:
                    return E.guardian_1901001;
                case -127243486:
                    return E.guardian_1907002;
                case 1304412672:
                    return E.guardian_1907004;
                case 1304412083:
                    return E.guardian_1907001;
                case -1558899055:
                    return E.guardian_1907003;
                case -1558899644:
                    return E.guardian_1907000;
                case 1780457629:
                    return E.guardian_1906006;
                case 348802060:
                    return E.guardian_1906007;
                case 345279006:
                    return E.guardian_1903002;
                case -1086376563:
                    return E.guardian_1903003;
                case 1776934575:
                    return E.guardian_1903001;
                case 1776935164:
                    return E.guardian_1903004;
                case 345279595:
                    return E.guardian_1903005;
                case -1083990557:
                    return E.guardian_1905010;
                case 1780457040:
                    return E.guardian_1906003;
                case 348801471:
                    return E.guardian_1906004;
                case -1082854098:
                    return E.guardian_1906005;
                case 824847017:
                    return E.guardian_1905009;
                case -2038464710:
                    return E.guardian_1905008;
                case -606809141:
                    return E.guardian_1905007;
                case 824845250:
                    return E.guardian_1905000;
                case -606810319:
                    return E.guardian_1905001;
                case -2038465888:
                    return E.guardian_1905002;
                case -606809730:
                    return E.guardian_1905004;
                case 824845839:
                    return E.guardian_1905003;
                case 820188093:
                    return E.guardian_1901012;
                case 824846428:
                    return E.guardian_1905006;
                case -2038465299:
                    return E.guardian_1905005;
                case -1562421520:
                    return E.guardian_1904001;
                case 821323374:
                    return E.guardian_1902001;
                // Reached for every hash not listed above, including 0.
                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Maps each cue name to its enum value. It stays null until the first GetByName call with
        /// a non-null name, and that one instance is reused for all later calls.
        /// </summary>
        private static Dictionary<string, int> bkd;

        /// <summary>
        /// Looks the name up in the dictionary to get a stored index, then turns that index back
        /// into the cue through a switch. The match is exact and case-sensitive under the default
        /// string comparer. A name that differs in case or has extra spaces returns None, as do
        /// null and unknown names.
        /// </summary>
        public static E GetByName(string name)
        {
            // A null key would make TryGetValue throw. Null is turned away here and falls through
            // to None without building the dictionary.
            if (name != null)
            {
                if (bkd == null)
                {
                    // Sized to End so all 39 entries fit without the dictionary growing while it
                    // is filled.
                    var d = new Dictionary<string, int>(End);
                    // Each number must equal the enum value of the same name. If a key were added
                    // twice, Add would throw during the first lookup, and bkd would stay null.
                    d.Add("guardian_1900001", 0);
                    d.Add("guardian_1900002", 1);
                    d.Add("guardian_1900003", 2);
                    d.Add("guardian_1900004", 3);
                    d.Add("guardian_1900005", 4);
                    d.Add("guardian_1901001", 5);
                    d.Add("guardian_1901002", 6);
                    d.Add("guardian_1901003", 7);
                    d.Add("guardian_1901011", 8);
                    d.Add("guardian_1901012", 9);
                    d.Add("guardian_1901013", 10);
                    d.Add("guardian_1902001", 11);
                    d.Add("guardian_1903001", 12);
                    d.Add("guardian_1903002", 13);
                    d.Add("guardian_1903003", 14);
                    d.Add("guardian_1903004", 15);
                    d.Add("guardian_1903005", 16);
                    d.Add("guardian_1904001", 17);
                    d.Add("guardian_1905000", 18);
                    d.Add("guardian_1905001", 19);
                    d.Add("guardian_1905002", 20);
                    d.Add("guardian_1905003", 21);
                    d.Add("guardian_1905004", 22);
                    d.Add("guardian_1905005", 23);
                    d.Add("guardian_1905006", 24);
                    d.Add("guardian_1905007", 25);
                    d.Add("guardian_1905008", 26);
                    d.Add("guardian_1905009", 27);
                    d.Add("guardian_1905010", 28);
                    d.Add("guardian_1906003", 29);
                    d.Add("guardian_1906004", 30);
                    d.Add("guardian_1906005", 31);
                    d.Add("guardian_1906006", 32);
                    d.Add("guardian_1906007", 33);
                    d.Add("guardian_1907000", 34);
                    d.Add("guardian_1907001", 35);
                    d.Add("guardian_1907002", 36);
                    d.Add("guardian_1907003", 37);
                    d.Add("guardian_1907004", 38);
                    // Assigned only after every entry has been added, so bkd is either null or
                    // holds the complete table.
                    bkd = d;
                }

                int index;
                // A name that is not in the table skips the switch entirely and returns None.
                if (bkd.TryGetValue(name, out index))
                {
                    // Each case label is an enum value cast to int, so a stored index of 12
                    // selects guardian_1903001. An index with no matching case falls out of the
                    // switch to None.
                    switch (index)
                    {
                        case End:
                            break;

                        case (int)E.guardian_1900001:
                            return E.guardian_1900001;

                        case (int)E.guardian_1900002:
                            return E.guardian_1900002;

                        case (int)E.guardian_1900003:
                            return E.guardian_1900003;

                        case (int)E.guardian_1900004:
                            return E.guardian_1900004;

                        case (int)E.guardian_1900005:
                            return E.guardian_1900005;

                        case (int)E.guardian_1901001:
                            return E.guardian_1901001;

                        case (int)E.guardian_1901002:
                            return E.guardian_1901002;

                        case (int)E.guardian_1901003:
                            return E.guardian_1901003;

                        case (int)E.guardian_1901011:
                            return E.guardian_1901011;

                        case (int)E.guardian_1901012:
                            return E.guardian_1901012;

                        case (int)E.guardian_1901013:
                            return E.guardian_1901013;

                        case (int)E.guardian_1902001:
                            return E.guardian_1902001;

                        case (int)E.guardian_1903001:
                            return E.guardian_1903001;

                        case (int)E.guardian_1903002:
                            return E.guardian_1903002;

                        case (int)E.guardian_1903003:
                            return E.guardian_1903003;

                        case (int)E.guardian_1903004:
                            return E.guardian_1903004;

                        case (int)E.guardian_1903005:
                            return E.guardian_1903005;

                        case (int)E.guardian_1904001:
                            return E.guardian_1904001;

                        case (int)E.guardian_1905000:
                            return E.guardian_1905000;

                        case (int)E.guardian_1905001:
                            return E.guardian_1905001;

                        case (int)E.guardian_1905002:
                            return E.guardian_1905002;

                        case (int)E.guardian_1905003:
                            return E.guardian_1905003;

                        case (int)E.guardian_1905004:
                            return E.guardian_1905004;

                        case (int)E.guardian_1905005:
                            return E.guardian_1905005;

                        case (int)E.guardian_1905006:
                            return E.guardian_1905006;

                        case (int)E.guardian_1905007:
                            return E.guardian_1905007;

                        case (int)E.guardian_1905008:
                            return E.guardian_1905008;

                        case (int)E.guardian_1905009:
                            return E.guardian_1905009;

                        case (int)E.guardian_1905010:
                            return E.guardian_1905010;

                        case (int)E.guardian_1906003:
                            return E.guardian_1906003;

                        case (int)E.guardian_1906004:
                            return E.guardian_1906004;

                        case (int)E.guardian_1906005:
                            return E.guardian_1906005;

                        case (int)E.guardian_1906006:
                            return E.guardian_1906006;

                        case (int)E.guardian_1906007:
                            return E.guardian_1906007;

                        case (int)E.guardian_1907000:
                            return E.guardian_1907000;

                        case (int)E.guardian_1907001:
                            return E.guardian_1907001;

                        case (int)E.guardian_1907002:
                            return E.guardian_1907002;

                        case (int)E.guardian_1907003:
                            return E.guardian_1907003;

                        case (int)E.guardian_1907004:
                            return E.guardian_1907004;

                    }
                }
            }

            // The shared exit for a null name, an unknown name and any index the switch does not
            // return on.
            return E.None;
        }

        /// <summary>
        /// Lists every cue in enum order, so Kinds[i] is the cue whose value is i; for example,
        /// Kinds[29] is guardian_1906003. The explicit size End makes the compiler reject a list
        /// with more or fewer than 39 entries. Iterating over it visits every cue once and never
        /// yields None.
        /// </summary>
        public static readonly E[] Kinds = new E[End] {
            E.guardian_1900001,
            E.guardian_1900002,
            E.guardian_1900003,
            E.guardian_1900004,
            E.guardian_1900005,
            E.guardian_1901001,
            E.guardian_1901002,
            E.guardian_1901003,
            E.guardian_1901011,
            E.guardian_1901012,
            E.guardian_1901013,
            E.guardian_1902001,
            E.guardian_1903001,
            E.guardian_1903002,
            E.guardian_1903003,
            E.guardian_1903004,
            E.guardian_1903005,
            E.guardian_1904001,
            E.guardian_1905000,
            E.guardian_1905001,
            E.guardian_1905002,
            E.guardian_1905003,
            E.guardian_1905004,
            E.guardian_1905005,
            E.guardian_1905006,
            E.guardian_1905007,
            E.guardian_1905008,
            E.guardian_1905009,
            E.guardian_1905010,
            E.guardian_1906003,
            E.guardian_1906004,
            E.guardian_1906005,
            E.guardian_1906006,
            E.guardian_1906007,
            E.guardian_1907000,
            E.guardian_1907001,
            E.guardian_1907002,
            E.guardian_1907003,
            E.guardian_1907004,
        };

    }

}
