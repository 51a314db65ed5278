/*
 * Maps the thirteen sprites of BS_KR_Season002RSprites between the nested enum E, their names and
 * their 32-bit hashes. Values run 0 to 12 in declared order and agree with positions in Kinds and
 * with the integers stored in ble; None (-1) is returned whenever a lookup fails. GetByName builds
 * ble once, on its first call with a non-null name, while GetByHash32 is a stateless switch. Any
 * new sprite must be added to the enum, End, Kinds, the hash switch, the dictionary and the index
 * switch in the same step.
 */
using System.Collections.Generic;


namespace TORTEVIO.K
{
    public class BS_KR_Season002RSprites
    {
        /// <summary>
        /// Each value comes from declared position: AlbumGuardianBg_07020 is 0 and Stage_26001 is
        /// 12, so moving a member shifts the index of every member after it.
        /// </summary>
        public enum E
        {
            None = -1,
            AlbumGuardianBg_07020,
            AlbumGuardianBg_07021,
            Bg_26001,
            Guardian_07020,
            Guardian_07021,
            Guardian_07022,
            Guardian_26020,
            Guardian_26021,
            Guardian_26022,
            Guardian_26030,
            Guardian_26031,
            Guardian_26032,
            Stage_26001
        }

        public const int Begin = 0;

        /// <summary>
        /// Exclusive bound equal to the member count; valid indices are 0 to 12, and Kinds.Length
        /// is also 13.
        /// </summary>
        public const int End = 13;

        /// <summary>
        /// Every member but None, in value order, so Kinds[9] is Guardian_26030 and
        /// ToIndex(Kinds[i]) is always i.
        /// </summary>
        public static readonly BS_KR_Season002RSprites.E[] Kinds = new BS_KR_Season002RSprites.E[]
        {
            BS_KR_Season002RSprites.E.AlbumGuardianBg_07020,
            BS_KR_Season002RSprites.E.AlbumGuardianBg_07021,
            BS_KR_Season002RSprites.E.Bg_26001,
            BS_KR_Season002RSprites.E.Guardian_07020,
            BS_KR_Season002RSprites.E.Guardian_07021,
            BS_KR_Season002RSprites.E.Guardian_07022,
            BS_KR_Season002RSprites.E.Guardian_26020,
            BS_KR_Season002RSprites.E.Guardian_26021,
            BS_KR_Season002RSprites.E.Guardian_26022,
            BS_KR_Season002RSprites.E.Guardian_26030,
            BS_KR_Season002RSprites.E.Guardian_26031,
            BS_KR_Season002RSprites.E.Guardian_26032,
            BS_KR_Season002RSprites.E.Stage_26001
        };

        /// <summary>
        /// No range check: passing None returns -1, which is not a valid position in Kinds.
        /// </summary>
        public static int ToIndex(BS_KR_Season002RSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// One case per member, in ascending hash order: 585298027 returns Guardian_26020, index 6,
        /// and any value not listed returns None. Nothing here computes the hash, so the caller's
        /// value must come from the same function as these constants.
        /// </summary>
        public static BS_KR_Season002RSprites.E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -1682174149:
                    return BS_KR_Season002RSprites.E.AlbumGuardianBg_07021;
                case -1465256515:
                    return BS_KR_Season002RSprites.E.Guardian_07021;
                case -1323537780:
                    return BS_KR_Season002RSprites.E.Guardian_26030;
                case -846357542:
                    return BS_KR_Season002RSprites.E.Guardian_26021;
                case -635635884:
                    return BS_KR_Season002RSprites.E.Bg_26001;
                case -250518580:
                    return BS_KR_Season002RSprites.E.AlbumGuardianBg_07020;
                case -33600946:
                    return BS_KR_Season002RSprites.E.Guardian_07020;
                case 108118378:
                    return BS_KR_Season002RSprites.E.Guardian_26032;
                case 585298027:
                    return BS_KR_Season002RSprites.E.Guardian_26020;
                case 1398055212:
                    return BS_KR_Season002RSprites.E.Guardian_07022;
                case 1449900509:
                    return BS_KR_Season002RSprites.E.Stage_26001;
                case 1539773947:
                    return BS_KR_Season002RSprites.E.Guardian_26031;
                case 2016954185:
                    return BS_KR_Season002RSprites.E.Guardian_26022;
            }

            return BS_KR_Season002RSprites.E.None;
        }

        public static BS_KR_Season002RSprites.E GetByName(string name)
        {
            // A null name yields None without building ble, since TryGetValue rejects a null key
            // by throwing.
            if (name != null)
            {
                // Built lazily once, with capacity 13 for its 13 entries; a repeated key in the
                // initializer would throw on first use.
                if (BS_KR_Season002RSprites.ble == null)
                {
                    BS_KR_Season002RSprites.ble = new Dictionary<string, int>(13)
                    {
                        { "AlbumGuardianBg_07020", 0 },
                        { "AlbumGuardianBg_07021", 1 },
                        { "Bg_26001", 2 },
                        { "Guardian_07020", 3 },
                        { "Guardian_07021", 4 },
                        { "Guardian_07022", 5 },
                        { "Guardian_26020", 6 },
                        { "Guardian_26021", 7 },
                        { "Guardian_26022", 8 },
                        { "Guardian_26030", 9 },
                        { "Guardian_26031", 10 },
                        { "Guardian_26032", 11 },
                        { "Stage_26001", 12 }
                    };
                }

                // The name gives an index and the switch gives the member: "Bg_26001" finds 2 and
                // returns Bg_26001. The comparison is ordinal and case-sensitive.
                if (BS_KR_Season002RSprites.ble.TryGetValue(name, out var value))
                {
                    // Cases cover every stored index from 0 to 12, so only a name missing from ble
                    // reaches the None return.
                    switch (value)
                    {
                        case 0:
                            return BS_KR_Season002RSprites.E.AlbumGuardianBg_07020;
                        case 1:
                            return BS_KR_Season002RSprites.E.AlbumGuardianBg_07021;
                        case 2:
                            return BS_KR_Season002RSprites.E.Bg_26001;
                        case 3:
                            return BS_KR_Season002RSprites.E.Guardian_07020;
                        case 4:
                            return BS_KR_Season002RSprites.E.Guardian_07021;
                        case 5:
                            return BS_KR_Season002RSprites.E.Guardian_07022;
                        case 6:
                            return BS_KR_Season002RSprites.E.Guardian_26020;
                        case 7:
                            return BS_KR_Season002RSprites.E.Guardian_26021;
                        case 8:
                            return BS_KR_Season002RSprites.E.Guardian_26022;
                        case 9:
                            return BS_KR_Season002RSprites.E.Guardian_26030;
                        case 10:
                            return BS_KR_Season002RSprites.E.Guardian_26031;
                        case 11:
                            return BS_KR_Season002RSprites.E.Guardian_26032;
                        case 12:
                            return BS_KR_Season002RSprites.E.Stage_26001;
                    }
                }
            }

            return BS_KR_Season002RSprites.E.None;
        }

        /// <summary>
        /// Dictionary for GetByName, null until its first call with a non-null name and reused from
        /// then on.
        /// </summary>
        private static Dictionary<string, int> ble;
    }
}
