/*
 * Maps the thirteen sprites of BS_KR_Season003RSprites between the nested enum E, their names and
 * their 32-bit hashes. Values 0 to 12 follow declared order and match both positions in Kinds and
 * the integers held in blf, with None (-1) signalling a failed lookup. GetByName creates blf on
 * its first call with a non-null name and keeps it; GetByHash32 holds no state. Adding a sprite
 * requires matching edits to the enum, End, Kinds, the hash switch, the dictionary and the index
 * switch.
 */
using System.Collections.Generic;


namespace TORTEVIO.K
{
    public class BS_KR_Season003RSprites
    {
        /// <summary>
        /// Declared order gives the values: AlbumGuardianBg_02020 is 0 and Stage_27001 is 12, so
        /// inserting a member renumbers every later one.
        /// </summary>
        public enum E
        {
            None = -1,
            AlbumGuardianBg_02020,
            AlbumGuardianBg_02021,
            Bg_27001,
            Guardian_02020,
            Guardian_02021,
            Guardian_02022,
            Guardian_27020,
            Guardian_27021,
            Guardian_27022,
            Guardian_27030,
            Guardian_27031,
            Guardian_27032,
            Stage_27001
        }

        public const int Begin = 0;

        /// <summary>
        /// One past the last index; it equals the member count and Kinds.Length.
        /// </summary>
        public const int End = 13;

        /// <summary>
        /// Members except None, in value order, so Kinds[12] is Stage_27001 and ToIndex(Kinds[i])
        /// is always i.
        /// </summary>
        public static readonly BS_KR_Season003RSprites.E[] Kinds = new BS_KR_Season003RSprites.E[]
        {
            BS_KR_Season003RSprites.E.AlbumGuardianBg_02020,
            BS_KR_Season003RSprites.E.AlbumGuardianBg_02021,
            BS_KR_Season003RSprites.E.Bg_27001,
            BS_KR_Season003RSprites.E.Guardian_02020,
            BS_KR_Season003RSprites.E.Guardian_02021,
            BS_KR_Season003RSprites.E.Guardian_02022,
            BS_KR_Season003RSprites.E.Guardian_27020,
            BS_KR_Season003RSprites.E.Guardian_27021,
            BS_KR_Season003RSprites.E.Guardian_27022,
            BS_KR_Season003RSprites.E.Guardian_27030,
            BS_KR_Season003RSprites.E.Guardian_27031,
            BS_KR_Season003RSprites.E.Guardian_27032,
            BS_KR_Season003RSprites.E.Stage_27001
        };

        /// <summary>
        /// Returns the raw value, so None becomes -1; callers indexing by it must exclude None
        /// themselves.
        /// </summary>
        public static int ToIndex(BS_KR_Season003RSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Each member has exactly one case: 319975317 returns Bg_27001, index 2, and any other
        /// value returns None. The hash arrives from the caller, so it must be produced the same
        /// way these constants were.
        /// </summary>
        public static BS_KR_Season003RSprites.E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -1948345224:
                    return BS_KR_Season003RSprites.E.Guardian_02021;
                case -1889455586:
                    return BS_KR_Season003RSprites.E.Stage_27001;
                case -1799582148:
                    return BS_KR_Season003RSprites.E.Guardian_27031;
                case -1322401910:
                    return BS_KR_Season003RSprites.E.Guardian_27022;
                case -733607289:
                    return BS_KR_Season003RSprites.E.AlbumGuardianBg_02020;
                case -516689655:
                    return BS_KR_Season003RSprites.E.Guardian_02020;
                case -367926579:
                    return BS_KR_Season003RSprites.E.Guardian_27030;
                case 109253659:
                    return BS_KR_Season003RSprites.E.Guardian_27021;
                case 319975317:
                    return BS_KR_Season003RSprites.E.Bg_27001;
                case 914966503:
                    return BS_KR_Season003RSprites.E.Guardian_02022;
                case 1063729579:
                    return BS_KR_Season003RSprites.E.Guardian_27032;
                case 1540909228:
                    return BS_KR_Season003RSprites.E.Guardian_27020;
                case 2129704438:
                    return BS_KR_Season003RSprites.E.AlbumGuardianBg_02021;
            }

            return BS_KR_Season003RSprites.E.None;
        }

        public static BS_KR_Season003RSprites.E GetByName(string name)
        {
            // Null returns None directly and leaves blf untouched, as a null key would make
            // TryGetValue throw.
            if (name != null)
            {
                // Lazy single build with capacity 13 for the 13 entries; a duplicate key would
                // make the initializer throw the first time it runs.
                if (BS_KR_Season003RSprites.blf == null)
                {
                    BS_KR_Season003RSprites.blf = new Dictionary<string, int>(13)
                    {
                        { "AlbumGuardianBg_02020", 0 },
                        { "AlbumGuardianBg_02021", 1 },
                        { "Bg_27001", 2 },
                        { "Guardian_02020", 3 },
                        { "Guardian_02021", 4 },
                        { "Guardian_02022", 5 },
                        { "Guardian_27020", 6 },
                        { "Guardian_27021", 7 },
                        { "Guardian_27022", 8 },
                        { "Guardian_27030", 9 },
                        { "Guardian_27031", 10 },
                        { "Guardian_27032", 11 },
                        { "Stage_27001", 12 }
                    };
                }

                // Two-step lookup: "Guardian_02022" finds 5, and the switch returns
                // Guardian_02022. Keys compare ordinally and case-sensitively.
                if (BS_KR_Season003RSprites.blf.TryGetValue(name, out var value))
                {
                    // All indices 0 to 12 have cases, so a found name always returns here.
                    switch (value)
                    {
                        case 0:
                            return BS_KR_Season003RSprites.E.AlbumGuardianBg_02020;
                        case 1:
                            return BS_KR_Season003RSprites.E.AlbumGuardianBg_02021;
                        case 2:
                            return BS_KR_Season003RSprites.E.Bg_27001;
                        case 3:
                            return BS_KR_Season003RSprites.E.Guardian_02020;
                        case 4:
                            return BS_KR_Season003RSprites.E.Guardian_02021;
                        case 5:
                            return BS_KR_Season003RSprites.E.Guardian_02022;
                        case 6:
                            return BS_KR_Season003RSprites.E.Guardian_27020;
                        case 7:
                            return BS_KR_Season003RSprites.E.Guardian_27021;
                        case 8:
                            return BS_KR_Season003RSprites.E.Guardian_27022;
                        case 9:
                            return BS_KR_Season003RSprites.E.Guardian_27030;
                        case 10:
                            return BS_KR_Season003RSprites.E.Guardian_27031;
                        case 11:
                            return BS_KR_Season003RSprites.E.Guardian_27032;
                        case 12:
                            return BS_KR_Season003RSprites.E.Stage_27001;
                    }
                }
            }

            return BS_KR_Season003RSprites.E.None;
        }

        /// <summary>
        /// Name table behind GetByName; null until its first call with a non-null name, then kept
        /// for later calls.
        /// </summary>
        private static Dictionary<string, int> blf;
    }
}
