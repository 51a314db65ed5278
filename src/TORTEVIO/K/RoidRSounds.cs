/*
 * Maps each of this character's 39 voice cues to an enum value and back, keyed by list position,
 * by a 32-bit name hash, or by the cue name string. Enum values double as positions 0 through 38,
 * so ToIndex is a cast, Kinds recovers a member from a position, and Begin and End bound loops
 * over them. GetByHash32 answers from a constant switch. GetByName lazily fills a static
 * name-to-position dictionary once and then turns the found position back into a member. All
 * lookups report a miss as E.None (-1) instead of throwing.
 */
using System.Collections.Generic;

namespace TORTEVIO.K {

public class RoidRSounds {
    /// <summary>
    /// Each cue member's value is its position, 0 to 38 without gaps. The dictionary entries, the
    /// Kinds order and the Begin/End range must all follow this numbering, so reordering or
    /// inserting members requires matching edits in each of them.
    /// </summary>
    public enum E {
        /// <summary>
        /// Miss value returned by both lookups. At -1 it is outside Begin..End, so callers must
        /// test for it before using ToIndex as an array index.
        /// </summary>
        None = -1,
            /// <summary>
            /// Position 0; the last member, guardian_1007004, is at position 38.
            /// </summary>
            guardian_1000001 = 0,
            guardian_1000002 = 1,
            guardian_1000003 = 2,
            guardian_1000004 = 3,
            guardian_1000005 = 4,
            guardian_1001001 = 5,
            guardian_1001002 = 6,
            guardian_1001003 = 7,
            guardian_1001011 = 8,
            guardian_1001012 = 9,
            guardian_1001013 = 10,
            guardian_1002001 = 11,
            guardian_1003001 = 12,
            guardian_1003002 = 13,
            guardian_1003003 = 14,
            guardian_1003004 = 15,
            guardian_1003005 = 16,
            guardian_1004001 = 17,
            guardian_1005000 = 18,
            guardian_1005001 = 19,
            guardian_1005002 = 20,
            guardian_1005003 = 21,
            guardian_1005004 = 22,
            guardian_1005005 = 23,
            guardian_1005006 = 24,
            guardian_1005007 = 25,
            guardian_1005008 = 26,
            guardian_1005009 = 27,
            guardian_1005010 = 28,
            guardian_1006003 = 29,
            guardian_1006004 = 30,
            guardian_1006005 = 31,
            guardian_1006006 = 32,
            guardian_1006007 = 33,
            guardian_1007000 = 34,
            guardian_1007001 = 35,
            guardian_1007002 = 36,
            guardian_1007003 = 37,
            guardian_1007004 = 38,
    }

    /// <summary>
    /// Smallest valid position, matching the first cue member.
    /// </summary>
    public const int  Begin = 0;
    /// <summary>
    /// Exclusive upper bound, one past position 38, and therefore the cue count. It also sizes the
    /// name dictionary so that the 39 Add calls do not force it to grow.
    /// </summary>
    public const int  End = 39;

