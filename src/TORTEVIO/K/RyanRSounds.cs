/*
 * Maps each of 39 sound cues for one character between an enum entry, its integer index, and
 * either a 32-bit hash constant or a name string. GetByHash32 and GetByName both return E.None
 * when they find nothing, so callers test for None rather than catching exceptions. Indices are
 * dense from Begin up to, but not including, End. The enum values, the name table's values and the
 * Kinds array all use that same order, so an index taken from one is valid in the others. The only
 * shared state that changes is the name table, which the first GetByName call builds and every
 * later call reuses.
 */
namespace TORTEVIO.K
{
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static, so lookups need no instance.
    /// </summary>
    public class RyanRSounds
    {
        /// <summary>
        /// Index of the first cue, equal to the value of the first enum entry after None.
        /// </summary>
        public const int Begin  = 0;
        /// <summary>
        /// One past the last valid index, so it equals the cue count: entries run from 0 to 38,
        /// Kinds.Length is 39, and a loop from Begin while i &lt; End visits each cue once.
        /// </summary>
        public const int End    = 39;

        /// <summary>
        /// Name-to-index table shared by all callers. It stays null until the first GetByName call
        /// fills it, and it is the only static state that changes after the type is initialized.
        /// </summary>
        private static Dictionary<string, int> bkt;

        /// <summary>
        /// The numbers inside the names skip values (0901003 is followed by 0901011), but the enum
        /// values stay contiguous. Adding an entry therefore means renumbering every later value
        /// and updating, together, the hash switch, the name table, the index switch and Kinds.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Both lookups return this on a miss. It has no position in Kinds and no name key.
            /// </summary>
            None                = -1,
            guardian_0900001    = 0,
            guardian_0900002    = 1,
            guardian_0900003    = 2,
            guardian_0900004    = 3,
            guardian_0900005    = 4,
            guardian_0901001    = 5,
            guardian_0901002    = 6,
            guardian_0901003    = 7,
            guardian_0901011    = 8,
            guardian_0901012    = 9,
            guardian_0901013    = 10,
            guardian_0902001    = 11,
            guardian_0903001    = 12,
            guardian_0903002    = 13,
            guardian_0903003    = 14,
            guardian_0903004    = 15,
            guardian_0903005    = 16,
            guardian_0904001    = 17,
            guardian_0905000    = 18,
            guardian_0905001    = 19,
            guardian_0905002    = 20,
            guardian_0905003    = 21,
            guardian_0905004    = 22,
            guardian_0905005    = 23,
            guardian_0905006    = 24,
            guardian_0905007    = 25,
            guardian_0905008    = 26,
            guardian_0905009    = 27,
            guardian_0905010    = 28,
            guardian_0906003    = 29,
            guardian_0906004    = 30,
            guardian_0906005    = 31,
            guardian_0906006    = 32,
            guardian_0906007    = 33,
            guardian_0907000    = 34,
            guardian_0907001    = 35,
            guardian_0907002    = 36,
            guardian_0907003    = 37,
            guardian_0907004    = 38,
        }

        /// <summary>
        /// A plain cast, so it keeps the contiguous numbering: ToIndex(E.guardian_0905010) gives
        /// 28, and Kinds[28] is that same entry. ToIndex(E.None) gives -1, which is not a usable
        /// array index, so callers check for None before indexing.
        /// </summary>
        public static int ToIndex(E e) { return (int)e; }

