/*
 * Converts between three forms of one character's 39 voice clips: the enum value E, its integer
 * index from 0 to 38, and either a clip name string or a precomputed 32-bit hash. GetByHash32
 * answers from a fixed switch over hash constants. GetByName fills the indexByName cache lazily on
 * its first non-null call, looks the name up to get an index, and switches that index to the
 * matching member. Kinds holds the clips in enum order, so an index from ToIndex selects the same
 * clip there. Every lookup that fails returns E.None.
 */
namespace TORTEVIO.K
{
    public class OlivierRSounds
    {
        /// <summary>
        /// Each member's integer value is its index, shared by Kinds, ToIndex and GetByName's
        /// dictionary, so inserting or reordering a member shifts every later index and all of them
        /// must change together.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Pinning None at -1 makes guardian_0500001 0 and guardian_0507004 38; None is
            /// excluded from Kinds and is returned by every failed lookup.
            /// </summary>
            None = -1,
            guardian_0500001,
            guardian_0500002,
            guardian_0500003,
            guardian_0500004,
            guardian_0500005,
            guardian_0501001,
            guardian_0501002,
            guardian_0501003,
            guardian_0501011,
            guardian_0501012,
            guardian_0501013,
            guardian_0502001,
            guardian_0503001,
            guardian_0503002,
            guardian_0503003,
            guardian_0503004,
            guardian_0503005,
            guardian_0504001,
            guardian_0505000,
            guardian_0505001,
            guardian_0505002,
            guardian_0505003,
            guardian_0505004,
            guardian_0505005,
            guardian_0505006,
            guardian_0505007,
            guardian_0505008,
            guardian_0505009,
            guardian_0505010,
            guardian_0506003,
            guardian_0506004,
            guardian_0506005,
            guardian_0506006,
            guardian_0506007,
            guardian_0507000,
            guardian_0507001,
            guardian_0507002,
            guardian_0507003,
            guardian_0507004,
        }

        /// <summary>
        /// Begin and End form a half-open index range: 0 is the first clip and 39, one past
        /// guardian_0507004 at 38, equals the number of clips and Kinds.Length.
        /// </summary>
        public const int Begin = 0;
        public const int End = 39;

