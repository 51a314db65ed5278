/*
 * Assigns thirteen sprite names fixed slots 0 to 12 and converts between a name, a 32-bit hash, an
 * enum member and a slot number. GetByHash32 works from a fixed switch. GetByName fills a string
 * dictionary on its first call and reuses it after that. Both return E.None for anything they do
 * not list. Kinds, Begin and End cover the same 0-to-12 range, for use in loops and for sizing
 * arrays.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class Shark_JP_Season003RSprites
    {
        /// <summary>
        /// None is -1, which keeps it outside the Begin..End range. The other members run from 0
        /// with no gaps, in the same order as Kinds and the name table.
        /// </summary>
        public enum E
        {
            None                                      = -1,
            AlbumGuardianBg_07020                     = 0,
            AlbumGuardianBg_07021                     = 1,
            Bg_26001                                  = 2,
            Guardian_07020                            = 3,
            Guardian_07021                            = 4,
            Guardian_07022                            = 5,
            Guardian_26020                            = 6,
            Guardian_26021                            = 7,
            Guardian_26022                            = 8,
            Guardian_34020                            = 9,
            Guardian_34021                            = 10,
            Guardian_34022                            = 11,
            Stage_26001                               = 12,
        }

        /// <summary>
        /// Begin (0) and End (13) form a half-open range, so a loop that runs while i &lt; End
        /// visits every real entry once and never None.
        /// </summary>
        public const int Begin = (int)E.AlbumGuardianBg_07020;
        /// <summary>
        /// End is tied to the last member, so this expression must change if a member is added
        /// after Stage_26001.
        /// </summary>
        public const int End = (int)E.Stage_26001 + 1;

        /// <summary>
        /// This is a plain cast. E.Guardian_07020 gives 3 and E.None gives -1, so check for -1
        /// before using the result as an array index.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// The compiler rejects duplicate case labels, so each listed value maps to exactly one
        /// entry and case order has no effect. Any other value, including 0, gives E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1398055212: return E.Guardian_07022;
                case 585298027: return E.Guardian_26020;
                case 2016954185: return E.Guardian_26022;
                case 1608814360: return E.Guardian_34020;
                case 1449900509: return E.Stage_26001;
                case -1682174149: return E.AlbumGuardianBg_07021;
                case -1465256515: return E.Guardian_07021;
                case -1254496778: return E.Guardian_34022;
                case -846357542: return E.Guardian_26021;
                case -635635884: return E.Bg_26001;
                case -250518580: return E.AlbumGuardianBg_07020;
                case -33600946: return E.Guardian_07020;
                case 177158791: return E.Guardian_34021;

                default: return E.None;
            }
        }

        static Dictionary<string, int> bnk;
        public static E GetByName(string name)
        {
            // TryGetValue throws on a null key, so a null name is answered here instead.
            if (name == null) return E.None;
            if (bnk == null)
            {
                // A capacity of End fits all thirteen names without resizing. Add throws on a
                // repeated key, so each name may appear only once.
                var x = new Dictionary<string, int>(End);
                x.Add("AlbumGuardianBg_07020", (int)E.AlbumGuardianBg_07020);
                x.Add("AlbumGuardianBg_07021", (int)E.AlbumGuardianBg_07021);
                x.Add("Bg_26001", (int)E.Bg_26001);
                x.Add("Guardian_07020", (int)E.Guardian_07020);
                x.Add("Guardian_07021", (int)E.Guardian_07021);
                x.Add("Guardian_07022", (int)E.Guardian_07022);
                x.Add("Guardian_26020", (int)E.Guardian_26020);
                x.Add("Guardian_26021", (int)E.Guardian_26021);
                x.Add("Guardian_26022", (int)E.Guardian_26022);
                x.Add("Guardian_34020", (int)E.Guardian_34020);
                x.Add("Guardian_34021", (int)E.Guardian_34021);
                x.Add("Guardian_34022", (int)E.Guardian_34022);
                x.Add("Stage_26001", (int)E.Stage_26001);

                
                // bnk is set only after every name is added, so later calls that find it non-null
                // go straight to the lookup.
                bnk = x;
            }
            int value;
            // Matching is exact and case-sensitive. "Bg_26001" finds 2 and the switch returns
            // E.Bg_26001, while "bg_26001" finds nothing.
            if (bnk.TryGetValue(name, out value)) switch (value)
            {
                case (int)E.AlbumGuardianBg_07020: return E.AlbumGuardianBg_07020;
                case (int)E.AlbumGuardianBg_07021: return E.AlbumGuardianBg_07021;
                case (int)E.Bg_26001: return E.Bg_26001;
                case (int)E.Guardian_07020: return E.Guardian_07020;
                case (int)E.Guardian_07021: return E.Guardian_07021;
                case (int)E.Guardian_07022: return E.Guardian_07022;
                case (int)E.Guardian_26020: return E.Guardian_26020;
                case (int)E.Guardian_26021: return E.Guardian_26021;
                case (int)E.Guardian_26022: return E.Guardian_26022;
                case (int)E.Guardian_34020: return E.Guardian_34020;
                case (int)E.Guardian_34021: return E.Guardian_34021;
                case (int)E.Guardian_34022: return E.Guardian_34022;
                case (int)E.Stage_26001: return E.Stage_26001;
            }
            return E.None;
        }

        /// <summary>
        /// Holds every member except None, in declaration order, so Kinds[i] has ToIndex equal to i
        /// and the length is End - Begin.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_07020,
            E.AlbumGuardianBg_07021,
            E.Bg_26001,
            E.Guardian_07020,
            E.Guardian_07021,
            E.Guardian_07022,
            E.Guardian_26020,
            E.Guardian_26021,
            E.Guardian_26022,
            E.Guardian_34020,
            E.Guardian_34021,
            E.Guardian_34022,
            E.Stage_26001,
        };

    }
}
