/*
 * Gives thirteen sprite names slots 0 to 12 and looks each one up from either a 32-bit hash or its
 * exact name. The hash lookup is a fixed switch. The name lookup fills bnn on its first call and
 * turns the stored number back into an enum member. Misses give E.None, and ToIndex turns any
 * member into its slot, with -1 for None.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class Shark_JP_Season006RSprites
    {
        /// <summary>
        /// The real members run from 0 to 12 in the same order as Kinds. None at -1 lies outside
        /// that range.
        /// </summary>
        public enum E
        {
            None                                      = -1,
            AlbumGuardianBg_05030                     = 0,
            AlbumGuardianBg_05031                     = 1,
            Bg_10001                                  = 2,
            Guardian_05030                            = 3,
            Guardian_05031                            = 4,
            Guardian_05032                            = 5,
            Guardian_10020                            = 6,
            Guardian_10021                            = 7,
            Guardian_10022                            = 8,
            Guardian_37020                            = 9,
            Guardian_37021                            = 10,
            Guardian_37022                            = 11,
            Stage_10001                               = 12,
        }

        /// <summary>
        /// Begin (0) and End (13) bound a half-open range of slots, so a loop that stops before End
        /// covers all thirteen entries.
        /// </summary>
        public const int Begin = (int)E.AlbumGuardianBg_05030;
        public const int End = (int)E.Stage_10001 + 1;

        /// <summary>
        /// A plain cast. E.Guardian_10020 gives 6 and E.None gives -1, which must not be used as an
        /// array index.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// The thirteen listed values are distinct and each returns one member, whatever the case
        /// order. Every other int returns E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1872964299: return E.Guardian_05032;
                case 1938482836: return E.Guardian_10022;
                case 1612336825: return E.Guardian_37022;
                case 1371429160: return E.Stage_10001;
                case -1250974902: return E.Guardian_37021;
                case -1207265062: return E.AlbumGuardianBg_05031;
                case -990347428: return E.Guardian_05031;
                case -924828891: return E.Guardian_10021;
                case -714107233: return E.Bg_10001;
                case 180680667: return E.Guardian_37020;
                case 441308141: return E.Guardian_05030;
                case 506826678: return E.Guardian_10020;
                case 224390507: return E.AlbumGuardianBg_05030;

                default: return E.None;
            }
        }

        /// <summary>
        /// Null before the first GetByName call. After it, bnn holds all thirteen names and is
        /// reused.
        /// </summary>
        static Dictionary<string, int> bnn;
        public static E GetByName(string name)
        {
            // A null key would make TryGetValue throw, so null is answered with E.None here.
            if (name == null) return E.None;
            if (bnn == null)
            {
                // Presized to End entries. Add throws on a duplicate name, so each name must
                // appear once.
                var x = new Dictionary<string, int>(End);
                x.Add("AlbumGuardianBg_05030", (int)E.AlbumGuardianBg_05030);
                x.Add("AlbumGuardianBg_05031", (int)E.AlbumGuardianBg_05031);
                x.Add("Bg_10001", (int)E.Bg_10001);
                x.Add("Guardian_05030", (int)E.Guardian_05030);
                x.Add("Guardian_05031", (int)E.Guardian_05031);
                x.Add("Guardian_05032", (int)E.Guardian_05032);
                x.Add("Guardian_10020", (int)E.Guardian_10020);
                x.Add("Guardian_10021", (int)E.Guardian_10021);
                x.Add("Guardian_10022", (int)E.Guardian_10022);
                x.Add("Guardian_37020", (int)E.Guardian_37020);
                x.Add("Guardian_37021", (int)E.Guardian_37021);
                x.Add("Guardian_37022", (int)E.Guardian_37022);
                x.Add("Stage_10001", (int)E.Stage_10001);

                
                // bnn is assigned only after the table is full, so any later call that finds it
                // set sees all entries.
                bnn = x;
            }
            int value;
            // An exact, case-sensitive match. "Stage_10001" finds 12 and returns E.Stage_10001,
            // while any other spelling falls through to None.
            if (bnn.TryGetValue(name, out value)) switch (value)
            {
                case (int)E.AlbumGuardianBg_05030: return E.AlbumGuardianBg_05030;
                case (int)E.AlbumGuardianBg_05031: return E.AlbumGuardianBg_05031;
                case (int)E.Bg_10001: return E.Bg_10001;
                case (int)E.Guardian_05030: return E.Guardian_05030;
                case (int)E.Guardian_05031: return E.Guardian_05031;
                case (int)E.Guardian_05032: return E.Guardian_05032;
                case (int)E.Guardian_10020: return E.Guardian_10020;
                case (int)E.Guardian_10021: return E.Guardian_10021;
                case (int)E.Guardian_10022: return E.Guardian_10022;
                case (int)E.Guardian_37020: return E.Guardian_37020;
                case (int)E.Guardian_37021: return E.Guardian_37021;
                case (int)E.Guardian_37022: return E.Guardian_37022;
                case (int)E.Stage_10001: return E.Stage_10001;
            }
            // Returned when the name is unknown or its stored number has no matching case.
            return E.None;
        }

        /// <summary>
        /// Lists every member but None in slot order, so Kinds[i] has ToIndex i and there are End -
        /// Begin items.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_05030,
            E.AlbumGuardianBg_05031,
            E.Bg_10001,
            E.Guardian_05030,
            E.Guardian_05031,
            E.Guardian_05032,
            E.Guardian_10020,
            E.Guardian_10021,
            E.Guardian_10022,
            E.Guardian_37020,
            E.Guardian_37021,
            E.Guardian_37022,
            E.Stage_10001,
        };

    }
}
