/*
 * Links ten sprite entries to indices 0 to 9 and finds them by 32-bit hash, by exact name, or by a
 * direct cast. GetByHash32 uses a fixed switch that needs no setup. GetByName fills a shared name
 * table on its first non-null call and reuses it afterwards. Both return E.None (-1) when nothing
 * matches. Kinds lists the ten entries in index order, covering the same range as Begin to End.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season014RSprites
    {
        /// <summary>
        /// Values 0 to 9 follow declaration order with no gaps; None at -1 is the miss value of
        /// both lookups.
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_13030 = 0,
            AlbumGuardianBg_13031 = 1,
            Bg_08001 = 2,
            Guardian_08030 = 3,
            Guardian_08031 = 4,
            Guardian_08032 = 5,
            Guardian_13030 = 6,
            Guardian_13031 = 7,
            Guardian_13032 = 8,
            Stage_08001 = 9,
        }
        public const int Begin = 0;
        /// <summary>
        /// One past the last index 9, so Begin up to End covers all ten entries.
        /// </summary>
        public const int End = 10;
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season014RSprites()
        {
        }
        /// <summary>
        /// Returns the member's value as is, for example 9 for E.Stage_08001 and -1 for E.None.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Matches the hash against ten fixed constants; an unlisted hash returns E.None, never
            // an exception.
            switch (hash)
            {
                case 1247906840:
                    return E.AlbumGuardianBg_13030;
                case 1876486175:
                    return E.Guardian_08031;
                case 1464824474:
                    return E.Guardian_13030;
                case 1786612737:
                    return E.Stage_08001;
                case -1398486664:
                    return E.Guardian_13032;
                case -986825552:
                    return E.Guardian_08030;
                case -298923656:
                    return E.Bg_08001;
                case -183748729:
                    return E.AlbumGuardianBg_13031;
                case 33168905:
                    return E.Guardian_13031;
                case 444830606:
                    return E.Guardian_08032;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            if (name != null)
            {
                if (indexByName == null)
                {
                    // Ten names with ten distinct indices; capacity 10 fits them exactly, and the
                    // field is set only after the last add.
                    var d = new System.Collections.Generic.Dictionary<string, int>(10);
                    d.Add("AlbumGuardianBg_13030", 0);
                    d.Add("AlbumGuardianBg_13031", 1);
                    d.Add("Bg_08001", 2);
                    d.Add("Guardian_08030", 3);
                    d.Add("Guardian_08031", 4);
                    d.Add("Guardian_08032", 5);
                    d.Add("Guardian_13030", 6);
                    d.Add("Guardian_13031", 7);
                    d.Add("Guardian_13032", 8);
                    d.Add("Stage_08001", 9);
                    indexByName = d;
                }
                // Case-sensitive lookup: "Stage_08001" finds 9 and returns E.Stage_08001, while
                // "stage_08001" returns E.None.
                if (indexByName.TryGetValue(name, out int i))
                {
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_13030;
                        case 1:
                            return E.AlbumGuardianBg_13031;
                        case 2:
                            return E.Bg_08001;
                        case 3:
                            return E.Guardian_08030;
                        case 4:
                            return E.Guardian_08031;
                        case 5:
                            return E.Guardian_08032;
                        case 6:
                            return E.Guardian_13030;
                        case 7:
                            return E.Guardian_13031;
                        case 8:
                            return E.Guardian_13032;
                        case 9:
                            return E.Stage_08001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Ordered by index and without None, so Kinds.Length is End minus Begin and Kinds[9] is
        /// E.Stage_08001.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_13030,
            E.AlbumGuardianBg_13031,
            E.Bg_08001,
            E.Guardian_08030,
            E.Guardian_08031,
            E.Guardian_08032,
            E.Guardian_13030,
            E.Guardian_13031,
            E.Guardian_13032,
            E.Stage_08001,
        };
        
    }
}
