/*
 * Maps each of 39 sound cues for a second character between an enum entry, its integer index, and
 * either a 32-bit hash constant or a name string. The members and their layout match the first
 * class, but the names and hash constants differ. Both lookups return E.None when they find
 * nothing, so callers test for None rather than catching exceptions. Indices run from Begin up to,
 * but not including, End, and the enum values, the stored name indices and the order of Kinds all
 * agree. The name table is built by the first GetByName call and then shared by all later calls.
 */
namespace TORTEVIO.K
{
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static, so lookups need no instance.
    /// </summary>
    public class SelionRSounds
    {
        /// <summary>
        /// Index of the first cue, matching the value of guardian_1600001.
        /// </summary>
        public const int Begin  = 0;
        /// <summary>
        /// One past the highest index (38), which makes it the cue count: Kinds.Length is 39, and i
        /// &lt; End bounds a loop over all cues.
        /// </summary>
        public const int End    = 39;

        /// <summary>
        /// Lazily built name-to-index table, null until the first GetByName call and then reused by
        /// every call after it.
        /// </summary>
        private static Dictionary<string, int> bku;

        /// <summary>
        /// Enum values equal the cue indices and stay contiguous even where the numbers in the
        /// names jump (1603005 to 1604001, 1605010 to 1606003). A new entry has to be added to the
        /// hash switch, the name table, the index switch and Kinds, with the indices kept matching.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Sentinel returned on any failed lookup. It is not listed in Kinds and has no name
            /// key.
            /// </summary>
            None                = -1,
            guardian_1600001    = 0,
            guardian_1600002    = 1,
            guardian_1600003    = 2,
            guardian_1600004    = 3,
            guardian_1600005    = 4,
            guardian_1601001    = 5,
            guardian_1601002    = 6,
            guardian_1601003    = 7,
            guardian_1601011    = 8,
            guardian_1601012    = 9,
            guardian_1601013    = 10,
            guardian_1602001    = 11,
            guardian_1603001    = 12,
            guardian_1603002    = 13,
            guardian_1603003    = 14,
            guardian_1603004    = 15,
            guardian_1603005    = 16,
            guardian_1604001    = 17,
            guardian_1605000    = 18,
            guardian_1605001    = 19,
            guardian_1605002    = 20,
            guardian_1605003    = 21,
            guardian_1605004    = 22,
            guardian_1605005    = 23,
            guardian_1605006    = 24,
            guardian_1605007    = 25,
            guardian_1605008    = 26,
            guardian_1605009    = 27,
            guardian_1605010    = 28,
            guardian_1606003    = 29,
            guardian_1606004    = 30,
            guardian_1606005    = 31,
            guardian_1606006    = 32,
            guardian_1606007    = 33,
            guardian_1607000    = 34,
            guardian_1607001    = 35,
            guardian_1607002    = 36,
            guardian_1607003    = 37,
            guardian_1607004    = 38,
        }

        /// <summary>
        /// Casts the entry to its index, for example guardian_1603001 to 12. E.None gives -1, so it
        /// must be filtered out before the result is used to index Kinds.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }

