/*
 * Converts each of this character's 39 clip identifiers between the nested enum, its position in
 * Kinds, its name string and a fixed 32-bit hash. The class has its own Begin, End and name cache
 * and shares no state with any other sounds class. GetByHash32 is a stateless switch. GetByName
 * builds its dictionary once, on the first non-null call, and then reads it on later calls. Both
 * lookups report failure as E.None, which is -1 and must not be used to index Kinds.
 */
using System.Collections.Generic;
using UnityEngine;
namespace TORTEVIO.K
{
    /// <summary>
    /// Only static members; the lazily filled _nameToInt is the one piece of state that changes at
    /// run time.
    /// </summary>
    public class AruRSounds
    {
        /// <summary>
        /// Offset base used by the enum, the name dictionary and the name switch, which keeps the
        /// three in step.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Count of real members, since the last one is Begin + 38. It is also the capacity
        /// requested for the name dictionary.
        /// </summary>
        public const int End = 39;

        /// <summary>
        /// Underlying values run from 0 to 38 with no gaps, unlike the digits in the names:
        /// guardian_1205000 is 18 and guardian_1205010 is 28, yet guardian_1206003 follows at 29.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Miss value for both lookups; as an index it is -1, which is out of range for Kinds.
            /// </summary>
            None = -1,
            guardian_1200001 = Begin + 0,
            guardian_1200002 = Begin + 1,
            guardian_1200003 = Begin + 2,
            guardian_1200004 = Begin + 3,
            guardian_1200005 = Begin + 4,
            guardian_1201001 = Begin + 5,
            guardian_1201002 = Begin + 6,
            guardian_1201003 = Begin + 7,
            guardian_1201011 = Begin + 8,
            guardian_1201012 = Begin + 9,
            guardian_1201013 = Begin + 10,
            guardian_1202001 = Begin + 11,
            guardian_1203001 = Begin + 12,
            guardian_1203002 = Begin + 13,
            guardian_1203003 = Begin + 14,
            guardian_1203004 = Begin + 15,
            guardian_1203005 = Begin + 16,
            guardian_1204001 = Begin + 17,
            guardian_1205000 = Begin + 18,
            guardian_1205001 = Begin + 19,
            guardian_1205002 = Begin + 20,
            guardian_1205003 = Begin + 21,
            guardian_1205004 = Begin + 22,
            guardian_1205005 = Begin + 23,
            guardian_1205006 = Begin + 24,
            guardian_1205007 = Begin + 25,
            guardian_1205008 = Begin + 26,
            guardian_1205009 = Begin + 27,
            guardian_1205010 = Begin + 28,
            guardian_1206003 = Begin + 29,
            guardian_1206004 = Begin + 30,
            guardian_1206005 = Begin + 31,
            guardian_1206006 = Begin + 32,
            guardian_1206007 = Begin + 33,
            guardian_1207000 = Begin + 34,
            guardian_1207001 = Begin + 35,
            guardian_1207002 = Begin + 36,
            guardian_1207003 = Begin + 37,
            guardian_1207004 = Begin + 38,
        }

        /// <summary>
        /// Returns the underlying int unchecked; for a real member this is its position in Kinds,
        /// and for None it is -1.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }

