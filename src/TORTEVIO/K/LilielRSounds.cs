/*
 * Translates the guardian_08 sound cues between three forms: the enum E, a 32-bit hash and the cue
 * name. GetByHash32 and GetByName both end in E, returning E.None on a miss. ToIndex then turns E
 * into an int inside Begin..End, which also indexes Kinds. The only shared state is the name
 * dictionary, which the first GetByName call builds and later calls reuse. Nothing belongs to an
 * instance; every member is static or const.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace TORTEVIO.K
{
    /// <summary>
    /// Has the same set of members and the same count of cues as LuciferRSounds, so code written
    /// for one works the same way on the other. Only the cue names and hash values differ.
    /// </summary>
    public class LilielRSounds
    {
        /// <summary>
        /// Values run from 0 to 38 with no gaps, even where the digits in the names jump
        /// (guardian_0801003 is 7, guardian_0801011 is 8). A value is a position, not something
        /// read from the name.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Both lookups return this when nothing matches. It lies outside Begin..End and is not
            /// in Kinds, so check for it before using ToIndex's result as an array index.
            /// </summary>
            None = -1,
            guardian_0800001 = 0,
            guardian_0800002 = 1,
            guardian_0800003 = 2,
            guardian_0800004 = 3,
            guardian_0800005 = 4,
            guardian_0801001 = 5,
            guardian_0801002 = 6,
            guardian_0801003 = 7,
            guardian_0801011 = 8,
            guardian_0801012 = 9,
            guardian_0801013 = 10,
            guardian_0802001 = 11,
            guardian_0803001 = 12,
            guardian_0803002 = 13,
            guardian_0803003 = 14,
            guardian_0803004 = 15,
            guardian_0803005 = 16,
            guardian_0804001 = 17,
            guardian_0805000 = 18,
            guardian_0805001 = 19,
            guardian_0805002 = 20,
            guardian_0805003 = 21,
            guardian_0805004 = 22,
            guardian_0805005 = 23,
            guardian_0805006 = 24,
            guardian_0805007 = 25,
            guardian_0805008 = 26,
            guardian_0805009 = 27,
            guardian_0805010 = 28,
            guardian_0806003 = 29,
            guardian_0806004 = 30,
            guardian_0806005 = 31,
            guardian_0806006 = 32,
            guardian_0806007 = 33,
            guardian_0807000 = 34,
            guardian_0807001 = 35,
            guardian_0807002 = 36,
            guardian_0807003 = 37,
            guardian_0807004 = 38,

        }

        /// <summary>
        /// Empty; the class holds no per-instance state.
        /// </summary>
        public LilielRSounds()
        {
        }

        /// <summary>
        /// Begin and End form a half-open range, Begin &lt;= i &lt; End. End is therefore the
        /// number of cues (39) and the length of Kinds.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// GetByName also uses this as the dictionary's starting capacity, and the dictionary
        /// receives exactly End entries, so it never grows while it is filled.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// Returns the enum's numeric value as it is, e.g. guardian_0800004 gives 3 and
        /// guardian_0807004 gives 38. E.None gives -1, which is outside the valid range.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Matches the hash exactly against one case per cue. No hashing happens here, so the
        /// caller must pass a value made the same way as the table. Any int without a case, 0
        /// included, yields E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // The cases are not in index order; guardian_0800003's case sits after the 0805 group.
            // Each case names its result directly, so its place in the switch means nothing.
            switch (hash)
            {
                case 1533747324: return E.guardian_0800001;
                case 102091755: return E.guardian_0800002;
                case 1533747913: return E.guardian_0800004;
                case 102092344: return E.guardian_0800005;
                case 1057702956: return E.guardian_0801002;
                case -373952613: return E.guardian_0801003;
                case -1805608771: return E.guardian_0801001;
                case 580522718: return E.guardian_0801011;
                case -851132851: return E.guardian_0801012;
                case 2012178876: return E.guardian_0801013;
                case -849997570: return E.guardian_0802001;
                case 105613631: return E.guardian_0803001;
                case -1326041938: return E.guardian_0803002;
                case 1537269789: return E.guardian_0803003;
                case 105614220: return E.guardian_0803004;
                case -1326041349: return E.guardian_0803005;
                case 1061224832: return E.guardian_0804001;
                case -846475694: return E.guardian_0805000;
                case 2016836033: return E.guardian_0805001;
                case 585180464: return E.guardian_0805002;
                case 2016836622: return E.guardian_0805004;
                case 585181053: return E.guardian_0805005;
                case 2016837211: return E.guardian_0805007;
                case 585181642: return E.guardian_0805008;
                case -846475105: return E.guardian_0805003;
                case -846474516: return E.guardian_0805006;
                case -846473927: return E.guardian_0805009;
                case 1539655795: return E.guardian_0805010;
                case -1329563814: return E.guardian_0800003;
                case 109136096: return E.guardian_0806003;
                case -1322519473: return E.guardian_0806004;
                case 1540792254: return E.guardian_0806005;
                case -1322518884: return E.guardian_0806007;
                case 109136685: return E.guardian_0806006;
                case 1064746708: return E.guardian_0807000;
                case -366908861: return E.guardian_0807001;
                case -1798564430: return E.guardian_0807002;
                case 1064747297: return E.guardian_0807003;
                case -366908272: return E.guardian_0807004;

            }
            // Reached for every hash not listed, so an unknown hash comes back as None rather than
            // as an exception.
            return E.None;
        }

        /// <summary>
        /// Null until the first GetByName call, then holds all 39 name-to-id pairs for every later
        /// lookup.
        /// </summary>
        static Dictionary<string, int> m_dict;
        /// <summary>
        /// Works in two steps: the dictionary turns the exact name into an int id, then the switch
        /// turns the id into E. The default string comparer is case-sensitive, so
        /// "guardian_0805003" matches but "Guardian_0805003" gives None.
        /// </summary>
        public static E GetByName(string name)
        {
            // Guards TryGetValue, which throws on a null key. An empty string gets past this check
            // and simply misses.
            if (name == null) return E.None;
            // Entries go into a local first, and m_dict is set only after the last Add. That way
            // m_dict is either null or complete, never half-filled.
            if (m_dict == null)
            {
                var dict = new Dictionary<string, int>(End);
                // Add throws on a duplicate key, so each name may appear only once. Each value
                // given equals that member's enum value.
                dict.Add("guardian_0800001", 0);
                dict.Add("guardian_0800002", 1);
                dict.Add("guardian_0800003", 2);
                dict.Add("guardian_0800004", 3);
                dict.Add("guardian_0800005", 4);
                dict.Add("guardian_0801001", 5);
                dict.Add("guardian_0801002", 6);
                dict.Add("guardian_0801003", 7);
                dict.Add("guardian_0801011", 8);
                dict.Add("guardian_0801012", 9);
                dict.Add("guardian_0801013", 10);
                dict.Add("guardian_0802001", 11);
                dict.Add("guardian_0803001", 12);
                dict.Add("guardian_0803002", 13);
                dict.Add("guardian_0803003", 14);
                dict.Add("guardian_0803004", 15);
                dict.Add("guardian_0803005", 16);
                dict.Add("guardian_0804001", 17);
                dict.Add("guardian_0805000", 18);
                dict.Add("guardian_0805001", 19);
                dict.Add("guardian_0805002", 20);
                dict.Add("guardian_0805003", 21);
                dict.Add("guardian_0805004", 22);
                dict.Add("guardian_0805005", 23);
                dict.Add("guardian_0805006", 24);
                dict.Add("guardian_0805007", 25);
                dict.Add("guardian_0805008", 26);
                dict.Add("guardian_0805009", 27);
                dict.Add("guardian_0805010", 28);
                dict.Add("guardian_0806003", 29);
                dict.Add("guardian_0806004", 30);
                dict.Add("guardian_0806005", 31);
                dict.Add("guardian_0806006", 32);
                dict.Add("guardian_0806007", 33);
                dict.Add("guardian_0807000", 34);
                dict.Add("guardian_0807001", 35);
                dict.Add("guardian_0807002", 36);
                dict.Add("guardian_0807003", 37);
                dict.Add("guardian_0807004", 38);

                m_dict = dict;
            }

            int id;
            // On a miss TryGetValue sets id to 0, but the switch is skipped, so an unknown name
            // never turns into guardian_0800001.
            if (m_dict.TryGetValue(name, out id))
            {
                // Each id maps to the member with that value, e.g. "guardian_0805003" gives id 21,
                // and case 21 returns guardian_0805003.
                switch (id)
                {
                    case 0:
                        return E.guardian_0800001;
                    case 1:
                        return E.guardian_0800002;
                    case 2:
                        return E.guardian_0800003;
                    case 3:
                        return E.guardian_0800004;
                    case 4:
                        return E.guardian_0800005;
                    case 5:
                        return E.guardian_0801001;
                    case 6:
                        return E.guardian_0801002;
                    case 7:
                        return E.guardian_0801003;
                    case 8:
                        return E.guardian_0801011;
                    case 9:
                        return E.guardian_0801012;
                    case 10:
                        return E.guardian_0801013;
                    case 11:
                        return E.guardian_0802001;
                    case 12:
                        return E.guardian_0803001;
                    case 13:
                        return E.guardian_0803002;
                    case 14:
                        return E.guardian_0803003;
                    case 15:
                        return E.guardian_0803004;
                    case 16:
                        return E.guardian_0803005;
                    case 17:
                        return E.guardian_0804001;
                    case 18:
                        return E.guardian_0805000;
                    case 19:
                        return E.guardian_0805001;
                    case 20:
                        return E.guardian_0805002;
                    case 21:
                        return E.guardian_0805003;
                    case 22:
                        return E.guardian_0805004;
                    case 23:
                        return E.guardian_0805005;
                    case 24:
                        return E.guardian_0805006;
                    case 25:
                        return E.guardian_0805007;
                    case 26:
                        return E.guardian_0805008;
                    case 27:
                        return E.guardian_0805009;
                    case 28:
                        return E.guardian_0805010;
                    case 29:
                        return E.guardian_0806003;
                    case 30:
                        return E.guardian_0806004;
                    case 31:
                        return E.guardian_0806005;
                    case 32:
                        return E.guardian_0806006;
                    case 33:
                        return E.guardian_0806007;
                    case 34:
                        return E.guardian_0807000;
                    case 35:
                        return E.guardian_0807001;
                    case 36:
                        return E.guardian_0807002;
                    case 37:
                        return E.guardian_0807003;
                    case 38:
                        return E.guardian_0807004;

                }
            }
            // Reached when the name is not a key in m_dict.
            return E.None;
        }

        /// <summary>
        /// Lists every cue except None in value order, so Kinds[ToIndex(e)] == e for any such e and
        /// Kinds.Length equals End. Loop over it to visit every cue once.
        /// </summary>
        public static readonly E[] Kinds
        = {
            E.guardian_0800001,
            E.guardian_0800002,
            E.guardian_0800003,
            E.guardian_0800004,
            E.guardian_0800005,
            E.guardian_0801001,
            E.guardian_0801002,
            E.guardian_0801003,
            E.guardian_0801011,
            E.guardian_0801012,
            E.guardian_0801013,
            E.guardian_0802001,
            E.guardian_0803001,
            E.guardian_0803002,
            E.guardian_0803003,
            E.guardian_0803004,
            E.guardian_0803005,
            E.guardian_0804001,
            E.guardian_0805000,
            E.guardian_0805001,
            E.guardian_0805002,
            E.guardian_0805003,
            E.guardian_0805004,
            E.guardian_0805005,
            E.guardian_0805006,
            E.guardian_0805007,
            E.guardian_0805008,
            E.guardian_0805009,
            E.guardian_0805010,
            E.guardian_0806003,
            E.guardian_0806004,
            E.guardian_0806005,
            E.guardian_0806006,
            E.guardian_0806007,
            E.guardian_0807000,
            E.guardian_0807001,
            E.guardian_0807002,
            E.guardian_0807003,
            E.guardian_0807004,
        };

    }
}