        /// <summary>
        /// The caller must supply a value that equals one of the 39 listed constants exactly. The
        /// method computes no hash itself and only matches numbers.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // Cases are ordered by numeric value, not by cue, and each cue has exactly one
            // constant.
            switch (hash)
            {
            // Example: -2118549750 returns guardian_1601001, whose index is 5.
            case -2118549750:                                                          return E.guardian_1601001;
            case -2111505409:                                                          return E.guardian_1607002;
            case -1642504793:                                                          return E.guardian_1600003;
            case -1638982917:                                                          return E.guardian_1603002;
            case -1638982328:                                                          return E.guardian_1603005;
            case -1635460452:                                                          return E.guardian_1606004;
            case -1635459863:                                                          return E.guardian_1606007;
            case -1164073830:                                                          return E.guardian_1601012;
            case -1162938549:                                                          return E.guardian_1602001;
            case -1159416673:                                                          return E.guardian_1605000;
            case -1159416084:                                                          return E.guardian_1605003;
            case -1159415495:                                                          return E.guardian_1605006;
            case -1159414906:                                                          return E.guardian_1605009;
            case  -686893592:                                                          return E.guardian_1601003;
            case  -679849840:                                                          return E.guardian_1607001;
            case  -679849251:                                                          return E.guardian_1607004;
            case  -210849224:                                                          return E.guardian_1600002;
            case  -210848635:                                                          return E.guardian_1600005;
            case  -207327348:                                                          return E.guardian_1603001;
            case  -207326759:                                                          return E.guardian_1603004;
            case  -203804883:                                                          return E.guardian_1606003;
            case  -203804294:                                                          return E.guardian_1606006;
            case   267581739:                                                          return E.guardian_1601011;
            case   272239485:                                                          return E.guardian_1605002;
            case   272240074:                                                          return E.guardian_1605005;
            case   272240663:                                                          return E.guardian_1605008;
            case   744761977:                                                          return E.guardian_1601002;
            case   748283853:                                                          return E.guardian_1604001;
            case   751805729:                                                          return E.guardian_1607000;
            case   751806318:                                                          return E.guardian_1607003;
            case  1220806345:                                                          return E.guardian_1600001;
            case  1220806934:                                                          return E.guardian_1600004;
            case  1224328810:                                                          return E.guardian_1603003;
            case  1226714816:                                                          return E.guardian_1605010;
            case  1227851275:                                                          return E.guardian_1606005;
            case  1699237897:                                                          return E.guardian_1601013;
            case  1703895054:                                                          return E.guardian_1605001;
            case  1703895643:                                                          return E.guardian_1605004;
            case  1703896232:                                                          return E.guardian_1605007;
            // Unlisted numbers, including 0 and the first class's constants, fall through to None.
            default:                                                                   return E.None;
            }
        }

        /// <summary>
        /// Looks up a cue by its exact name, which is the same as the enum identifier, so
        /// GetByName(e.ToString()) returns e for every real cue. It goes from name to int through
        /// the dictionary, then from int to enum through the switch.
        /// </summary>
        public static E GetByName(string name)
        {
            // Returning early here avoids the ArgumentNullException that TryGetValue raises for a
            // null key.
            if (name == null) return E.None;

            // Builds the table on first use only.
            if (bku == null)
            {
                // The capacity is End, so all 39 entries fit without resizing.
                var tmp = new Dictionary<string, int>(End);
                // A duplicate key would make Add throw ArgumentException during the first lookup.
                // Each name's value must equal the index of the enum entry with that name.
                tmp.Add("guardian_1600001", 0);
                tmp.Add("guardian_1600002", 1);
                tmp.Add("guardian_1600003", 2);
                tmp.Add("guardian_1600004", 3);
                tmp.Add("guardian_1600005", 4);
                tmp.Add("guardian_1601001", 5);
                tmp.Add("guardian_1601002", 6);
                tmp.Add("guardian_1601003", 7);
                tmp.Add("guardian_1601011", 8);
                tmp.Add("guardian_1601012", 9);
                tmp.Add("guardian_1601013", 10);
                tmp.Add("guardian_1602001", 11);
                tmp.Add("guardian_1603001", 12);
                tmp.Add("guardian_1603002", 13);
                tmp.Add("guardian_1603003", 14);
                tmp.Add("guardian_1603004", 15);
                tmp.Add("guardian_1603005", 16);
                tmp.Add("guardian_1604001", 17);
                tmp.Add("guardian_1605000", 18);
                tmp.Add("guardian_1605001", 19);
                tmp.Add("guardian_1605002", 20);
                tmp.Add("guardian_1605003", 21);
                tmp.Add("guardian_1605004", 22);
                tmp.Add("guardian_1605005", 23);
                tmp.Add("guardian_1605006", 24);
                tmp.Add("guardian_1605007", 25);
                tmp.Add("guardian_1605008", 26);
                tmp.Add("guardian_1605009", 27);
                tmp.Add("guardian_1605010", 28);
                tmp.Add("guardian_1606003", 29);
                tmp.Add("guardian_1606004", 30);
                tmp.Add("guardian_1606005", 31);
                tmp.Add("guardian_1606006", 32);
                tmp.Add("guardian_1606007", 33);
                tmp.Add("guardian_1607000", 34);
                tmp.Add("guardian_1607001", 35);
                tmp.Add("guardian_1607002", 36);
                tmp.Add("guardian_1607003", 37);
                tmp.Add("guardian_1607004", 38);
                // Assigned only after the table is full, so the field never exposes a partial
                // table. Overlapping first calls may each build one, and the later assignment
                // wins.
                bku = tmp;
            }

            int v;
            // Matching is ordinal and case-sensitive: "guardian_1605010" finds 28, while
            // "GUARDIAN_1605010" finds nothing and ends in None.
            if (bku.TryGetValue(name, out v))
            {
                // Converts the stored index back to the enum, for example 28 to guardian_1605010.
                switch (v)
                {
                // A value of End exits the switch without returning, like any value with no case,
                // and so ends at the None return.
                case 39:                        break;
                case 0:         return E.guardian_1600001;
                case 1:         return E.guardian_1600002;
                case 2:         return E.guardian_1600003;
                case 3:         return E.guardian_1600004;
                case 4:         return E.guardian_1600005;
                case 5:         return E.guardian_1601001;
                case 6:         return E.guardian_1601002;
                case 7:         return E.guardian_1601003;
                case 8:         return E.guardian_1601011;
                case 9:         return E.guardian_1601012;
                case 10:        return E.guardian_1601013;
                case 11:        return E.guardian_1602001;
                case 12:        return E.guardian_1603001;
                case 13:        return E.guardian_1603002;
                case 14:        return E.guardian_1603003;
                case 15:        return E.guardian_1603004;
                case 16:        return E.guardian_1603005;
                case 17:        return E.guardian_1604001;
                case 18:        return E.guardian_1605000;
                case 19:        return E.guardian_1605001;
                case 20:        return E.guardian_1605002;
                case 21:        return E.guardian_1605003;
                case 22:        return E.guardian_1605004;
                case 23:        return E.guardian_1605005;
                case 24:        return E.guardian_1605006;
                case 25:        return E.guardian_1605007;
                case 26:        return E.guardian_1605008;
                case 27:        return E.guardian_1605009;
                case 28:        return E.guardian_1605010;
                case 29:        return E.guardian_1606003;
                case 30:        return E.guardian_1606004;
                case 31:        return E.guardian_1606005;
                case 32:        return E.guardian_1606006;
                case 33:        return E.guardian_1606007;
                case 34:        return E.guardian_1607000;
                case 35:        return E.guardian_1607001;
                case 36:        return E.guardian_1607002;
                case 37:        return E.guardian_1607003;
                case 38:        return E.guardian_1607004;
                }
            }
            // Reached for unknown names and for stored values the switch has no return for.
            return E.None;
        }

        /// <summary>
        /// Every cue in index order, so Kinds[i] == (E)i for i from Begin to End - 1, and None is
        /// never included. Only the array reference is readonly, so any code that replaces an
        /// element changes it for all callers.
        /// </summary>
        public static readonly E[] Kinds = new E[]
        {
           E.guardian_1600001
         , E.guardian_1600002
         , E.guardian_1600003
         , E.guardian_1600004
         , E.guardian_1600005
         , E.guardian_1601001
         , E.guardian_1601002
         , E.guardian_1601003
         , E.guardian_1601011
         , E.guardian_1601012
         , E.guardian_1601013
         , E.guardian_1602001
         , E.guardian_1603001
         , E.guardian_1603002
         , E.guardian_1603003
         , E.guardian_1603004
         , E.guardian_1603005
         , E.guardian_1604001
         , E.guardian_1605000
         , E.guardian_1605001
         , E.guardian_1605002
         , E.guardian_1605003
         , E.guardian_1605004
         , E.guardian_1605005
         , E.guardian_1605006
         , E.guardian_1605007
         , E.guardian_1605008
         , E.guardian_1605009
         , E.guardian_1605010
         , E.guardian_1606003
         , E.guardian_1606004
         , E.guardian_1606005
         , E.guardian_1606006
         , E.guardian_1606007
         , E.guardian_1607000
         , E.guardian_1607001
         , E.guardian_1607002
         , E.guardian_1607003
         , E.guardian_1607004
        };
   }
}
