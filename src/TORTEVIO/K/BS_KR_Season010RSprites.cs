/*
 * Resolves thirteen sprite entries to fixed indices 0 to 12, either from a 32-bit hash, from a
 * name, or by casting the enum. GetByHash32 needs no setup. GetByName fills the shared name table
 * on its first non-null call, then looks names up in it. Both give E.None (-1) for anything
 * unknown. Kinds enumerates all thirteen entries in index order, so it lines up one to one with
 * the range from Begin to End.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season010RSprites
    {
        /// <summary>
        /// Members are numbered 0 to 12 without gaps, so an index equals a position in Kinds; None
        /// is -1 and is never a valid position.
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_01020 = 0,
            AlbumGuardianBg_01021 = 1,
            Bg_29001 = 2,
            Guardian_01020 = 3,
            Guardian_01021 = 4,
            Guardian_01022 = 5,
            Guardian_28040 = 6,
            Guardian_28041 = 7,
            Guardian_28042 = 8,
            Guardian_29020 = 9,
            Guardian_29021 = 10,
            Guardian_29022 = 11,
            Stage_29001 = 12,
        }
        public const int Begin = 0;
        /// <summary>
        /// Thirteen, one past the last index 12, so a loop with i &lt; End visits every entry
        /// exactly once.
        /// </summary>
        public const int End = 13;
        /// <summary>
        /// Shared by every GetByName call; it stays null until the first call with a non-null name
        /// fills it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season010RSprites()
        {
        }
        /// <summary>
        /// Returns the underlying int unchanged: E.Guardian_28041 gives 7 and E.None gives -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Each case returns one entry for one exact hash value; a hash not listed here,
            // including 0, falls out of the switch and returns E.None.
            switch (hash)
            {
                case 1174093237:
                    return E.AlbumGuardianBg_01021;
                case 1391010871:
                    return E.Guardian_01021;
                case 1542160542:
                    return E.Guardian_28041;
                case 110504973:
                    return E.Guardian_28042;
                case 2020476061:
                    return E.Guardian_29021;
                case 588820492:
                    return E.Guardian_29022;
                case -2063769577:
                    return E.Bg_29001;
                case -1472300856:
                    return E.Guardian_01020;
                case -1689218490:
                    return E.AlbumGuardianBg_01020;
                case -40644698:
                    return E.Guardian_01022;
                case 21766816:
                    return E.Stage_29001;
                case -842835666:
                    return E.Guardian_29020;
                case -1321151185:
                    return E.Guardian_28040;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            // Null is rejected before the table is touched, so a null name neither builds the
            // table nor throws.
            if (name != null)
            {
                if (indexByName == null)
                {
                    // Holds thirteen name-to-index pairs; Add would throw on a repeated key, so
                    // every name must appear once.
                    var d = new System.Collections.Generic.Dictionary<string, int>(13);
                    d.Add("AlbumGuardianBg_01020", 0);
                    d.Add("AlbumGuardianBg_01021", 1);
                    d.Add("Bg_29001", 2);
                    d.Add("Guardian_01020", 3);
                    d.Add("Guardian_01021", 4);
                    d.Add("Guardian_01022", 5);
                    d.Add("Guardian_28040", 6);
                    d.Add("Guardian_28041", 7);
                    d.Add("Guardian_28042", 8);
                    d.Add("Guardian_29020", 9);
                    d.Add("Guardian_29021", 10);
                    d.Add("Guardian_29022", 11);
                    d.Add("Stage_29001", 12);
                    indexByName = d;
                }
                // Matching is exact and case-sensitive: "Guardian_28041" finds 7 and the switch
                // below returns E.Guardian_28041; a name with any other spelling returns E.None.
                if (indexByName.TryGetValue(name, out int i))
                {
                    // Translates the stored int back to its enum member; every stored value 0 to
                    // 12 has a case here.
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_01020;
                        case 1:
                            return E.AlbumGuardianBg_01021;
                        case 2:
                            return E.Bg_29001;
                        case 3:
                            return E.Guardian_01020;
                        case 4:
                            return E.Guardian_01021;
                        case 5:
                            return E.Guardian_01022;
                        case 6:
                            return E.Guardian_28040;
                        case 7:
                            return E.Guardian_28041;
                        case 8:
                            return E.Guardian_28042;
                        case 9:
                            return E.Guardian_29020;
                        case 10:
                            return E.Guardian_29021;
                        case 11:
                            return E.Guardian_29022;
                        case 12:
                            return E.Stage_29001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Lists the thirteen members in ascending index order, without None, so Kinds.Length
        /// equals End minus Begin.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_01020,
            E.AlbumGuardianBg_01021,
            E.Bg_29001,
            E.Guardian_01020,
            E.Guardian_01021,
            E.Guardian_01022,
            E.Guardian_28040,
            E.Guardian_28041,
            E.Guardian_28042,
            E.Guardian_29020,
            E.Guardian_29021,
            E.Guardian_29022,
            E.Stage_29001,
        };
        
    }
}
