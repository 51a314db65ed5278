/*
 * Converts between three forms of one character's 39 voice clips: the enum value E, its integer
 * index from 0 to 38, and either a clip name string or a precomputed 32-bit hash. GetByHash32
 * resolves a hash with a fixed switch. GetByName builds a name-to-index dictionary on its first
 * non-null call, caches it in indexByName, and then switches that index to an enum value. Kinds
 * lists every clip in enum order, so Kinds[ToIndex(e)] gives back e for any clip. Unknown input
 * and a null name both yield E.None instead of throwing.
 */
namespace TORTEVIO.K
{
    public class MichaelRSounds
    {
        /// <summary>
        /// The integer value of each member is its index, and Kinds, ToIndex and the dictionary in
        /// GetByName all rely on that, so inserting or reordering a member shifts every later index
        /// and all of them must change together.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Pinning None at -1 makes the first clip 0 and the last, guardian_3407006, 38; None
            /// is the result of every failed lookup and is not in Kinds.
            /// </summary>
            None = -1,
            guardian_3400001,
            guardian_3400002,
            guardian_3400003,
            guardian_3400004,
            guardian_3400005,
            guardian_3401001,
            guardian_3401002,
            guardian_3401003,
            guardian_3401011,
            guardian_3401012,
            guardian_3401013,
            guardian_3402001,
            guardian_3403001,
            guardian_3403002,
            guardian_3403003,
            guardian_3404001,
            guardian_3405000,
            guardian_3405001,
            guardian_3405002,
            guardian_3405003,
            guardian_3405004,
            guardian_3405005,
            guardian_3405006,
            guardian_3405007,
            guardian_3405008,
            guardian_3405009,
            guardian_3405010,
            guardian_3406003,
            guardian_3406004,
            guardian_3406005,
            guardian_3406006,
            guardian_3406007,
            guardian_3407000,
            guardian_3407001,
            guardian_3407002,
            guardian_3407003,
            guardian_3407004,
            guardian_3407005,
            guardian_3407006,
        }

        /// <summary>
        /// Begin and End form a half-open index range: 0 is the first clip and 39, one past
        /// guardian_3407006 at 38, equals the clip count and Kinds.Length.
        /// </summary>
        public const int Begin = 0;
        public const int End = 39;

