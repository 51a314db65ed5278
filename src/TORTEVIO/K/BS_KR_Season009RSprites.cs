/*
 * Turns ten sprite entries into fixed indices 0 to 9, reached by a 32-bit hash through
 * GetByHash32, by name through GetByName, or by a cast through ToIndex. Both lookups return E.None
 * (-1) when nothing matches. GetByName builds its name table once, on first use, and reuses it.
 * Kinds lists every entry in index order, matching the Begin to End range. All members are static.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season009RSprites
    {
        /// <summary>
        /// Values run densely from 0 to 9 so they can index arrays directly; None sits outside that
        /// range at -1.
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_25020 = 0,
            AlbumGuardianBg_25021 = 1,
            Bg_24001 = 2,
            Guardian_24020 = 3,
            Guardian_24021 = 4,
            Guardian_24022 = 5,
            Guardian_25020 = 6,
            Guardian_25021 = 7,
            Guardian_25022 = 8,
            Stage_24001 = 9,
        }
        public const int Begin = 0;
        /// <summary>
        /// End is exclusive: counting from Begin up to End covers 0 to 9, the same ten entries as
        /// Kinds.
        /// </summary>
        public const int End = 10;
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season009RSprites()
        {
        }
        /// <summary>
        /// A plain cast, so E.None gives -1, and callers must rule it out before using the result
        /// as an array index.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Cases are not in index order, which does not matter because the switch matches by
            // value; any hash not listed returns E.None.
            switch (hash)
            {
                case 1748109010:
                    return E.Bg_24001;
                case 1537387352:
                    return E.Guardian_24021;
                case 1061342984:
                    return E.Guardian_25022;
                case -2018886377:
                    return E.AlbumGuardianBg_25021;
                case -1801968743:
                    return E.Guardian_25021;
                case -1325924375:
                    return E.Guardian_24020;
                case -587230808:
                    return E.AlbumGuardianBg_25020;
                case -461321893:
                    return E.Stage_24001;
                case -370313174:
                    return E.Guardian_25020;
                case 105731783:
                    return E.Guardian_24022;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            if (name != null)
            {
                // The table is built on the first call with a non-null name; a null name returns
                // E.None without building it.
                if (indexByName == null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, int>(10);
                    d.Add("AlbumGuardianBg_25020", 0);
                    d.Add("AlbumGuardianBg_25021", 1);
                    d.Add("Bg_24001", 2);
                    d.Add("Guardian_24020", 3);
                    d.Add("Guardian_24021", 4);
                    d.Add("Guardian_24022", 5);
                    d.Add("Guardian_25020", 6);
                    d.Add("Guardian_25021", 7);
                    d.Add("Guardian_25022", 8);
                    d.Add("Stage_24001", 9);
                    // The field is set only after all ten entries are added, and the capacity of
                    // 10 means filling never resizes.
                    indexByName = d;
                }
                // The default string comparer is case-sensitive: "Guardian_24022" finds 5 and
                // returns E.Guardian_24022, while "guardian_24022" misses and returns E.None.
                if (indexByName.TryGetValue(name, out int i))
                {
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_25020;
                        case 1:
                            return E.AlbumGuardianBg_25021;
                        case 2:
                            return E.Bg_24001;
                        case 3:
                            return E.Guardian_24020;
                        case 4:
                            return E.Guardian_24021;
                        case 5:
                            return E.Guardian_24022;
                        case 6:
                            return E.Guardian_25020;
                        case 7:
                            return E.Guardian_25021;
                        case 8:
                            return E.Guardian_25022;
                        case 9:
                            return E.Stage_24001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Kept in the same order as the enum values, so Kinds[i] goes back through ToIndex as i;
        /// None is left out.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_25020,
            E.AlbumGuardianBg_25021,
            E.Bg_24001,
            E.Guardian_24020,
            E.Guardian_24021,
            E.Guardian_24022,
            E.Guardian_25020,
            E.Guardian_25021,
            E.Guardian_25022,
            E.Stage_24001,
        };
        
    }
}
