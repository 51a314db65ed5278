/*
 * Maps the 81 album background sprites between three forms: the enum E, an integer index, and a
 * lookup key, which is either a precomputed 32-bit hash or the asset name string. Values of E run
 * from 0 to 80 in the same order as Kinds, the name dictionary and both switch statements. A
 * background's index, its position in Kinds and its enum value therefore always agree. GetByHash32
 * is a pure switch over constants. GetByName lazily builds a static name-to-index dictionary on
 * its first non-null call and reuses it afterwards, so that dictionary is the only state shared
 * between calls.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{

/// <summary>
/// Every member is static, so instances carry no state; the only mutable data is the lazily filled
/// nameToIndex cache, which all callers share.
/// </summary>
public class AlbumBgRSprites
{
    /// <summary>
    /// Each named value doubles as an index: it equals the entry's position in Kinds and the value
    /// stored for its name in GetByName's dictionary. Adding a background means extending this
    /// enum, Kinds, both switches and the dictionary in the same order. If the new entry comes
    /// last, End must also be moved to it.
    /// </summary>
    public enum E
    {
        /// <summary>
        /// Sentinel returned by both lookups on a miss. Its value of -1 sits just below the first
        /// valid index, so Begin can be derived from it and it never matches a Kinds position.
        /// </summary>
        None = -1,
        /// <summary>
        /// Values are contiguous from 0 with no gaps. This is what lets Begin and End describe the
        /// full range and lets ToIndex results index Kinds directly.
        /// </summary>
        AlbumGuardianBg_00000 = 0,
        AlbumGuardianBg_01000 = 1,
        AlbumGuardianBg_01001 = 2,
        AlbumGuardianBg_02000 = 3,
        AlbumGuardianBg_02001 = 4,
        AlbumGuardianBg_03000 = 5,
        AlbumGuardianBg_03001 = 6,
        AlbumGuardianBg_04000 = 7,
        AlbumGuardianBg_04001 = 8,
        AlbumGuardianBg_05000 = 9,
        AlbumGuardianBg_05001 = 10,
        AlbumGuardianBg_06000 = 11,
        AlbumGuardianBg_06001 = 12,
        AlbumGuardianBg_07000 = 13,
        AlbumGuardianBg_07001 = 14,
        AlbumGuardianBg_08000 = 15,
        AlbumGuardianBg_08001 = 16,
        AlbumGuardianBg_09000 = 17,
        AlbumGuardianBg_09001 = 18,
        AlbumGuardianBg_10000 = 19,
        AlbumGuardianBg_10001 = 20,
        AlbumGuardianBg_11000 = 21,
        AlbumGuardianBg_11001 = 22,
        AlbumGuardianBg_12000 = 23,
        AlbumGuardianBg_12001 = 24,
        AlbumGuardianBg_13000 = 25,
        AlbumGuardianBg_13001 = 26,
        AlbumGuardianBg_14000 = 27,
        AlbumGuardianBg_14001 = 28,
        AlbumGuardianBg_15000 = 29,
        AlbumGuardianBg_15001 = 30,
        AlbumGuardianBg_16000 = 31,
        AlbumGuardianBg_16001 = 32,
        AlbumGuardianBg_17000 = 33,
        AlbumGuardianBg_17001 = 34,
        AlbumGuardianBg_18000 = 35,
        AlbumGuardianBg_18001 = 36,
        AlbumGuardianBg_19000 = 37,
        AlbumGuardianBg_19001 = 38,
        AlbumGuardianBg_20000 = 39,
        AlbumGuardianBg_20001 = 40,
        AlbumGuardianBg_21000 = 41,
        AlbumGuardianBg_21001 = 42,
        AlbumGuardianBg_22000 = 43,
        AlbumGuardianBg_22001 = 44,
        AlbumGuardianBg_23000 = 45,
        AlbumGuardianBg_23001 = 46,
        AlbumGuardianBg_24000 = 47,
        AlbumGuardianBg_24001 = 48,
        AlbumGuardianBg_25000 = 49,
        AlbumGuardianBg_25001 = 50,
        AlbumGuardianBg_26000 = 51,
        AlbumGuardianBg_26001 = 52,
        AlbumGuardianBg_27000 = 53,
        AlbumGuardianBg_27001 = 54,
        AlbumGuardianBg_28000 = 55,
        AlbumGuardianBg_28001 = 56,
        AlbumGuardianBg_29000 = 57,
        AlbumGuardianBg_29001 = 58,
        AlbumGuardianBg_30000 = 59,
        AlbumGuardianBg_30001 = 60,
        AlbumGuardianBg_31000 = 61,
        AlbumGuardianBg_31001 = 62,
        AlbumGuardianBg_32000 = 63,
        AlbumGuardianBg_32001 = 64,
        AlbumGuardianBg_33000 = 65,
        AlbumGuardianBg_33001 = 66,
        AlbumGuardianBg_34000 = 67,
        AlbumGuardianBg_34001 = 68,
        AlbumGuardianBg_35000 = 69,
        AlbumGuardianBg_35001 = 70,
        AlbumGuardianBg_36000 = 71,
        AlbumGuardianBg_36001 = 72,
        AlbumGuardianBg_37000 = 73,
        AlbumGuardianBg_37001 = 74,
        AlbumGuardianBg_38000 = 75,
        AlbumGuardianBg_38001 = 76,
        AlbumGuardianBg_39000 = 77,
        AlbumGuardianBg_39001 = 78,
        AlbumGuardianBg_40000 = 79,
        /// <summary>
        /// Highest value, 80. End is defined from this member by name, so it must stay the last one
        /// or End will no longer cover the whole range.
        /// </summary>
        AlbumGuardianBg_40001 = 80,
    }

    /// <summary>
    /// First valid index: -1 + 1 = 0. A loop over [Begin, End) visits every background and skips
    /// None.
    /// </summary>
    public const int Begin = ((int) E.None) + 1;
    /// <summary>
    /// Exclusive upper bound: 80 + 1 = 81. This equals the number of backgrounds and Kinds.Length,
    /// and it is also the capacity passed when the name dictionary is built.
    /// </summary>
    public const int End = ((int) E.AlbumGuardianBg_40001) + 1;

    /// <summary>
    /// Every background except None, in ascending value order, so Kinds[i] has value i; for
    /// example, Kinds[3] is AlbumGuardianBg_02000, whose value is 3. The readonly modifier fixes
    /// only the array reference, not its elements, so any write into this array is seen by every
    /// other user of Kinds.
    /// </summary>
    public static readonly E[] Kinds = new E[]
    {
        E.AlbumGuardianBg_00000,
        E.AlbumGuardianBg_01000,
        E.AlbumGuardianBg_01001,
        E.AlbumGuardianBg_02000,
        E.AlbumGuardianBg_02001,
        E.AlbumGuardianBg_03000,
        E.AlbumGuardianBg_03001,
        E.AlbumGuardianBg_04000,
        E.AlbumGuardianBg_04001,
        E.AlbumGuardianBg_05000,
        E.AlbumGuardianBg_05001,
        E.AlbumGuardianBg_06000,
        E.AlbumGuardianBg_06001,
        E.AlbumGuardianBg_07000,
        E.AlbumGuardianBg_07001,
        E.AlbumGuardianBg_08000,
        E.AlbumGuardianBg_08001,
        E.AlbumGuardianBg_09000,
        E.AlbumGuardianBg_09001,
        E.AlbumGuardianBg_10000,
        E.AlbumGuardianBg_10001,
        E.AlbumGuardianBg_11000,
        E.AlbumGuardianBg_11001,
        E.AlbumGuardianBg_12000,
        E.AlbumGuardianBg_12001,
        E.AlbumGuardianBg_13000,
        E.AlbumGuardianBg_13001,
        E.AlbumGuardianBg_14000,
        E.AlbumGuardianBg_14001,
        E.AlbumGuardianBg_15000,
        E.AlbumGuardianBg_15001,
        E.AlbumGuardianBg_16000,
        E.AlbumGuardianBg_16001,
        E.AlbumGuardianBg_17000,
        E.AlbumGuardianBg_17001,
        E.AlbumGuardianBg_18000,
        E.AlbumGuardianBg_18001,
        E.AlbumGuardianBg_19000,
        E.AlbumGuardianBg_19001,
        E.AlbumGuardianBg_20000,
        E.AlbumGuardianBg_20001,
        E.AlbumGuardianBg_21000,
        E.AlbumGuardianBg_21001,
        E.AlbumGuardianBg_22000,
        E.AlbumGuardianBg_22001,
        E.AlbumGuardianBg_23000,
        E.AlbumGuardianBg_23001,
        E.AlbumGuardianBg_24000,
        E.AlbumGuardianBg_24001,
        E.AlbumGuardianBg_25000,
        E.AlbumGuardianBg_25001,
        E.AlbumGuardianBg_26000,
        E.AlbumGuardianBg_26001,
        E.AlbumGuardianBg_27000,
        E.AlbumGuardianBg_27001,
        E.AlbumGuardianBg_28000,
        E.AlbumGuardianBg_28001,
        E.AlbumGuardianBg_29000,
        E.AlbumGuardianBg_29001,
        E.AlbumGuardianBg_30000,
        E.AlbumGuardianBg_30001,
        E.AlbumGuardianBg_31000,
        E.AlbumGuardianBg_31001,
        E.AlbumGuardianBg_32000,
        E.AlbumGuardianBg_32001,
        E.AlbumGuardianBg_33000,
        E.AlbumGuardianBg_33001,
        E.AlbumGuardianBg_34000,
        E.AlbumGuardianBg_34001,
        E.AlbumGuardianBg_35000,
        E.AlbumGuardianBg_35001,
        E.AlbumGuardianBg_36000,
        E.AlbumGuardianBg_36001,
        E.AlbumGuardianBg_37000,
        E.AlbumGuardianBg_37001,
        E.AlbumGuardianBg_38000,
        E.AlbumGuardianBg_38001,
        E.AlbumGuardianBg_39000,
        E.AlbumGuardianBg_39001,
        E.AlbumGuardianBg_40000,
        E.AlbumGuardianBg_40001,
    };

    /// <summary>
    /// Cache from asset name to index. It stays null until the first GetByName call with a non-null
    /// name builds it, and it is never replaced or cleared afterwards.
    /// </summary>
    private static Dictionary<string, int> nameToIndex;

    /// <summary>
    /// Returns the enum's underlying integer, which equals the background's position in Kinds.
    /// E.None yields -1, so callers must check for it before using the result as an array index.
    /// </summary>
    public static int ToIndex(E e)
    {
        return (int) e;
    }

    #region By Hash

    /// <summary>
    /// Resolves a caller-supplied 32-bit value by comparing it against one constant per background.
    /// This method computes no hash itself, so the argument must be produced the same way the
    /// constants were. Any int not listed returns E.None.
    /// </summary>
    public static E GetByHash32(int hash)
    {
        // C# forbids duplicate constant case labels, so two backgrounds sharing a hash would fail
        // to compile rather than one silently shadowing the other. The order of the cases has no
        // effect on the result.
        switch (hash)
        {
            case 1172841923: return E.AlbumGuardianBg_00000;
            case 2128453124: return E.AlbumGuardianBg_01000;
            case 696797555: return E.AlbumGuardianBg_01001;
            // The space in this label is only a unary minus on the literal; negative and positive
            // constants are matched the same way.
            case - 1210902971: return E.AlbumGuardianBg_02000;
            case 1652408756: return E.AlbumGuardianBg_02001;
            case - 255291770: return E.AlbumGuardianBg_03000;
            case - 1686947339: return E.AlbumGuardianBg_03001;
            case 700319431: return E.AlbumGuardianBg_04000;
            case - 731336138: return E.AlbumGuardianBg_04001;
            case 1655930632: return E.AlbumGuardianBg_05000;
            case 224275063: return E.AlbumGuardianBg_05001;
            case - 1683425463: return E.AlbumGuardianBg_06000;
            case 1179886264: return E.AlbumGuardianBg_06001;
            case - 727814262: return E.AlbumGuardianBg_07000;
            case 2135497465: return E.AlbumGuardianBg_07001;
            case 227796939: return E.AlbumGuardianBg_08000;
            case - 1203858630: return E.AlbumGuardianBg_08001;
            case 1183408140: return E.AlbumGuardianBg_09000;
            case - 248247429: return E.AlbumGuardianBg_09001;
            case - 187386638: return E.AlbumGuardianBg_10000;
            case - 1619042207: return E.AlbumGuardianBg_10001;
            case 768224563: return E.AlbumGuardianBg_11000;
            case - 663431006: return E.AlbumGuardianBg_11001;
            case 1723835764: return E.AlbumGuardianBg_12000;
            case 292180195: return E.AlbumGuardianBg_12001;
            case - 1615520331: return E.AlbumGuardianBg_13000;
            case 1247791396: return E.AlbumGuardianBg_13001;
            case - 659909130: return E.AlbumGuardianBg_14000;
            case - 2091564699: return E.AlbumGuardianBg_14001;
            case 295702071: return E.AlbumGuardianBg_15000;
            case - 1135953498: return E.AlbumGuardianBg_15001;
            case 1251313272: return E.AlbumGuardianBg_16000;
            case - 180342297: return E.AlbumGuardianBg_16001;
            case - 2088042823: return E.AlbumGuardianBg_17000;
            case 775268904: return E.AlbumGuardianBg_17001;
            case - 1132431622: return E.AlbumGuardianBg_18000;
            case 1730880105: return E.AlbumGuardianBg_18001;
            case - 176820421: return E.AlbumGuardianBg_19000;
            case - 1608475990: return E.AlbumGuardianBg_19001;
            case - 1547615199: return E.AlbumGuardianBg_20000;
            case 1315696528: return E.AlbumGuardianBg_20001;
            case - 592003998: return E.AlbumGuardianBg_21000;
            case - 2023659567: return E.AlbumGuardianBg_21001;
            case 363607203: return E.AlbumGuardianBg_22000;
            case - 1068048366: return E.AlbumGuardianBg_22001;
            case 1319218404: return E.AlbumGuardianBg_23000;
            case - 112437165: return E.AlbumGuardianBg_23001;
            case - 2020137691: return E.AlbumGuardianBg_24000;
            case 843174036: return E.AlbumGuardianBg_24001;
            case - 1064526490: return E.AlbumGuardianBg_25000;
            case 1798785237: return E.AlbumGuardianBg_25001;
            case - 108915289: return E.AlbumGuardianBg_26000;
            case - 1540570858: return E.AlbumGuardianBg_26001;
            case 846695912: return E.AlbumGuardianBg_27000;
            case - 584959657: return E.AlbumGuardianBg_27001;
            case 1802307113: return E.AlbumGuardianBg_28000;
            case 370651544: return E.AlbumGuardianBg_28001;
            case - 1537048982: return E.AlbumGuardianBg_29000;
            case 1326262745: return E.AlbumGuardianBg_29001;
            case 1387123536: return E.AlbumGuardianBg_30000;
            case - 44532033: return E.AlbumGuardianBg_30001;
            case - 1952232559: return E.AlbumGuardianBg_31000;
            case 911079168: return E.AlbumGuardianBg_31001;
            case - 996621358: return E.AlbumGuardianBg_32000;
            case 1866690369: return E.AlbumGuardianBg_32001;
            case - 41010157: return E.AlbumGuardianBg_33000;
            case - 1472665726: return E.AlbumGuardianBg_33001;
            case 914601044: return E.AlbumGuardianBg_34000;
            case - 517054525: return E.AlbumGuardianBg_34001;
            case 1870212245: return E.AlbumGuardianBg_35000;
            case 438556676: return E.AlbumGuardianBg_35001;
            case - 1469143850: return E.AlbumGuardianBg_36000;
            case 1394167877: return E.AlbumGuardianBg_36001;
            case - 513532649: return E.AlbumGuardianBg_37000;
            case - 1945188218: return E.AlbumGuardianBg_37001;
            case 442078552: return E.AlbumGuardianBg_38000;
            case - 989577017: return E.AlbumGuardianBg_38001;
            case 1397689753: return E.AlbumGuardianBg_39000;
            case - 33965816: return E.AlbumGuardianBg_39001;
            case 26894975: return E.AlbumGuardianBg_40000;
            case - 1404760594: return E.AlbumGuardianBg_40001;
        }
        // Reached for every value without a case, so a miss is reported through the sentinel
        // rather than an exception.
        return E.None;
    }

    #endregion

    /// <summary>
    /// Looks up an exact asset name using the dictionary's default string comparer, which is
    /// case-sensitive. Null, unlisted or differently cased names give E.None. The first non-null
    /// call pays for building the dictionary; later calls do one dictionary lookup plus a switch.
    /// </summary>
    public static E GetByName(string name)
    {
        // Null is rejected before the dictionary is touched, because Dictionary.TryGetValue throws
        // ArgumentNullException for a null key. A null name also leaves the cache unbuilt.
        if (name != null)
        {
            // The table is created only when first needed, so code that uses only the enum, Kinds
            // or the hash lookup never allocates it.
            if(nameToIndex == null)
            {
                // The capacity End (81) matches the 81 entries added below, so the dictionary does
                // not need to grow while it is being filled.
                var name2Int = new System.Collections.Generic.Dictionary<string, int>(End);
                // Each key is the enum member's identifier text and maps to that member's integer
                // value. Dictionary.Add throws on a repeated key, so a duplicated name would fail
                // here on first use.
                name2Int.Add("AlbumGuardianBg_00000", 0);
                name2Int.Add("AlbumGuardianBg_01000", 1);
                name2Int.Add("AlbumGuardianBg_01001", 2);
                name2Int.Add("AlbumGuardianBg_02000", 3);
                name2Int.Add("AlbumGuardianBg_02001", 4);
                name2Int.Add("AlbumGuardianBg_03000", 5);
                name2Int.Add("AlbumGuardianBg_03001", 6);
                name2Int.Add("AlbumGuardianBg_04000", 7);
                name2Int.Add("AlbumGuardianBg_04001", 8);
                name2Int.Add("AlbumGuardianBg_05000", 9);
                name2Int.Add("AlbumGuardianBg_05001", 10);
                name2Int.Add("AlbumGuardianBg_06000", 11);
                name2Int.Add("AlbumGuardianBg_06001", 12);
                name2Int.Add("AlbumGuardianBg_07000", 13);
                name2Int.Add("AlbumGuardianBg_07001", 14);
                name2Int.Add("AlbumGuardianBg_08000", 15);
                name2Int.Add("AlbumGuardianBg_08001", 16);
                name2Int.Add("AlbumGuardianBg_09000", 17);
                name2Int.Add("AlbumGuardianBg_09001", 18);
                name2Int.Add("AlbumGuardianBg_10000", 19);
                name2Int.Add("AlbumGuardianBg_10001", 20);
                name2Int.Add("AlbumGuardianBg_11000", 21);
                name2Int.Add("AlbumGuardianBg_11001", 22);
                name2Int.Add("AlbumGuardianBg_12000", 23);
                name2Int.Add("AlbumGuardianBg_12001", 24);
                name2Int.Add("AlbumGuardianBg_13000", 25);
                name2Int.Add("AlbumGuardianBg_13001", 26);
                name2Int.Add("AlbumGuardianBg_14000", 27);
                name2Int.Add("AlbumGuardianBg_14001", 28);
                name2Int.Add("AlbumGuardianBg_15000", 29);
                name2Int.Add("AlbumGuardianBg_15001", 30);
                name2Int.Add("AlbumGuardianBg_16000", 31);
                name2Int.Add("AlbumGuardianBg_16001", 32);
                name2Int.Add("AlbumGuardianBg_17000", 33);
                name2Int.Add("AlbumGuardianBg_17001", 34);
                name2Int.Add("AlbumGuardianBg_18000", 35);
                name2Int.Add("AlbumGuardianBg_18001", 36);
                name2Int.Add("AlbumGuardianBg_19000", 37);
                name2Int.Add("AlbumGuardianBg_19001", 38);
                name2Int.Add("AlbumGuardianBg_20000", 39);
                name2Int.Add("AlbumGuardianBg_20001", 40);
                name2Int.Add("AlbumGuardianBg_21000", 41);
                name2Int.Add("AlbumGuardianBg_21001", 42);
                name2Int.Add("AlbumGuardianBg_22000", 43);
                name2Int.Add("AlbumGuardianBg_22001", 44);
                name2Int.Add("AlbumGuardianBg_23000", 45);
                name2Int.Add("AlbumGuardianBg_23001", 46);
                name2Int.Add("AlbumGuardianBg_24000", 47);
                name2Int.Add("AlbumGuardianBg_24001", 48);
                name2Int.Add("AlbumGuardianBg_25000", 49);
                name2Int.Add("AlbumGuardianBg_25001", 50);
                name2Int.Add("AlbumGuardianBg_26000", 51);
                name2Int.Add("AlbumGuardianBg_26001", 52);
                name2Int.Add("AlbumGuardianBg_27000", 53);
                name2Int.Add("AlbumGuardianBg_27001", 54);
                name2Int.Add("AlbumGuardianBg_28000", 55);
                name2Int.Add("AlbumGuardianBg_28001", 56);
                name2Int.Add("AlbumGuardianBg_29000", 57);
                name2Int.Add("AlbumGuardianBg_29001", 58);
                name2Int.Add("AlbumGuardianBg_30000", 59);
                name2Int.Add("AlbumGuardianBg_30001", 60);
                name2Int.Add("AlbumGuardianBg_31000", 61);
                name2Int.Add("AlbumGuardianBg_31001", 62);
                name2Int.Add("AlbumGuardianBg_32000", 63);
                name2Int.Add("AlbumGuardianBg_32001", 64);
                name2Int.Add("AlbumGuardianBg_33000", 65);
                name2Int.Add("AlbumGuardianBg_33001", 66);
                name2Int.Add("AlbumGuardianBg_34000", 67);
                name2Int.Add("AlbumGuardianBg_34001", 68);
                name2Int.Add("AlbumGuardianBg_35000", 69);
                name2Int.Add("AlbumGuardianBg_35001", 70);
                name2Int.Add("AlbumGuardianBg_36000", 71);
                name2Int.Add("AlbumGuardianBg_36001", 72);
                name2Int.Add("AlbumGuardianBg_37000", 73);
                name2Int.Add("AlbumGuardianBg_37001", 74);
                name2Int.Add("AlbumGuardianBg_38000", 75);
                name2Int.Add("AlbumGuardianBg_38001", 76);
                name2Int.Add("AlbumGuardianBg_39000", 77);
                name2Int.Add("AlbumGuardianBg_39001", 78);
                name2Int.Add("AlbumGuardianBg_40000", 79);
                // This last entry, 80, completes the 0 to 80 range, so the dictionary's values
                // cover exactly [Begin, End).
                name2Int.Add("AlbumGuardianBg_40001", 80);

                // Assigned only after every Add has finished, so nameToIndex is either null or
                // fully populated. If an Add threw, the field would stay null and the next call
                // would try to build it again.
                nameToIndex = name2Int;
            }

            // Despite its name, this receives the index stored in the dictionary, not a hash.
            int hash;
            // A name that is not in the dictionary skips the switch entirely and falls through to
            // the final return of E.None.
            if (nameToIndex.TryGetValue(name, out hash))
            {
                // Turns the stored index back into an enum value. Each label is written as None
                // plus an offset, and because None is -1, the label always equals the offset minus
                // one.
                switch (hash)
                {
                    // Worked case: (int)E.None + 1 = -1 + 1 = 0, the index stored for
                    // AlbumGuardianBg_00000. Likewise, GetByName("AlbumGuardianBg_02000") reads 3
                    // from the dictionary and matches the label -1 + 4 = 3.
                    case ((int) E.None) + 1: return E.AlbumGuardianBg_00000;
                    case ((int) E.None) + 2: return E.AlbumGuardianBg_01000;
                    case ((int) E.None) + 3: return E.AlbumGuardianBg_01001;
                    case ((int) E.None) + 4: return E.AlbumGuardianBg_02000;
                    case ((int) E.None) + 5: return E.AlbumGuardianBg_02001;
                    case ((int) E.None) + 6: return E.AlbumGuardianBg_03000;
                    case ((int) E.None) + 7: return E.AlbumGuardianBg_03001;
                    case ((int) E.None) + 8: return E.AlbumGuardianBg_04000;
                    case ((int) E.None) + 9: return E.AlbumGuardianBg_04001;
                    case ((int) E.None) + 10: return E.AlbumGuardianBg_05000;
                    case ((int) E.None) + 11: return E.AlbumGuardianBg_05001;
                    case ((int) E.None) + 12: return E.AlbumGuardianBg_06000;
                    case ((int) E.None) + 13: return E.AlbumGuardianBg_06001;
                    case ((int) E.None) + 14: return E.AlbumGuardianBg_07000;
                    case ((int) E.None) + 15: return E.AlbumGuardianBg_07001;
                    case ((int) E.None) + 16: return E.AlbumGuardianBg_08000;
                    case ((int) E.None) + 17: return E.AlbumGuardianBg_08001;
                    case ((int) E.None) + 18: return E.AlbumGuardianBg_09000;
                    case ((int) E.None) + 19: return E.AlbumGuardianBg_09001;
                    case ((int) E.None) + 20: return E.AlbumGuardianBg_10000;
                    case ((int) E.None) + 21: return E.AlbumGuardianBg_10001;
                    case ((int) E.None) + 22: return E.AlbumGuardianBg_11000;
                    case ((int) E.None) + 23: return E.AlbumGuardianBg_11001;
                    case ((int) E.None) + 24: return E.AlbumGuardianBg_12000;
                    case ((int) E.None) + 25: return E.AlbumGuardianBg_12001;
                    case ((int) E.None) + 26: return E.AlbumGuardianBg_13000;
                    case ((int) E.None) + 27: return E.AlbumGuardianBg_13001;
                    case ((int) E.None) + 28: return E.AlbumGuardianBg_14000;
                    case ((int) E.None) + 29: return E.AlbumGuardianBg_14001;
                    case ((int) E.None) + 30: return E.AlbumGuardianBg_15000;
                    case ((int) E.None) + 31: return E.AlbumGuardianBg_15001;
                    case ((int) E.None) + 32: return E.AlbumGuardianBg_16000;
                    case ((int) E.None) + 33: return E.AlbumGuardianBg_16001;
                    case ((int) E.None) + 34: return E.AlbumGuardianBg_17000;
                    case ((int) E.None) + 35: return E.AlbumGuardianBg_17001;
                    case ((int) E.None) + 36: return E.AlbumGuardianBg_18000;
                    case ((int) E.None) + 37: return E.AlbumGuardianBg_18001;
                    case ((int) E.None) + 38: return E.AlbumGuardianBg_19000;
                    case ((int) E.None) + 39: return E.AlbumGuardianBg_19001;
                    case ((int) E.None) + 40: return E.AlbumGuardianBg_20000;
                    case ((int) E.None) + 41: return E.AlbumGuardianBg_20001;
                    case ((int) E.None) + 42: return E.AlbumGuardianBg_21000;
                    case ((int) E.None) + 43: return E.AlbumGuardianBg_21001;
                    case ((int) E.None) + 44: return E.AlbumGuardianBg_22000;
                    case ((int) E.None) + 45: return E.AlbumGuardianBg_22001;
                    case ((int) E.None) + 46: return E.AlbumGuardianBg_23000;
                    case ((int) E.None) + 47: return E.AlbumGuardianBg_23001;
                    case ((int) E.None) + 48: return E.AlbumGuardianBg_24000;
                    case ((int) E.None) + 49: return E.AlbumGuardianBg_24001;
                    case ((int) E.None) + 50: return E.AlbumGuardianBg_25000;
                    case ((int) E.None) + 51: return E.AlbumGuardianBg_25001;
                    case ((int) E.None) + 52: return E.AlbumGuardianBg_26000;
                    case ((int) E.None) + 53: return E.AlbumGuardianBg_26001;
                    case ((int) E.None) + 54: return E.AlbumGuardianBg_27000;
                    case ((int) E.None) + 55: return E.AlbumGuardianBg_27001;
                    case ((int) E.None) + 56: return E.AlbumGuardianBg_28000;
                    case ((int) E.None) + 57: return E.AlbumGuardianBg_28001;
                    case ((int) E.None) + 58: return E.AlbumGuardianBg_29000;
                    case ((int) E.None) + 59: return E.AlbumGuardianBg_29001;
                    case ((int) E.None) + 60: return E.AlbumGuardianBg_30000;
                    case ((int) E.None) + 61: return E.AlbumGuardianBg_30001;
                    case ((int) E.None) + 62: return E.AlbumGuardianBg_31000;
                    case ((int) E.None) + 63: return E.AlbumGuardianBg_31001;
                    case ((int) E.None) + 64: return E.AlbumGuardianBg_32000;
                    case ((int) E.None) + 65: return E.AlbumGuardianBg_32001;
                    case ((int) E.None) + 66: return E.AlbumGuardianBg_33000;
                    case ((int) E.None) + 67: return E.AlbumGuardianBg_33001;
                    case ((int) E.None) + 68: return E.AlbumGuardianBg_34000;
                    case ((int) E.None) + 69: return E.AlbumGuardianBg_34001;
                    case ((int) E.None) + 70: return E.AlbumGuardianBg_35000;
                    case ((int) E.None) + 71: return E.AlbumGuardianBg_35001;
                    case ((int) E.None) + 72: return E.AlbumGuardianBg_36000;
                    case ((int) E.None) + 73: return E.AlbumGuardianBg_36001;
                    case ((int) E.None) + 74: return E.AlbumGuardianBg_37000;
                    case ((int) E.None) + 75: return E.AlbumGuardianBg_37001;
                    case ((int) E.None) + 76: return E.AlbumGuardianBg_38000;
                    case ((int) E.None) + 77: return E.AlbumGuardianBg_38001;
                    case ((int) E.None) + 78: return E.AlbumGuardianBg_39000;
                    case ((int) E.None) + 79: return E.AlbumGuardianBg_39001;
                    case ((int) E.None) + 80: return E.AlbumGuardianBg_40000;
                    // -1 + 81 = 80, the highest index. Any stored value outside 0 to 80 would
                    // match no case and drop through to E.None.
                    case ((int) E.None) + 81: return E.AlbumGuardianBg_40001;
                }
            }
        }
        // Single exit for a null name, a name not in the dictionary, or an index without a
        // matching case.
        return E.None;
    }
}
}
