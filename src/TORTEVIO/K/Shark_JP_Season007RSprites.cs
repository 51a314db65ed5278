/*
 * Maps thirteen sprite names to slots 0 to 12 and converts a 32-bit hash or an exact name into an
 * enum member, which ToIndex turns into its slot. GetByHash32 is a fixed switch. GetByName builds
 * bno once and maps each stored number back to a member. Unknown input gives E.None, which ToIndex
 * turns into -1.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class Shark_JP_Season007RSprites
    {
        /// <summary>
        /// None is -1. The others are numbered 0 to 12 without gaps, in the order Kinds repeats.
        /// </summary>
        public enum E
        {
            None                                      = -1,
            AlbumGuardianBg_20020                     = 0,
            AlbumGuardianBg_20021                     = 1,
            Bg_16002                                  = 2,
            Guardian_16030                            = 3,
            Guardian_16031                            = 4,
            Guardian_16032                            = 5,
            Guardian_20020                            = 6,
            Guardian_20021                            = 7,
            Guardian_20022                            = 8,
            Guardian_38020                            = 9,
            Guardian_38021                            = 10,
            Guardian_38022                            = 11,
            Stage_16002                               = 12,
        }

        /// <summary>
        /// Begin 0 and End 13 form a half-open range, so iterating while i &lt; End reaches each
        /// real entry once.
        /// </summary>
        public const int Begin = (int)E.AlbumGuardianBg_20020;
        public const int End = (int)E.Stage_16002 + 1;

        /// <summary>
        /// Returns the numeric value directly. E.Guardian_38022 gives 11 and E.None gives -1, so
        /// check for None before indexing.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Each listed value maps to exactly one member, and case order does not change the result.
        /// All other values, including 0, give E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1792992210: return E.AlbumGuardianBg_20021;
                case 1468346939: return E.Guardian_16032;
                case 2009909844: return E.Guardian_20021;
                case 578254275: return E.Guardian_20022;
                case 1136291868: return E.Guardian_38020;
                case 1378473501: return E.Stage_16002;
                case -1727019270: return E.Guardian_38022;
                case -1394964788: return E.Guardian_16031;
                case -1070319517: return E.AlbumGuardianBg_20020;
                case -853401883: return E.Guardian_20020;
                case -707062892: return E.Bg_16002;
                case -295363701: return E.Guardian_38021;
                case 36690781: return E.Guardian_16030;

                default: return E.None;
            }
        }

        /// <summary>
        /// Remains null until the first name lookup fills it, then serves every later call.
        /// </summary>
        static Dictionary<string, int> bno;
        public static E GetByName(string name)
        {
            // TryGetValue throws on a null key, so a null name returns E.None first.
            if (name == null) return E.None;
            if (bno == null)
            {
                // A capacity of End fits all thirteen names. A repeated name would make Add throw.
                var x = new Dictionary<string, int>(End);
                x.Add("AlbumGuardianBg_20020", (int)E.AlbumGuardianBg_20020);
                x.Add("AlbumGuardianBg_20021", (int)E.AlbumGuardianBg_20021);
                x.Add("Bg_16002", (int)E.Bg_16002);
                x.Add("Guardian_16030", (int)E.Guardian_16030);
                x.Add("Guardian_16031", (int)E.Guardian_16031);
                x.Add("Guardian_16032", (int)E.Guardian_16032);
                x.Add("Guardian_20020", (int)E.Guardian_20020);
                x.Add("Guardian_20021", (int)E.Guardian_20021);
                x.Add("Guardian_20022", (int)E.Guardian_20022);
                x.Add("Guardian_38020", (int)E.Guardian_38020);
                x.Add("Guardian_38021", (int)E.Guardian_38021);
                x.Add("Guardian_38022", (int)E.Guardian_38022);
                x.Add("Stage_16002", (int)E.Stage_16002);

                
                // Set only after the table is full, so a non-null bno always holds all thirteen
                // names.
                bno = x;
            }
            int value;
            // The lookup is case-sensitive. "Bg_16002" finds 2 and returns E.Bg_16002, while
            // "BG_16002" finds nothing.
            if (bno.TryGetValue(name, out value)) switch (value)
            {
                case (int)E.AlbumGuardianBg_20020: return E.AlbumGuardianBg_20020;
                case (int)E.AlbumGuardianBg_20021: return E.AlbumGuardianBg_20021;
                case (int)E.Bg_16002: return E.Bg_16002;
                case (int)E.Guardian_16030: return E.Guardian_16030;
                case (int)E.Guardian_16031: return E.Guardian_16031;
                case (int)E.Guardian_16032: return E.Guardian_16032;
                case (int)E.Guardian_20020: return E.Guardian_20020;
                case (int)E.Guardian_20021: return E.Guardian_20021;
                case (int)E.Guardian_20022: return E.Guardian_20022;
                case (int)E.Guardian_38020: return E.Guardian_38020;
                case (int)E.Guardian_38021: return E.Guardian_38021;
                case (int)E.Guardian_38022: return E.Guardian_38022;
                case (int)E.Stage_16002: return E.Stage_16002;
            }
            // Covers an unknown name and a stored number with no matching case alike.
            return E.None;
        }

        /// <summary>
        /// Holds every member except None in declaration order, so Kinds[i] has ToIndex i, for i
        /// from Begin to End - 1.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_20020,
            E.AlbumGuardianBg_20021,
            E.Bg_16002,
            E.Guardian_16030,
            E.Guardian_16031,
            E.Guardian_16032,
            E.Guardian_20020,
            E.Guardian_20021,
            E.Guardian_20022,
            E.Guardian_38020,
            E.Guardian_38021,
            E.Guardian_38022,
            E.Stage_16002,
        };

    }
}
