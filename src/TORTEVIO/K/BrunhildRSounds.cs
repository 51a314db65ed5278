/*
 * Maps each of 39 voice clips to a fixed enum value from 0 to 38 and resolves a clip from either
 * an integer code or a text name, with E.None (-1) meaning no match. The clips appear in the same
 * order in several places: the enum, Begin/End, Kinds, the integer switch in GetByHash32, and the
 * name dictionary and index switch in GetByName. Adding, removing or reordering a clip therefore
 * means editing all of them together. GetByName builds its dictionary on first use and reuses it
 * afterwards; nothing else holds state.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class BrunhildRSounds
    {
        /// <summary>
        /// Begin and End bound the valid indices as a half-open range, 0 up to but not including
        /// 39, which is exactly the number of real clips in E and in Kinds.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Clip values run consecutively from 0 to 38 in declaration order, so a clip's value is
        /// also its position in Kinds. None is -1, which keeps it outside the Begin..End range so
        /// it cannot collide with a real clip.
        /// </summary>
        public enum E
        {
            None=-1, guardian_0400001=0, guardian_0400002=1, guardian_0400003=2, guardian_0400004=3, guardian_0400005=4, guardian_0401001=5, guardian_0401002=6, guardian_0401003=7, guardian_0401011=8, guardian_0401012=9, guardian_0401013=10, guardian_0402001=11, guardian_0403001=12, guardian_0403002=13, guardian_0403003=14, guardian_0403004=15, guardian_0403005=16, guardian_0404001=17, guardian_0405000=18, guardian_0405001=19, guardian_0405002=20, guardian_0405003=21, guardian_0405004=22, guardian_0405005=23, guardian_0405006=24, guardian_0405007=25, guardian_0405008=26, guardian_0405009=27, guardian_0405010=28, guardian_0406003=29, guardian_0406004=30, guardian_0406005=31, guardian_0406006=32, guardian_0406007=33, guardian_0407000=34, guardian_0407001=35, guardian_0407002=36, guardian_0407003=37, guardian_0407004=38, 
        }
        /// <summary>
        /// Also used as the initial capacity of the name dictionary in GetByName, so that table is
        /// sized for all 39 names from the start.
        /// </summary>
        public const int End = 39;
        /// <summary>
        /// Lists every real clip in ascending value order and leaves out None, so Kinds[i] has
        /// value i and Kinds.Length equals End - Begin; iterate this to visit all clips.
        /// </summary>
        public static readonly BrunhildRSounds.E[] Kinds =
        {
            BrunhildRSounds.E.guardian_0400001, BrunhildRSounds.E.guardian_0400002, BrunhildRSounds.E.guardian_0400003, BrunhildRSounds.E.guardian_0400004, BrunhildRSounds.E.guardian_0400005, BrunhildRSounds.E.guardian_0401001, BrunhildRSounds.E.guardian_0401002, BrunhildRSounds.E.guardian_0401003, BrunhildRSounds.E.guardian_0401011, BrunhildRSounds.E.guardian_0401012, BrunhildRSounds.E.guardian_0401013, BrunhildRSounds.E.guardian_0402001, BrunhildRSounds.E.guardian_0403001, BrunhildRSounds.E.guardian_0403002, BrunhildRSounds.E.guardian_0403003, BrunhildRSounds.E.guardian_0403004, BrunhildRSounds.E.guardian_0403005, BrunhildRSounds.E.guardian_0404001, BrunhildRSounds.E.guardian_0405000, BrunhildRSounds.E.guardian_0405001, BrunhildRSounds.E.guardian_0405002, BrunhildRSounds.E.guardian_0405003, BrunhildRSounds.E.guardian_0405004, BrunhildRSounds.E.guardian_0405005, BrunhildRSounds.E.guardian_0405006, BrunhildRSounds.E.guardian_0405007, BrunhildRSounds.E.guardian_0405008, BrunhildRSounds.E.guardian_0405009, BrunhildRSounds.E.guardian_0405010, BrunhildRSounds.E.guardian_0406003, BrunhildRSounds.E.guardian_0406004, BrunhildRSounds.E.guardian_0406005, BrunhildRSounds.E.guardian_0406006, BrunhildRSounds.E.guardian_0406007, BrunhildRSounds.E.guardian_0407000, BrunhildRSounds.E.guardian_0407001, BrunhildRSounds.E.guardian_0407002, BrunhildRSounds.E.guardian_0407003, BrunhildRSounds.E.guardian_0407004, 
        };
        /// <summary>
        /// A plain cast: guardian_0401001 gives 5 and None gives -1, so callers that use the result
        /// as an array index must screen out None first.
        /// </summary>
        public static int ToIndex(E e)
        { return (int)e; }
        /// <summary>
        /// Resolves an integer code by exact match against 39 fixed constants, with no arithmetic
        /// on the input; each constant maps to exactly one clip.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // For example -156324039 returns guardian_0401001, whose index is 5; any code not
            // listed, including 0, falls through to None rather than throwing.
            switch (hash)
            {
                case -1111935240: return E.guardian_0400001;
                case 1751376487: return E.guardian_0400002;
                case 319720918: return E.guardian_0400003;
                case -1111934651: return E.guardian_0400004;
                case 1751377076: return E.guardian_0400005;
                case -156324039: return E.guardian_0401001;
                case -1587979608: return E.guardian_0401002;
                case 1275332119: return E.guardian_0401003;
                case -2065159846: return E.guardian_0401011;
                case 798151881: return E.guardian_0401012;
                case -633503688: return E.guardian_0401013;
                case 799287162: return E.guardian_0402001;
                case 1754898363: return E.guardian_0403001;
                case 323242794: return E.guardian_0403002;
                case -1108412775: return E.guardian_0403003;
                case 1754898952: return E.guardian_0403004;
                case 323243383: return E.guardian_0403005;
                case -1584457732: return E.guardian_0404001;
                case 802809038: return E.guardian_0405000;
                case -628846531: return E.guardian_0405001;
                case -2060502100: return E.guardian_0405002;
                case 802809627: return E.guardian_0405003;
                case -628845942: return E.guardian_0405004;
                case -2060501511: return E.guardian_0405005;
                case 802810216: return E.guardian_0405006;
                case -628845353: return E.guardian_0405007;
                case -2060500922: return E.guardian_0405008;
                case 802810805: return E.guardian_0405009;
                case -1106026769: return E.guardian_0405010;
                case 1758420828: return E.guardian_0406003;
                case 326765259: return E.guardian_0406004;
                case -1104890310: return E.guardian_0406005;
                case 1758421417: return E.guardian_0406006;
                case 326765848: return E.guardian_0406007;
                case -1580935856: return E.guardian_0407000;
                case 1282375871: return E.guardian_0407001;
                case -149279698: return E.guardian_0407002;
                case -1580935267: return E.guardian_0407003;
                case 1282376460: return E.guardian_0407004;
            }
            return E.None;
        }
        /// <summary>
        /// Name-to-index table, null until the first GetByName call with a non-null name fills it;
        /// after that every call reuses the same instance.
        /// </summary>
        private static Dictionary<string, int> indexByName;
        public static E GetByName(string name)
        {
            // Returned before any lookup because Dictionary.TryGetValue throws
            // ArgumentNullException on a null key.
            if (name == null) return E.None;
            // Keys are the enum member names spelled exactly, each mapped to its value. The
            // default string comparer is ordinal and case-sensitive, so "Guardian_0400001" or a
            // name with trailing spaces finds nothing.
            if (indexByName == null) indexByName = new Dictionary<string, int>(End) { { "guardian_0400001", 0 }, { "guardian_0400002", 1 }, { "guardian_0400003", 2 }, { "guardian_0400004", 3 }, { "guardian_0400005", 4 }, { "guardian_0401001", 5 }, { "guardian_0401002", 6 }, { "guardian_0401003", 7 }, { "guardian_0401011", 8 }, { "guardian_0401012", 9 }, { "guardian_0401013", 10 }, { "guardian_0402001", 11 }, { "guardian_0403001", 12 }, { "guardian_0403002", 13 }, { "guardian_0403003", 14 }, { "guardian_0403004", 15 }, { "guardian_0403005", 16 }, { "guardian_0404001", 17 }, { "guardian_0405000", 18 }, { "guardian_0405001", 19 }, { "guardian_0405002", 20 }, { "guardian_0405003", 21 }, { "guardian_0405004", 22 }, { "guardian_0405005", 23 }, { "guardian_0405006", 24 }, { "guardian_0405007", 25 }, { "guardian_0405008", 26 }, { "guardian_0405009", 27 }, { "guardian_0405010", 28 }, { "guardian_0406003", 29 }, { "guardian_0406004", 30 }, { "guardian_0406005", 31 }, { "guardian_0406006", 32 }, { "guardian_0406007", 33 }, { "guardian_0407000", 34 }, { "guardian_0407001", 35 }, { "guardian_0407002", 36 }, { "guardian_0407003", 37 }, { "guardian_0407004", 38 } };
            int index;
            // The index from the table is turned back into a clip through an explicit switch
            // rather than a cast, so only the 39 listed indices produce a clip. For example
            // "guardian_0405010" gives 28, which then gives guardian_0405010.
            if (indexByName.TryGetValue(name, out index)) switch (index)
            {
                    case 0: return E.guardian_0400001;
                    case 1: return E.guardian_0400002;
                    case 2: return E.guardian_0400003;
                    case 3: return E.guardian_0400004;
                    case 4: return E.guardian_0400005;
                    case 5: return E.guardian_0401001;
                    case 6: return E.guardian_0401002;
                    case 7: return E.guardian_0401003;
                    case 8: return E.guardian_0401011;
                    case 9: return E.guardian_0401012;
                    case 10: return E.guardian_0401013;
                    case 11: return E.guardian_0402001;
                    case 12: return E.guardian_0403001;
                    case 13: return E.guardian_0403002;
                    case 14: return E.guardian_0403003;
                    case 15: return E.guardian_0403004;
                    case 16: return E.guardian_0403005;
                    case 17: return E.guardian_0404001;
                    case 18: return E.guardian_0405000;
                    case 19: return E.guardian_0405001;
                    case 20: return E.guardian_0405002;
                    case 21: return E.guardian_0405003;
                    case 22: return E.guardian_0405004;
                    case 23: return E.guardian_0405005;
                    case 24: return E.guardian_0405006;
                    case 25: return E.guardian_0405007;
                    case 26: return E.guardian_0405008;
                    case 27: return E.guardian_0405009;
                    case 28: return E.guardian_0405010;
                    case 29: return E.guardian_0406003;
                    case 30: return E.guardian_0406004;
                    case 31: return E.guardian_0406005;
                    case 32: return E.guardian_0406006;
                    case 33: return E.guardian_0406007;
                    case 34: return E.guardian_0407000;
                    case 35: return E.guardian_0407001;
                    case 36: return E.guardian_0407002;
                    case 37: return E.guardian_0407003;
                    case 38: return E.guardian_0407004;
            }
            // Reached for unknown names and for any index without a case, so a miss yields None
            // rather than an exception.
            return E.None;
        }
    }
}
