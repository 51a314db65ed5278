/*
 * Maps between three forms of the same ninety sprite kinds: members of the enum E, their string
 * names, and 32-bit hashes of those names. GetByHash32 goes straight from a hash to a member
 * through one switch, while GetByName first turns the name into an index through a lazily built
 * dictionary held in bnd, then turns that index into a member through a second switch. Both
 * lookups end in E.None whenever the input matches nothing they hold. ToIndex, Begin, End and
 * Kinds let callers size arrays and walk every kind in numbering order. The enum, both switches,
 * the dictionary entries and Kinds repeat the same ninety names, so a kind added or removed in one
 * place must be changed in all of them.
 */
using System;
using System.Collections.Generic;

namespace TORTEVIO.K {
    /// <summary>   Enum Boss. </summary>
    public class MBossHighRSprites {
        /// <summary>
        /// Values are dense and start at zero: for boss number b from 1 to 30 and frame f from 0 to
        /// 2, the value is (b - 1) * 3 + f. For example, MBossHigh_10002 is 9 * 3 + 2 = 29, and
        /// MBossHigh_30002 is 29 * 3 + 2 = 89, the highest value. Because of this layout, a value
        /// can index an array of length End with no offset or translation table.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Sits below the dense range, so it can never equal a real index. Both lookups return
            /// it on a miss, and ToIndex turns it into -1, which would be out of range for any
            /// array sized by End, so a caller must test for None before indexing with a lookup
            /// result.
            /// </summary>
            None = -1,
            MBossHigh_01000 = 0,
            MBossHigh_01001 = 1,
            MBossHigh_01002 = 2,
            MBossHigh_02000 = 3,
            MBossHigh_02001 = 4,
            MBossHigh_02002 = 5,
            MBossHigh_03000 = 6,
            MBossHigh_03001 = 7,
            MBossHigh_03002 = 8,
            MBossHigh_04000 = 9,
            MBossHigh_04001 = 10,
            MBossHigh_04002 = 11,
            MBossHigh_05000 = 12,
            MBossHigh_05001 = 13,
            MBossHigh_05002 = 14,
            MBossHigh_06000 = 15,
            MBossHigh_06001 = 16,
            MBossHigh_06002 = 17,
            MBossHigh_07000 = 18,
            MBossHigh_07001 = 19,
            MBossHigh_07002 = 20,
            MBossHigh_08000 = 21,
            MBossHigh_08001 = 22,
            MBossHigh_08002 = 23,
            MBossHigh_09000 = 24,
            MBossHigh_09001 = 25,
            MBossHigh_09002 = 26,
            MBossHigh_10000 = 27,
            MBossHigh_10001 = 28,
            MBossHigh_10002 = 29,
            MBossHigh_11000 = 30,
            MBossHigh_11001 = 31,
            MBossHigh_11002 = 32,
            MBossHigh_12000 = 33,
            MBossHigh_12001 = 34,
            MBossHigh_12002 = 35,
            MBossHigh_13000 = 36,
            MBossHigh_13001 = 37,
            MBossHigh_13002 = 38,
            MBossHigh_14000 = 39,
            MBossHigh_14001 = 40,
            MBossHigh_14002 = 41,
            MBossHigh_15000 = 42,
            MBossHigh_15001 = 43,
            MBossHigh_15002 = 44,
            MBossHigh_16000 = 45,
            MBossHigh_16001 = 46,
            MBossHigh_16002 = 47,
            MBossHigh_17000 = 48,
            MBossHigh_17001 = 49,
            MBossHigh_17002 = 50,
            MBossHigh_18000 = 51,
            MBossHigh_18001 = 52,
            MBossHigh_18002 = 53,
            MBossHigh_19000 = 54,
            MBossHigh_19001 = 55,
            MBossHigh_19002 = 56,
            MBossHigh_20000 = 57,
            MBossHigh_20001 = 58,
            MBossHigh_20002 = 59,
            MBossHigh_21000 = 60,
            MBossHigh_21001 = 61,
            MBossHigh_21002 = 62,
            MBossHigh_22000 = 63,
            MBossHigh_22001 = 64,
            MBossHigh_22002 = 65,
            MBossHigh_23000 = 66,
            MBossHigh_23001 = 67,
            MBossHigh_23002 = 68,
            MBossHigh_24000 = 69,
            MBossHigh_24001 = 70,
            MBossHigh_24002 = 71,
            MBossHigh_25000 = 72,
            MBossHigh_25001 = 73,
            MBossHigh_25002 = 74,
            MBossHigh_26000 = 75,
            MBossHigh_26001 = 76,
            MBossHigh_26002 = 77,
            MBossHigh_27000 = 78,
            MBossHigh_27001 = 79,
            MBossHigh_27002 = 80,
            MBossHigh_28000 = 81,
            MBossHigh_28001 = 82,
            MBossHigh_28002 = 83,
            MBossHigh_29000 = 84,
            MBossHigh_29001 = 85,
            MBossHigh_29002 = 86,
            MBossHigh_30000 = 87,
            MBossHigh_30001 = 88,
            MBossHigh_30002 = 89,
        }
        /// <summary>
        /// Begin is inclusive and End is exclusive, so the loop from Begin to End - 1 visits 0
        /// through 89, which is every member except None.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Equals 30 bosses times 3 frames, which is also the length of Kinds and the capacity
        /// given to the dictionary in GetByName. It must move together with the enum if kinds are
        /// added or removed.
        /// </summary>
        public const int End = 90;