        /// <summary>
        /// Clips in enum order without None, so the element at i has value i; for example,
        /// Kinds[18] is guardian_0505000. Only the reference is readonly; the elements are not.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.guardian_0500001,
            E.guardian_0500002,
            E.guardian_0500003,
            E.guardian_0500004,
            E.guardian_0500005,
            E.guardian_0501001,
            E.guardian_0501002,
            E.guardian_0501003,
            E.guardian_0501011,
            E.guardian_0501012,
            E.guardian_0501013,
            E.guardian_0502001,
            E.guardian_0503001,
            E.guardian_0503002,
            E.guardian_0503003,
            E.guardian_0503004,
            E.guardian_0503005,
            E.guardian_0504001,
            E.guardian_0505000,
            E.guardian_0505001,
            E.guardian_0505002,
            E.guardian_0505003,
            E.guardian_0505004,
            E.guardian_0505005,
            E.guardian_0505006,
            E.guardian_0505007,
            E.guardian_0505008,
            E.guardian_0505009,
            E.guardian_0505010,
            E.guardian_0506003,
            E.guardian_0506004,
            E.guardian_0506005,
            E.guardian_0506006,
            E.guardian_0506007,
            E.guardian_0507000,
            E.guardian_0507001,
            E.guardian_0507002,
            E.guardian_0507003,
            E.guardian_0507004,
        };

        /// <summary>
        /// Returns the underlying integer, which is also the clip's Kinds position and its
        /// dictionary value; for None it returns -1, outside Begin to End, so None must be filtered
        /// out before indexing Kinds.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }


        /// <summary>
        /// Compares the hash against one constant per clip, 39 in all, so every clip can be
        /// reached; for example, 1464229679 returns guardian_0505000. Case order has no effect, and
        /// C# forbids duplicate labels, so no hash resolves to two clips.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash) {
                case -1882170168: return E.guardian_0500002;
                case -1882169579: return E.guardian_0500005;
                case -1878648292: return E.guardian_0503001;
                case -1878647703: return E.guardian_0503004;
                case -1875125827: return E.guardian_0506003;
                case -1875125238: return E.guardian_0506006;
                case -1403739205: return E.guardian_0501011;
                case -1399081459: return E.guardian_0505002;
                case -1399080870: return E.guardian_0505005;
                case -1399080281: return E.guardian_0505008;
                case -926558967: return E.guardian_0501002;
                case -923037091: return E.guardian_0504001;
                case -919515215: return E.guardian_0507000;
                case -919514626: return E.guardian_0507003;
                case -450514599: return E.guardian_0500001;
                case -450514010: return E.guardian_0500004;
                case -446992134: return E.guardian_0503003;
                case -444606128: return E.guardian_0505010;
                case -443469669: return E.guardian_0506005;
                case 27916953: return E.guardian_0501013;
                case 32574110: return E.guardian_0505001;
                case 32574699: return E.guardian_0505004;
                case 32575288: return E.guardian_0505007;
                case 505096602: return E.guardian_0501001;
                case 512140943: return E.guardian_0507002;
                case 981141559: return E.guardian_0500003;
                case 984663435: return E.guardian_0503002;
                case 984664024: return E.guardian_0503005;
                case 988185900: return E.guardian_0506004;
                case 988186489: return E.guardian_0506007;
                case 1459572522: return E.guardian_0501012;
                case 1460707803: return E.guardian_0502001;
                case 1464229679: return E.guardian_0505000;
                case 1464230268: return E.guardian_0505003;
                case 1464230857: return E.guardian_0505006;
                case 1464231446: return E.guardian_0505009;
                case 1936752760: return E.guardian_0501003;
                case 1943796512: return E.guardian_0507001;
                case 1943797101: return E.guardian_0507004;
            }
            // Reached for any hash that none of the cases lists.
            return E.None;
        }

        /// <summary>
        /// Resolves an exact clip name through the dictionary to an index, then through the switch
        /// to the member. For example, "guardian_0505000" maps to 18, case 18 returns
        /// guardian_0505000, and ToIndex of that is again 18.
        /// </summary>
        public static E GetByName(string name)
        {
            // A null name goes straight to None without building or querying the dictionary, since
            // TryGetValue throws on a null key.
            if (name != null) {
                int k;
                // The table is built on the first call with a non-null name. It is filled into a
                // local and stored only when complete, so later calls skip the build and use the
                // full table.
                if (indexByName == null) {
                    // A capacity of End (39) equals the number of names added, so filling never
                    // resizes. Add throws on a repeated key, so each name may appear only once,
                    // with its enum position as the value.
                    var map = new System.Collections.Generic.Dictionary<string, int>(End);
                    map.Add("guardian_0500001", 0);
                    map.Add("guardian_0500002", 1);
                    map.Add("guardian_0500003", 2);
                    map.Add("guardian_0500004", 3);
                    map.Add("guardian_0500005", 4);
                    map.Add("guardian_0501001", 5);
                    map.Add("guardian_0501002", 6);
                    map.Add("guardian_0501003", 7);
                    map.Add("guardian_0501011", 8);
                    map.Add("guardian_0501012", 9);
                    map.Add("guardian_0501013", 10);
                    map.Add("guardian_0502001", 11);
                    map.Add("guardian_0503001", 12);
                    map.Add("guardian_0503002", 13);
                    map.Add("guardian_0503003", 14);
                    map.Add("guardian_0503004", 15);
                    map.Add("guardian_0503005", 16);
                    map.Add("guardian_0504001", 17);
                    map.Add("guardian_0505000", 18);
                    map.Add("guardian_0505001", 19);
                    map.Add("guardian_0505002", 20);
                    map.Add("guardian_0505003", 21);
                    map.Add("guardian_0505004", 22);
                    map.Add("guardian_0505005", 23);
                    map.Add("guardian_0505006", 24);
                    map.Add("guardian_0505007", 25);
                    map.Add("guardian_0505008", 26);
                    map.Add("guardian_0505009", 27);
                    map.Add("guardian_0505010", 28);
                    map.Add("guardian_0506003", 29);
                    map.Add("guardian_0506004", 30);
                    map.Add("guardian_0506005", 31);
                    map.Add("guardian_0506006", 32);
                    map.Add("guardian_0506007", 33);
                    map.Add("guardian_0507000", 34);
                    map.Add("guardian_0507001", 35);
                    map.Add("guardian_0507002", 36);
                    map.Add("guardian_0507003", 37);
                    map.Add("guardian_0507004", 38);
                    indexByName = map;
                }
                // Lookup uses the default case-sensitive comparer, so "Guardian_0505000" or a name
                // with trailing spaces returns None.
                if (indexByName.TryGetValue(name, out k)) {
                    // Indices from 0 to 38 return the member with the same value; any other index
                    // skips every case and falls through.
                    switch (k) {
                        case 0: return E.guardian_0500001;
                        case 1: return E.guardian_0500002;
                        case 2: return E.guardian_0500003;
                        case 3: return E.guardian_0500004;
                        case 4: return E.guardian_0500005;
                        case 5: return E.guardian_0501001;
                        case 6: return E.guardian_0501002;
                        case 7: return E.guardian_0501003;
                        case 8: return E.guardian_0501011;
                        case 9: return E.guardian_0501012;
                        case 10: return E.guardian_0501013;
                        case 11: return E.guardian_0502001;
                        case 12: return E.guardian_0503001;
                        case 13: return E.guardian_0503002;
                        case 14: return E.guardian_0503003;
                        case 15: return E.guardian_0503004;
                        case 16: return E.guardian_0503005;
                        case 17: return E.guardian_0504001;
                        case 18: return E.guardian_0505000;
                        case 19: return E.guardian_0505001;
                        case 20: return E.guardian_0505002;
                        case 21: return E.guardian_0505003;
                        case 22: return E.guardian_0505004;
                        case 23: return E.guardian_0505005;
                        case 24: return E.guardian_0505006;
                        case 25: return E.guardian_0505007;
                        case 26: return E.guardian_0505008;
                        case 27: return E.guardian_0505009;
                        case 28: return E.guardian_0505010;
                        case 29: return E.guardian_0506003;
                        case 30: return E.guardian_0506004;
                        case 31: return E.guardian_0506005;
                        case 32: return E.guardian_0506006;
                        case 33: return E.guardian_0506007;
                        case 34: return E.guardian_0507000;
                        case 35: return E.guardian_0507001;
                        case 36: return E.guardian_0507002;
                        case 37: return E.guardian_0507003;
                        case 38: return E.guardian_0507004;
                    }
                }
            }
            // Reached for a null name, a name not in the dictionary, or an index that no case
            // handles.
            return E.None;
        }

        /// <summary>
        /// Cache for GetByName: it is null until the first call with a non-null name, and this
        /// class never reassigns it after that.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> indexByName;
    }
}
