/*
 * Defines five static lookup classes, each pairing an enum of sprite kinds with three ways to
 * reach a kind and an array of all kinds. Within each class, one number is used three times: the
 * enum value, the position in Kinds and the integer stored for the name in map. Because of that,
 * ToIndex, Kinds[index] and GetByName agree. End is the count of real kinds, and None (-1) lies
 * outside the range Begin..End. GetByHash32 is a fixed switch that needs no setup, while GetByName
 * builds its dictionary on the first non-null call and reuses it afterwards. Every lookup that
 * misses returns None instead of throwing.
 */
namespace TORTEVIO.K {
    /// <summary>
    /// Holds the thirteen sprite kinds of this season table. Every member is static, so callers use
    /// the class without creating an instance.
    /// </summary>
    public class Shark_JP_Season012RSprites {
        /// <summary>
        /// Begin and End bound the valid indexes as a half-open range, 0 &lt;= index &lt; 13. End
        /// equals the 13 entries of Kinds, which is the highest enum value 12 plus one.
        /// </summary>
        public const int Begin = 0;
        public const int End = 13;

        /// <summary>
        /// Each member's value doubles as its index into Kinds and as the value stored for its name
        /// in map. Inserting a member in the middle shifts every later value, so Kinds, map, the
        /// GetByName switch and End must be changed together.
        /// </summary>
        public enum E {
            /// <summary>
            /// None is the miss result of every lookup. At -1 it sits below Begin, so it is never a
            /// valid Kinds index.
            /// </summary>
            None = -1,
            AlbumGuardianBg_04040 = 0,
            AlbumGuardianBg_04041 = 1,
            Bg_27001 = 2,
            Guardian_04040 = 3,
            Guardian_04041 = 4,
            Guardian_04042 = 5,
            Guardian_27020 = 6,
            Guardian_27021 = 7,
            Guardian_27022 = 8,
            Guardian_36030 = 9,
            Guardian_36031 = 10,
            Guardian_36032 = 11,
            Stage_27001 = 12,
        }

        /// <summary>
        /// Converts by a plain cast, so ToIndex(E.Guardian_27020) gives 6 and Kinds[6] is
        /// E.Guardian_27020 again. ToIndex(E.None) gives -1, which callers must reject before
        /// indexing Kinds.
        /// </summary>
        public static int ToIndex(E e) {
            return (int) e;
        }