        /// <summary>
        /// Resolves a hash number to its cue through a switch over 39 fixed constants. Nothing is
        /// hashed here: the caller supplies the number, and it must match a case exactly.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // Cases run in ascending numeric order rather than enum order, and each cue appears
            // exactly once.
            switch (hash)
            {
            // Example: -2099799331 returns guardian_0900001, whose index is 0.
            case -2099799331:                                                          return E.guardian_0900001;
            case -2099798742:                                                          return E.guardian_0900004;
            case -2096276866:                                                          return E.guardian_0903003;
            case -2093890860:                                                          return E.guardian_0905010;
            case -2092754401:                                                          return E.guardian_0906005;
            case -1621367779:                                                          return E.guardian_0901013;
            case -1616710622:                                                          return E.guardian_0905001;
            case -1616710033:                                                          return E.guardian_0905004;
            case -1616709444:                                                          return E.guardian_0905007;
            case -1144188130:                                                          return E.guardian_0901001;
            case -1137143789:                                                          return E.guardian_0907002;
            case  -668143173:                                                          return E.guardian_0900003;
            case  -664621297:                                                          return E.guardian_0903002;
            case  -664620708:                                                          return E.guardian_0903005;
            case  -661098832:                                                          return E.guardian_0906004;
            case  -661098243:                                                          return E.guardian_0906007;
            case  -189712210:                                                          return E.guardian_0901012;
            case  -188576929:                                                          return E.guardian_0902001;
            case  -185055053:                                                          return E.guardian_0905000;
            case  -185054464:                                                          return E.guardian_0905003;
            case  -185053875:                                                          return E.guardian_0905006;
            case  -185053286:                                                          return E.guardian_0905009;
            case   287468028:                                                          return E.guardian_0901003;
            case   294511780:                                                          return E.guardian_0907001;
            case   294512369:                                                          return E.guardian_0907004;
            case   763512396:                                                          return E.guardian_0900002;
            case   763512985:                                                          return E.guardian_0900005;
            case   767034272:                                                          return E.guardian_0903001;
            case   767034861:                                                          return E.guardian_0903004;
            case   770556737:                                                          return E.guardian_0906003;
            case   770557326:                                                          return E.guardian_0906006;
            case  1241943359:                                                          return E.guardian_0901011;
            case  1246601105:                                                          return E.guardian_0905002;
            case  1246601694:                                                          return E.guardian_0905005;
            case  1246602283:                                                          return E.guardian_0905008;
            case  1719123597:                                                          return E.guardian_0901002;
            case  1722645473:                                                          return E.guardian_0904001;
            case  1726167349:                                                          return E.guardian_0907000;
            case  1726167938:                                                          return E.guardian_0907003;
            // Any number that is not listed, zero included, yields None instead of throwing.
            default:                                                                   return E.None;
            }
        }

        /// <summary>
        /// Resolves a cue from its exact name, which is the same as the enum member's identifier,
        /// so GetByName(e.ToString()) returns e for every real entry. The name is looked up in the
        /// dictionary to get an int, and the switch then turns that int into the enum entry.
        /// </summary>
        public static E GetByName(string name)
        {
            // Dictionary.TryGetValue throws ArgumentNullException on a null key, which is why null
            // is checked before the table is touched.
            if (name == null) return E.None;

            // The table is built the first time it is needed and then reused.
            if (bkt == null)
            {
                // A capacity of End holds all 39 names without resizing.
                var tmp = new Dictionary<string, int>(End);
                // Add throws ArgumentException on a duplicate key, so a repeated name here would
                // make the first GetByName call fail. Each key must also map to the index of the
                // enum entry with the same name.
                tmp.Add("guardian_0900001", 0);
                tmp.Add("guardian_0900002", 1);
                tmp.Add("guardian_0900003", 2);
                tmp.Add("guardian_0900004", 3);
                tmp.Add("guardian_0900005", 4);
                tmp.Add("guardian_0901001", 5);
                tmp.Add("guardian_0901002", 6);
                tmp.Add("guardian_0901003", 7);
                tmp.Add("guardian_0901011", 8);
                tmp.Add("guardian_0901012", 9);
                tmp.Add("guardian_0901013", 10);
                tmp.Add("guardian_0902001", 11);
                tmp.Add("guardian_0903001", 12);
                tmp.Add("guardian_0903002", 13);
                tmp.Add("guardian_0903003", 14);
                tmp.Add("guardian_0903004", 15);
                tmp.Add("guardian_0903005", 16);
                tmp.Add("guardian_0904001", 17);
                tmp.Add("guardian_0905000", 18);
                tmp.Add("guardian_0905001", 19);
                tmp.Add("guardian_0905002", 20);
                tmp.Add("guardian_0905003", 21);
                tmp.Add("guardian_0905004", 22);
                tmp.Add("guardian_0905005", 23);
                tmp.Add("guardian_0905006", 24);
                tmp.Add("guardian_0905007", 25);
                tmp.Add("guardian_0905008", 26);
                tmp.Add("guardian_0905009", 27);
                tmp.Add("guardian_0905010", 28);
                tmp.Add("guardian_0906003", 29);
                tmp.Add("guardian_0906004", 30);
                tmp.Add("guardian_0906005", 31);
                tmp.Add("guardian_0906006", 32);
                tmp.Add("guardian_0906007", 33);
                tmp.Add("guardian_0907000", 34);
                tmp.Add("guardian_0907001", 35);
                tmp.Add("guardian_0907002", 36);
                tmp.Add("guardian_0907003", 37);
                tmp.Add("guardian_0907004", 38);
                // The field is assigned only after every Add has run, so it never refers to a
                // partly filled table. If two first calls overlap, each builds its own table and
                // the later assignment replaces the earlier one.
                bkt = tmp;
            }

            int v;
            // The default string comparer is ordinal and case-sensitive: "guardian_0900001"
            // matches, but "Guardian_0900001", or a name with trailing spaces, gives None.
            if (bkt.TryGetValue(name, out v))
            {
                // Turns the stored index back into an enum entry. For example, the key
                // "guardian_0905010" yields 28, and 28 yields guardian_0905010.
                switch (v)
                {
                // A value of End leaves the switch without returning, as does any value with no
                // case, and control reaches the None return below.
                case 39:                        break;
                case 0:         return E.guardian_0900001;
                case 1:         return E.guardian_0900002;
                case 2:         return E.guardian_0900003;
                case 3:         return E.guardian_0900004;
                case 4:         return E.guardian_0900005;
                case 5:         return E.guardian_0901001;
                case 6:         return E.guardian_0901002;
                case 7:         return E.guardian_0901003;
                case 8:         return E.guardian_0901011;
                case 9:         return E.guardian_0901012;
                case 10:        return E.guardian_0901013;
                case 11:        return E.guardian_0902001;
                case 12:        return E.guardian_0903001;
                case 13:        return E.guardian_0903002;
                case 14:        return E.guardian_0903003;
                case 15:        return E.guardian_0903004;
                case 16:        return E.guardian_0903005;
                case 17:        return E.guardian_0904001;
                case 18:        return E.guardian_0905000;
                case 19:        return E.guardian_0905001;
                case 20:        return E.guardian_0905002;
                case 21:        return E.guardian_0905003;
                case 22:        return E.guardian_0905004;
                case 23:        return E.guardian_0905005;
                case 24:        return E.guardian_0905006;
                case 25:        return E.guardian_0905007;
                case 26:        return E.guardian_0905008;
                case 27:        return E.guardian_0905009;
                case 28:        return E.guardian_0905010;
                case 29:        return E.guardian_0906003;
                case 30:        return E.guardian_0906004;
                case 31:        return E.guardian_0906005;
                case 32:        return E.guardian_0906006;
                case 33:        return E.guardian_0906007;
                case 34:        return E.guardian_0907000;
                case 35:        return E.guardian_0907001;
                case 36:        return E.guardian_0907002;
                case 37:        return E.guardian_0907003;
                case 38:        return E.guardian_0907004;
                }
            }
            // Reached for unknown names and for any stored value the switch does not return on.
            return E.None;
        }

        /// <summary>
        /// Holds every cue in index order, so Kinds[i] == (E)i for i from Begin to End - 1, and
        /// iterating it gives every cue without None. The field is readonly but its elements are
        /// not, so writing into the array would change what every caller sees.
        /// </summary>
        public static readonly E[] Kinds = new E[]
        {
           E.guardian_0900001
         , E.guardian_0900002
         , E.guardian_0900003
         , E.guardian_0900004
         , E.guardian_0900005
         , E.guardian_0901001
         , E.guardian_0901002
         , E.guardian_0901003
         , E.guardian_0901011
         , E.guardian_0901012
         , E.guardian_0901013
         , E.guardian_0902001
         , E.guardian_0903001
         , E.guardian_0903002
         , E.guardian_0903003
         , E.guardian_0903004
         , E.guardian_0903005
         , E.guardian_0904001
         , E.guardian_0905000
         , E.guardian_0905001
         , E.guardian_0905002
         , E.guardian_0905003
         , E.guardian_0905004
         , E.guardian_0905005
         , E.guardian_0905006
         , E.guardian_0905007
         , E.guardian_0905008
         , E.guardian_0905009
         , E.guardian_0905010
         , E.guardian_0906003
         , E.guardian_0906004
         , E.guardian_0906005
         , E.guardian_0906006
         , E.guardian_0906007
         , E.guardian_0907000
         , E.guardian_0907001
         , E.guardian_0907002
         , E.guardian_0907003
         , E.guardian_0907004
        };
   }
}
