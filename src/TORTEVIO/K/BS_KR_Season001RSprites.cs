/*
 * Maps the thirteen sprites of BS_KR_Season001RSprites between the nested enum E, their names and
 * their 32-bit hashes. Member values run 0 to 12 in declared order, matching positions in Kinds
 * and the integers stored in bld, and None (-1) marks any failed lookup. GetByName fills bld on
 * its first call with a non-null name and reuses it afterwards; GetByHash32 keeps no state. A new
 * sprite has to be added to the enum, End, Kinds, the hash switch, the dictionary and the index
 * switch together.
 */
using System.Collections.Generic;


namespace TORTEVIO.K
{
    public class BS_KR_Season001RSprites
    {
        /// <summary>
        /// Declared order sets each value: AlbumGuardianBg_08020 is 0 and Stage_28001 is 12, so
        /// reordering members changes every index that depends on them.
        /// </summary>
        public enum E
        {
            None = -1,
            AlbumGuardianBg_08020,
            AlbumGuardianBg_08021,
            Bg_28001,
            Guardian_08020,
            Guardian_08021,
            Guardian_08022,
            Guardian_28020,
            Guardian_28021,
            Guardian_28022,
            Guardian_28030,
            Guardian_28031,
            Guardian_28032,
            Stage_28001
        }

        public const int Begin = 0;

        /// <summary>
        /// One past the last index, equal to the member count and to Kinds.Length.
        /// </summary>
        public const int End = 13;

        /// <summary>
        /// All members except None, in value order, so Kinds[2] is Bg_28001 and ToIndex(Kinds[i])
        /// is always i.
        /// </summary>
        public static readonly BS_KR_Season001RSprites.E[] Kinds = new BS_KR_Season001RSprites.E[]
        {
            BS_KR_Season001RSprites.E.AlbumGuardianBg_08020,
            BS_KR_Season001RSprites.E.AlbumGuardianBg_08021,
            BS_KR_Season001RSprites.E.Bg_28001,
            BS_KR_Season001RSprites.E.Guardian_08020,
            BS_KR_Season001RSprites.E.Guardian_08021,
            BS_KR_Season001RSprites.E.Guardian_08022,
            BS_KR_Season001RSprites.E.Guardian_28020,
            BS_KR_Season001RSprites.E.Guardian_28021,
            BS_KR_Season001RSprites.E.Guardian_28022,
            BS_KR_Season001RSprites.E.Guardian_28030,
            BS_KR_Season001RSprites.E.Guardian_28031,
            BS_KR_Season001RSprites.E.Guardian_28032,
            BS_KR_Season001RSprites.E.Stage_28001
        };

        /// <summary>
        /// Casts without checking, so None gives -1, which lies outside Begin to End - 1.
        /// </summary>
        public static int ToIndex(BS_KR_Season001RSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Exactly one case per member: a hash such as 922010255 returns Guardian_08020, index 3,
        /// and any unlisted value returns None. The caller supplies the hash, so it must be
        /// computed the same way these constants were.
        /// </summary>
        public static BS_KR_Season001RSprites.E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -1941300883:
                    return BS_KR_Season001RSprites.E.Guardian_08022;
                case -1798446867:
                    return BS_KR_Season001RSprites.E.Guardian_28020;
                case -933844385:
                    return BS_KR_Season001RSprites.E.Stage_28001;
                case -843970947:
                    return BS_KR_Season001RSprites.E.Guardian_28031;
                case -726562948:
                    return BS_KR_Season001RSprites.E.AlbumGuardianBg_08021;
                case -509645314:
                    return BS_KR_Season001RSprites.E.Guardian_08021;
                case -366790709:
                    return BS_KR_Season001RSprites.E.Guardian_28022;
                case 587684622:
                    return BS_KR_Season001RSprites.E.Guardian_28030;
                case 705092621:
                    return BS_KR_Season001RSprites.E.AlbumGuardianBg_08020;
                case 922010255:
                    return BS_KR_Season001RSprites.E.Guardian_08020;
                case 1064864860:
                    return BS_KR_Season001RSprites.E.Guardian_28021;
                case 1275586518:
                    return BS_KR_Season001RSprites.E.Bg_28001;
                case 2019340780:
                    return BS_KR_Season001RSprites.E.Guardian_28032;
            }

            return BS_KR_Season001RSprites.E.None;
        }

        public static BS_KR_Season001RSprites.E GetByName(string name)
        {
            // A null name goes straight to None before bld is touched, because a null key would
            // make TryGetValue throw.
            if (name != null)
            {
                // One-time lazy build; the capacity of 13 equals the entry count. Adding the same
                // key twice would make this initializer throw on the first call.
                if (BS_KR_Season001RSprites.bld == null)
                {
                    BS_KR_Season001RSprites.bld = new Dictionary<string, int>(13)
                    {
                        { "AlbumGuardianBg_08020", 0 },
                        { "AlbumGuardianBg_08021", 1 },
                        { "Bg_28001", 2 },
                        { "Guardian_08020", 3 },
                        { "Guardian_08021", 4 },
                        { "Guardian_08022", 5 },
                        { "Guardian_28020", 6 },
                        { "Guardian_28021", 7 },
                        { "Guardian_28022", 8 },
                        { "Guardian_28030", 9 },
                        { "Guardian_28031", 10 },
                        { "Guardian_28032", 11 },
                        { "Stage_28001", 12 }
                    };
                }

                // Name to index, then index to member: "Stage_28001" finds 12 and the switch
                // returns Stage_28001. Matching is ordinal and case-sensitive.
                if (BS_KR_Season001RSprites.bld.TryGetValue(name, out var value))
                {
                    // Indices 0 to 12 all have cases, so a dictionary hit never reaches the None
                    // return.
                    switch (value)
                    {
                        case 0:
                            return BS_KR_Season001RSprites.E.AlbumGuardianBg_08020;
                        case 1:
                            return BS_KR_Season001RSprites.E.AlbumGuardianBg_08021;
                        case 2:
                            return BS_KR_Season001RSprites.E.Bg_28001;
                        case 3:
                            return BS_KR_Season001RSprites.E.Guardian_08020;
                        case 4:
                            return BS_KR_Season001RSprites.E.Guardian_08021;
                        case 5:
                            return BS_KR_Season001RSprites.E.Guardian_08022;
                        case 6:
                            return BS_KR_Season001RSprites.E.Guardian_28020;
                        case 7:
                            return BS_KR_Season001RSprites.E.Guardian_28021;
                        case 8:
                            return BS_KR_Season001RSprites.E.Guardian_28022;
                        case 9:
                            return BS_KR_Season001RSprites.E.Guardian_28030;
                        case 10:
                            return BS_KR_Season001RSprites.E.Guardian_28031;
                        case 11:
                            return BS_KR_Season001RSprites.E.Guardian_28032;
                        case 12:
                            return BS_KR_Season001RSprites.E.Stage_28001;
                    }
                }
            }

            return BS_KR_Season001RSprites.E.None;
        }

        /// <summary>
        /// Name table shared by all GetByName calls, null until the first call with a non-null
        /// name.
        /// </summary>
        private static Dictionary<string, int> bld;
    }
}
