/*
 * Maps background sprite identifiers between three forms: the nested enum E, a string name and a
 * 32-bit hash, with ToIndex turning a member into its zero-based slot. Members take values 0
 * through 29 in declared order, so the enum value, the position in Kinds and the integer stored in
 * the name dictionary always agree. None (-1) is what both lookups return on any miss. GetByName
 * builds its dictionary on the first call that has a non-null name and reuses it afterwards, while
 * GetByHash32 keeps no state. Adding or reordering a member means updating the enum, End, Kinds,
 * both switches and the dictionary together.
 */
using System.Collections.Generic;


namespace TORTEVIO.K
{
    public class BackgroundRSprites
    {
        /// <summary>
        /// Each member's underlying value is its index, from 0 at Bg_01000 up to 29 at Bg_30000;
        /// None sits at -1, outside that range, so it can never collide with a real slot.
        /// </summary>
        public enum E
        {
            None = -1,
            Bg_01000,
            Bg_02000,
            Bg_03000,
            Bg_04000,
            Bg_05000,
            Bg_06000,
            Bg_07000,
            Bg_08000,
            Bg_09000,
            Bg_10000,
            Bg_11000,
            Bg_12000,
            Bg_13000,
            Bg_14000,
            Bg_15000,
            Bg_16000,
            Bg_17000,
            Bg_18000,
            Bg_19000,
            Bg_20000,
            Bg_21000,
            Bg_22000,
            Bg_23000,
            Bg_24000,
            Bg_25000,
            Bg_26000,
            Bg_27000,
            Bg_28000,
            Bg_29000,
            Bg_30000,
        }

        /// <summary>
        /// Lowest valid index, equal to the value of Bg_01000 and to the first position in Kinds.
        /// </summary>
        public const int Begin = 0;

        /// <summary>
        /// Exclusive upper bound and member count: valid indices run from Begin to End - 1, so 30
        /// covers Bg_01000 (0) through Bg_30000 (29) and equals Kinds.Length.
        /// </summary>
        public const int End = 30;

        /// <summary>
        /// Every member except None, in value order, so Kinds[i] is the member whose value is i;
        /// for example Kinds[4] is Bg_05000, and ToIndex of it gives 4.
        /// </summary>
        public static readonly BackgroundRSprites.E[] Kinds = new BackgroundRSprites.E[]
        {
            BackgroundRSprites.E.Bg_01000,
            BackgroundRSprites.E.Bg_02000,
            BackgroundRSprites.E.Bg_03000,
            BackgroundRSprites.E.Bg_04000,
            BackgroundRSprites.E.Bg_05000,
            BackgroundRSprites.E.Bg_06000,
            BackgroundRSprites.E.Bg_07000,
            BackgroundRSprites.E.Bg_08000,
            BackgroundRSprites.E.Bg_09000,
            BackgroundRSprites.E.Bg_10000,
            BackgroundRSprites.E.Bg_11000,
            BackgroundRSprites.E.Bg_12000,
            BackgroundRSprites.E.Bg_13000,
            BackgroundRSprites.E.Bg_14000,
            BackgroundRSprites.E.Bg_15000,
            BackgroundRSprites.E.Bg_16000,
            BackgroundRSprites.E.Bg_17000,
            BackgroundRSprites.E.Bg_18000,
            BackgroundRSprites.E.Bg_19000,
            BackgroundRSprites.E.Bg_20000,
            BackgroundRSprites.E.Bg_21000,
            BackgroundRSprites.E.Bg_22000,
            BackgroundRSprites.E.Bg_23000,
            BackgroundRSprites.E.Bg_24000,
            BackgroundRSprites.E.Bg_25000,
            BackgroundRSprites.E.Bg_26000,
            BackgroundRSprites.E.Bg_27000,
            BackgroundRSprites.E.Bg_28000,
            BackgroundRSprites.E.Bg_29000,
            BackgroundRSprites.E.Bg_30000
        };

