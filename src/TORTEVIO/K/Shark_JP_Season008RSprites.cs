/*
 * Four independent lookup classes, one per season, each give that season's sprites a dense index
 * from 0 to End minus 1 through a nested enum E, and use None, equal to -1, for anything not
 * found. A caller turns a 32-bit hash into an E through a fixed switch, or a sprite name into an E
 * through a dictionary. Each class builds that dictionary on its first lookup with a non-null name
 * and keeps it in its own static field. ToIndex turns an E back into its int index, and Kinds
 * lists every real member in index order. The classes share no state with each other.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TORTEVIO.K
{
    /// <summary>
    /// Season008 table: thirteen sprites at indexes 0 to 12.
    /// </summary>
    public class Shark_JP_Season008RSprites
    {
        /// <summary>
        /// Begin and End bound the half-open index range [Begin, End). End equals the count of real
        /// members, 13 here, and also sizes the name dictionary, so it must change whenever a
        /// member is added or removed.
        /// </summary>
        public const int Begin = 0;
        public const int End = 13;

        public enum E
        {
            /// <summary>
            /// None is -1, so it lies outside the range and never collides with a real index; every
            /// lookup returns it on a miss.
            /// </summary>
            None = -1,
            /// <summary>
            /// Members are numbered in ordinal alphabetical order of their names, and both the
            /// GetByName switch and Kinds depend on these exact numbers.
            /// </summary>
            AlbumGuardianBg_17030 = 0,
            AlbumGuardianBg_17031 = 1,
            Bg_19001 = 2,
            Guardian_17030 = 3,
            Guardian_17031 = 4,
            Guardian_17032 = 5,
            Guardian_19020 = 6,
            Guardian_19021 = 7,
            Guardian_19022 = 8,
            Guardian_31030 = 9,
            Guardian_31031 = 10,
            Guardian_31032 = 11,
            Stage_19001 = 12,
        }

        /// <summary>
        /// ToIndex is a plain cast, so E.Guardian_17030 gives 3 and E.None gives -1; a caller that
        /// uses the result as an array index must reject -1 first.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // The switch holds fixed values only, so renaming a sprite does not change which hash
            // maps to it; each case value has to be kept in step by hand.
            switch(hash)
            {
                // C# rejects duplicate case labels at compile time, so two sprites can never share
                // a hash here, and the order of the cases has no effect on the result.
                case 775384348: return E.AlbumGuardianBg_17030;
                case 992301982: return E.Guardian_17030;
                case 517392895: return E.Guardian_19020;
                case 1949049053: return E.Guardian_19022;
                case 1128112246: return E.Guardian_31030;
                case 1381995377: return E.Stage_19001;

                case -656271221: return E.AlbumGuardianBg_17031;
                case -703541016: return E.Bg_19001;
                case -439353587: return E.Guardian_17031;
                case -1871009156: return E.Guardian_17032;
                case -914262674: return E.Guardian_19021;
                case -303543323: return E.Guardian_31031;
                case -1735198892: return E.Guardian_31032;
                // Any hash not listed, including 0, yields None rather than throwing.
                default: return E.None;
            }
        }

        public static E GetByName(string name)
        {
            // The null check is needed because Dictionary.TryGetValue throws ArgumentNullException
            // for a null key; returning None keeps the method from throwing for any input.
            if (name == null)
            {
                return E.None;
            }
            // name_ is built once, on the first call with a non-null name, and is reused
            // afterwards; callers that only use GetByHash32 never allocate it.
            if (name_ == null)
            {
                // Capacity End matches the number of entries added below, so the dictionary does
                // not need to grow while it is being filled.
                name_ = new Dictionary<string, int>(End);
                // Keys use the default string comparer, so lookup is exact and case-sensitive:
                // "Bg_19001" finds 2, while "bg_19001" or "Bg_19001 " finds nothing. Add throws on
                // a repeated key, so each name may appear only once.
                name_.Add("AlbumGuardianBg_17030", (int)E.AlbumGuardianBg_17030);
                name_.Add("AlbumGuardianBg_17031", (int)E.AlbumGuardianBg_17031);
                name_.Add("Bg_19001", (int)E.Bg_19001);
                name_.Add("Guardian_17030", (int)E.Guardian_17030);
                name_.Add("Guardian_17031", (int)E.Guardian_17031);
                name_.Add("Guardian_17032", (int)E.Guardian_17032);
                name_.Add("Guardian_19020", (int)E.Guardian_19020);
                name_.Add("Guardian_19021", (int)E.Guardian_19021);
                name_.Add("Guardian_19022", (int)E.Guardian_19022);
                name_.Add("Guardian_31030", (int)E.Guardian_31030);
                name_.Add("Guardian_31031", (int)E.Guardian_31031);
                name_.Add("Guardian_31032", (int)E.Guardian_31032);
                name_.Add("Stage_19001", (int)E.Stage_19001);
            }

            int i;
            // A name absent from the table skips the switch and ends at None.
            if (name_.TryGetValue(name, out i))
            { 
                // The switch turns the stored int back into E by listing each index, so an int
                // outside 0 to 12 would fall through to None instead of producing an undefined
                // enum value. Example: "Guardian_31031" is stored as 10 and comes back as
                // E.Guardian_31031.
                switch (i)
                {
                    case 0: return E.AlbumGuardianBg_17030;
                    case 1: return E.AlbumGuardianBg_17031;
                    case 2: return E.Bg_19001;
                    case 3: return E.Guardian_17030;
                    case 4: return E.Guardian_17031;
                    case 5: return E.Guardian_17032;
                    case 6: return E.Guardian_19020;
                    case 7: return E.Guardian_19021;
                    case 8: return E.Guardian_19022;
                    case 9: return E.Guardian_31030;
                    case 10: return E.Guardian_31031;
                    case 11: return E.Guardian_31032;
                    case 12: return E.Stage_19001;
                }
            }
            return E.None;
        }

        /// <summary>
        /// Only GetByName in this class reads or fills this table; each season class holds its own
        /// separate one.
        /// </summary>
        private static Dictionary<string, int> name_ = null;

        /// <summary>
        /// Kinds lists every member except None in index order, so Kinds[i] equals (E)i and
        /// Kinds.Length equals End, 13 here.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_17030,
            E.AlbumGuardianBg_17031,
            E.Bg_19001,
            E.Guardian_17030,
            E.Guardian_17031,
            E.Guardian_17032,
            E.Guardian_19020,
            E.Guardian_19021,
            E.Guardian_19022,
            E.Guardian_31030,
            E.Guardian_31031,
            E.Guardian_31032,
            E.Stage_19001,
        };

    }

    /// <summary>
    /// Season009 table: fifteen sprites at indexes 0 to 14, built on the same pattern as the class
    /// above.
    /// </summary>
    public class Shark_JP_Season009RSprites
    {
        public const int Begin = 0;
        /// <summary>
        /// End is 15, one past Stage_21001 at 14; Begin stays 0, so End minus Begin gives the
        /// member count.
        /// </summary>
        public const int End = 15;

        public enum E
        {
            None = -1,
            AlbumGuardianBg_23020 = 0,
            AlbumGuardianBg_23021 = 1,
            /// <summary>
            /// The two AlbumGuardianBg_34 entries sort before Bg_21001, which is why Bg_21001 lands
            /// at 4 here rather than at 2 as Bg_19001 does in Season008.
            /// </summary>
            AlbumGuardianBg_34030 = 2,
            AlbumGuardianBg_34031 = 3,
            Bg_21001 = 4,
            Guardian_21020 = 5,
            Guardian_21021 = 6,
            Guardian_21022 = 7,
            Guardian_23020 = 8,
            Guardian_23021 = 9,
            Guardian_23022 = 10,
            Guardian_34030 = 11,
            Guardian_34031 = 12,
            Guardian_34032 = 13,
            Stage_21001 = 14,
        }

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Example: hash 966811800 returns E.Stage_21001, whose index is 14, while 966811801
            // matches no case and returns None.
            switch(hash)
            {
                case 1796514086: return E.AlbumGuardianBg_23020;
                case 364858517: return E.AlbumGuardianBg_23021;
                case 1533865476: return E.Guardian_21022;
                case 2013431720: return E.Guardian_23020;
                case 581776151: return E.Guardian_23021;
                case 1131634711: return E.Guardian_34032;
                case 966811800: return E.Stage_21001;

                case -516939081: return E.AlbumGuardianBg_34030;
                case -1948594650: return E.AlbumGuardianBg_34031;
                case -1118724593: return E.Bg_21001;
                case 102209318: return E.Guardian_21020;
                case -1329446251: return E.Guardian_21021;
                case -849879418: return E.Guardian_23022;
                case -300021447: return E.Guardian_34030;
                case -1731677016: return E.Guardian_34031;
                default: return E.None;
            }
        }

        public static E GetByName(string name)
        {
            if (name == null)
            {
                return E.None;
            }
            // The first call builds the table, and later calls go straight to TryGetValue.
            if (name_ == null)
            {
                // Capacity 15 equals the fifteen Add calls that follow.
                name_ = new Dictionary<string, int>(End);
                name_.Add("AlbumGuardianBg_23020", (int)E.AlbumGuardianBg_23020);
                name_.Add("AlbumGuardianBg_23021", (int)E.AlbumGuardianBg_23021);
                name_.Add("AlbumGuardianBg_34030", (int)E.AlbumGuardianBg_34030);
                name_.Add("AlbumGuardianBg_34031", (int)E.AlbumGuardianBg_34031);
                name_.Add("Bg_21001", (int)E.Bg_21001);
                name_.Add("Guardian_21020", (int)E.Guardian_21020);
                name_.Add("Guardian_21021", (int)E.Guardian_21021);
                name_.Add("Guardian_21022", (int)E.Guardian_21022);
                name_.Add("Guardian_23020", (int)E.Guardian_23020);
                name_.Add("Guardian_23021", (int)E.Guardian_23021);
                name_.Add("Guardian_23022", (int)E.Guardian_23022);
                name_.Add("Guardian_34030", (int)E.Guardian_34030);
                name_.Add("Guardian_34031", (int)E.Guardian_34031);
                name_.Add("Guardian_34032", (int)E.Guardian_34032);
                name_.Add("Stage_21001", (int)E.Stage_21001);
            }

            int i;
            if (name_.TryGetValue(name, out i))
            { 
                // "Guardian_23022" is stored as 10 and the switch returns E.Guardian_23022;
                // "Guardian_23023" is not a key and gives None.
                switch (i)
                {
                    case 0: return E.AlbumGuardianBg_23020;
                    case 1: return E.AlbumGuardianBg_23021;
                    case 2: return E.AlbumGuardianBg_34030;
                    case 3: return E.AlbumGuardianBg_34031;
                    case 4: return E.Bg_21001;
                    case 5: return E.Guardian_21020;
                    case 6: return E.Guardian_21021;
                    case 7: return E.Guardian_21022;
                    case 8: return E.Guardian_23020;
                    case 9: return E.Guardian_23021;
                    case 10: return E.Guardian_23022;
                    case 11: return E.Guardian_34030;
                    case 12: return E.Guardian_34031;
                    case 13: return E.Guardian_34032;
                    case 14: return E.Stage_21001;
                }
            }
            return E.None;
        }

        private static Dictionary<string, int> name_ = null;

        /// <summary>
        /// Fifteen entries, matching End; iterating Kinds visits the same members in the same order
        /// as counting i from Begin to End minus 1 and casting to E.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_23020,
            E.AlbumGuardianBg_23021,
            E.AlbumGuardianBg_34030,
            E.AlbumGuardianBg_34031,
            E.Bg_21001,
            E.Guardian_21020,
            E.Guardian_21021,
            E.Guardian_21022,
            E.Guardian_23020,
            E.Guardian_23021,
            E.Guardian_23022,
            E.Guardian_34030,
            E.Guardian_34031,
            E.Guardian_34032,
            E.Stage_21001,
        };

    }

    /// <summary>
    /// Season010 table, the largest here: eighteen sprites at indexes 0 to 17.
    /// </summary>
    public class Shark_JP_Season010RSprites
    {
        public const int Begin = 0;
        /// <summary>
        /// End is 18, one past Stage_10002 at 17.
        /// </summary>
        public const int End = 18;

        public enum E
        {
            None = -1,
            AlbumGuardianBg_26030 = 0,
            AlbumGuardianBg_26031 = 1,
            AlbumGuardianBg_39020 = 2,
            AlbumGuardianBg_39021 = 3,
            Bg_10002 = 4,
            /// <summary>
            /// Guardian numbers with a leading zero, such as 06020, keep that zero in both the
            /// member name and the name string, and they sort before 10030 because names are
            /// compared character by character.
            /// </summary>
            Guardian_06020 = 5,
            Guardian_06021 = 6,
            Guardian_06022 = 7,
            Guardian_10030 = 8,
            Guardian_10031 = 9,
            Guardian_10032 = 10,
            Guardian_26030 = 11,
            Guardian_26031 = 12,
            Guardian_26032 = 13,
            Guardian_39020 = 14,
            Guardian_39021 = 15,
            Guardian_39022 = 16,
            Stage_10002 = 17,
        }

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Each of the 18 members has exactly one hash case and None has none, so a listed
            // value never yields None.
            switch(hash)
            {
                case 1322856313: return E.AlbumGuardianBg_26031;
                case 1874985435: return E.AlbumGuardianBg_39020;
                case 443329866: return E.AlbumGuardianBg_39021;
                case 1874099580: return E.Guardian_06021;
                case 442444011: return E.Guardian_06022;
                case 1461302598: return E.Guardian_10031;
                case 29647029: return E.Guardian_10032;
                case 1539773947: return E.Guardian_26031;
                case 108118378: return E.Guardian_26032;
                case 2091903069: return E.Guardian_39020;
                case 660247500: return E.Guardian_39021;

                case -1540455414: return E.AlbumGuardianBg_26030;
                case -2145762802: return E.Bg_10002;
                case -989212147: return E.Guardian_06020;
                case -1402009129: return E.Guardian_10030;
                case -1323537780: return E.Guardian_26030;
                case -771408069: return E.Guardian_39022;
                case -60226409: return E.Stage_10002;
                default: return E.None;
            }
        }

        public static E GetByName(string name)
        {
            if (name == null)
            {
                return E.None;
            }
            if (name_ == null)
            {
                // Capacity 18, the number of entries added below.
                name_ = new Dictionary<string, int>(End);
                name_.Add("AlbumGuardianBg_26030", (int)E.AlbumGuardianBg_26030);
                name_.Add("AlbumGuardianBg_26031", (int)E.AlbumGuardianBg_26031);
                name_.Add("AlbumGuardianBg_39020", (int)E.AlbumGuardianBg_39020);
                name_.Add("AlbumGuardianBg_39021", (int)E.AlbumGuardianBg_39021);
                name_.Add("Bg_10002", (int)E.Bg_10002);
                name_.Add("Guardian_06020", (int)E.Guardian_06020);
                name_.Add("Guardian_06021", (int)E.Guardian_06021);
                name_.Add("Guardian_06022", (int)E.Guardian_06022);
                name_.Add("Guardian_10030", (int)E.Guardian_10030);
                name_.Add("Guardian_10031", (int)E.Guardian_10031);
                name_.Add("Guardian_10032", (int)E.Guardian_10032);
                name_.Add("Guardian_26030", (int)E.Guardian_26030);
                name_.Add("Guardian_26031", (int)E.Guardian_26031);
                name_.Add("Guardian_26032", (int)E.Guardian_26032);
                name_.Add("Guardian_39020", (int)E.Guardian_39020);
                name_.Add("Guardian_39021", (int)E.Guardian_39021);
                name_.Add("Guardian_39022", (int)E.Guardian_39022);
                name_.Add("Stage_10002", (int)E.Stage_10002);
            }

            int i;
            if (name_.TryGetValue(name, out i))
            { 
                // Example: "Stage_10002" maps to 17 and returns E.Stage_10002, the last member;
                // ToIndex of that result gives 17 again, so name, E and index round-trip.
                switch (i)
                {
                    case 0: return E.AlbumGuardianBg_26030;
                    case 1: return E.AlbumGuardianBg_26031;
                    case 2: return E.AlbumGuardianBg_39020;
                    case 3: return E.AlbumGuardianBg_39021;
                    case 4: return E.Bg_10002;
                    case 5: return E.Guardian_06020;
                    case 6: return E.Guardian_06021;
                    case 7: return E.Guardian_06022;
                    case 8: return E.Guardian_10030;
                    case 9: return E.Guardian_10031;
                    case 10: return E.Guardian_10032;
                    case 11: return E.Guardian_26030;
                    case 12: return E.Guardian_26031;
                    case 13: return E.Guardian_26032;
                    case 14: return E.Guardian_39020;
                    case 15: return E.Guardian_39021;
                    case 16: return E.Guardian_39022;
                    case 17: return E.Stage_10002;
                }
            }
            return E.None;
        }

        private static Dictionary<string, int> name_ = null;

        /// <summary>
        /// Kinds[4] is E.Bg_10002 and Kinds[17] is E.Stage_10002, matching their enum values.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_26030,
            E.AlbumGuardianBg_26031,
            E.AlbumGuardianBg_39020,
            E.AlbumGuardianBg_39021,
            E.Bg_10002,
            E.Guardian_06020,
            E.Guardian_06021,
            E.Guardian_06022,
            E.Guardian_10030,
            E.Guardian_10031,
            E.Guardian_10032,
            E.Guardian_26030,
            E.Guardian_26031,
            E.Guardian_26032,
            E.Guardian_39020,
            E.Guardian_39021,
            E.Guardian_39022,
            E.Stage_10002,
        };

    }

    /// <summary>
    /// Season011 table: fifteen sprites at indexes 0 to 14.
    /// </summary>
    public class Shark_JP_Season011RSprites
    {
        public const int Begin = 0;
        /// <summary>
        /// This is the same count as Season009, so End is also 15, though the members differ.
        /// </summary>
        public const int End = 15;

        public enum E
        {
            None = -1,
            AlbumGuardianBg_08030 = 0,
            AlbumGuardianBg_08031 = 1,
            AlbumGuardianBg_32030 = 2,
            AlbumGuardianBg_32031 = 3,
            Bg_28001 = 4,
            Guardian_08030 = 5,
            Guardian_08031 = 6,
            Guardian_08032 = 7,
            Guardian_28020 = 8,
            Guardian_28021 = 9,
            Guardian_28022 = 10,
            Guardian_32030 = 11,
            Guardian_32031 = 12,
            Guardian_32032 = 13,
            Stage_28001 = 14,
        }

        public static int ToIndex(E e)
        {
            return (int)e;
        }

        public static E GetByHash32(int hash)
        {
            // Example: 1275586518 returns E.Bg_28001, index 4, and an unlisted value returns None.
            switch(hash)
            {
                case 1659568541: return E.AlbumGuardianBg_08031;
                case 1876486175: return E.Guardian_08031;
                case 444830606: return E.Guardian_08032;
                case 2083723447: return E.Guardian_32030;
                case 652067878: return E.Guardian_32031;

                case -1203743186: return E.AlbumGuardianBg_08030;
                case 1866805813: return E.AlbumGuardianBg_32030;
                case 435150244: return E.AlbumGuardianBg_32031;
                case 1275586518: return E.Bg_28001;
                case -986825552: return E.Guardian_08030;
                case -1798446867: return E.Guardian_28020;
                case 1064864860: return E.Guardian_28021;
                case -366790709: return E.Guardian_28022;
                case -779587691: return E.Guardian_32032;
                case -933844385: return E.Stage_28001;
                default: return E.None;
            }
        }

        public static E GetByName(string name)
        {
            if (name == null)
            {
                return E.None;
            }
            if (name_ == null)
            {
                // This table holds only Season011 names, so a Season009 name such as "Bg_21001"
                // returns None from this class.
                name_ = new Dictionary<string, int>(End);
                name_.Add("AlbumGuardianBg_08030", (int)E.AlbumGuardianBg_08030);
                name_.Add("AlbumGuardianBg_08031", (int)E.AlbumGuardianBg_08031);
                name_.Add("AlbumGuardianBg_32030", (int)E.AlbumGuardianBg_32030);
                name_.Add("AlbumGuardianBg_32031", (int)E.AlbumGuardianBg_32031);
                name_.Add("Bg_28001", (int)E.Bg_28001);
                name_.Add("Guardian_08030", (int)E.Guardian_08030);
                name_.Add("Guardian_08031", (int)E.Guardian_08031);
                name_.Add("Guardian_08032", (int)E.Guardian_08032);
                name_.Add("Guardian_28020", (int)E.Guardian_28020);
                name_.Add("Guardian_28021", (int)E.Guardian_28021);
                name_.Add("Guardian_28022", (int)E.Guardian_28022);
                name_.Add("Guardian_32030", (int)E.Guardian_32030);
                name_.Add("Guardian_32031", (int)E.Guardian_32031);
                name_.Add("Guardian_32032", (int)E.Guardian_32032);
                name_.Add("Stage_28001", (int)E.Stage_28001);
            }

            int i;
            if (name_.TryGetValue(name, out i))
            { 
                // "Guardian_28021" gives 9, and the switch returns E.Guardian_28021.
                switch (i)
                {
                    case 0: return E.AlbumGuardianBg_08030;
                    case 1: return E.AlbumGuardianBg_08031;
                    case 2: return E.AlbumGuardianBg_32030;
                    case 3: return E.AlbumGuardianBg_32031;
                    case 4: return E.Bg_28001;
                    case 5: return E.Guardian_08030;
                    case 6: return E.Guardian_08031;
                    case 7: return E.Guardian_08032;
                    case 8: return E.Guardian_28020;
                    case 9: return E.Guardian_28021;
                    case 10: return E.Guardian_28022;
                    case 11: return E.Guardian_32030;
                    case 12: return E.Guardian_32031;
                    case 13: return E.Guardian_32032;
                    case 14: return E.Stage_28001;
                }
            }
            return E.None;
        }

        /// <summary>
        /// This field is separate from the other classes' name_ fields, because each static field
        /// belongs to its own class.
        /// </summary>
        private static Dictionary<string, int> name_ = null;

        /// <summary>
        /// Kinds ends with Stage_28001 at position 14, so Kinds[Kinds.Length - 1] is the member
        /// with the highest index.
        /// </summary>
        public static readonly E[] Kinds = new E[]{
            E.AlbumGuardianBg_08030,
            E.AlbumGuardianBg_08031,
            E.AlbumGuardianBg_32030,
            E.AlbumGuardianBg_32031,
            E.Bg_28001,
            E.Guardian_08030,
            E.Guardian_08031,
            E.Guardian_08032,
            E.Guardian_28020,
            E.Guardian_28021,
            E.Guardian_28022,
            E.Guardian_32030,
            E.Guardian_32031,
            E.Guardian_32032,
            E.Stage_28001,
        };

    }

}