        /// <summary>
        /// Compares the argument against fixed 32-bit constants, one per kind. The cases are not in
        /// enum order, and order has no effect because C# requires every case label to be distinct.
        /// Any value not listed, including 0, returns E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 1654910795: return E.AlbumGuardianBg_04040;
                case 319975317: return E.Bg_27001;
                case 1871828429: return E.Guardian_04040;
                case 440172860: return E.Guardian_04041;
                case 1540909228: return E.Guardian_27020;
                case 1611200955: return E.Guardian_36030;
                case -1889455586: return E.Stage_27001;
                case -1322401910: return E.Guardian_27022;
                case -1252110183: return E.Guardian_36032;
                case -991482709: return E.Guardian_04042;
                case 109253659: return E.Guardian_27021;
                case 179545386: return E.Guardian_36031;
                case 223255226: return E.AlbumGuardianBg_04041;
            }
            return E.None;
        }

        /// <summary>
        /// Name-to-index table shared by all calls of this class. It stays null until GetByName
        /// first receives a non-null name.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> map;

        public static E GetByName(string name) {
            // A null name returns E.None without building the table, because a Dictionary lookup
            // with a null key would throw.
            if (name != null) {
                // Builds the table only once. Later calls skip this block and reuse the same
                // instance.
                if (System.Object.ReferenceEquals(map, null)) {
                    // The collection initializer adds entries one at a time, so a repeated name
                    // would make this first call throw. Each stored value must equal the enum
                    // value of the same name.
                    map = new System.Collections.Generic.Dictionary<string, int>
                    {
                        { "AlbumGuardianBg_04040", 0 },
                        { "AlbumGuardianBg_04041", 1 },
                        { "Bg_27001", 2 },
                        { "Guardian_04040", 3 },
                        { "Guardian_04041", 4 },
                        { "Guardian_04042", 5 },
                        { "Guardian_27020", 6 },
                        { "Guardian_27021", 7 },
                        { "Guardian_27022", 8 },
                        { "Guardian_36030", 9 },
                        { "Guardian_36031", 10 },
                        { "Guardian_36032", 11 },
                        { "Stage_27001", 12 },
                    };
                }

                int i;
                // The lookup uses the default string comparer, which is ordinal and
                // case-sensitive. "Bg_27001" finds 2, while "bg_27001" or a name with extra spaces
                // finds nothing and falls through to E.None.
                if (map.TryGetValue(name, out i)) {
                    // Maps the stored integer back to its enum member. A stored value with no case
                    // here also falls through to E.None rather than becoming an undefined enum
                    // value.
                    switch (i) {
                        case 0: return E.AlbumGuardianBg_04040;
                        case 1: return E.AlbumGuardianBg_04041;
                        case 2: return E.Bg_27001;
                        case 3: return E.Guardian_04040;
                        case 4: return E.Guardian_04041;
                        case 5: return E.Guardian_04042;
                        case 6: return E.Guardian_27020;
                        case 7: return E.Guardian_27021;
                        case 8: return E.Guardian_27022;
                        case 9: return E.Guardian_36030;
                        case 10: return E.Guardian_36031;
                        case 11: return E.Guardian_36032;
                        case 12: return E.Stage_27001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Lists every kind in enum order, so Kinds.Length equals End and Kinds[i] has value i.
        /// Iterating it visits all 13 kinds and never None.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_04040,
            E.AlbumGuardianBg_04041,
            E.Bg_27001,
            E.Guardian_04040,
            E.Guardian_04041,
            E.Guardian_04042,
            E.Guardian_27020,
            E.Guardian_27021,
            E.Guardian_27022,
            E.Guardian_36030,
            E.Guardian_36031,
            E.Guardian_36032,
            E.Stage_27001,
        };
    }

    /// <summary>
    /// Uses the same layout as the previous season table but has its own thirteen kinds. Values,
    /// constants and names here are independent of the other classes, and each class has its own
    /// nested E type, so a kind from one class cannot be passed to another.
    /// </summary>
    public class Shark_JP_Season013RSprites {
        /// <summary>
        /// Valid indexes run from 0 up to, but not including, 13.
        /// </summary>
        public const int Begin = 0;
        public const int End = 13;

        /// <summary>
        /// Members are numbered in ascending ordinal order of their names. Guardian_25030 is 6
        /// because it is the seventh name in that order.
        /// </summary>
        public enum E {
            None = -1,
            AlbumGuardianBg_25030 = 0,
            AlbumGuardianBg_25031 = 1,
            Bg_24001 = 2,
            Guardian_24020 = 3,
            Guardian_24021 = 4,
            Guardian_24022 = 5,
            Guardian_25030 = 6,
            Guardian_25031 = 7,
            Guardian_25032 = 8,
            Guardian_35030 = 9,
            Guardian_35031 = 10,
            Guardian_35032 = 11,
            Stage_24001 = 12,
        }

        /// <summary>
        /// ToIndex(E.Stage_24001) returns 12, the last valid index, one less than End.
        /// </summary>
        public static int ToIndex(E e) {
            return (int) e;
        }

        /// <summary>
        /// A miss returns E.None, so the result should be checked before it goes to ToIndex or is
        /// used to index Kinds.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 1798900681: return E.AlbumGuardianBg_25030;
                case 1748109010: return E.Bg_24001;
                case 1537387352: return E.Guardian_24021;
                case 2015818315: return E.Guardian_25030;
                case 2087245912: return E.Guardian_35032;
                case -1325924375: return E.Guardian_24020;
                case -847492823: return E.Guardian_25032;
                case 105731783: return E.Guardian_24022;
                case 584162746: return E.Guardian_25031;
                case -776065815: return E.Guardian_35031;
                case 655589754: return E.Guardian_35030;
                case 367245112: return E.AlbumGuardianBg_25031;
                case -461321893: return E.Stage_24001;
            }
            return E.None;
        }

        /// <summary>
        /// This table is separate from the other classes' tables; each class fills only its own on
        /// first use.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> map;

        public static E GetByName(string name) {
            if (name != null) {
                // The ReferenceEquals test only checks whether the table has been created yet.
                if (System.Object.ReferenceEquals(map, null)) {
                    // Values run from 0 to 12 with no gaps, matching the enum.
                    map = new System.Collections.Generic.Dictionary<string, int>
                    {
                        { "AlbumGuardianBg_25030", 0 },
                        { "AlbumGuardianBg_25031", 1 },
                        { "Bg_24001", 2 },
                        { "Guardian_24020", 3 },
                        { "Guardian_24021", 4 },
                        { "Guardian_24022", 5 },
                        { "Guardian_25030", 6 },
                        { "Guardian_25031", 7 },
                        { "Guardian_25032", 8 },
                        { "Guardian_35030", 9 },
                        { "Guardian_35031", 10 },
                        { "Guardian_35032", 11 },
                        { "Stage_24001", 12 },
                    };
                }

                int i;
                // GetByName("Guardian_25031") finds 7, and case 7 below returns E.Guardian_25031.
                if (map.TryGetValue(name, out i)) {
                    switch (i) {
                        case 0: return E.AlbumGuardianBg_25030;
                        case 1: return E.AlbumGuardianBg_25031;
                        case 2: return E.Bg_24001;
                        case 3: return E.Guardian_24020;
                        case 4: return E.Guardian_24021;
                        case 5: return E.Guardian_24022;
                        case 6: return E.Guardian_25030;
                        case 7: return E.Guardian_25031;
                        case 8: return E.Guardian_25032;
                        case 9: return E.Guardian_35030;
                        case 10: return E.Guardian_35031;
                        case 11: return E.Guardian_35032;
                        case 12: return E.Stage_24001;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// For every member except None, Kinds[ToIndex(e)] is e.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.AlbumGuardianBg_25030,
            E.AlbumGuardianBg_25031,
            E.Bg_24001,
            E.Guardian_24020,
            E.Guardian_24021,
            E.Guardian_24022,
            E.Guardian_25030,
            E.Guardian_25031,
            E.Guardian_25032,
            E.Guardian_35030,
            E.Guardian_35031,
            E.Guardian_35032,
            E.Stage_24001,
        };
    }

    /// <summary>
    /// The largest table: thirty stage kinds whose names step by thousands, numbered 0 to 29.
    /// </summary>
    public class StageRSprites {
        public const int Begin = 0;
        /// <summary>
        /// End is 30, one past Stage_30000's value of 29.
        /// </summary>
        public const int End = 30;

        /// <summary>
        /// The number in a name is not its index. The index is the name's number divided by 1000,
        /// minus 1: Stage_15000 gives 15000 / 1000 - 1 = 14.
        /// </summary>
        public enum E {
            None = -1,
            Stage_01000 = 0,
            Stage_02000 = 1,
            Stage_03000 = 2,
            Stage_04000 = 3,
            Stage_05000 = 4,
            Stage_06000 = 5,
            Stage_07000 = 6,
            Stage_08000 = 7,
            Stage_09000 = 8,
            Stage_10000 = 9,
            Stage_11000 = 10,
            Stage_12000 = 11,
            Stage_13000 = 12,
            Stage_14000 = 13,
            Stage_15000 = 14,
            Stage_16000 = 15,
            Stage_17000 = 16,
            Stage_18000 = 17,
            Stage_19000 = 18,
            Stage_20000 = 19,
            Stage_21000 = 20,
            Stage_22000 = 21,
            Stage_23000 = 22,
            Stage_24000 = 23,
            Stage_25000 = 24,
            Stage_26000 = 25,
            Stage_27000 = 26,
            Stage_28000 = 27,
            Stage_29000 = 28,
            Stage_30000 = 29,
        }

        /// <summary>
        /// ToIndex(E.Stage_10000) gives 9, so Kinds[9] is Stage_10000.
        /// </summary>
        public static int ToIndex(E e) {
            return (int) e;
        }

        /// <summary>
        /// Thirty cases, one per kind. A value that matches none of them returns E.None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -2032310191: return E.Stage_07000;
                case -1964405059: return E.Stage_14000;
                case -1896499927: return E.Stage_21000;
                case -1559787699: return E.Stage_03000;
                case -1491882567: return E.Stage_10000;
                case -1481316350: return E.Stage_19000;
                case -1413411218: return E.Stage_26000;
                case -1076698990: return E.Stage_08000;
                case -1008793858: return E.Stage_15000;
                case -940888726: return E.Stage_22000;
                case -604176498: return E.Stage_04000;
                case -536271366: return E.Stage_11000;
                case -457800017: return E.Stage_27000;
                case -121087789: return E.Stage_09000;
                case -53182657: return E.Stage_16000;
                case 14722475: return E.Stage_23000;
                case 82627607: return E.Stage_30000;
                case 351434703: return E.Stage_05000;
                case 419339835: return E.Stage_12000;
                case 497811184: return E.Stage_28000;
                case 902428544: return E.Stage_17000;
                case 970333676: return E.Stage_24000;
                case 1307045904: return E.Stage_06000;
                case 1374951036: return E.Stage_13000;
                case 1442856168: return E.Stage_20000;
                case 1453422385: return E.Stage_29000;
                case 1858039745: return E.Stage_18000;
                case 1925944877: return E.Stage_25000;
                case 823957195: return E.Stage_01000;
                case 1779568396: return E.Stage_02000;
            }
            return E.None;
        }

        /// <summary>
        /// Filled with thirty entries on the first GetByName call with a non-null name.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> map;

        public static E GetByName(string name) {
            // A null name skips both table creation and lookup.
            if (name != null) {
                if (System.Object.ReferenceEquals(map, null)) {
                    map = new System.Collections.Generic.Dictionary<string, int>
                    {
                        { "Stage_01000", 0 },
                        { "Stage_02000", 1 },
                        { "Stage_03000", 2 },
                        { "Stage_04000", 3 },
                        { "Stage_05000", 4 },
                        { "Stage_06000", 5 },
                        { "Stage_07000", 6 },
                        { "Stage_08000", 7 },
                        { "Stage_09000", 8 },
                        { "Stage_10000", 9 },
                        { "Stage_11000", 10 },
                        { "Stage_12000", 11 },
                        { "Stage_13000", 12 },
                        { "Stage_14000", 13 },
                        { "Stage_15000", 14 },
                        { "Stage_16000", 15 },
                        { "Stage_17000", 16 },
                        { "Stage_18000", 17 },
                        { "Stage_19000", 18 },
                        { "Stage_20000", 19 },
                        { "Stage_21000", 20 },
                        { "Stage_22000", 21 },
                        { "Stage_23000", 22 },
                        { "Stage_24000", 23 },
                        { "Stage_25000", 24 },
                        { "Stage_26000", 25 },
                        { "Stage_27000", 26 },
                        { "Stage_28000", 27 },
                        { "Stage_29000", 28 },
                        { "Stage_30000", 29 },
                    };
                }

                int i;
                // A name outside Stage_01000..Stage_30000, such as Stage_31000, has no entry and
                // returns E.None.
                if (map.TryGetValue(name, out i)) {
                    // Each case returns the member whose value equals the stored index, so this
                    // switch must follow the enum if members are renumbered.
                    switch (i) {
                        case 0: return E.Stage_01000;
                        case 1: return E.Stage_02000;
                        case 2: return E.Stage_03000;
                        case 3: return E.Stage_04000;
                        case 4: return E.Stage_05000;
                        case 5: return E.Stage_06000;
                        case 6: return E.Stage_07000;
                        case 7: return E.Stage_08000;
                        case 8: return E.Stage_09000;
                        case 9: return E.Stage_10000;
                        case 10: return E.Stage_11000;
                        case 11: return E.Stage_12000;
                        case 12: return E.Stage_13000;
                        case 13: return E.Stage_14000;
                        case 14: return E.Stage_15000;
                        case 15: return E.Stage_16000;
                        case 16: return E.Stage_17000;
                        case 17: return E.Stage_18000;
                        case 18: return E.Stage_19000;
                        case 19: return E.Stage_20000;
                        case 20: return E.Stage_21000;
                        case 21: return E.Stage_22000;
                        case 22: return E.Stage_23000;
                        case 23: return E.Stage_24000;
                        case 24: return E.Stage_25000;
                        case 25: return E.Stage_26000;
                        case 26: return E.Stage_27000;
                        case 27: return E.Stage_28000;
                        case 28: return E.Stage_29000;
                        case 29: return E.Stage_30000;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Thirty entries in enum order, so Kinds.Length equals End and a loop from Begin to End
        /// covers them all.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.Stage_01000,
            E.Stage_02000,
            E.Stage_03000,
            E.Stage_04000,
            E.Stage_05000,
            E.Stage_06000,
            E.Stage_07000,
            E.Stage_08000,
            E.Stage_09000,
            E.Stage_10000,
            E.Stage_11000,
            E.Stage_12000,
            E.Stage_13000,
            E.Stage_14000,
            E.Stage_15000,
            E.Stage_16000,
            E.Stage_17000,
            E.Stage_18000,
            E.Stage_19000,
            E.Stage_20000,
            E.Stage_21000,
            E.Stage_22000,
            E.Stage_23000,
            E.Stage_24000,
            E.Stage_25000,
            E.Stage_26000,
            E.Stage_27000,
            E.Stage_28000,
            E.Stage_29000,
            E.Stage_30000,
        };
    }

    /// <summary>
    /// Eight store artwork kinds, named by role rather than by number.
    /// </summary>
    public class StoreRSprites {
        public const int Begin = 0;
        /// <summary>
        /// Valid indexes are 0 through 7.
        /// </summary>
        public const int End = 8;

        /// <summary>
        /// Numbered in ordinal order of the names, so StorePattern (6) comes before StoreRaceBoard
        /// (7) because P sorts before R.
        /// </summary>
        public enum E {
            None = -1,
            HeroCard = 0,
            HeroFrame = 1,
            IconEmerald = 2,
            IconRace_001 = 3,
            StoreBoard = 4,
            StoreFrame = 5,
            StorePattern = 6,
            StoreRaceBoard = 7,
        }

        /// <summary>
        /// ToIndex(E.HeroCard) returns 0, which is also Begin.
        /// </summary>
        public static int ToIndex(E e) {
            return (int) e;
        }

        /// <summary>
        /// Eight constants, one per kind. Every other value, including a valid index passed by
        /// mistake, returns E.None unless it happens to equal one of these constants.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 1955469230: return E.IconEmerald;
                case 1304248491: return E.IconRace_001;
                case 2080197234: return E.StoreBoard;
                case -971294533: return E.StoreFrame;
                case -819997976: return E.StorePattern;
                case -747820650: return E.HeroFrame;
                case -577358605: return E.StoreRaceBoard;
                case 1092687021: return E.HeroCard;
            }
            return E.None;
        }

        static System.Collections.Generic.Dictionary<string, int> map;

        public static E GetByName(string name) {
            if (name != null) {
                // Runs once per process lifetime of this static field; the eight entries below are
                // never changed afterwards by this class.
                if (System.Object.ReferenceEquals(map, null)) {
                    map = new System.Collections.Generic.Dictionary<string, int>
                    {
                        { "HeroCard", 0 },
                        { "HeroFrame", 1 },
                        { "IconEmerald", 2 },
                        { "IconRace_001", 3 },
                        { "StoreBoard", 4 },
                        { "StoreFrame", 5 },
                        { "StorePattern", 6 },
                        { "StoreRaceBoard", 7 },
                    };
                }

                int i;
                // Matching is exact: "storeboard" misses, while "StoreBoard" finds 4 and returns
                // E.StoreBoard.
                if (map.TryGetValue(name, out i)) {
                    switch (i) {
                        case 0: return E.HeroCard;
                        case 1: return E.HeroFrame;
                        case 2: return E.IconEmerald;
                        case 3: return E.IconRace_001;
                        case 4: return E.StoreBoard;
                        case 5: return E.StoreFrame;
                        case 6: return E.StorePattern;
                        case 7: return E.StoreRaceBoard;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Eight entries in enum order, matching End.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.HeroCard,
            E.HeroFrame,
            E.IconEmerald,
            E.IconRace_001,
            E.StoreBoard,
            E.StoreFrame,
            E.StorePattern,
            E.StoreRaceBoard,
        };
    }

    /// <summary>
    /// Eighteen story image kinds numbered 0 to 17.
    /// </summary>
    public class StoryImageRSprites {
        public const int Begin = 0;
        /// <summary>
        /// End is 18, the count of story image kinds.
        /// </summary>
        public const int End = 18;

        /// <summary>
        /// The index equals the name's number divided by 100: StoryImage_01700 gives 1700 / 100 =
        /// 17.
        /// </summary>
        public enum E {
            None = -1,
            StoryImage_00000 = 0,
            StoryImage_00100 = 1,
            StoryImage_00200 = 2,
            StoryImage_00300 = 3,
            StoryImage_00400 = 4,
            StoryImage_00500 = 5,
            StoryImage_00600 = 6,
            StoryImage_00700 = 7,
            StoryImage_00800 = 8,
            StoryImage_00900 = 9,
            StoryImage_01000 = 10,
            StoryImage_01100 = 11,
            StoryImage_01200 = 12,
            StoryImage_01300 = 13,
            StoryImage_01400 = 14,
            StoryImage_01500 = 15,
            StoryImage_01600 = 16,
            StoryImage_01700 = 17,
        }

        /// <summary>
        /// ToIndex(E.StoryImage_00000) returns 0 and ToIndex(E.StoryImage_01700) returns 17.
        /// </summary>
        public static int ToIndex(E e) {
            return (int) e;
        }

        /// <summary>
        /// Eighteen constants, one per kind. An unlisted value returns E.None.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                case 1903001856: return E.StoryImage_00000;
                case 213744504: return E.StoryImage_00800;
                case 539458247: return E.StoryImage_00900;
                case 192214476: return E.StoryImage_01500;
                case 517928219: return E.StoryImage_01600;
                case 843641962: return E.StoryImage_01700;
                case -2066251697: return E.StoryImage_00100;
                case -1740537954: return E.StoryImage_00200;
                case -1436354239: return E.StoryImage_01000;
                case -1414824211: return E.StoryImage_00300;
                case -1110640496: return E.StoryImage_01100;
                case -1089110468: return E.StoryImage_00400;
                case -784926753: return E.StoryImage_01200;
                case -763396725: return E.StoryImage_00500;
                case -459213010: return E.StoryImage_01300;
                case -437682982: return E.StoryImage_00600;
                case -133499267: return E.StoryImage_01400;
                case -111969239: return E.StoryImage_00700;
            }
            return E.None;
        }

        static System.Collections.Generic.Dictionary<string, int> map;

        /// <summary>
        /// Uses the same lazy pattern as the other classes: a null name returns E.None, and the
        /// first non-null name builds the table.
        /// </summary>
        public static E GetByName(string name) {
            if (name != null) {
                if (System.Object.ReferenceEquals(map, null)) {
                    map = new System.Collections.Generic.Dictionary<string, int>
                    {
                        { "StoryImage_00000", 0 },
                        { "StoryImage_00100", 1 },
                        { "StoryImage_00200", 2 },
                        { "StoryImage_00300", 3 },
                        { "StoryImage_00400", 4 },
                        { "StoryImage_00500", 5 },
                        { "StoryImage_00600", 6 },
                        { "StoryImage_00700", 7 },
                        { "StoryImage_00800", 8 },
                        { "StoryImage_00900", 9 },
                        { "StoryImage_01000", 10 },
                        { "StoryImage_01100", 11 },
                        { "StoryImage_01200", 12 },
                        { "StoryImage_01300", 13 },
                        { "StoryImage_01400", 14 },
                        { "StoryImage_01500", 15 },
                        { "StoryImage_01600", 16 },
                        { "StoryImage_01700", 17 },
                    };
                }

                int i;
                // A name missing its leading zeros, such as StoryImage_1700, has no entry and
                // returns E.None.
                if (map.TryGetValue(name, out i)) {
                    switch (i) {
                        case 0: return E.StoryImage_00000;
                        case 1: return E.StoryImage_00100;
                        case 2: return E.StoryImage_00200;
                        case 3: return E.StoryImage_00300;
                        case 4: return E.StoryImage_00400;
                        case 5: return E.StoryImage_00500;
                        case 6: return E.StoryImage_00600;
                        case 7: return E.StoryImage_00700;
                        case 8: return E.StoryImage_00800;
                        case 9: return E.StoryImage_00900;
                        case 10: return E.StoryImage_01000;
                        case 11: return E.StoryImage_01100;
                        case 12: return E.StoryImage_01200;
                        case 13: return E.StoryImage_01300;
                        case 14: return E.StoryImage_01400;
                        case 15: return E.StoryImage_01500;
                        case 16: return E.StoryImage_01600;
                        case 17: return E.StoryImage_01700;
                    }
                }
            }
            return E.None;
        }

        /// <summary>
        /// Eighteen entries in enum order, so Kinds[17] is StoryImage_01700 and Kinds.Length equals
        /// End.
        /// </summary>
        public static readonly E[] Kinds = new E[] {
            E.StoryImage_00000,
            E.StoryImage_00100,
            E.StoryImage_00200,
            E.StoryImage_00300,
            E.StoryImage_00400,
            E.StoryImage_00500,
            E.StoryImage_00600,
            E.StoryImage_00700,
            E.StoryImage_00800,
            E.StoryImage_00900,
            E.StoryImage_01000,
            E.StoryImage_01100,
            E.StoryImage_01200,
            E.StoryImage_01300,
            E.StoryImage_01400,
            E.StoryImage_01500,
            E.StoryImage_01600,
            E.StoryImage_01700,
        };
    }
}
