/*
 * Maps each of one character's 41 voice clips to a dense index from 0 to 40 and back. Enum E fixes
 * that order, Begin and End bound it, and Kinds lists the same members in the same order, so
 * Kinds[ToIndex(e)] equals e for every real clip. GetByHash32 resolves a precomputed 32-bit value
 * through a constant switch. GetByName resolves an exact, case-sensitive string through a
 * dictionary that is built on the first call and kept in a static field for later calls. Adding or
 * reordering a clip means updating the enum, the hash switch, the dictionary, the index switch and
 * Kinds together, because nothing here checks that they agree.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    /// <summary>
    /// Holds no instance state; every member is static, so all callers share the one lazily built
    /// name dictionary.
    /// </summary>
    public class TitaniaRSounds
    {
        /// <summary>
        /// Inclusive lower bound of the index range, which is 0 because the first clip is numbered
        /// 0.
        /// </summary>
        public const int Begin = (int)E.guardian_3100001;
        /// <summary>
        /// Exclusive upper bound: the last clip is 40, so End is 41, and End minus Begin gives the
        /// clip count, matching the 41 entries in Kinds and the dictionary capacity.
        /// </summary>
        public const int End = (int)E.guardian_3107006 + 1;

        /// <summary>
        /// Cache from clip name to index. It stays null until the first GetByName call with a
        /// non-null name, and is never rebuilt after that.
        /// </summary>
        private static Dictionary<string, int> bkz;

        /// <summary>
        /// The underlying values are contiguous from 0 to 40 in declaration order, which lets the
        /// value double as an array index. The numeric part of a name is not the index:
        /// guardian_3100008 is 5, because 3100006 and 3100007 do not appear.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Returned by both lookups when nothing matches. Its value of -1 lies outside Begin to
            /// End, so callers must check for it before using ToIndex as an array index.
            /// </summary>
            None = -1,
            guardian_3100001 = 0, 
            guardian_3100002 = 1, 
            guardian_3100003 = 2, 
            guardian_3100004 = 3, 
            guardian_3100005 = 4, 
            guardian_3100008 = 5, 
            guardian_3100009 = 6, 
            guardian_3101001 = 7, 
            guardian_3101002 = 8, 
            guardian_3101003 = 9, 
            guardian_3101011 = 10, 
            guardian_3101012 = 11, 
            guardian_3101013 = 12, 
            guardian_3102001 = 13, 
            guardian_3103001 = 14, 
            guardian_3103002 = 15, 
            guardian_3103003 = 16, 
            guardian_3104001 = 17, 
            guardian_3105000 = 18, 
            guardian_3105001 = 19, 
            guardian_3105002 = 20, 
            guardian_3105003 = 21, 
            guardian_3105004 = 22, 
            guardian_3105005 = 23, 
            guardian_3105006 = 24, 
            guardian_3105007 = 25, 
            guardian_3105008 = 26, 
            guardian_3105009 = 27, 
            guardian_3105010 = 28, 
            guardian_3106003 = 29, 
            guardian_3106004 = 30, 
            guardian_3106005 = 31, 
            guardian_3106006 = 32, 
            guardian_3106007 = 33, 
            guardian_3107000 = 34, 
            guardian_3107001 = 35, 
            guardian_3107002 = 36, 
            guardian_3107003 = 37, 
            guardian_3107004 = 38, 
            guardian_3107005 = 39, 
            guardian_3107006 = 40, 
        }

        /// <summary>
        /// A plain cast, so the result lies in 0 to 40 for real clips and is -1 for None. No range
        /// check is done here.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Matches the exact 32-bit value against a fixed list of 41 constants, one per clip, and
        /// does no hashing itself. The caller must produce the value the same way the constants
        /// were produced. For example, -66496254 yields guardian_3100001, which has index 0.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // The cases are sorted by numeric value rather than by clip order. This only affects
            // how the list reads; a match depends on the value alone.
            switch (hash)
            {
                case -1974196191: return E.guardian_3101003;
                case -1967152439: return E.guardian_3107001;
                case -1967151850: return E.guardian_3107004;
                case -1498151823: return E.guardian_3100002;
                case -1498151234: return E.guardian_3100005;
                case -1498150645: return E.guardian_3100008;
                case -1494629947: return E.guardian_3103001;
                case -1491107482: return E.guardian_3106003;
                case -1491106893: return E.guardian_3106006;
                case -1019720860: return E.guardian_3101011;
                case -1015063114: return E.guardian_3105001;
                case -1015062525: return E.guardian_3105004;
                case -1015061936: return E.guardian_3105007;
                case -542540622: return E.guardian_3101002;
                case -539018746: return E.guardian_3104001;
                case -535496870: return E.guardian_3107000;
                case -535496281: return E.guardian_3107003;
                case -535495692: return E.guardian_3107006;
                case -66496254: return E.guardian_3100001;
                case -66495665: return E.guardian_3100004;
                case -62973789: return E.guardian_3103003;
                case -60587783: return E.guardian_3105010;
                case -59451324: return E.guardian_3106005;
                case 411935298: return E.guardian_3101013;
                case 416592455: return E.guardian_3105000;
                case 416593044: return E.guardian_3105003;
                case 416593633: return E.guardian_3105006;
                case 889114947: return E.guardian_3101001;
                case 896159288: return E.guardian_3107002;
                case 896159877: return E.guardian_3107005;
                case 1365159904: return E.guardian_3100003;
                case 1365161082: return E.guardian_3100009;
                case 1368681780: return E.guardian_3103002;
                case 1372204245: return E.guardian_3106004;
                case 1372204834: return E.guardian_3106007;
                case 1843590867: return E.guardian_3101012;
                case 1844726148: return E.guardian_3102001;
                case 1848248024: return E.guardian_3105002;
                case 1848248613: return E.guardian_3105005;
                case 1848249202: return E.guardian_3105008;
                case 1848249791: return E.guardian_3105009;
            }
            // Reached for any value not listed, including 0, so an unknown or mistyped value gives
            // None instead of throwing.
            return E.None;
        }

        /// <summary>
        /// A string-keyed lookup that uses the default ordinal comparer, so "Guardian_3100001" or a
        /// name with trailing spaces returns None.
        /// </summary>
        public static E GetByName(string name)
        {
            // Returning early here keeps TryGetValue from ever receiving null, and it also means a
            // null name does not trigger the dictionary build.
            if (name == null) return E.None;
            Dictionary<string, int> dict;
            // The first call fills a local dictionary and publishes it to bkz only once all 41
            // entries are added; every later call takes the else branch and reuses it.
            if (bkz == null)
            {
                // The capacity of 41 equals End minus Begin, so filling the dictionary needs no
                // resize.
                dict = new Dictionary<string, int>(41);
                dict.Add("guardian_3100001", 0);
                dict.Add("guardian_3100002", 1);
                dict.Add("guardian_3100003", 2);
                dict.Add("guardian_3100004", 3);
                dict.Add("guardian_3100005", 4);
                dict.Add("guardian_3100008", 5);
                dict.Add("guardian_3100009", 6);
                dict.Add("guardian_3101001", 7);
                dict.Add("guardian_3101002", 8);
                dict.Add("guardian_3101003", 9);
                dict.Add("guardian_3101011", 10);
                dict.Add("guardian_3101012", 11);
                dict.Add("guardian_3101013", 12);
                dict.Add("guardian_3102001", 13);
                dict.Add("guardian_3103001", 14);
                dict.Add("guardian_3103002", 15);
                dict.Add("guardian_3103003", 16);
                dict.Add("guardian_3104001", 17);
                dict.Add("guardian_3105000", 18);
                dict.Add("guardian_3105001", 19);
                dict.Add("guardian_3105002", 20);
                dict.Add("guardian_3105003", 21);
                dict.Add("guardian_3105004", 22);
                dict.Add("guardian_3105005", 23);
                dict.Add("guardian_3105006", 24);
                dict.Add("guardian_3105007", 25);
                dict.Add("guardian_3105008", 26);
                dict.Add("guardian_3105009", 27);
                dict.Add("guardian_3105010", 28);
                dict.Add("guardian_3106003", 29);
                dict.Add("guardian_3106004", 30);
                dict.Add("guardian_3106005", 31);
                dict.Add("guardian_3106006", 32);
                dict.Add("guardian_3106007", 33);
                dict.Add("guardian_3107000", 34);
                dict.Add("guardian_3107001", 35);
                dict.Add("guardian_3107002", 36);
                dict.Add("guardian_3107003", 37);
                dict.Add("guardian_3107004", 38);
                dict.Add("guardian_3107005", 39);
                dict.Add("guardian_3107006", 40);
                // Assigned after the last Add. If an Add threw on a duplicate key, bkz would stay
                // null and the next call would try the build again.
                bkz = dict;
            }
            else dict = bkz;
            // The dictionary stores plain ints rather than E values; the switch below turns them
            // back into enum members.
            int index;
            // A name that is missing, such as guardian_3100006, falls through to None.
            // "guardian_3105002" finds 20, and case 20 returns guardian_3105002.
            if (dict.TryGetValue(name, out index))
            {
                // Each case returns the member whose underlying value equals the stored index, so
                // this switch produces the same result as casting the index to E. Any index
                // outside 0 to 40 would fall through to None.
                switch (index)
                {
                    case 0: return E.guardian_3100001; 
                    case 1: return E.guardian_3100002; 
                    case 2: return E.guardian_3100003; 
                    case 3: return E.guardian_3100004; 
                    case 4: return E.guardian_3100005; 
                    case 5: return E.guardian_3100008; 
                    case 6: return E.guardian_3100009; 
                    case 7: return E.guardian_3101001; 
                    case 8: return E.guardian_3101002; 
                    case 9: return E.guardian_3101003; 
                    case 10: return E.guardian_3101011; 
                    case 11: return E.guardian_3101012; 
                    case 12: return E.guardian_3101013; 
                    case 13: return E.guardian_3102001; 
                    case 14: return E.guardian_3103001; 
                    case 15: return E.guardian_3103002; 
                    case 16: return E.guardian_3103003; 
                    case 17: return E.guardian_3104001; 
                    case 18: return E.guardian_3105000; 
                    case 19: return E.guardian_3105001; 
                    case 20: return E.guardian_3105002; 
                    case 21: return E.guardian_3105003; 
                    case 22: return E.guardian_3105004; 
                    case 23: return E.guardian_3105005; 
                    case 24: return E.guardian_3105006; 
                    case 25: return E.guardian_3105007; 
                    case 26: return E.guardian_3105008; 
                    case 27: return E.guardian_3105009; 
                    case 28: return E.guardian_3105010; 
                    case 29: return E.guardian_3106003; 
                    case 30: return E.guardian_3106004; 
                    case 31: return E.guardian_3106005; 
                    case 32: return E.guardian_3106006; 
                    case 33: return E.guardian_3106007; 
                    case 34: return E.guardian_3107000; 
                    case 35: return E.guardian_3107001; 
                    case 36: return E.guardian_3107002; 
                    case 37: return E.guardian_3107003; 
                    case 38: return E.guardian_3107004; 
                    case 39: return E.guardian_3107005; 
                    case 40: return E.guardian_3107006; 

                }
            }
            // Shared exit for a name that is not present and for an index that no case handles.
            return E.None;
        }

        /// <summary>
        /// Every clip in index order, with None left out. Iterating Kinds visits indices 0 through
        /// 40, and Kinds[i] cast to int equals i, so the array can map an index back to its clip
        /// without a switch.
        /// </summary>
        public static readonly E[] Kinds = new[] {
            E.guardian_3100001, 
            E.guardian_3100002, 
            E.guardian_3100003, 
            E.guardian_3100004, 
            E.guardian_3100005, 
            E.guardian_3100008, 
            E.guardian_3100009, 
            E.guardian_3101001, 
            E.guardian_3101002, 
            E.guardian_3101003, 
            E.guardian_3101011, 
            E.guardian_3101012, 
            E.guardian_3101013, 
            E.guardian_3102001, 
            E.guardian_3103001, 
            E.guardian_3103002, 
            E.guardian_3103003, 
            E.guardian_3104001, 
            E.guardian_3105000, 
            E.guardian_3105001, 
            E.guardian_3105002, 
            E.guardian_3105003, 
            E.guardian_3105004, 
            E.guardian_3105005, 
            E.guardian_3105006, 
            E.guardian_3105007, 
            E.guardian_3105008, 
            E.guardian_3105009, 
            E.guardian_3105010, 
            E.guardian_3106003, 
            E.guardian_3106004, 
            E.guardian_3106005, 
            E.guardian_3106006, 
            E.guardian_3106007, 
            E.guardian_3107000, 
            E.guardian_3107001, 
            E.guardian_3107002, 
            E.guardian_3107003, 
            E.guardian_3107004, 
            E.guardian_3107005, 
            E.guardian_3107006, 
        };
    }
}