        /// <summary>
        /// Returns the underlying value unchanged, with no range check: None yields -1, so a caller
        /// that indexes an array sized by End has to reject None first.
        /// </summary>
        public static int ToIndex(BackgroundRSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Resolves a hash the caller has already computed; nothing in this class derives hashes
        /// from names, so the value passed in must come from the same function that produced these
        /// constants. Each of the 30 members appears under exactly one case, and any other value
        /// falls through to None.
        /// </summary>
        public static BackgroundRSprites.E GetByHash32(int hash)
        {
            // Cases are listed in ascending numeric order of the hash, not in enum order; for
            // instance -2138719050 returns Bg_16000, whose index is 15.
            switch (hash)
            {
                case -2138719050:
                    return BackgroundRSprites.E.Bg_16000;
                case -2070813918:
                    return BackgroundRSprites.E.Bg_23000;
                case -2002908786:
                    return BackgroundRSprites.E.Bg_30000;
                case -1734101690:
                    return BackgroundRSprites.E.Bg_05000;
                case -1666196558:
                    return BackgroundRSprites.E.Bg_12000;
                case -1587725209:
                    return BackgroundRSprites.E.Bg_28000;
                case -1261579198:
                    return BackgroundRSprites.E.Bg_01000;
                case -1183107849:
                    return BackgroundRSprites.E.Bg_17000;
                case -1115202717:
                    return BackgroundRSprites.E.Bg_24000;
                case -778490489:
                    return BackgroundRSprites.E.Bg_06000;
                case -710585357:
                    return BackgroundRSprites.E.Bg_13000;
                case -642680225:
                    return BackgroundRSprites.E.Bg_20000;
                case -632114008:
                    return BackgroundRSprites.E.Bg_29000;
                case -305967997:
                    return BackgroundRSprites.E.Bg_02000;
                case -227496648:
                    return BackgroundRSprites.E.Bg_18000;
                case -159591516:
                    return BackgroundRSprites.E.Bg_25000;
                case 177120712:
                    return BackgroundRSprites.E.Bg_07000;
                case 245025844:
                    return BackgroundRSprites.E.Bg_14000;
                case 312930976:
                    return BackgroundRSprites.E.Bg_21000;
                case 649643204:
                    return BackgroundRSprites.E.Bg_03000;
                case 717548336:
                    return BackgroundRSprites.E.Bg_10000;
                case 728114553:
                    return BackgroundRSprites.E.Bg_19000;
                case 796019685:
                    return BackgroundRSprites.E.Bg_26000;
                case 1132731913:
                    return BackgroundRSprites.E.Bg_08000;
                case 1200637045:
                    return BackgroundRSprites.E.Bg_15000;
                case 1268542177:
                    return BackgroundRSprites.E.Bg_22000;
                case 1605254405:
                    return BackgroundRSprites.E.Bg_04000;
                case 1673159537:
                    return BackgroundRSprites.E.Bg_11000;
                case 1751630886:
                    return BackgroundRSprites.E.Bg_27000;
                case 2088343114:
                    return BackgroundRSprites.E.Bg_09000;
            }
            return BackgroundRSprites.E.None;
        }

        /// <summary>
        /// Matches with the dictionary's default string comparison, which is ordinal and
        /// case-sensitive, so "Bg_05000" resolves but "bg_05000", or the name with a trailing
        /// space, returns None.
        /// </summary>
        public static BackgroundRSprites.E GetByName(string name)
        {
            // A null name returns None at once and never triggers the build below, since
            // Dictionary.TryGetValue throws on a null key.
            if (name != null)
            {
                // Built on first use rather than when the type loads, then kept in blc for every
                // later call; the capacity of 30 matches the entry count, so filling it needs no
                // resize.
                if (BackgroundRSprites.blc == null)
                {
                    // Each stored integer equals the value of the member with the same name, e.g.
                    // "Bg_05000" maps to 4. The initializer adds entries one by one, so a
                    // duplicate key here would throw on the first call.
                    BackgroundRSprites.blc = new Dictionary<string, int>(30)
                    {
                        { "Bg_01000", 0 },
                        { "Bg_02000", 1 },
                        { "Bg_03000", 2 },
                        { "Bg_04000", 3 },
                        { "Bg_05000", 4 },
                        { "Bg_06000", 5 },
                        { "Bg_07000", 6 },
                        { "Bg_08000", 7 },
                        { "Bg_09000", 8 },
                        { "Bg_10000", 9 },
                        { "Bg_11000", 10 },
                        { "Bg_12000", 11 },
                        { "Bg_13000", 12 },
                        { "Bg_14000", 13 },
                        { "Bg_15000", 14 },
                        { "Bg_16000", 15 },
                        { "Bg_17000", 16 },
                        { "Bg_18000", 17 },
                        { "Bg_19000", 18 },
                        { "Bg_20000", 19 },
                        { "Bg_21000", 20 },
                        { "Bg_22000", 21 },
                        { "Bg_23000", 22 },
                        { "Bg_24000", 23 },
                        { "Bg_25000", 24 },
                        { "Bg_26000", 25 },
                        { "Bg_27000", 26 },
                        { "Bg_28000", 27 },
                        { "Bg_29000", 28 },
                        { "Bg_30000", 29 }
                    };
                }

                // Resolution takes two steps: the name finds an index, then the switch turns that
                // index into the member. "Bg_30000" goes to 29 and then to Bg_30000.
                if (BackgroundRSprites.blc.TryGetValue(name, out var value))
                {
                    // Every stored index from 0 to 29 has a case, so a dictionary hit always
                    // returns inside this switch.
                    switch (value)
                    {
                        case 0:
                            return BackgroundRSprites.E.Bg_01000;
                        case 1:
                            return BackgroundRSprites.E.Bg_02000;
                        case 2:
                            return BackgroundRSprites.E.Bg_03000;
                        case 3:
                            return BackgroundRSprites.E.Bg_04000;
                        case 4:
                            return BackgroundRSprites.E.Bg_05000;
                        case 5:
                            return BackgroundRSprites.E.Bg_06000;
                        case 6:
                            return BackgroundRSprites.E.Bg_07000;
                        case 7:
                            return BackgroundRSprites.E.Bg_08000;
                        case 8:
                            return BackgroundRSprites.E.Bg_09000;
                        case 9:
                            return BackgroundRSprites.E.Bg_10000;
                        case 10:
                            return BackgroundRSprites.E.Bg_11000;
                        case 11:
                            return BackgroundRSprites.E.Bg_12000;
                        case 12:
                            return BackgroundRSprites.E.Bg_13000;
                        case 13:
                            return BackgroundRSprites.E.Bg_14000;
                        case 14:
                            return BackgroundRSprites.E.Bg_15000;
                        case 15:
                            return BackgroundRSprites.E.Bg_16000;
                        case 16:
                            return BackgroundRSprites.E.Bg_17000;
                        case 17:
                            return BackgroundRSprites.E.Bg_18000;
                        case 18:
                            return BackgroundRSprites.E.Bg_19000;
                        case 19:
                            return BackgroundRSprites.E.Bg_20000;
                        case 20:
                            return BackgroundRSprites.E.Bg_21000;
                        case 21:
                            return BackgroundRSprites.E.Bg_22000;
                        case 22:
                            return BackgroundRSprites.E.Bg_23000;
                        case 23:
                            return BackgroundRSprites.E.Bg_24000;
                        case 24:
                            return BackgroundRSprites.E.Bg_25000;
                        case 25:
                            return BackgroundRSprites.E.Bg_26000;
                        case 26:
                            return BackgroundRSprites.E.Bg_27000;
                        case 27:
                            return BackgroundRSprites.E.Bg_28000;
                        case 28:
                            return BackgroundRSprites.E.Bg_29000;
                        case 29:
                            return BackgroundRSprites.E.Bg_30000;
                    }
                }
            }

            // Shared exit for null names and for names not in the dictionary.
            return BackgroundRSprites.E.None;
        }

        /// <summary>
        /// Name-to-index table for GetByName; null until the first call with a non-null name, and
        /// never cleared afterwards.
        /// </summary>
        private static Dictionary<string, int> blc;
    }
}
