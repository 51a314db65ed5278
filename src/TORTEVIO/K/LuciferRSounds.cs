/*
 * Maps the guardian_03 sound cues between an enum index, a 32-bit hash and a name string, in the
 * same shape as LilielRSounds. A hash goes through GetByHash32's switch and a name goes through
 * GetByName's lazily built dictionary. Both give an E, or E.None when the input is unknown.
 * ToIndex and Kinds then let callers move between E, an int in Begin..End and a position in the
 * cue list.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace TORTEVIO.K
{
    /// <summary>
    /// Every member is static or const; there is nothing to configure per instance.
    /// </summary>
    public class LuciferRSounds
    {
        /// <summary>
        /// The 39 cues take the values 0 to 38 in declaration order, with no gaps. Where a name's
        /// digits jump, as from guardian_0301003 (7) to guardian_0301011 (8), the value does not.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// The miss result of GetByHash32 and GetByName. At -1 it is below Begin and absent
            /// from Kinds, so test for it before indexing with ToIndex(e).
            /// </summary>
            None = -1,
            guardian_0300001 = 0,
            guardian_0300002 = 1,
            guardian_0300003 = 2,
            guardian_0300004 = 3,
            guardian_0300005 = 4,
            guardian_0301001 = 5,
            guardian_0301002 = 6,
            guardian_0301003 = 7,
            guardian_0301011 = 8,
            guardian_0301012 = 9,
            guardian_0301013 = 10,
            guardian_0302001 = 11,
            guardian_0303001 = 12,
            guardian_0303002 = 13,
            guardian_0303003 = 14,
            guardian_0303004 = 15,
            guardian_0303005 = 16,
            guardian_0304001 = 17,
            guardian_0305000 = 18,
            guardian_0305001 = 19,
            guardian_0305002 = 20,
            guardian_0305003 = 21,
            guardian_0305004 = 22,
            guardian_0305005 = 23,
            guardian_0305006 = 24,
            guardian_0305007 = 25,
            guardian_0305008 = 26,
            guardian_0305009 = 27,
            guardian_0305010 = 28,
            guardian_0306003 = 29,
            guardian_0306004 = 30,
            guardian_0306005 = 31,
            guardian_0306006 = 32,
            guardian_0306007 = 33,
            guardian_0307000 = 34,
            guardian_0307001 = 35,
            guardian_0307002 = 36,
            guardian_0307003 = 37,
            guardian_0307004 = 38,

        }

        public LuciferRSounds()
        {
        }

        /// <summary>
        /// Lower bound of the valid index range, inclusive. ToIndex returns values from Begin up
        /// to, but not including, End for every member except None.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Exclusive upper bound, equal to the cue count, Kinds.Length and the number of names
        /// added in GetByName, where it also serves as the dictionary's capacity.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// A plain cast: guardian_0300001 gives 0, guardian_0305010 gives 28, and None gives -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// One case per cue, and an exact int comparison. The hash is never computed in this class,
        /// so a value that matches no case, 0 included, falls through to E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // Unlike the index order, the cases appear in their own order, so read each case's
            // result rather than counting positions.
            switch (hash)
            {
                case -1773355881: return E.guardian_0300001;
                case 1089955846: return E.guardian_0300002;
                case -341699723: return E.guardian_0300003;
                case -1773355292: return E.guardian_0300004;
                case 1089956435: return E.guardian_0300005;
                case -817744680: return E.guardian_0301001;
                case 2045567047: return E.guardian_0301002;
                case 613911478: return E.guardian_0301003;
                case 1568386809: return E.guardian_0301011;
                case 136731240: return E.guardian_0301012;
                case -1294924329: return E.guardian_0301013;
                case 137866521: return E.guardian_0302001;
                case 1093477722: return E.guardian_0303001;
                case -338177847: return E.guardian_0303002;
                case -1769833416: return E.guardian_0303003;
                case 1093478311: return E.guardian_0303004;
                case -338177258: return E.guardian_0303005;
                case 2049088923: return E.guardian_0304001;
                case 141388397: return E.guardian_0305000;
                case -1290267172: return E.guardian_0305001;
                case 1573044555: return E.guardian_0305002;
                case 141388986: return E.guardian_0305003;
                case -1290266583: return E.guardian_0305004;
                case 1573045144: return E.guardian_0305005;
                case 141389575: return E.guardian_0305006;
                case -1290265994: return E.guardian_0305007;
                case 1573045733: return E.guardian_0305008;
                case 141390164: return E.guardian_0305009;
                case -1767447410: return E.guardian_0305010;
                case 1097000187: return E.guardian_0306003;
                case -334655382: return E.guardian_0306004;
                case -1766310951: return E.guardian_0306005;
                case 1097000776: return E.guardian_0306006;
                case -334654793: return E.guardian_0306007;
                case 2052610799: return E.guardian_0307000;
                case 620955230: return E.guardian_0307001;
                case -810700339: return E.guardian_0307002;
                case 2052611388: return E.guardian_0307003;
                case 620955819: return E.guardian_0307004;

            }
            // Any hash missing from the switch lands here, so a miss is reported by value, not by
            // throwing.
            return E.None;
        }

        /// <summary>
        /// Shared by every GetByName call. It stays null until the first call fills it, then it is
        /// reused as is.
        /// </summary>
        static Dictionary<string, int> m_dict;
        /// <summary>
        /// Looks the exact name up in m_dict to get an int id, then maps that id to E. The
        /// comparison is ordinal and case-sensitive: "guardian_0306005" yields guardian_0306005,
        /// while " guardian_0306005" with a leading space yields None.
        /// </summary>
        public static E GetByName(string name)
        {
            // Returns before the dictionary is touched, because a null key would make TryGetValue
            // throw. An empty string passes this check and simply fails the lookup.
            if (name == null) return E.None;
            // The dictionary is built fully in a local before it is stored, so later calls see
            // either null or all 39 entries.
            if (m_dict == null)
            {
                var dict = new Dictionary<string, int>(End);
                // Each name may be added only once, since Add throws on a duplicate key. Each id
                // equals the enum value of the member with that name.
                dict.Add("guardian_0300001", 0);
                dict.Add("guardian_0300002", 1);
                dict.Add("guardian_0300003", 2);
                dict.Add("guardian_0300004", 3);
                dict.Add("guardian_0300005", 4);
                dict.Add("guardian_0301001", 5);
                dict.Add("guardian_0301002", 6);
                dict.Add("guardian_0301003", 7);
                dict.Add("guardian_0301011", 8);
                dict.Add("guardian_0301012", 9);
                dict.Add("guardian_0301013", 10);
                dict.Add("guardian_0302001", 11);
                dict.Add("guardian_0303001", 12);
                dict.Add("guardian_0303002", 13);
                dict.Add("guardian_0303003", 14);
                dict.Add("guardian_0303004", 15);
                dict.Add("guardian_0303005", 16);
                dict.Add("guardian_0304001", 17);
                dict.Add("guardian_0305000", 18);
                dict.Add("guardian_0305001", 19);
                dict.Add("guardian_0305002", 20);
                dict.Add("guardian_0305003", 21);
                dict.Add("guardian_0305004", 22);
                dict.Add("guardian_0305005", 23);
                dict.Add("guardian_0305006", 24);
                dict.Add("guardian_0305007", 25);
                dict.Add("guardian_0305008", 26);
                dict.Add("guardian_0305009", 27);
                dict.Add("guardian_0305010", 28);
                dict.Add("guardian_0306003", 29);
                dict.Add("guardian_0306004", 30);
                dict.Add("guardian_0306005", 31);
                dict.Add("guardian_0306006", 32);
                dict.Add("guardian_0306007", 33);
                dict.Add("guardian_0307000", 34);
                dict.Add("guardian_0307001", 35);
                dict.Add("guardian_0307002", 36);
                dict.Add("guardian_0307003", 37);
                dict.Add("guardian_0307004", 38);

                m_dict = dict;
            }

            int id;
            // On failure id is 0 but the switch is not entered, so a miss cannot come back as
            // guardian_0300001.
            if (m_dict.TryGetValue(name, out id))
            {
                // Turns an id into the member with the same value, e.g. "guardian_0303004" gives
                // id 15, and case 15 returns guardian_0303004.
                switch (id)
                {
                    case 0:
                        return E.guardian_0300001;
                    case 1:
                        return E.guardian_0300002;
                    case 2:
                        return E.guardian_0300003;
                    case 3:
                        return E.guardian_0300004;
                    case 4:
                        return E.guardian_0300005;
                    case 5:
                        return E.guardian_0301001;
                    case 6:
                        return E.guardian_0301002;
                    case 7:
                        return E.guardian_0301003;
                    case 8:
                        return E.guardian_0301011;
                    case 9:
                        return E.guardian_0301012;
                    case 10:
                        return E.guardian_0301013;
                    case 11:
                        return E.guardian_0302001;
                    case 12:
                        return E.guardian_0303001;
                    case 13:
                        return E.guardian_0303002;
                    case 14:
                        return E.guardian_0303003;
                    case 15:
                        return E.guardian_0303004;
                    case 16:
                        return E.guardian_0303005;
                    case 17:
                        return E.guardian_0304001;
                    case 18:
                        return E.guardian_0305000;
                    case 19:
                        return E.guardian_0305001;
                    case 20:
                        return E.guardian_0305002;
                    case 21:
                        return E.guardian_0305003;
                    case 22:
                        return E.guardian_0305004;
                    case 23:
                        return E.guardian_0305005;
                    case 24:
                        return E.guardian_0305006;
                    case 25:
                        return E.guardian_0305007;
                    case 26:
                        return E.guardian_0305008;
                    case 27:
                        return E.guardian_0305009;
                    case 28:
                        return E.guardian_0305010;
                    case 29:
                        return E.guardian_0306003;
                    case 30:
                        return E.guardian_0306004;
                    case 31:
                        return E.guardian_0306005;
                    case 32:
                        return E.guardian_0306006;
                    case 33:
                        return E.guardian_0306007;
                    case 34:
                        return E.guardian_0307000;
                    case 35:
                        return E.guardian_0307001;
                    case 36:
                        return E.guardian_0307002;
                    case 37:
                        return E.guardian_0307003;
                    case 38:
                        return E.guardian_0307004;

                }
            }
            // Reached for any name that is not a key in m_dict.
            return E.None;
        }

        /// <summary>
        /// Every cue except None, in value order, so position i holds the cue whose ToIndex is i
        /// and the length equals End. Use it to load or walk all cues in index order.
        /// </summary>
        public static readonly E[] Kinds
        = {
            E.guardian_0300001,
            E.guardian_0300002,
            E.guardian_0300003,
            E.guardian_0300004,
            E.guardian_0300005,
            E.guardian_0301001,
            E.guardian_0301002,
            E.guardian_0301003,
            E.guardian_0301011,
            E.guardian_0301012,
            E.guardian_0301013,
            E.guardian_0302001,
            E.guardian_0303001,
            E.guardian_0303002,
            E.guardian_0303003,
            E.guardian_0303004,
            E.guardian_0303005,
            E.guardian_0304001,
            E.guardian_0305000,
            E.guardian_0305001,
            E.guardian_0305002,
            E.guardian_0305003,
            E.guardian_0305004,
            E.guardian_0305005,
            E.guardian_0305006,
            E.guardian_0305007,
            E.guardian_0305008,
            E.guardian_0305009,
            E.guardian_0305010,
            E.guardian_0306003,
            E.guardian_0306004,
            E.guardian_0306005,
            E.guardian_0306006,
            E.guardian_0306007,
            E.guardian_0307000,
            E.guardian_0307001,
            E.guardian_0307002,
            E.guardian_0307003,
            E.guardian_0307004,
        };

    }
}
