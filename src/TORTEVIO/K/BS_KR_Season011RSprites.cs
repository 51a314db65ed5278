/*
 * Gives ten sprite entries stable indices 0 to 9 and finds them either by 32-bit hash or by exact
 * name. A hash is matched against constant cases with no shared state. A name goes through a
 * dictionary that GetByName creates the first time it gets a non-null name. Either lookup yields
 * E.None (-1) on a miss. Kinds holds the entries in index order for code that loops over the whole
 * set.
 */
namespace TORTEVIO.K
{
    public class BS_KR_Season011RSprites
    {
        /// <summary>
        /// E.None is -1 and every real entry is 0 to 9 in declaration order, which is also the
        /// order of Kinds.
        /// </summary>
        public enum E : int
        {
            None = -1,
            AlbumGuardianBg_20020 = 0,
            AlbumGuardianBg_20021 = 1,
            Bg_16001 = 2,
            Guardian_16020 = 3,
            Guardian_16021 = 4,
            Guardian_16022 = 5,
            Guardian_20020 = 6,
            Guardian_20021 = 7,
            Guardian_20022 = 8,
            Stage_16001 = 9,
        }
        public const int Begin = 0;
        public const int End = 10;
        /// <summary>
        /// Null until the first GetByName call with a non-null name; from then on that one table
        /// serves every call.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
        public BS_KR_Season011RSprites()
        {
        }
        /// <summary>
        /// Unknown or missing entries reach here as E.None and come back as -1, not as a valid
        /// index.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // The switch compares the hash against fixed constants, so its result never depends on
            // earlier calls; a miss returns E.None.
            switch (hash)
            {
                case 1792992210:
                    return E.AlbumGuardianBg_20021;
                case 724592677:
                    return E.Bg_16001;
                case 1945526588:
                    return E.Guardian_16020;
                case 2009909844:
                    return E.Guardian_20021;
                case -1484838226:
                    return E.Stage_16001;
                case -1070319517:
                    return E.AlbumGuardianBg_20020;
                case -917784550:
                    return E.Guardian_16022;
                case -853401883:
                    return E.Guardian_20020;
                case 513871019:
                    return E.Guardian_16021;
                case 578254275:
                    return E.Guardian_20022;
            }
            return E.None;
        }

        public static E GetByName(string name)
        {
            // A null name skips both building the table and the lookup, and returns E.None.
            if (name != null)
            {
                if (indexByName == null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, int>(10);
                    d.Add("AlbumGuardianBg_20020", 0);
                    d.Add("AlbumGuardianBg_20021", 1);
                    d.Add("Bg_16001", 2);
                    d.Add("Guardian_16020", 3);
                    d.Add("Guardian_16021", 4);
                    d.Add("Guardian_16022", 5);
                    d.Add("Guardian_20020", 6);
                    d.Add("Guardian_20021", 7);
                    d.Add("Guardian_20022", 8);
                    d.Add("Stage_16001", 9);
                    // The table is assigned only once it holds all ten names, with a capacity of
                    // exactly 10.
                    indexByName = d;
                }
                // For example "Bg_16001" finds 2 and returns E.Bg_16001; a name that is not an
                // exact, case-sensitive match returns E.None.
                if (indexByName.TryGetValue(name, out int i))
                {
                    switch (i)
                    {
                        case 0:
                            return E.AlbumGuardianBg_20020;
                        case 1:
                            return E.AlbumGuardianBg_20021;
                        case 2:
                            return E.Bg_16001;
                        case 3:
                            return E.Guardian_16020;
                        case 4:
                            return E.Guardian_16021;
                        case 5:
                            return E.Guardian_16022;
                        case 6:
                            return E.Guardian_20020;
                        case 7:
                            return E.Guardian_20021;
                        case 8:
                            return E.Guardian_20022;
                        case 9:
                            return E.Stage_16001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Element i is the member whose index is i, so Kinds[2] is E.Bg_16001; None is never
        /// included.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_20020,
            E.AlbumGuardianBg_20021,
            E.Bg_16001,
            E.Guardian_16020,
            E.Guardian_16021,
            E.Guardian_16022,
            E.Guardian_20020,
            E.Guardian_20021,
            E.Guardian_20022,
            E.Stage_16001,
        };
        
    }
}