    /// <summary>
    /// Position of a member, read directly from its value: E.guardian_1005010 gives 28. E.None
    /// gives -1, since nothing is checked.
    /// </summary>
    public static int ToIndex(E e) {
        return (int)e;
    }
    /// <summary>
    /// Looks up a precomputed 32-bit hash in a constant switch, with no allocation and no
    /// dependence on GetByName's dictionary. Hashes use the full signed range, so about half of the
    /// cases are negative. The case order has no meaning. Because C# forbids duplicate case labels,
    /// no hash can name two cues.
    /// </summary>
    public static E GetByHash32(int hash) {
        switch (hash) {
            // Example: a hash of 1547249795 returns E.guardian_1000001, position 0.
            case 1547249795: // guardian_1000001
                return E.guardian_1000001;
            case 115594226: // guardian_1000002
                return E.guardian_1000002;
            case -1316061343: // guardian_1000003
                return E.guardian_1000003;
            case 1547250384: // guardian_1000004
                return E.guardian_1000004;
            case 115594815: // guardian_1000005
                return E.guardian_1000005;
            case -1792106300: // guardian_1001001
                return E.guardian_1001001;
            case 1071205427: // guardian_1001002
                return E.guardian_1001002;
            case -360450142: // guardian_1001003
                return E.guardian_1001003;
            case 594025189: // guardian_1001011
                return E.guardian_1001011;
            case -837630380: // guardian_1001012
                return E.guardian_1001012;
            case 2025681347: // guardian_1001013
                return E.guardian_1001013;
            case -836495099: // guardian_1002001
                return E.guardian_1002001;
            case 119116102: // guardian_1003001
                return E.guardian_1003001;
            case -1312539467: // guardian_1003002
                return E.guardian_1003002;
            case 1550772260: // guardian_1003003
                return E.guardian_1003003;
            case 119116691: // guardian_1003004
                return E.guardian_1003004;
            case -1312538878: // guardian_1003005
                return E.guardian_1003005;
            case 1074727303: // guardian_1004001
                return E.guardian_1004001;
            case -832973223: // guardian_1005000
                return E.guardian_1005000;
            case 2030338504: // guardian_1005001
                return E.guardian_1005001;
            case 598682935: // guardian_1005002
                return E.guardian_1005002;
            case -832972634: // guardian_1005003
                return E.guardian_1005003;
            case 2030339093: // guardian_1005004
                return E.guardian_1005004;
            case 598683524: // guardian_1005005
                return E.guardian_1005005;
            case -832972045: // guardian_1005006
                return E.guardian_1005006;
            case 2030339682: // guardian_1005007
                return E.guardian_1005007;
            case 598684113: // guardian_1005008
                return E.guardian_1005008;
            case -832971456: // guardian_1005009
                return E.guardian_1005009;
            case 1553158266: // guardian_1005010
                return E.guardian_1005010;
            case 122638567: // guardian_1006003
                return E.guardian_1006003;
            case -1309017002: // guardian_1006004
                return E.guardian_1006004;
            case 1554294725: // guardian_1006005
                return E.guardian_1006005;
            case 122639156: // guardian_1006006
                return E.guardian_1006006;
            case -1309016413: // guardian_1006007
                return E.guardian_1006007;
            case 1078249179: // guardian_1007000
                return E.guardian_1007000;
            case -353406390: // guardian_1007001
                return E.guardian_1007001;
            case -1785061959: // guardian_1007002
                return E.guardian_1007002;
            case 1078249768: // guardian_1007003
                return E.guardian_1007003;
            case -353405801: // guardian_1007004
                return E.guardian_1007004;
            // Every other hash, including 0, lands here and yields E.None without an exception.
            default:
                return E.None;
        }
    }
    /// <summary>
    /// Finds the member whose name exactly matches the given string. A null name returns E.None
    /// straight away and never builds the dictionary. The dictionary's default string comparer is
    /// ordinal and case-sensitive, so only the exact spelling used in the Add calls below is found.
    /// </summary>
    public static E GetByName(string name) {
        if (name != null) {
            int value;
            // The first call with a non-null name builds the table and stores it in bks, and every
            // later call reuses it.
            if (bks == null) {
                // Building happens in a local that is assigned to bks only after every Add
                // succeeds. If an Add throws, bks remains null and the build is retried on the
                // next call.
                Dictionary<string, int> initialization = new Dictionary<string, int>(End);
                // Name and position pairs follow the enum numbering. Add throws on a repeated key,
                // so a duplicate name would surface as an exception on the first lookup.
                initialization.Add("guardian_1000001", 0);
                initialization.Add("guardian_1000002", 1);
                initialization.Add("guardian_1000003", 2);
                initialization.Add("guardian_1000004", 3);
                initialization.Add("guardian_1000005", 4);
                initialization.Add("guardian_1001001", 5);
                initialization.Add("guardian_1001002", 6);
                initialization.Add("guardian_1001003", 7);
                initialization.Add("guardian_1001011", 8);
                initialization.Add("guardian_1001012", 9);
                initialization.Add("guardian_1001013", 10);
                initialization.Add("guardian_1002001", 11);
                initialization.Add("guardian_1003001", 12);
                initialization.Add("guardian_1003002", 13);
                initialization.Add("guardian_1003003", 14);
                initialization.Add("guardian_1003004", 15);
                initialization.Add("guardian_1003005", 16);
                initialization.Add("guardian_1004001", 17);
                initialization.Add("guardian_1005000", 18);
                initialization.Add("guardian_1005001", 19);
                initialization.Add("guardian_1005002", 20);
                initialization.Add("guardian_1005003", 21);
                initialization.Add("guardian_1005004", 22);
                initialization.Add("guardian_1005005", 23);
                initialization.Add("guardian_1005006", 24);
                initialization.Add("guardian_1005007", 25);
                initialization.Add("guardian_1005008", 26);
                initialization.Add("guardian_1005009", 27);
                initialization.Add("guardian_1005010", 28);
                initialization.Add("guardian_1006003", 29);
                initialization.Add("guardian_1006004", 30);
                initialization.Add("guardian_1006005", 31);
                initialization.Add("guardian_1006006", 32);
                initialization.Add("guardian_1006007", 33);
                initialization.Add("guardian_1007000", 34);
                initialization.Add("guardian_1007001", 35);
                initialization.Add("guardian_1007002", 36);
                initialization.Add("guardian_1007003", 37);
                initialization.Add("guardian_1007004", 38);
                bks = initialization;
            }
            // On a miss TryGetValue returns false and value is left at 0, but the switch is not
            // entered, so that 0 cannot be mistaken for guardian_1000001.
            if (bks.TryGetValue(name, out value)) {
                // Converts the stored position back to a member. Example: "guardian_1006004"
                // stores 30, so case 30 returns E.guardian_1006004, and ToIndex of that gives 30
                // again. A position without a case would drop through to E.None.
                switch (value) {
                    case 0:
                        return E.guardian_1000001;
                    case 1:
                        return E.guardian_1000002;
                    case 2:
                        return E.guardian_1000003;
                    case 3:
                        return E.guardian_1000004;
                    case 4:
                        return E.guardian_1000005;
                    case 5:
                        return E.guardian_1001001;
                    case 6:
                        return E.guardian_1001002;
                    case 7:
                        return E.guardian_1001003;
                    case 8:
                        return E.guardian_1001011;
                    case 9:
                        return E.guardian_1001012;
                    case 10:
                        return E.guardian_1001013;
                    case 11:
                        return E.guardian_1002001;
                    case 12:
                        return E.guardian_1003001;
                    case 13:
                        return E.guardian_1003002;
                    case 14:
                        return E.guardian_1003003;
                    case 15:
                        return E.guardian_1003004;
                    case 16:
                        return E.guardian_1003005;
                    case 17:
                        return E.guardian_1004001;
                    case 18:
                        return E.guardian_1005000;
                    case 19:
                        return E.guardian_1005001;
                    case 20:
                        return E.guardian_1005002;
                    case 21:
                        return E.guardian_1005003;
                    case 22:
                        return E.guardian_1005004;
                    case 23:
                        return E.guardian_1005005;
                    case 24:
                        return E.guardian_1005006;
                    case 25:
                        return E.guardian_1005007;
                    case 26:
                        return E.guardian_1005008;
                    case 27:
                        return E.guardian_1005009;
                    case 28:
                        return E.guardian_1005010;
                    case 29:
                        return E.guardian_1006003;
                    case 30:
                        return E.guardian_1006004;
                    case 31:
                        return E.guardian_1006005;
                    case 32:
                        return E.guardian_1006006;
                    case 33:
                        return E.guardian_1006007;
                    case 34:
                        return E.guardian_1007000;
                    case 35:
                        return E.guardian_1007001;
                    case 36:
                        return E.guardian_1007002;
                    case 37:
                        return E.guardian_1007003;
                    case 38:
                        return E.guardian_1007004;
                }
            }
        }
        // Reached for a null name, an unknown name, or a stored position that no case handles.
        return E.None;
    }
    /// <summary>
    /// All cues ordered by position, so Kinds[ToIndex(e)] equals e for every member other than
    /// None, and Kinds.Length equals End (39). E.None is absent, so iterating this array visits
    /// each real voice line once.
    /// </summary>
    public static readonly E[] Kinds = {
            E.guardian_1000001,
            E.guardian_1000002,
            E.guardian_1000003,
            E.guardian_1000004,
            E.guardian_1000005,
            E.guardian_1001001,
            E.guardian_1001002,
            E.guardian_1001003,
            E.guardian_1001011,
            E.guardian_1001012,
            E.guardian_1001013,
            E.guardian_1002001,
            E.guardian_1003001,
            E.guardian_1003002,
            E.guardian_1003003,
            E.guardian_1003004,
            E.guardian_1003005,
            E.guardian_1004001,
            E.guardian_1005000,
            E.guardian_1005001,
            E.guardian_1005002,
            E.guardian_1005003,
            E.guardian_1005004,
            E.guardian_1005005,
            E.guardian_1005006,
            E.guardian_1005007,
            E.guardian_1005008,
            E.guardian_1005009,
            E.guardian_1005010,
            E.guardian_1006003,
            E.guardian_1006004,
            E.guardian_1006005,
            E.guardian_1006006,
            E.guardian_1006007,
            E.guardian_1007000,
            E.guardian_1007001,
            E.guardian_1007002,
            E.guardian_1007003,
            E.guardian_1007004,
    };
    /// <summary>
    /// Shared name-to-position table that GetByName fills on first use. It is null before that
    /// call.
    /// </summary>
    private static Dictionary<string, int> bks;

};

} // namespace TORTEVIO.K