        /// <summary>
        /// Compares against fixed constants only, with no hashing done here; an int not listed
        /// exactly, such as 0, returns None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // The labels run in ascending hash order, not index order. Order does not affect which
            // case is taken, and each member is covered once, 39 cases in all.
            switch(hash)
            {
                case -1900920587: return E.guardian_1201002;
                case -1897398711: return E.guardian_1204001;
                case -1893876835: return E.guardian_1207000;
                case -1893876246: return E.guardian_1207003;
                case -1424876219: return E.guardian_1200001;
                case -1424875630: return E.guardian_1200004;
                case -1421353754: return E.guardian_1203003;
                case -1418967748: return E.guardian_1205010;
                case -1417831289: return E.guardian_1206005;
                case -946444667: return E.guardian_1201013;
                case -941787510: return E.guardian_1205001;
                case -941786921: return E.guardian_1205004;
                case -941786332: return E.guardian_1205007;
                case -469265018: return E.guardian_1201001;
                case -462220677: return E.guardian_1207002;
                case 6779939: return E.guardian_1200003;
                case 10301815: return E.guardian_1203002;
                case 10302404: return E.guardian_1203005;
                case 13824280: return E.guardian_1206004;
                case 13824869: return E.guardian_1206007;
                case 485210902: return E.guardian_1201012;
                case 486346183: return E.guardian_1202001;
                case 489868059: return E.guardian_1205000;
                case 489868648: return E.guardian_1205003;
                case 489869237: return E.guardian_1205006;
                case 489869826: return E.guardian_1205009;
                case 962391140: return E.guardian_1201003;
                case 969434892: return E.guardian_1207001;
                case 969435481: return E.guardian_1207004;
                case 1438435508: return E.guardian_1200002;
                case 1438436097: return E.guardian_1200005;
                case 1441957384: return E.guardian_1203001;
                case 1441957973: return E.guardian_1203004;
                case 1445479849: return E.guardian_1206003;
                case 1445480438: return E.guardian_1206006;
                case 1916866471: return E.guardian_1201011;
                case 1921524217: return E.guardian_1205002;
                case 1921524806: return E.guardian_1205005;
                case 1921525395: return E.guardian_1205008;
            }
            // Fallback for any int not among the 39 constants above.
            return E.None;
        }

        /// <summary>
        /// Static cache built on first use and kept for the life of the program; null until a
        /// non-null name is looked up.
        /// </summary>
        private static Dictionary<string, int> _nameToInt;
        /// <summary>
        /// Exact match only: the default string comparer is ordinal and case-sensitive, so
        /// "GUARDIAN_1200001" gives None.
        /// </summary>
        public static E GetByName(string name)
        {
            // Returns None early for null, so the cache is never built for a null call, and
            // TryGetValue, which rejects a null key, is never reached.
            if(name != null)
            {
                if(_nameToInt == null)
                {
                    // Sizing to End lets the 39 entries fit without a resize during filling.
                    _nameToInt = new Dictionary<string, int>(End);
                    
                    // Name and offset pairs must mirror the enum. Add rejects a repeated key by
                    // throwing ArgumentException, so a duplicate here would surface on the first
                    // lookup.
                    _nameToInt.Add("guardian_1200001", Begin + 0);
                    _nameToInt.Add("guardian_1200002", Begin + 1);
                    _nameToInt.Add("guardian_1200003", Begin + 2);
                    _nameToInt.Add("guardian_1200004", Begin + 3);
                    _nameToInt.Add("guardian_1200005", Begin + 4);
                    _nameToInt.Add("guardian_1201001", Begin + 5);
                    _nameToInt.Add("guardian_1201002", Begin + 6);
                    _nameToInt.Add("guardian_1201003", Begin + 7);
                    _nameToInt.Add("guardian_1201011", Begin + 8);
                    _nameToInt.Add("guardian_1201012", Begin + 9);
                    _nameToInt.Add("guardian_1201013", Begin + 10);
                    _nameToInt.Add("guardian_1202001", Begin + 11);
                    _nameToInt.Add("guardian_1203001", Begin + 12);
                    _nameToInt.Add("guardian_1203002", Begin + 13);
                    _nameToInt.Add("guardian_1203003", Begin + 14);
                    _nameToInt.Add("guardian_1203004", Begin + 15);
                    _nameToInt.Add("guardian_1203005", Begin + 16);
                    _nameToInt.Add("guardian_1204001", Begin + 17);
                    _nameToInt.Add("guardian_1205000", Begin + 18);
                    _nameToInt.Add("guardian_1205001", Begin + 19);
                    _nameToInt.Add("guardian_1205002", Begin + 20);
                    _nameToInt.Add("guardian_1205003", Begin + 21);
                    _nameToInt.Add("guardian_1205004", Begin + 22);
                    _nameToInt.Add("guardian_1205005", Begin + 23);
                    _nameToInt.Add("guardian_1205006", Begin + 24);
                    _nameToInt.Add("guardian_1205007", Begin + 25);
                    _nameToInt.Add("guardian_1205008", Begin + 26);
                    _nameToInt.Add("guardian_1205009", Begin + 27);
                    _nameToInt.Add("guardian_1205010", Begin + 28);
                    _nameToInt.Add("guardian_1206003", Begin + 29);
                    _nameToInt.Add("guardian_1206004", Begin + 30);
                    _nameToInt.Add("guardian_1206005", Begin + 31);
                    _nameToInt.Add("guardian_1206006", Begin + 32);
                    _nameToInt.Add("guardian_1206007", Begin + 33);
                    _nameToInt.Add("guardian_1207000", Begin + 34);
                    _nameToInt.Add("guardian_1207001", Begin + 35);
                    _nameToInt.Add("guardian_1207002", Begin + 36);
                    _nameToInt.Add("guardian_1207003", Begin + 37);
                    _nameToInt.Add("guardian_1207004", Begin + 38);
                }
                
                int i;
                // A name that is not a key skips the switch and falls through to None; the i
                // written on a miss is never read.
                if(_nameToInt.TryGetValue(name, out i))
                {
                    // Maps the stored index back to the enum. For example, "guardian_1203001" was
                    // added as Begin + 12, so i is 12 and the method returns E.guardian_1203001.
                    // Cases 0 through 38 cover every stored value.
                    switch(i)
                    {
                        case Begin + 0: return E.guardian_1200001;
                        case Begin + 1: return E.guardian_1200002;
                        case Begin + 2: return E.guardian_1200003;
                        case Begin + 3: return E.guardian_1200004;
                        case Begin + 4: return E.guardian_1200005;
                        case Begin + 5: return E.guardian_1201001;
                        case Begin + 6: return E.guardian_1201002;
                        case Begin + 7: return E.guardian_1201003;
                        case Begin + 8: return E.guardian_1201011;
                        case Begin + 9: return E.guardian_1201012;
                        case Begin + 10: return E.guardian_1201013;
                        case Begin + 11: return E.guardian_1202001;
                        case Begin + 12: return E.guardian_1203001;
                        case Begin + 13: return E.guardian_1203002;
                        case Begin + 14: return E.guardian_1203003;
                        case Begin + 15: return E.guardian_1203004;
                        case Begin + 16: return E.guardian_1203005;
                        case Begin + 17: return E.guardian_1204001;
                        case Begin + 18: return E.guardian_1205000;
                        case Begin + 19: return E.guardian_1205001;
                        case Begin + 20: return E.guardian_1205002;
                        case Begin + 21: return E.guardian_1205003;
                        case Begin + 22: return E.guardian_1205004;
                        case Begin + 23: return E.guardian_1205005;
                        case Begin + 24: return E.guardian_1205006;
                        case Begin + 25: return E.guardian_1205007;
                        case Begin + 26: return E.guardian_1205008;
                        case Begin + 27: return E.guardian_1205009;
                        case Begin + 28: return E.guardian_1205010;
                        case Begin + 29: return E.guardian_1206003;
                        case Begin + 30: return E.guardian_1206004;
                        case Begin + 31: return E.guardian_1206005;
                        case Begin + 32: return E.guardian_1206006;
                        case Begin + 33: return E.guardian_1206007;
                        case Begin + 34: return E.guardian_1207000;
                        case Begin + 35: return E.guardian_1207001;
                        case Begin + 36: return E.guardian_1207002;
                        case Begin + 37: return E.guardian_1207003;
                        case Begin + 38: return E.guardian_1207004;
                    }
                }
            }
            
            // Returned for a null name or an unknown name.
            return E.None;
        }

        /// <summary>
        /// Real members in index order: Kinds[ToIndex(e)] == e and Kinds.Length == End, and None is
        /// not included. The readonly field can't be pointed at another array, but its slots can
        /// still be changed.
        /// </summary>
        public static readonly E[] Kinds = {
            E.guardian_1200001, 
            E.guardian_1200002, 
            E.guardian_1200003, 
            E.guardian_1200004, 
            E.guardian_1200005, 
            E.guardian_1201001, 
            E.guardian_1201002, 
            E.guardian_1201003, 
            E.guardian_1201011, 
            E.guardian_1201012, 
            E.guardian_1201013, 
            E.guardian_1202001, 
            E.guardian_1203001, 
            E.guardian_1203002, 
            E.guardian_1203003, 
            E.guardian_1203004, 
            E.guardian_1203005, 
            E.guardian_1204001, 
            E.guardian_1205000, 
            E.guardian_1205001, 
            E.guardian_1205002, 
            E.guardian_1205003, 
            E.guardian_1205004, 
            E.guardian_1205005, 
            E.guardian_1205006, 
            E.guardian_1205007, 
            E.guardian_1205008, 
            E.guardian_1205009, 
            E.guardian_1205010, 
            E.guardian_1206003, 
            E.guardian_1206004, 
            E.guardian_1206005, 
            E.guardian_1206006, 
            E.guardian_1206007, 
            E.guardian_1207000, 
            E.guardian_1207001, 
            E.guardian_1207002, 
            E.guardian_1207003, 
            E.guardian_1207004, 
        };
    }
}
