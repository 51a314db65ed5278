/*
 * Maps thirteen sprite entries to indices 0 to 12. GetByHash32 picks an entry from a constant
 * switch on a 32-bit hash. GetByName looks the exact name up in a table it fills on its first
 * non-null call, then maps the stored int back to the enum. Both return E.None (-1) when the input
 * matches nothing. Kinds lists all thirteen entries in index order, so code can walk the whole
 * season either through Kinds or from Begin to End.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season013RSprites
    {
        /// <summary>
        /// None is -1 and the thirteen real members take 0 to 12 in declaration order with no gaps.
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_14030 = 0,
            AlbumGuardianBg_14031 = 1,
            Bg_23001 = 2,
            Guardian_12020 = 3,
            Guardian_12021 = 4,
            Guardian_12022 = 5,
            Guardian_14030 = 6,
            Guardian_14031 = 7,
            Guardian_14032 = 8,
            Guardian_23030 = 9,
            Guardian_23031 = 10,
            Guardian_23032 = 11,
            Stage_23001 = 12,
        }
        public const int Begin = 0;
        /// <summary>
        /// Exclusive bound: indices 0 to 12 are valid, 13 is not, and Kinds has exactly 13
        /// elements.
        /// </summary>
        public const int End = 13;
        /// <summary>
        /// Created lazily by GetByName and never cleared, so after the first non-null call it holds
        /// all thirteen names.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season013RSprites()
        {
        }
        /// <summary>
        /// E.Guardian_23031 gives 10; E.None gives -1, which is not a usable array index.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Thirteen cases, one per entry, listed in no index order; any other hash falls
            // through to E.None.
            switch (hash)
            {
                case 771862472:
                    return E.AlbumGuardianBg_14031;
                case 792497809:
                    return E.Bg_23001;
                case 986393511:
                    return E.Guardian_12021;
                case 988780106:
                    return E.Guardian_14031;
                case 104595913:
                    return E.Guardian_23030;
                case 1536252071:
                    return E.Guardian_23032;
                case -2091449255:
                    return E.AlbumGuardianBg_14030;
                case -1876918216:
                    return E.Guardian_12020;
                case -1874531621:
                    return E.Guardian_14030;
                case -1416933094:
                    return E.Stage_23001;
                case -1327059656:
                    return E.Guardian_23031;
                case -445262058:
                    return E.Guardian_12022;
                case -442875463:
                    return E.Guardian_14032;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            // A null name goes straight to the final return of E.None.
            if (name != null)
            {
                if (indexByName == null)
                {
                    // Capacity 13 fits every entry below, and the table is published to the field
                    // only after all thirteen adds.
                    var d = new System.Collections.Generic.Dictionary<string, int>(13);
                    d.Add("AlbumGuardianBg_14030", 0);
                    d.Add("AlbumGuardianBg_14031", 1);
                    d.Add("Bg_23001", 2);
                    d.Add("Guardian_12020", 3);
                    d.Add("Guardian_12021", 4);
                    d.Add("Guardian_12022", 5);
                    d.Add("Guardian_14030", 6);
                    d.Add("Guardian_14031", 7);
                    d.Add("Guardian_14032", 8);
                    d.Add("Guardian_23030", 9);
                    d.Add("Guardian_23031", 10);
                    d.Add("Guardian_23032", 11);
                    d.Add("Stage_23001", 12);
                    indexByName = d;
                }
                // Exact ordinal match: "Guardian_23031" finds 10 and returns E.Guardian_23031,
                // while a different spelling or case returns E.None.
                if (indexByName.TryGetValue(name, out int i))
                {
                    // Each stored index 0 to 12 has a case; a value outside that range would fall
                    // through to E.None.
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_14030;
                        case 1:
                            return E.AlbumGuardianBg_14031;
                        case 2:
                            return E.Bg_23001;
                        case 3:
                            return E.Guardian_12020;
                        case 4:
                            return E.Guardian_12021;
                        case 5:
                            return E.Guardian_12022;
                        case 6:
                            return E.Guardian_14030;
                        case 7:
                            return E.Guardian_14031;
                        case 8:
                            return E.Guardian_14032;
                        case 9:
                            return E.Guardian_23030;
                        case 10:
                            return E.Guardian_23031;
                        case 11:
                            return E.Guardian_23032;
                        case 12:
                            return E.Stage_23001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Holds the thirteen members in ascending index order and omits None, so Kinds[i] has
        /// index i.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_14030,
            E.AlbumGuardianBg_14031,
            E.Bg_23001,
            E.Guardian_12020,
            E.Guardian_12021,
            E.Guardian_12022,
            E.Guardian_14030,
            E.Guardian_14031,
            E.Guardian_14032,
            E.Guardian_23030,
            E.Guardian_23031,
            E.Guardian_23032,
            E.Stage_23001,
        };
        
    }
}
