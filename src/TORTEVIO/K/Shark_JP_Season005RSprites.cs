/*
 * Assigns eighteen sprite names fixed slots 0 to 17, four of them album backgrounds, and converts
 * among a name, a 32-bit hash, an enum member and a slot. GetByHash32 uses a fixed switch.
 * GetByName builds a name dictionary on first use, keeps it in bnm and maps the stored number back
 * to a member. Anything unlisted comes back as E.None, and Begin, End and Kinds describe the same
 * eighteen slots for loops and arrays.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class Shark_JP_Season005RSprites
    {
        /// <summary>
        /// None is -1. The others run from 0 to 17 with no gaps, in the order Kinds and the name
        /// table also use.
        /// </summary>
        public enum E
        {
            None                                      = -1,
            AlbumGuardianBg_04030                     = 0,
            AlbumGuardianBg_04031                     = 1,
            AlbumGuardianBg_13020                     = 2,
            AlbumGuardianBg_13021                     = 3,
            Bg_04001                                  = 4,
            Guardian_04020                            = 5,
            Guardian_04021                            = 6,
            Guardian_04022                            = 7,
            Guardian_04030                            = 8,
            Guardian_04031                            = 9,
            Guardian_04032                            = 10,
            Guardian_13020                            = 11,
            Guardian_13021                            = 12,
            Guardian_13022                            = 13,
            Guardian_36020                            = 14,
            Guardian_36021                            = 15,
            Guardian_36022                            = 16,
            Stage_04001                               = 17,
        }

        /// <summary>
        /// Begin is 0 and End is 18. Indices from Begin up to but not including End cover every
        /// real entry and exclude None.
        /// </summary>
        public const int Begin = (int)E.AlbumGuardianBg_04030;
        /// <summary>
        /// End follows Stage_04001, the last member, so an entry added after it needs this line
        /// updated as well.
        /// </summary>
        public const int End = (int)E.Stage_04001 + 1;

        /// <summary>
        /// A cast and nothing more. E.AlbumGuardianBg_13020 gives 2, E.Stage_04001 gives 17 and
        /// E.None gives -1, so test for None or a negative result before indexing an array.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Eighteen distinct case values each return one member. Duplicate labels would not
        /// compile, so no value can map to two entries. Any value not listed, including 0, returns
        /// E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 2132091033: return E.AlbumGuardianBg_04031;
                case 1725087078: return E.AlbumGuardianBg_13021;
                case 173598836: return E.Bg_04001;
                case 1394532747: return E.Guardian_04020;
                case 917353098: return E.Guardian_04032;
                case 1942004712: return E.Guardian_13021;
                case 510349143: return E.Guardian_13022;
                case 2088381193: return E.Guardian_36021;
                case 656725624: return E.Guardian_36022;
                case -2035832067: return E.Stage_04001;
                case -1945958629: return E.Guardian_04031;
                case -1468778391: return E.Guardian_04022;
                case -1138224649: return E.AlbumGuardianBg_13020;
                case -921307015: return E.Guardian_13020;
                case -774930534: return E.Guardian_36020;
                case -731220694: return E.AlbumGuardianBg_04030;
                case -514303060: return E.Guardian_04030;
                case -37122822: return E.Guardian_04021;

                default: return E.None;
            }
        }

        /// <summary>
        /// Null until GetByName first runs. After that it holds all eighteen names for every later
        /// call.
        /// </summary>
        static Dictionary<string, int> bnm;
        public static E GetByName(string name)
        {
            // Dictionary lookups throw on a null key, so null is turned into E.None before any
            // lookup.
            if (name == null) return E.None;
            if (bnm == null)
            {
                // The capacity End (18) fits every name. Add throws if a name repeats, so each
                // name may appear only once.
                var x = new Dictionary<string, int>(End);
                x.Add("AlbumGuardianBg_04030", (int)E.AlbumGuardianBg_04030);
                x.Add("AlbumGuardianBg_04031", (int)E.AlbumGuardianBg_04031);
                x.Add("AlbumGuardianBg_13020", (int)E.AlbumGuardianBg_13020);
                x.Add("AlbumGuardianBg_13021", (int)E.AlbumGuardianBg_13021);
                x.Add("Bg_04001", (int)E.Bg_04001);
                x.Add("Guardian_04020", (int)E.Guardian_04020);
                x.Add("Guardian_04021", (int)E.Guardian_04021);
                x.Add("Guardian_04022", (int)E.Guardian_04022);
                x.Add("Guardian_04030", (int)E.Guardian_04030);
                x.Add("Guardian_04031", (int)E.Guardian_04031);
                x.Add("Guardian_04032", (int)E.Guardian_04032);
                x.Add("Guardian_13020", (int)E.Guardian_13020);
                x.Add("Guardian_13021", (int)E.Guardian_13021);
                x.Add("Guardian_13022", (int)E.Guardian_13022);
                x.Add("Guardian_36020", (int)E.Guardian_36020);
                x.Add("Guardian_36021", (int)E.Guardian_36021);
                x.Add("Guardian_36022", (int)E.Guardian_36022);
                x.Add("Stage_04001", (int)E.Stage_04001);

                
                // Stored only when all eighteen names are in, so any later call that finds bnm set
                // can use it directly.
                bnm = x;
            }
            int value;
            // The comparison is ordinal and case-sensitive. "Guardian_13021" finds 12 and returns
            // E.Guardian_13021, but "guardian_13021" is not found.
            if (bnm.TryGetValue(name, out value)) switch (value)
            {
                case (int)E.AlbumGuardianBg_04030: return E.AlbumGuardianBg_04030;
                case (int)E.AlbumGuardianBg_04031: return E.AlbumGuardianBg_04031;
                case (int)E.AlbumGuardianBg_13020: return E.AlbumGuardianBg_13020;
                case (int)E.AlbumGuardianBg_13021: return E.AlbumGuardianBg_13021;
                case (int)E.Bg_04001: return E.Bg_04001;
                case (int)E.Guardian_04020: return E.Guardian_04020;
                case (int)E.Guardian_04021: return E.Guardian_04021;
                case (int)E.Guardian_04022: return E.Guardian_04022;
                case (int)E.Guardian_04030: return E.Guardian_04030;
                case (int)E.Guardian_04031: return E.Guardian_04031;
                case (int)E.Guardian_04032: return E.Guardian_04032;
                case (int)E.Guardian_13020: return E.Guardian_13020;
                case (int)E.Guardian_13021: return E.Guardian_13021;
                case (int)E.Guardian_13022: return E.Guardian_13022;
                case (int)E.Guardian_36020: return E.Guardian_36020;
                case (int)E.Guardian_36021: return E.Guardian_36021;
                case (int)E.Guardian_36022: return E.Guardian_36022;
                case (int)E.Stage_04001: return E.Stage_04001;
            }
            // Covers both an unknown name and a stored number with no matching case.
            return E.None;
        }

        /// <summary>
        /// Holds every member except None in declaration order, so Kinds[i] has ToIndex i and
        /// Kinds.Length is End - Begin, which is 18.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_04030,
            E.AlbumGuardianBg_04031,
            E.AlbumGuardianBg_13020,
            E.AlbumGuardianBg_13021,
            E.Bg_04001,
            E.Guardian_04020,
            E.Guardian_04021,
            E.Guardian_04022,
            E.Guardian_04030,
            E.Guardian_04031,
            E.Guardian_04032,
            E.Guardian_13020,
            E.Guardian_13021,
            E.Guardian_13022,
            E.Guardian_36020,
            E.Guardian_36021,
            E.Guardian_36022,
            E.Stage_04001,
        };

    }
}
