/*
 * Maps each of this character's 39 voice cues to one enum value and back again, from three kinds
 * of key: a list position, a 32-bit name hash, or the cue name string. Positions run from 0 to 38
 * and equal the enum values, so ToIndex is a plain cast, Kinds turns a position back into a value,
 * and Begin and End bound loops over them. GetByHash32 is a fixed switch that needs no setup.
 * GetByName builds a shared name-to-position dictionary on its first non-null call and reuses it
 * afterwards. Every lookup returns E.None (-1) rather than throwing when nothing matches.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

public class RainerRSounds {
    /// <summary>
    /// Every cue member's value equals its position, counting up from 0 with no gaps. ToIndex,
    /// Kinds, GetByName's dictionary and the Begin/End range all rely on this. Inserting a member
    /// in the middle shifts every later position, so all of those must be updated together.
    /// </summary>
    public enum E {
        /// <summary>
        /// Sentinel that both lookups return on a miss. Because it is -1 it lies outside the
        /// Begin..End range, so ToIndex(E.None) yields -1 and must not be used as an index into
        /// Kinds or any per-cue array.
        /// </summary>
        None = -1,
            /// <summary>
            /// First cue, at position 0; guardian_3007004 closes the list at position 38.
            /// </summary>
            guardian_3000001 = 0,
            guardian_3000002 = 1,
            guardian_3000003 = 2,
            guardian_3000004 = 3,
            guardian_3000005 = 4,
            guardian_3001001 = 5,
            guardian_3001002 = 6,
            guardian_3001003 = 7,
            guardian_3001011 = 8,
            guardian_3001012 = 9,
            guardian_3001013 = 10,
            guardian_3002001 = 11,
            guardian_3003001 = 12,
            guardian_3003002 = 13,
            guardian_3003003 = 14,
            guardian_3003004 = 15,
            guardian_3003005 = 16,
            guardian_3004001 = 17,
            guardian_3005000 = 18,
            guardian_3005001 = 19,
            guardian_3005002 = 20,
            guardian_3005003 = 21,
            guardian_3005004 = 22,
            guardian_3005005 = 23,
            guardian_3005006 = 24,
            guardian_3005007 = 25,
            guardian_3005008 = 26,
            guardian_3005009 = 27,
            guardian_3005010 = 28,
            guardian_3006003 = 29,
            guardian_3006004 = 30,
            guardian_3006005 = 31,
            guardian_3006006 = 32,
            guardian_3006007 = 33,
            guardian_3007000 = 34,
            guardian_3007001 = 35,
            guardian_3007002 = 36,
            guardian_3007003 = 37,
            guardian_3007004 = 38,
    }

    /// <summary>
    /// Lowest valid position, equal to the value of the first cue member.
    /// </summary>
    public const int  Begin = 0;
    /// <summary>
    /// One past the last position (38), so it also equals the number of cues, and loops should run
    /// while the index is below End. It is also the starting capacity of the name dictionary, so
    /// its 39 entries fit without a resize.
    /// </summary>
    public const int  End = 39;

    /// <summary>
    /// Returns the member's value, which is its position: E.guardian_3001001 gives 5. No range
    /// check is done, so E.None passes through as -1.
    /// </summary>
    public static int ToIndex(E e) {
        return (int)e;
    }
    /// <summary>
    /// Maps a precomputed 32-bit name hash straight to a member through a constant switch, so it
    /// needs no setup and allocates nothing. Negative hashes are ordinary cases, since the whole
    /// signed int range is used. The cases are not in position order, and their order has no
    /// effect. C# rejects two equal case labels, so each hash maps to at most one cue.
    /// </summary>
    public static E GetByHash32(int hash) {
        switch (hash) {
            // Example: a hash of 2135394832 returns E.guardian_3000002, whose position is 1.
            case 2135394832: // guardian_3000002
                return E.guardian_3000002;
            case 703739263: // guardian_3000003
                return E.guardian_3000003;
            case 2135395421: // guardian_3000005
                return E.guardian_3000005;
            case 227694306: // guardian_3001001
                return E.guardian_3001001;
            case 1659350464: // guardian_3001003
                return E.guardian_3001003;
            case 1182170226: // guardian_3001012
                return E.guardian_3001012;
            case 1183305507: // guardian_3002001
                return E.guardian_3002001;
            case 2138916708: // guardian_3003001
                return E.guardian_3003001;
            case 707261139: // guardian_3003002
                return E.guardian_3003002;
            case 2138917297: // guardian_3003004
                return E.guardian_3003004;
            case 707261728: // guardian_3003005
                return E.guardian_3003005;
            case 1186827383: // guardian_3005000
                return E.guardian_3005000;
            case 1186827972: // guardian_3005003
                return E.guardian_3005003;
            case 1186828561: // guardian_3005006
                return E.guardian_3005006;
            case 1186829150: // guardian_3005009
                return E.guardian_3005009;
            case 2142439173: // guardian_3006003
                return E.guardian_3006003;
            case 710783604: // guardian_3006004
                return E.guardian_3006004;
            case 2142439762: // guardian_3006006
                return E.guardian_3006006;
            case 710784193: // guardian_3006007
                return E.guardian_3006007;
            case 1666394216: // guardian_3007001
                return E.guardian_3007001;
            case 234738647: // guardian_3007002
                return E.guardian_3007002;
            case 1666394805: // guardian_3007004
                return E.guardian_3007004;
            case -1203961263: // guardian_3001002
                return E.guardian_3001002;
            case -1200439387: // guardian_3004001
                return E.guardian_3004001;
            case -1196917511: // guardian_3007000
                return E.guardian_3007000;
            case -1196916922: // guardian_3007003
                return E.guardian_3007003;
            case -1681141501: // guardian_3001011
                return E.guardian_3001011;
            case -1676483755: // guardian_3005002
                return E.guardian_3005002;
            case -1676483166: // guardian_3005005
                return E.guardian_3005005;
            case -1676482577: // guardian_3005008
                return E.guardian_3005008;
            case -727916895: // guardian_3000001
                return E.guardian_3000001;
            case -727916306: // guardian_3000004
                return E.guardian_3000004;
            case -724394430: // guardian_3003003
                return E.guardian_3003003;
            case -722008424: // guardian_3005010
                return E.guardian_3005010;
            case -720871965: // guardian_3006005
                return E.guardian_3006005;
            case -249485343: // guardian_3001013
                return E.guardian_3001013;
            case -244828186: // guardian_3005001
                return E.guardian_3005001;
            case -244827597: // guardian_3005004
                return E.guardian_3005004;
            case -244827008: // guardian_3005007
                return E.guardian_3005007;
            // Any hash not listed above, including 0, ends here and yields E.None rather than an
            // exception.
            default:
                return E.None;
        }
    }
    /// <summary>
    /// Resolves an exact cue name to its member. A null name skips everything and returns E.None
    /// without touching or building the dictionary. Matching uses the default string comparer,
    /// which is ordinal and case-sensitive, so "Guardian_3000001" or a name with trailing spaces is
    /// not found.
    /// </summary>
    public static E GetByName(string name) {
        if (name != null) {
            int value;
            // The dictionary is built lazily on the first non-null call and kept in bkr for all
            // later calls, so the cost of the Add calls is paid only once.
            if (bkr == null) {
                // The table is filled as a local and assigned to bkr only after the last Add. If
                // an Add throws, bkr stays null and the next call starts the build over.
                Dictionary<string, int> initialization = new Dictionary<string, int>(End);
                // Each name maps to the position of the member with the same spelling. Add throws
                // on a repeated key, so a duplicated name here would make the first lookup throw
                // rather than silently overwrite an entry.
                initialization.Add("guardian_3000001", 0);
                initialization.Add("guardian_3000002", 1);
                initialization.Add("guardian_3000003", 2);
                initialization.Add("guardian_3000004", 3);
                initialization.Add("guardian_3000005", 4);
                initialization.Add("guardian_3001001", 5);
                initialization.Add("guardian_3001002", 6);
                initialization.Add("guardian_3001003", 7);
                initialization.Add("guardian_3001011", 8);
                initialization.Add("guardian_3001012", 9);
                initialization.Add("guardian_3001013", 10);
                initialization.Add("guardian_3002001", 11);
                initialization.Add("guardian_3003001", 12);
                initialization.Add("guardian_3003002", 13);
                initialization.Add("guardian_3003003", 14);
                initialization.Add("guardian_3003004", 15);
                initialization.Add("guardian_3003005", 16);
                initialization.Add("guardian_3004001", 17);
                initialization.Add("guardian_3005000", 18);
                initialization.Add("guardian_3005001", 19);
                initialization.Add("guardian_3005002", 20);
                initialization.Add("guardian_3005003", 21);
                initialization.Add("guardian_3005004", 22);
                initialization.Add("guardian_3005005", 23);
                initialization.Add("guardian_3005006", 24);
                initialization.Add("guardian_3005007", 25);
                initialization.Add("guardian_3005008", 26);
                initialization.Add("guardian_3005009", 27);
                initialization.Add("guardian_3005010", 28);
                initialization.Add("guardian_3006003", 29);
                initialization.Add("guardian_3006004", 30);
                initialization.Add("guardian_3006005", 31);
                initialization.Add("guardian_3006006", 32);
                initialization.Add("guardian_3006007", 33);
                initialization.Add("guardian_3007000", 34);
                initialization.Add("guardian_3007001", 35);
                initialization.Add("guardian_3007002", 36);
                initialization.Add("guardian_3007003", 37);
                initialization.Add("guardian_3007004", 38);
                bkr = initialization;
            }
            // For an unknown name TryGetValue returns false and leaves value at 0, but the switch
            // is then skipped, so that 0 is never read.
            if (bkr.TryGetValue(name, out value)) {
                // Turns the stored position back into a member. Example: "guardian_3005000" stores
                // 18, so case 18 returns E.guardian_3005000, whose ToIndex is again 18. A stored
                // value with no matching case falls out of the switch to E.None.
                switch (value) {
                    case 0:
                        return E.guardian_3000001;
                    case 1:
                        return E.guardian_3000002;
                    case 2:
                        return E.guardian_3000003;
                    case 3:
                        return E.guardian_3000004;
                    case 4:
                        return E.guardian_3000005;
                    case 5:
                        return E.guardian_3001001;
                    case 6:
                        return E.guardian_3001002;
                    case 7:
                        return E.guardian_3001003;
                    case 8:
                        return E.guardian_3001011;
                    case 9:
                        return E.guardian_3001012;
                    case 10:
                        return E.guardian_3001013;
                    case 11:
                        return E.guardian_3002001;
                    case 12:
                        return E.guardian_3003001;
                    case 13:
                        return E.guardian_3003002;
                    case 14:
                        return E.guardian_3003003;
                    case 15:
                        return E.guardian_3003004;
                    case 16:
                        return E.guardian_3003005;
                    case 17:
                        return E.guardian_3004001;
                    case 18:
                        return E.guardian_3005000;
                    case 19:
                        return E.guardian_3005001;
                    case 20:
                        return E.guardian_3005002;
                    case 21:
                        return E.guardian_3005003;
                    case 22:
                        return E.guardian_3005004;
                    case 23:
                        return E.guardian_3005005;
                    case 24:
                        return E.guardian_3005006;
                    case 25:
                        return E.guardian_3005007;
                    case 26:
                        return E.guardian_3005008;
                    case 27:
                        return E.guardian_3005009;
                    case 28:
                        return E.guardian_3005010;
                    case 29:
                        return E.guardian_3006003;
                    case 30:
                        return E.guardian_3006004;
                    case 31:
                        return E.guardian_3006005;
                    case 32:
                        return E.guardian_3006006;
                    case 33:
                        return E.guardian_3006007;
                    case 34:
                        return E.guardian_3007000;
                    case 35:
                        return E.guardian_3007001;
                    case 36:
                        return E.guardian_3007002;
                    case 37:
                        return E.guardian_3007003;
                    case 38:
                        return E.guardian_3007004;
                }
            }
        }
        // Reached for a null name, a name missing from the table, or a stored position that has no
        // case.
        return E.None;
    }
    /// <summary>
    /// All cues in position order, so Kinds[ToIndex(e)] equals e for every member except None, and
    /// Kinds.Length equals End (39). E.None is left out, which makes this the list to iterate when
    /// every voice line is needed.
    /// </summary>
    public static readonly E[] Kinds = {
            E.guardian_3000001,
            E.guardian_3000002,
            E.guardian_3000003,
            E.guardian_3000004,
            E.guardian_3000005,
            E.guardian_3001001,
            E.guardian_3001002,
            E.guardian_3001003,
            E.guardian_3001011,
            E.guardian_3001012,
            E.guardian_3001013,
            E.guardian_3002001,
            E.guardian_3003001,
            E.guardian_3003002,
            E.guardian_3003003,
            E.guardian_3003004,
            E.guardian_3003005,
            E.guardian_3004001,
            E.guardian_3005000,
            E.guardian_3005001,
            E.guardian_3005002,
            E.guardian_3005003,
            E.guardian_3005004,
            E.guardian_3005005,
            E.guardian_3005006,
            E.guardian_3005007,
            E.guardian_3005008,
            E.guardian_3005009,
            E.guardian_3005010,
            E.guardian_3006003,
            E.guardian_3006004,
            E.guardian_3006005,
            E.guardian_3006006,
            E.guardian_3006007,
            E.guardian_3007000,
            E.guardian_3007001,
            E.guardian_3007002,
            E.guardian_3007003,
            E.guardian_3007004,
    };
    /// <summary>
    /// Name-to-position table shared by all callers. It is null until the first GetByName call with
    /// a non-null name.
    /// </summary>
    private static Dictionary<string, int> bkr;

};

} // namespace TORTEVIO.K