        /// <summary>
        /// A plain cast with no range check. Since member values equal their positions,
        /// ToIndex(E.MBossHigh_02001) gives 4, and ToIndex(E.None) gives -1.
        /// </summary>
        public static int ToIndex(E e) {
            return (int)e;
        }
        /// <summary>
        /// Compares the given value exactly against the listed constants and computes no hash
        /// itself, so the caller's hash must come from the same scheme that produced these
        /// constants. The cases are grouped by frame rather than by enum order: first every boss's
        /// frame 000, then every frame 001, then every frame 002. Order has no effect on the
        /// result, because a switch matches by value. C# rejects duplicate case labels, so each
        /// listed hash maps to exactly one kind.
        /// </summary>
        public static E GetByHash32(int hash) {
            switch (hash) {
                //──────────────────────────────────
                case 1302865789: return E.MBossHigh_01000;// MBossHigh_01000
                // The trailing comment on each case names the kind that the hash stands for, and
                // it always matches the member returned on the same line. When changing a case,
                // keep the constant, the returned member and that comment in step.
                case -2036490306: return E.MBossHigh_02000;// MBossHigh_02000
                case -1080879105: return E.MBossHigh_03000;// MBossHigh_03000
                case -125267904: return E.MBossHigh_04000;// MBossHigh_04000
                case 830343297: return E.MBossHigh_05000;// MBossHigh_05000
                case 1785954498: return E.MBossHigh_06000;// MBossHigh_06000
                case -1553401597: return E.MBossHigh_07000;// MBossHigh_07000
                case -597790396: return E.MBossHigh_08000;// MBossHigh_08000
                case 357820805: return E.MBossHigh_09000;// MBossHigh_09000
                case -1012973973: return E.MBossHigh_10000;// MBossHigh_10000
                case -57362772: return E.MBossHigh_11000;// MBossHigh_11000
                case 898248429: return E.MBossHigh_12000;// MBossHigh_12000
                case 1853859630: return E.MBossHigh_13000;// MBossHigh_13000
                case -1485496465: return E.MBossHigh_14000;// MBossHigh_14000
                case -529885264: return E.MBossHigh_15000;// MBossHigh_15000
                case 425725937: return E.MBossHigh_16000;// MBossHigh_16000
                case 1381337138: return E.MBossHigh_17000;// MBossHigh_17000
                case -1958018957: return E.MBossHigh_18000;// MBossHigh_18000
                case -1002407756: return E.MBossHigh_19000;// MBossHigh_19000
                case 1921764762: return E.MBossHigh_20000;// MBossHigh_20000
                case -1417591333: return E.MBossHigh_21000;// MBossHigh_21000
                case -461980132: return E.MBossHigh_22000;// MBossHigh_22000
                case 493631069: return E.MBossHigh_23000;// MBossHigh_23000
                case 1449242270: return E.MBossHigh_24000;// MBossHigh_24000
                case -1890113825: return E.MBossHigh_25000;// MBossHigh_25000
                case -934502624: return E.MBossHigh_26000;// MBossHigh_26000
                case 21108577: return E.MBossHigh_27000;// MBossHigh_27000
                case 976719778: return E.MBossHigh_28000;// MBossHigh_28000
                case 1932330979: return E.MBossHigh_29000;// MBossHigh_29000
                case 561536201: return E.MBossHigh_30000;// MBossHigh_30000
                //──────────────────────────────────
                case -128789780: return E.MBossHigh_01001;// MBossHigh_01001
                case 826821421: return E.MBossHigh_02001;// MBossHigh_02001
                case 1782432622: return E.MBossHigh_03001;// MBossHigh_03001
                case -1556923473: return E.MBossHigh_04001;// MBossHigh_04001
                case -601312272: return E.MBossHigh_05001;// MBossHigh_05001
                case 354298929: return E.MBossHigh_06001;// MBossHigh_06001
                case 1309910130: return E.MBossHigh_07001;// MBossHigh_07001
                case -2029445965: return E.MBossHigh_08001;// MBossHigh_08001
                case -1073834764: return E.MBossHigh_09001;// MBossHigh_09001
                case 1850337754: return E.MBossHigh_10001;// MBossHigh_10001
                case -1489018341: return E.MBossHigh_11001;// MBossHigh_11001
                case -533407140: return E.MBossHigh_12001;// MBossHigh_12001
                case 422204061: return E.MBossHigh_13001;// MBossHigh_13001
                case 1377815262: return E.MBossHigh_14001;// MBossHigh_14001
                case -1961540833: return E.MBossHigh_15001;// MBossHigh_15001
                case -1005929632: return E.MBossHigh_16001;// MBossHigh_16001
                case -50318431: return E.MBossHigh_17001;// MBossHigh_17001
                case 905292770: return E.MBossHigh_18001;// MBossHigh_18001
                case 1860903971: return E.MBossHigh_19001;// MBossHigh_19001
                case 490109193: return E.MBossHigh_20001;// MBossHigh_20001
                case 1445720394: return E.MBossHigh_21001;// MBossHigh_21001
                case -1893635701: return E.MBossHigh_22001;// MBossHigh_22001
                case -938024500: return E.MBossHigh_23001;// MBossHigh_23001
                case 17586701: return E.MBossHigh_24001;// MBossHigh_24001
                case 973197902: return E.MBossHigh_25001;// MBossHigh_25001
                case 1928809103: return E.MBossHigh_26001;// MBossHigh_26001
                case -1410546992: return E.MBossHigh_27001;// MBossHigh_27001
                case -454935791: return E.MBossHigh_28001;// MBossHigh_28001
                case 500675410: return E.MBossHigh_29001;// MBossHigh_29001
                case -870119368: return E.MBossHigh_30001;// MBossHigh_30001
                //──────────────────────────────────
                case -1560445349: return E.MBossHigh_01002;// MBossHigh_01002
                case -604834148: return E.MBossHigh_02002;// MBossHigh_02002
                case 350777053: return E.MBossHigh_03002;// MBossHigh_03002
                case 1306388254: return E.MBossHigh_04002;// MBossHigh_04002
                case -2032967841: return E.MBossHigh_05002;// MBossHigh_05002
                case -1077356640: return E.MBossHigh_06002;// MBossHigh_06002
                case -121745439: return E.MBossHigh_07002;// MBossHigh_07002
                case 833865762: return E.MBossHigh_08002;// MBossHigh_08002
                case 1789476963: return E.MBossHigh_09002;// MBossHigh_09002
                case 418682185: return E.MBossHigh_10002;// MBossHigh_10002
                case 1374293386: return E.MBossHigh_11002;// MBossHigh_11002
                case -1965062709: return E.MBossHigh_12002;// MBossHigh_12002
                case -1009451508: return E.MBossHigh_13002;// MBossHigh_13002
                case -53840307: return E.MBossHigh_14002;// MBossHigh_14002
                case 901770894: return E.MBossHigh_15002;// MBossHigh_15002
                case 1857382095: return E.MBossHigh_16002;// MBossHigh_16002
                case -1481974000: return E.MBossHigh_17002;// MBossHigh_17002
                case -526362799: return E.MBossHigh_18002;// MBossHigh_18002
                case 429248402: return E.MBossHigh_19002;// MBossHigh_19002
                case -941546376: return E.MBossHigh_20002;// MBossHigh_20002
                case 14064825: return E.MBossHigh_21002;// MBossHigh_21002
                case 969676026: return E.MBossHigh_22002;// MBossHigh_22002
                case 1925287227: return E.MBossHigh_23002;// MBossHigh_23002
                case -1414068868: return E.MBossHigh_24002;// MBossHigh_24002
                case -458457667: return E.MBossHigh_25002;// MBossHigh_25002
                case 497153534: return E.MBossHigh_26002;// MBossHigh_26002
                case 1452764735: return E.MBossHigh_27002;// MBossHigh_27002
                case -1886591360: return E.MBossHigh_28002;// MBossHigh_28002
                case -930980159: return E.MBossHigh_29002;// MBossHigh_29002
                case 1993192359: return E.MBossHigh_30002;// MBossHigh_30002
            }
            // Reached when no case matches, which covers 0, negative numbers and any hash not
            // listed above.
            return E.None;
        }
        /// <summary>
        /// The null check has to come first, because Dictionary.TryGetValue throws
        /// ArgumentNullException on a null key. Matching uses the dictionary's default string
        /// comparer, so it is exact and case-sensitive: "mbosshigh_01000", a name with extra
        /// spaces, or the empty string all return E.None.
        /// </summary>
        public static E GetByName(string name) {
            if(name == null) return E.None;
            // Builds the dictionary only on the first call that gets past the null check, then
            // stores it in bnd so that every later call reuses it. The capacity End reserves room
            // for all ninety entries up front. The collection initializer calls Add for each pair,
            // and Add throws ArgumentException on a repeated key, so every name listed here must
            // stay unique or the first lookup will fail.
            if(bnd == null) bnd = new Dictionary<string, int>(End){
                {"MBossHigh_01000", 0},
                {"MBossHigh_01001", 1},
                {"MBossHigh_01002", 2},
                {"MBossHigh_02000", 3},
                {"MBossHigh_02001", 4},
                {"MBossHigh_02002", 5},
                {"MBossHigh_03000", 6},
                {"MBossHigh_03001", 7},
                {"MBossHigh_03002", 8},
                {"MBossHigh_04000", 9},
                {"MBossHigh_04001", 10},
                {"MBossHigh_04002", 11},
                {"MBossHigh_05000", 12},
                {"MBossHigh_05001", 13},
                {"MBossHigh_05002", 14},
                {"MBossHigh_06000", 15},
                {"MBossHigh_06001", 16},
                {"MBossHigh_06002", 17},
                {"MBossHigh_07000", 18},
                {"MBossHigh_07001", 19},
                {"MBossHigh_07002", 20},
                {"MBossHigh_08000", 21},
                {"MBossHigh_08001", 22},
                {"MBossHigh_08002", 23},
                {"MBossHigh_09000", 24},
                {"MBossHigh_09001", 25},
                {"MBossHigh_09002", 26},
                {"MBossHigh_10000", 27},
                {"MBossHigh_10001", 28},
                {"MBossHigh_10002", 29},
                {"MBossHigh_11000", 30},
                {"MBossHigh_11001", 31},
                {"MBossHigh_11002", 32},
                {"MBossHigh_12000", 33},
                {"MBossHigh_12001", 34},
                {"MBossHigh_12002", 35},
                {"MBossHigh_13000", 36},
                {"MBossHigh_13001", 37},
                {"MBossHigh_13002", 38},
                {"MBossHigh_14000", 39},
                {"MBossHigh_14001", 40},
                {"MBossHigh_14002", 41},
                {"MBossHigh_15000", 42},
                {"MBossHigh_15001", 43},
                {"MBossHigh_15002", 44},
                {"MBossHigh_16000", 45},
                {"MBossHigh_16001", 46},
                {"MBossHigh_16002", 47},
                {"MBossHigh_17000", 48},
                {"MBossHigh_17001", 49},
                {"MBossHigh_17002", 50},
                {"MBossHigh_18000", 51},
                {"MBossHigh_18001", 52},
                {"MBossHigh_18002", 53},
                {"MBossHigh_19000", 54},
                {"MBossHigh_19001", 55},
                {"MBossHigh_19002", 56},
                {"MBossHigh_20000", 57},
                {"MBossHigh_20001", 58},
                {"MBossHigh_20002", 59},
                {"MBossHigh_21000", 60},
                {"MBossHigh_21001", 61},
                {"MBossHigh_21002", 62},
                {"MBossHigh_22000", 63},
                {"MBossHigh_22001", 64},
                {"MBossHigh_22002", 65},
                {"MBossHigh_23000", 66},
                {"MBossHigh_23001", 67},
                {"MBossHigh_23002", 68},
                {"MBossHigh_24000", 69},
                {"MBossHigh_24001", 70},
                {"MBossHigh_24002", 71},
                {"MBossHigh_25000", 72},
                {"MBossHigh_25001", 73},
                {"MBossHigh_25002", 74},
                {"MBossHigh_26000", 75},
                {"MBossHigh_26001", 76},
                {"MBossHigh_26002", 77},
                {"MBossHigh_27000", 78},
                {"MBossHigh_27001", 79},
                {"MBossHigh_27002", 80},
                {"MBossHigh_28000", 81},
                {"MBossHigh_28001", 82},
                {"MBossHigh_28002", 83},
                {"MBossHigh_29000", 84},
                {"MBossHigh_29001", 85},
                {"MBossHigh_29002", 86},
                {"MBossHigh_30000", 87},
                {"MBossHigh_30001", 88},
                {"MBossHigh_30002", 89}
            };
            // Receives the stored index when the name is found. It is only read after a successful
            // TryGetValue, so its value on a miss does not matter.
            int i;
            // A name missing from the dictionary ends here with E.None, so it never reaches the
            // switch below.
            if(!bnd.TryGetValue(name, out i)) return E.None;
            // Turns the stored index back into its member. Since each member's value equals its
            // index, every case returns the member whose value is i. For example,
            // "MBossHigh_02001" gives 4, which gives E.MBossHigh_02001.
            switch (i) {
                //──────────────────────────────────
                case 0: return E.MBossHigh_01000;
                case 1: return E.MBossHigh_01001;
                case 2: return E.MBossHigh_01002;
                case 3: return E.MBossHigh_02000;
                case 4: return E.MBossHigh_02001;
                case 5: return E.MBossHigh_02002;
                case 6: return E.MBossHigh_03000;
                case 7: return E.MBossHigh_03001;
                case 8: return E.MBossHigh_03002;
                case 9: return E.MBossHigh_04000;
                case 10: return E.MBossHigh_04001;
                case 11: return E.MBossHigh_04002;
                case 12: return E.MBossHigh_05000;
                case 13: return E.MBossHigh_05001;
                case 14: return E.MBossHigh_05002;
                case 15: return E.MBossHigh_06000;
                case 16: return E.MBossHigh_06001;
                case 17: return E.MBossHigh_06002;
                case 18: return E.MBossHigh_07000;
                case 19: return E.MBossHigh_07001;
                case 20: return E.MBossHigh_07002;
                case 21: return E.MBossHigh_08000;
                case 22: return E.MBossHigh_08001;
                case 23: return E.MBossHigh_08002;
                case 24: return E.MBossHigh_09000;
                case 25: return E.MBossHigh_09001;
                case 26: return E.MBossHigh_09002;
                case 27: return E.MBossHigh_10000;
                case 28: return E.MBossHigh_10001;
                case 29: return E.MBossHigh_10002;
                case 30: return E.MBossHigh_11000;
                case 31: return E.MBossHigh_11001;
                case 32: return E.MBossHigh_11002;
                case 33: return E.MBossHigh_12000;
                case 34: return E.MBossHigh_12001;
                case 35: return E.MBossHigh_12002;
                case 36: return E.MBossHigh_13000;
                case 37: return E.MBossHigh_13001;
                case 38: return E.MBossHigh_13002;
                case 39: return E.MBossHigh_14000;
                case 40: return E.MBossHigh_14001;
                case 41: return E.MBossHigh_14002;
                case 42: return E.MBossHigh_15000;
                case 43: return E.MBossHigh_15001;
                case 44: return E.MBossHigh_15002;
                case 45: return E.MBossHigh_16000;
                case 46: return E.MBossHigh_16001;
                case 47: return E.MBossHigh_16002;
                case 48: return E.MBossHigh_17000;
                case 49: return E.MBossHigh_17001;
                case 50: return E.MBossHigh_17002;
                case 51: return E.MBossHigh_18000;
                case 52: return E.MBossHigh_18001;
                case 53: return E.MBossHigh_18002;
                case 54: return E.MBossHigh_19000;
                case 55: return E.MBossHigh_19001;
                case 56: return E.MBossHigh_19002;
                case 57: return E.MBossHigh_20000;
                case 58: return E.MBossHigh_20001;
                case 59: return E.MBossHigh_20002;
                case 60: return E.MBossHigh_21000;
                case 61: return E.MBossHigh_21001;
                case 62: return E.MBossHigh_21002;
                case 63: return E.MBossHigh_22000;
                case 64: return E.MBossHigh_22001;
                case 65: return E.MBossHigh_22002;
                case 66: return E.MBossHigh_23000;
                case 67: return E.MBossHigh_23001;
                case 68: return E.MBossHigh_23002;
                case 69: return E.MBossHigh_24000;
                case 70: return E.MBossHigh_24001;
                case 71: return E.MBossHigh_24002;
                case 72: return E.MBossHigh_25000;
                case 73: return E.MBossHigh_25001;
                case 74: return E.MBossHigh_25002;
                case 75: return E.MBossHigh_26000;
                case 76: return E.MBossHigh_26001;
                case 77: return E.MBossHigh_26002;
                case 78: return E.MBossHigh_27000;
                case 79: return E.MBossHigh_27001;
                case 80: return E.MBossHigh_27002;
                case 81: return E.MBossHigh_28000;
                case 82: return E.MBossHigh_28001;
                case 83: return E.MBossHigh_28002;
                case 84: return E.MBossHigh_29000;
                case 85: return E.MBossHigh_29001;
                case 86: return E.MBossHigh_29002;
                case 87: return E.MBossHigh_30000;
                case 88: return E.MBossHigh_30001;
                case 89: return E.MBossHigh_30002;
            }
            // Reached only if the dictionary held an index outside 0 to 89. Every entry built
            // above lies in that range and has a case, so a found name never ends here.
            return E.None;
        }
        /// <summary>
        /// Lists every kind except None in ascending value order, so Kinds[i] has the value i and
        /// ToIndex(Kinds[i]) equals i. The length is 90, matching End. Callers can iterate this
        /// array instead of looping over Begin to End and casting each int back to E.
        /// </summary>
        public static readonly E[] Kinds = new E[] { E.MBossHigh_01000, E.MBossHigh_01001, E.MBossHigh_01002, E.MBossHigh_02000, E.MBossHigh_02001, E.MBossHigh_02002, E.MBossHigh_03000, E.MBossHigh_03001, E.MBossHigh_03002, E.MBossHigh_04000, E.MBossHigh_04001, E.MBossHigh_04002, E.MBossHigh_05000, E.MBossHigh_05001, E.MBossHigh_05002, E.MBossHigh_06000, E.MBossHigh_06001, E.MBossHigh_06002, E.MBossHigh_07000, E.MBossHigh_07001, E.MBossHigh_07002, E.MBossHigh_08000, E.MBossHigh_08001, E.MBossHigh_08002, E.MBossHigh_09000, E.MBossHigh_09001, E.MBossHigh_09002, E.MBossHigh_10000, E.MBossHigh_10001, E.MBossHigh_10002, E.MBossHigh_11000, E.MBossHigh_11001, E.MBossHigh_11002, E.MBossHigh_12000, E.MBossHigh_12001, E.MBossHigh_12002, E.MBossHigh_13000, E.MBossHigh_13001, E.MBossHigh_13002, E.MBossHigh_14000, E.MBossHigh_14001, E.MBossHigh_14002, E.MBossHigh_15000, E.MBossHigh_15001, E.MBossHigh_15002, E.MBossHigh_16000, E.MBossHigh_16001, E.MBossHigh_16002, E.MBossHigh_17000, E.MBossHigh_17001, E.MBossHigh_17002, E.MBossHigh_18000, E.MBossHigh_18001, E.MBossHigh_18002, E.MBossHigh_19000, E.MBossHigh_19001, E.MBossHigh_19002, E.MBossHigh_20000, E.MBossHigh_20001, E.MBossHigh_20002, E.MBossHigh_21000, E.MBossHigh_21001, E.MBossHigh_21002, E.MBossHigh_22000, E.MBossHigh_22001, E.MBossHigh_22002, E.MBossHigh_23000, E.MBossHigh_23001, E.MBossHigh_23002, E.MBossHigh_24000, E.MBossHigh_24001, E.MBossHigh_24002, E.MBossHigh_25000, E.MBossHigh_25001, E.MBossHigh_25002, E.MBossHigh_26000, E.MBossHigh_26001, E.MBossHigh_26002, E.MBossHigh_27000, E.MBossHigh_27001, E.MBossHigh_27002, E.MBossHigh_28000, E.MBossHigh_28001, E.MBossHigh_28002, E.MBossHigh_29000, E.MBossHigh_29001, E.MBossHigh_29002, E.MBossHigh_30000, E.MBossHigh_30001, E.MBossHigh_30002 };
        /// <summary>
        /// Holds null until the first GetByName call with a non-null name fills it with the ninety
        /// name-to-index pairs. After that it is reused for every lookup, and nothing in this class
        /// sets it back to null. GetByName is the only member that reads or writes it.
        /// </summary>
        private static Dictionary<string, int> bnd; 
    } // Enum.
} // Package.