        /// <summary>
        /// All clips except None, in enum order, so position i holds the member whose value is i;
        /// for example, Kinds[2] is guardian_3400003. readonly fixes only the array reference, not
        /// its elements.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_3400001,
            E.guardian_3400002,
            E.guardian_3400003,
            E.guardian_3400004,
            E.guardian_3400005,
            E.guardian_3401001,
            E.guardian_3401002,
            E.guardian_3401003,
            E.guardian_3401011,
            E.guardian_3401012,
            E.guardian_3401013,
            E.guardian_3402001,
            E.guardian_3403001,
            E.guardian_3403002,
            E.guardian_3403003,
            E.guardian_3404001,
            E.guardian_3405000,
            E.guardian_3405001,
            E.guardian_3405002,
            E.guardian_3405003,
            E.guardian_3405004,
            E.guardian_3405005,
            E.guardian_3405006,
            E.guardian_3405007,
            E.guardian_3405008,
            E.guardian_3405009,
            E.guardian_3405010,
            E.guardian_3406003,
            E.guardian_3406004,
            E.guardian_3406005,
            E.guardian_3406006,
            E.guardian_3406007,
            E.guardian_3407000,
            E.guardian_3407001,
            E.guardian_3407002,
            E.guardian_3407003,
            E.guardian_3407004,
            E.guardian_3407005,
            E.guardian_3407006,
        };

        /// <summary>
        /// Returns the underlying integer, which is also the Kinds position and the dictionary
        /// value in GetByName; None gives -1, which lies outside Begin to End, so callers must
        /// exclude None before indexing Kinds.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }


        /// <summary>
        /// Matches a precomputed hash against one constant per clip, so all 39 clips can be
        /// reached; for example, -945545469 returns guardian_3400003. The order of the cases has no
        /// effect, and C# rejects duplicate case labels, so each hash resolves to exactly one clip.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash) {
                case -1898770075: return E.guardian_3401013;
                case -1894112918: return E.guardian_3405001;
                case -1894112329: return E.guardian_3405004;
                case -1894111740: return E.guardian_3405007;
                case -1421590426: return E.guardian_3401001;
                case -1414546085: return E.guardian_3407002;
                case -1414545496: return E.guardian_3407005;
                case -945545469: return E.guardian_3400003;
                case -942023593: return E.guardian_3403002;
                case -938501128: return E.guardian_3406004;
                case -938500539: return E.guardian_3406007;
                case -467114506: return E.guardian_3401012;
                case -465979225: return E.guardian_3402001;
                case -462457349: return E.guardian_3405000;
                case -462456760: return E.guardian_3405003;
                case -462456171: return E.guardian_3405006;
                case -462455582: return E.guardian_3405009;
                case 10065732: return E.guardian_3401003;
                case 17109484: return E.guardian_3407001;
                case 17110073: return E.guardian_3407004;
                case 486110689: return E.guardian_3400005;
                case 489631976: return E.guardian_3403001;
                case 493154441: return E.guardian_3406003;
                case 493155030: return E.guardian_3406006;
                case 964541063: return E.guardian_3401011;
                case 969198809: return E.guardian_3405002;
                case 969199398: return E.guardian_3405005;
                case 969199987: return E.guardian_3405008;
                case 1441721301: return E.guardian_3401002;
                case 1445243177: return E.guardian_3404001;
                case 1448765053: return E.guardian_3407000;
                case 1448765642: return E.guardian_3407003;
                case 1448766231: return E.guardian_3407006;
                case 1917766258: return E.guardian_3400004;
                case 1921288134: return E.guardian_3403003;
                case 1923674140: return E.guardian_3405010;
                case 1924810599: return E.guardian_3406005;
                case 1917765669: return E.guardian_3400001;
                case 486110100: return E.guardian_3400002;
            }
            // Reached for any hash that is not among the 39 cases.
            return E.None;
        }

        /// <summary>
        /// Resolves an exact clip name in two steps: the dictionary gives the index, then the
        /// switch gives the enum value. For example, "guardian_3400003" maps to 2, and case 2
        /// returns guardian_3400003, whose ToIndex is also 2.
        /// </summary>
        public static E GetByName(string name)
        {
            // A null name skips both the build and the lookup, because TryGetValue throws on a
            // null key.
            if (name != null) {
                int k;
                // The table is built once, on the first call with a non-null name. It is filled
                // into a local and only then stored, so later calls find it complete.
                if (indexByName == null) {
                    // A capacity of End (39) matches the number of entries, so no resize occurs.
                    // Add throws on a duplicate key, so each name may appear only once, and its
                    // value must equal that clip's enum position.
                    var map = new System.Collections.Generic.Dictionary<string, int>(End);
                    map.Add("guardian_3400001", 0);
                    map.Add("guardian_3400002", 1);
                    map.Add("guardian_3400003", 2);
                    map.Add("guardian_3400004", 3);
                    map.Add("guardian_3400005", 4);
                    map.Add("guardian_3401001", 5);
                    map.Add("guardian_3401002", 6);
                    map.Add("guardian_3401003", 7);
                    map.Add("guardian_3401011", 8);
                    map.Add("guardian_3401012", 9);
                    map.Add("guardian_3401013", 10);
                    map.Add("guardian_3402001", 11);
                    map.Add("guardian_3403001", 12);
                    map.Add("guardian_3403002", 13);
                    map.Add("guardian_3403003", 14);
                    map.Add("guardian_3404001", 15);
                    map.Add("guardian_3405000", 16);
                    map.Add("guardian_3405001", 17);
                    map.Add("guardian_3405002", 18);
                    map.Add("guardian_3405003", 19);
                    map.Add("guardian_3405004", 20);
                    map.Add("guardian_3405005", 21);
                    map.Add("guardian_3405006", 22);
                    map.Add("guardian_3405007", 23);
                    map.Add("guardian_3405008", 24);
                    map.Add("guardian_3405009", 25);
                    map.Add("guardian_3405010", 26);
                    map.Add("guardian_3406003", 27);
                    map.Add("guardian_3406004", 28);
                    map.Add("guardian_3406005", 29);
                    map.Add("guardian_3406006", 30);
                    map.Add("guardian_3406007", 31);
                    map.Add("guardian_3407000", 32);
                    map.Add("guardian_3407001", 33);
                    map.Add("guardian_3407002", 34);
                    map.Add("guardian_3407003", 35);
                    map.Add("guardian_3407004", 36);
                    map.Add("guardian_3407005", 37);
                    map.Add("guardian_3407006", 38);
                    indexByName = map;
                }
                // The default string comparer is exact and case-sensitive, so a name that differs
                // only in case or spacing gets None.
                if (indexByName.TryGetValue(name, out k)) {
                    // Each index from 0 to 38 returns the member with that same value; any other
                    // index matches no case and falls through.
                    switch (k) {
                        case 0: return E.guardian_3400001;
                        case 1: return E.guardian_3400002;
                        case 2: return E.guardian_3400003;
                        case 3: return E.guardian_3400004;
                        case 4: return E.guardian_3400005;
                        case 5: return E.guardian_3401001;
                        case 6: return E.guardian_3401002;
                        case 7: return E.guardian_3401003;
                        case 8: return E.guardian_3401011;
                        case 9: return E.guardian_3401012;
                        case 10: return E.guardian_3401013;
                        case 11: return E.guardian_3402001;
                        case 12: return E.guardian_3403001;
                        case 13: return E.guardian_3403002;
                        case 14: return E.guardian_3403003;
                        case 15: return E.guardian_3404001;
                        case 16: return E.guardian_3405000;
                        case 17: return E.guardian_3405001;
                        case 18: return E.guardian_3405002;
                        case 19: return E.guardian_3405003;
                        case 20: return E.guardian_3405004;
                        case 21: return E.guardian_3405005;
                        case 22: return E.guardian_3405006;
                        case 23: return E.guardian_3405007;
                        case 24: return E.guardian_3405008;
                        case 25: return E.guardian_3405009;
                        case 26: return E.guardian_3405010;
                        case 27: return E.guardian_3406003;
                        case 28: return E.guardian_3406004;
                        case 29: return E.guardian_3406005;
                        case 30: return E.guardian_3406006;
                        case 31: return E.guardian_3406007;
                        case 32: return E.guardian_3407000;
                        case 33: return E.guardian_3407001;
                        case 34: return E.guardian_3407002;
                        case 35: return E.guardian_3407003;
                        case 36: return E.guardian_3407004;
                        case 37: return E.guardian_3407005;
                        case 38: return E.guardian_3407006;
                    }
                }
            }
            // Reached for a null name, an unknown name, or an index that no case handles.
            return E.None;
        }

        /// <summary>
        /// Cache for GetByName: it stays null until the first call with a non-null name, and this
        /// class never reassigns it after that.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
    }
}
