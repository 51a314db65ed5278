/*
 * Gives thirteen sprites slots 0 to 12 and turns either a 32-bit hash or an exact name into the
 * matching enum member, which ToIndex then turns into a slot. The hash path is a fixed switch. The
 * name path builds a dictionary once, keeps it in bnl and converts the stored number back to a
 * member. Every miss returns E.None, whose index is -1.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class Shark_JP_Season004RSprites
    {
        /// <summary>
        /// Real members are numbered 0 to 12 with no gaps. These numbers are the slots, and Kinds
        /// lists the members in this same order.
        /// </summary>
        public enum E
        {
            None                                      = -1,
            AlbumGuardianBg_17020                     = 0,
            AlbumGuardianBg_17021                     = 1,
            Bg_16001                                  = 2,
            Guardian_16020                            = 3,
            Guardian_16021                            = 4,
            Guardian_16022                            = 5,
            Guardian_17020                            = 6,
            Guardian_17021                            = 7,
            Guardian_17022                            = 8,
            Guardian_35020                            = 9,
            Guardian_35021                            = 10,
            Guardian_35022                            = 11,
            Stage_16001                               = 12,
        }

        /// <summary>
        /// The range is half-open: Begin is 0 and End is 13, one past Stage_16001, so an array of
        /// length End holds one item per entry.
        /// </summary>
        public const int Begin = (int)E.AlbumGuardianBg_17020;
        public const int End = (int)E.Stage_16001 + 1;

        /// <summary>
        /// Returns the enum's number unchanged. E.Stage_16001 gives 12 and E.None gives -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Each of the thirteen listed values returns one fixed member, and the order of the cases
        /// does not matter. Every other int returns E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1252564586: return E.AlbumGuardianBg_17021;
                case 724592677: return E.Bg_16001;
                case 1945526588: return E.Guardian_16020;
                case 513871019: return E.Guardian_16021;
                case 1469482220: return E.Guardian_17021;
                case 1132769992: return E.Guardian_35021;
                case -1730541735: return E.Guardian_35020;
                case -1610747141: return E.AlbumGuardianBg_17020;
                case -1484838226: return E.Stage_16001;
                case -1393829507: return E.Guardian_17020;
                case -917784550: return E.Guardian_16022;
                case -298885577: return E.Guardian_35022;
                case 37826651: return E.Guardian_17022;

                default: return E.None;
            }
        }

        /// <summary>
        /// Stays null until the first GetByName call, then holds all thirteen names for later
        /// calls.
        /// </summary>
        static Dictionary<string, int> bnl;
        public static E GetByName(string name)
        {
            // A null name would make the dictionary lookup throw, so it returns E.None here.
            if (name == null) return E.None;
            if (bnl == null)
            {
                // Sized to End so the thirteen Adds fit. A name repeated in this list would make
                // Add throw.
                var x = new Dictionary<string, int>(End);
                x.Add("AlbumGuardianBg_17020", (int)E.AlbumGuardianBg_17020);
                x.Add("AlbumGuardianBg_17021", (int)E.AlbumGuardianBg_17021);
                x.Add("Bg_16001", (int)E.Bg_16001);
                x.Add("Guardian_16020", (int)E.Guardian_16020);
                x.Add("Guardian_16021", (int)E.Guardian_16021);
                x.Add("Guardian_16022", (int)E.Guardian_16022);
                x.Add("Guardian_17020", (int)E.Guardian_17020);
                x.Add("Guardian_17021", (int)E.Guardian_17021);
                x.Add("Guardian_17022", (int)E.Guardian_17022);
                x.Add("Guardian_35020", (int)E.Guardian_35020);
                x.Add("Guardian_35021", (int)E.Guardian_35021);
                x.Add("Guardian_35022", (int)E.Guardian_35022);
                x.Add("Stage_16001", (int)E.Stage_16001);

                
                // Assigned only after all names are added, so a non-null bnl is always complete.
                bnl = x;
            }
            int value;
            // Names must match exactly, including case. "Guardian_35020" finds 9 and returns
            // E.Guardian_35020.
            if (bnl.TryGetValue(name, out value)) switch (value)
            {
                case (int)E.AlbumGuardianBg_17020: return E.AlbumGuardianBg_17020;
                case (int)E.AlbumGuardianBg_17021: return E.AlbumGuardianBg_17021;
                case (int)E.Bg_16001: return E.Bg_16001;
                case (int)E.Guardian_16020: return E.Guardian_16020;
                case (int)E.Guardian_16021: return E.Guardian_16021;
                case (int)E.Guardian_16022: return E.Guardian_16022;
                case (int)E.Guardian_17020: return E.Guardian_17020;
                case (int)E.Guardian_17021: return E.Guardian_17021;
                case (int)E.Guardian_17022: return E.Guardian_17022;
                case (int)E.Guardian_35020: return E.Guardian_35020;
                case (int)E.Guardian_35021: return E.Guardian_35021;
                case (int)E.Guardian_35022: return E.Guardian_35022;
                case (int)E.Stage_16001: return E.Stage_16001;
            }
            // Reached when the name is unknown or when the stored number has no case.
            return E.None;
        }

        /// <summary>
        /// Lists every member but None in slot order, so Kinds[i] is the member whose index is i,
        /// for i from Begin to End - 1.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_17020,
            E.AlbumGuardianBg_17021,
            E.Bg_16001,
            E.Guardian_16020,
            E.Guardian_16021,
            E.Guardian_16022,
            E.Guardian_17020,
            E.Guardian_17021,
            E.Guardian_17022,
            E.Guardian_35020,
            E.Guardian_35021,
            E.Guardian_35022,
            E.Stage_16001,
        };

    }
}
