/*
 * Provides ten sprite entries with indices 0 to 9 and three ways to reach them: by 32-bit hash, by
 * exact name, or by casting the enum to int. Hash lookup is a fixed switch. Name lookup uses a
 * private table built on the first non-null call and kept afterwards. A failed lookup of either
 * kind returns E.None (-1), so callers test for it before indexing. Kinds carries all entries in
 * index order.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season012RSprites
    {
        /// <summary>
        /// Indices 0 to 9 are contiguous, which lets ToIndex results index arrays of length End;
        /// None at -1 marks "not found".
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_02030 = 0,
            AlbumGuardianBg_02031 = 1,
            Bg_06001 = 2,
            Guardian_02030 = 3,
            Guardian_02031 = 4,
            Guardian_02032 = 5,
            Guardian_06020 = 6,
            Guardian_06021 = 7,
            Guardian_06022 = 8,
            Stage_06001 = 9,
        }
        public const int Begin = 0;
        /// <summary>
        /// Ten, the count of real entries and the exclusive upper bound of the index range.
        /// </summary>
        public const int End = 10;
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season012RSprites()
        {
        }
        /// <summary>
        /// Casting is enough because each member's value is its index; E.Guardian_02032 gives 5.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // A hash matches at most one case; no listed case returns None, so E.None here always
            // means the hash was not recognised.
            switch (hash)
            {
                case 1652524200:
                    return E.AlbumGuardianBg_02030;
                case 2084821238:
                    return E.Bg_06001;
                case 1869441834:
                    return E.Guardian_02030;
                case 1874099580:
                    return E.Guardian_06021;
                case -993869304:
                    return E.Guardian_02032;
                case -989212147:
                    return E.Guardian_06020;
                case 442444011:
                    return E.Guardian_06022;
                case -124609665:
                    return E.Stage_06001;
                case 220868631:
                    return E.AlbumGuardianBg_02031;
                case 437786265:
                    return E.Guardian_02031;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            if (name != null)
            {
                // Built only on the first non-null call and kept afterwards, so later calls pay
                // only for the lookup.
                if (indexByName == null)
                {
                    // Capacity 10 equals the number of entries added below, so the table is sized
                    // once.
                    var d = new System.Collections.Generic.Dictionary<string, int>(10);
                    d.Add("AlbumGuardianBg_02030", 0);
                    d.Add("AlbumGuardianBg_02031", 1);
                    d.Add("Bg_06001", 2);
                    d.Add("Guardian_02030", 3);
                    d.Add("Guardian_02031", 4);
                    d.Add("Guardian_02032", 5);
                    d.Add("Guardian_06020", 6);
                    d.Add("Guardian_06021", 7);
                    d.Add("Guardian_06022", 8);
                    d.Add("Stage_06001", 9);
                    indexByName = d;
                }
                // TryGetValue leaves i unset to the caller when the name is absent, and the method
                // then returns E.None; "Guardian_02032" finds 5 and returns E.Guardian_02032.
                if (indexByName.TryGetValue(name, out int i))
                {
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_02030;
                        case 1:
                            return E.AlbumGuardianBg_02031;
                        case 2:
                            return E.Bg_06001;
                        case 3:
                            return E.Guardian_02030;
                        case 4:
                            return E.Guardian_02031;
                        case 5:
                            return E.Guardian_02032;
                        case 6:
                            return E.Guardian_06020;
                        case 7:
                            return E.Guardian_06021;
                        case 8:
                            return E.Guardian_06022;
                        case 9:
                            return E.Stage_06001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Same order as the enum, so looping over Kinds visits indices 0 to 9 in turn.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_02030,
            E.AlbumGuardianBg_02031,
            E.Bg_06001,
            E.Guardian_02030,
            E.Guardian_02031,
            E.Guardian_02032,
            E.Guardian_06020,
            E.Guardian_06021,
            E.Guardian_06022,
            E.Stage_06001,
        };
        
    }
}
