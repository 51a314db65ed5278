/*
 * Resolves each named value of the kind parameter to one entry of
 * AssetBundleR_AutoGen.AssetBundleDatas through a fixed integer position, and returns null for any
 * value that has no case. The whole table lives in one static switch, so there is no state, no
 * cache and no call order to respect, and each call reads AssetBundleDatas afresh. Many values
 * share a position: every AlbumGuardianBg pair and every Guardian triple resolves to one index.
 * Same-numbered AlbumGuardianBg and Guardian values agree, and every Bg value returns what the
 * Stage value with the same digits returns. The alias declared here is what lets the class name
 * the nested type of its same-named counterpart.
 */
namespace TORTEVIO.R
{
    using E = TORTEVIO.K.ValtaTec.E;

    /// <summary>
    /// Holds no fields, so every call depends only on its argument and on the current contents of
    /// AssetBundleDatas. This class is itself called ValtaTec, so writing ValtaTec.E inside it would
    /// bind to this class rather than to the one in TORTEVIO.K. The file-level alias E avoids that
    /// name clash, and removing it would break every case label.
    /// </summary>
    public static partial class ValtaTec
    {

        /// <summary>
        /// Returns the AssetBundleData stored at the hard-coded position for kind, or null when
        /// kind is not listed, so callers must check for null before using the result. Nothing is
        /// matched by name, and the result depends entirely on the order of entries in
        /// AssetBundleDatas. If that collection gains, loses or reorders entries, each case returns
        /// a different element and still compiles, so these indices have to be kept in step with
        /// it. For example, kind = E.Guardian_01020 reads AssetBundleDatas[18].
        /// </summary>
        public static AssetBundleData GetAssetBundleData(E kind)
        {
            // Every case ends in return, so there is no fall-through and no break is needed, and
            // the order of cases has no effect on which branch runs. C# rejects two case labels
            // with the same constant value at compile time, so each value of kind can be listed
            // only once even though many values share an index. Two differently named values that
            // share one underlying constant would also collide here.
            switch (kind)
            {
    			// AlbumGuardianBg values come in pairs whose names differ only in the final digit,
    			// 0 or 1. In the current table both members of every pair return the same element,
    			// here AssetBundleDatas[18] for both 01020 and 01021. Every pair also agrees with
    			// the Guardian triple that has the same leading digits, so Guardian_01020 returns
    			// index 18 as well. Changing only one of these indices leaves the groups
    			// disagreeing.
    			case E.AlbumGuardianBg_01020: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.AlbumGuardianBg_01021: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			// Index 29 is also returned by Bg_03001, Stage_03001 and both the Guardian_01030
    			// and Guardian_03030 triples. The digits in a name give no way to work out its
    			// index, so each position has to be read from the table itself rather than
    			// computed.
    			case E.AlbumGuardianBg_01030: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.AlbumGuardianBg_01031: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			// AlbumGuardianBg_02020 and 02021 share index 11 with Bg_27001, Stage_27001 and
    			// the Guardian 02020, 27020 and 27030 triples. Each case holds its own literal, so
    			// editing the index here changes only these two values and leaves every other path
    			// to element 11 as it is.
    			case E.AlbumGuardianBg_02020: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.AlbumGuardianBg_02021: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			// Both 02030 album values give index 20. The same element is returned for Bg_06001
    			// and Stage_06001 and for the Guardian 02030 and 06020 triples.
    			case E.AlbumGuardianBg_02030: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.AlbumGuardianBg_02031: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			// The 02050 and 02051 cases read AssetBundleDatas[42]. That element is also
    			// reached through Bg_14001, Stage_14001, the 35020 album pair and the Guardian
    			// triples 02050, 12030, 14050 and 35020.
    			case E.AlbumGuardianBg_02050: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.AlbumGuardianBg_02051: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			// Index 50 is returned here and again for the 22060 album pair, so two pairs
    			// several prefixes apart land on the same element. Bg_22003, Stage_22003 and the
    			// Guardian triples 01060, 02060, 08070, 22060 and 34030 read it too.
    			case E.AlbumGuardianBg_02060: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.AlbumGuardianBg_02061: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.AlbumGuardianBg_03020: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.AlbumGuardianBg_03021: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			// The 04040 and 04041 cases read index 25, the element also used by Bg_26002,
    			// Stage_26002 and the Guardian triples 04040 and 26040. There is no 04020 or 04030
    			// album case, so those Guardian numbers have no album pair to keep in step with.
    			case E.AlbumGuardianBg_04040: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.AlbumGuardianBg_04041: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.AlbumGuardianBg_04060: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.AlbumGuardianBg_04061: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.AlbumGuardianBg_04070: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.AlbumGuardianBg_04071: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			// The 05020 and 05021 cases give index 13. Bg_04001, Stage_04001 and the Guardian
    			// triples 04020, 04030, 05020 and 14020 read the same element. For example, kind =
    			// E.AlbumGuardianBg_05021 matches here and returns AssetBundleDatas[13].
    			case E.AlbumGuardianBg_05020: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.AlbumGuardianBg_05021: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			// Index 49 appears here and again for the 07060 pair, so two album pairs with
    			// different leading digits but the same trailing 060 share one element. Bg_05004
    			// and Stage_05004 reach it as well, along with the Guardian triples 05060, 07060,
    			// 11050 and 33030.
    			case E.AlbumGuardianBg_05060: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.AlbumGuardianBg_05061: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.AlbumGuardianBg_07020: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.AlbumGuardianBg_07021: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.AlbumGuardianBg_07030: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.AlbumGuardianBg_07031: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.AlbumGuardianBg_07040: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.AlbumGuardianBg_07041: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.AlbumGuardianBg_07050: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.AlbumGuardianBg_07051: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.AlbumGuardianBg_07060: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.AlbumGuardianBg_07061: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			// Index 9 is the smallest position read anywhere in this method, so elements 0 to
    			// 8 of AssetBundleDatas are never returned by it. The 08020 pair shares index 9
    			// with Bg_28001, Stage_28001 and the Guardian triples 08020, 28020 and 28030.
    			case E.AlbumGuardianBg_08020: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.AlbumGuardianBg_08021: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.AlbumGuardianBg_08040: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.AlbumGuardianBg_08041: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.AlbumGuardianBg_08050: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.AlbumGuardianBg_08051: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.AlbumGuardianBg_08060: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.AlbumGuardianBg_08061: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			// The only album pair with leading digits 10 is 10040, at index 26, and
    			// Guardian_10040 agrees with it. The Guardian 10020 and 10030 triples have no
    			// album cases and use index 15 instead.
    			case E.AlbumGuardianBg_10040: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.AlbumGuardianBg_10041: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			// The 11020 and 11021 cases return index 15, the same element as the 03020 pair,
    			// Bg_10001 and Stage_10001. A kind such as E.AlbumGuardianBg_11021 therefore
    			// yields the same entry as E.Stage_10001.
    			case E.AlbumGuardianBg_11020: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.AlbumGuardianBg_11021: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.AlbumGuardianBg_11030: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.AlbumGuardianBg_11031: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.AlbumGuardianBg_11040: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.AlbumGuardianBg_11041: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			// The 13xxx album pairs map to four separate elements, 14, 22, 46 and 52, one per
    			// pair. Pairs that share leading digits therefore need not share an index.
    			case E.AlbumGuardianBg_13020: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.AlbumGuardianBg_13021: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.AlbumGuardianBg_13030: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.AlbumGuardianBg_13031: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.AlbumGuardianBg_13050: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.AlbumGuardianBg_13051: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.AlbumGuardianBg_13060: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.AlbumGuardianBg_13061: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.AlbumGuardianBg_14030: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.AlbumGuardianBg_14031: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.AlbumGuardianBg_14040: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.AlbumGuardianBg_14041: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			// Index 54 is the largest position read anywhere in this method, so
    			// AssetBundleDatas must hold at least 55 elements for every case to resolve. With
    			// fewer, a case such as this one indexes past the end, and for an array or List
    			// that throws rather than yielding null.
    			case E.AlbumGuardianBg_14060: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.AlbumGuardianBg_14061: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.AlbumGuardianBg_17020: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.AlbumGuardianBg_17021: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.AlbumGuardianBg_17030: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.AlbumGuardianBg_17031: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			// The 18020 and 18021 cases read index 24. The 25030 pair further down, Bg_05001,
    			// Stage_05001 and the Guardian triples 05030, 18020 and 25030 return it too.
    			case E.AlbumGuardianBg_18020: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.AlbumGuardianBg_18021: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.AlbumGuardianBg_19030: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.AlbumGuardianBg_19031: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.AlbumGuardianBg_20020: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.AlbumGuardianBg_20021: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			// The 22050 and 22051 cases give index 39. The same element is shared with
    			// Bg_01001, Stage_01001, the 32020 pair and the Guardian triples 01040, 15040,
    			// 22050 and 32020.
    			case E.AlbumGuardianBg_22050: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.AlbumGuardianBg_22051: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.AlbumGuardianBg_22060: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.AlbumGuardianBg_22061: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			// The 23xxx album pairs cover four elements, 12, 32, 41 and 51, and each matches
    			// the Guardian triple with the same digits. The Guardian list also has a 23030
    			// triple at index 21 that has no album pair.
    			case E.AlbumGuardianBg_23020: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.AlbumGuardianBg_23021: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.AlbumGuardianBg_23040: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.AlbumGuardianBg_23041: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.AlbumGuardianBg_23050: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.AlbumGuardianBg_23051: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.AlbumGuardianBg_23060: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.AlbumGuardianBg_23061: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			// The 25020 and 25021 cases read index 17. The Bg and Stage lists reach it through
    			// their 24001 entries, and the Guardian list reaches it through both the 24020 and
    			// 25020 triples.
    			case E.AlbumGuardianBg_25020: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.AlbumGuardianBg_25021: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.AlbumGuardianBg_25030: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.AlbumGuardianBg_25031: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.AlbumGuardianBg_25040: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.AlbumGuardianBg_25041: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			// The 26050 and 26051 cases read index 34, and 26080 and 26081 read 53. The
    			// Guardian list also has the numbers between them, 26060 and 26070, with no album
    			// counterpart.
    			case E.AlbumGuardianBg_26050: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.AlbumGuardianBg_26051: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.AlbumGuardianBg_26080: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.AlbumGuardianBg_26081: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			// The 28050 and 28051 cases return index 35. The same element is returned for
    			// Bg_30002, Stage_30002 and the Guardian triples 28050 and 30030.
    			case E.AlbumGuardianBg_28050: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.AlbumGuardianBg_28051: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.AlbumGuardianBg_28060: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.AlbumGuardianBg_28061: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			// From 31020 to 38020 the album pairs step through consecutive indices, 38 up to
    			// 45, and 31030 and 32030 give 47 and 48. The pattern exists only in the data and
    			// each case still holds its own literal, so inserting an element into
    			// AssetBundleDatas means editing every affected case by hand.
    			case E.AlbumGuardianBg_31020: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.AlbumGuardianBg_31021: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.AlbumGuardianBg_31030: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.AlbumGuardianBg_31031: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.AlbumGuardianBg_32020: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.AlbumGuardianBg_32021: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.AlbumGuardianBg_32030: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.AlbumGuardianBg_32031: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.AlbumGuardianBg_33020: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.AlbumGuardianBg_33021: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			// The 34020 and 34021 cases give index 41, the element shared with the 23050 pair,
    			// Bg_18001, Stage_18001 and the Guardian 18030, 23050 and 34020 triples.
    			case E.AlbumGuardianBg_34020: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.AlbumGuardianBg_34021: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.AlbumGuardianBg_35020: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.AlbumGuardianBg_35021: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.AlbumGuardianBg_36020: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.AlbumGuardianBg_36021: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.AlbumGuardianBg_37020: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.AlbumGuardianBg_37021: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			// The 38020 and 38021 cases close the album group at index 45, which is also what
    			// Bg_01002 and Stage_01002 return.
    			case E.AlbumGuardianBg_38020: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.AlbumGuardianBg_38021: return AssetBundleR_AutoGen.AssetBundleDatas[45];
                // Each Bg value has a case of its own rather than a pair or triple, named by a
                // two-digit prefix and a three-digit suffix from 001 to 004. Every Bg case returns
                // exactly the index of the Stage case with the same digits. The two lists must be
                // edited together to keep, for example, Bg_01001 and Stage_01001 both at 39.
                case E.Bg_01001: return AssetBundleR_AutoGen.AssetBundleDatas[39];
                case E.Bg_01002: return AssetBundleR_AutoGen.AssetBundleDatas[45];
                case E.Bg_02001: return AssetBundleR_AutoGen.AssetBundleDatas[30];
                case E.Bg_03001: return AssetBundleR_AutoGen.AssetBundleDatas[29];
                // Consecutive suffixes under one prefix go to unrelated elements: Bg_04001, 04002
                // and 04003 read 13, 36 and 52. Nothing can be derived from a neighbouring case,
                // so the index for a new value has to come from the position of its entry in
                // AssetBundleDatas.
                case E.Bg_04001: return AssetBundleR_AutoGen.AssetBundleDatas[13];
                case E.Bg_04002: return AssetBundleR_AutoGen.AssetBundleDatas[36];
                case E.Bg_04003: return AssetBundleR_AutoGen.AssetBundleDatas[52];
                case E.Bg_05001: return AssetBundleR_AutoGen.AssetBundleDatas[24];
                case E.Bg_05002: return AssetBundleR_AutoGen.AssetBundleDatas[33];
                case E.Bg_05003: return AssetBundleR_AutoGen.AssetBundleDatas[43];
                // Bg_05004 is the only Bg value with suffix 004 and reads index 49, the element
                // also used by the 05060 and 07060 album pairs.
                case E.Bg_05004: return AssetBundleR_AutoGen.AssetBundleDatas[49];
                case E.Bg_06001: return AssetBundleR_AutoGen.AssetBundleDatas[20];
                case E.Bg_06002: return AssetBundleR_AutoGen.AssetBundleDatas[46];
                // The Bg prefixes jump from 06 to 08 and from 10 to 14. The switch has no case for
                // those gaps, so only values named in a case reach AssetBundleDatas, and anything
                // else ends at default.
                case E.Bg_08001: return AssetBundleR_AutoGen.AssetBundleDatas[22];
                case E.Bg_09001: return AssetBundleR_AutoGen.AssetBundleDatas[26];
                case E.Bg_09002: return AssetBundleR_AutoGen.AssetBundleDatas[44];
                // Bg_10001, 10002 and 10003 read 15, 34 and 40. Stage_10001 to Stage_10003 and the
                // Guardian triples 10020, 10050 and 10060 read the same three indices.
                case E.Bg_10001: return AssetBundleR_AutoGen.AssetBundleDatas[15];
                case E.Bg_10002: return AssetBundleR_AutoGen.AssetBundleDatas[34];
                case E.Bg_10003: return AssetBundleR_AutoGen.AssetBundleDatas[40];
                case E.Bg_14001: return AssetBundleR_AutoGen.AssetBundleDatas[42];
                case E.Bg_15001: return AssetBundleR_AutoGen.AssetBundleDatas[14];
                case E.Bg_16001: return AssetBundleR_AutoGen.AssetBundleDatas[19];
                case E.Bg_16002: return AssetBundleR_AutoGen.AssetBundleDatas[31];
                case E.Bg_18001: return AssetBundleR_AutoGen.AssetBundleDatas[41];
                case E.Bg_19001: return AssetBundleR_AutoGen.AssetBundleDatas[16];
                case E.Bg_20001: return AssetBundleR_AutoGen.AssetBundleDatas[28];
                case E.Bg_21001: return AssetBundleR_AutoGen.AssetBundleDatas[32];
                case E.Bg_21002: return AssetBundleR_AutoGen.AssetBundleDatas[53];
                // Bg_22001 reads index 12, which is also the result for the Guardian triples
                // 21020, 22020, 22030 and 23020 and for the 23020 album pair.
                case E.Bg_22001: return AssetBundleR_AutoGen.AssetBundleDatas[12];
                case E.Bg_22002: return AssetBundleR_AutoGen.AssetBundleDatas[27];
                case E.Bg_22003: return AssetBundleR_AutoGen.AssetBundleDatas[50];
                case E.Bg_23001: return AssetBundleR_AutoGen.AssetBundleDatas[21];
                case E.Bg_24001: return AssetBundleR_AutoGen.AssetBundleDatas[17];
                case E.Bg_24002: return AssetBundleR_AutoGen.AssetBundleDatas[38];
                case E.Bg_24003: return AssetBundleR_AutoGen.AssetBundleDatas[51];
                case E.Bg_25001: return AssetBundleR_AutoGen.AssetBundleDatas[47];
                case E.Bg_25002: return AssetBundleR_AutoGen.AssetBundleDatas[54];
                case E.Bg_26001: return AssetBundleR_AutoGen.AssetBundleDatas[10];
                case E.Bg_26002: return AssetBundleR_AutoGen.AssetBundleDatas[25];
                case E.Bg_26003: return AssetBundleR_AutoGen.AssetBundleDatas[37];
                case E.Bg_27001: return AssetBundleR_AutoGen.AssetBundleDatas[11];
                case E.Bg_27002: return AssetBundleR_AutoGen.AssetBundleDatas[48];
                // Bg_28001 reads index 9, the lowest position in the table. It is the same element
                // as the 08020 album pair and the Guardian triples 08020, 28020 and 28030.
                case E.Bg_28001: return AssetBundleR_AutoGen.AssetBundleDatas[9];
                case E.Bg_29001: return AssetBundleR_AutoGen.AssetBundleDatas[18];
                // Bg_30001 and Bg_30002 close the Bg list at 23 and 35. In the Stage list the same
                // two values appear in the opposite order, which makes no difference to a switch.
                case E.Bg_30001: return AssetBundleR_AutoGen.AssetBundleDatas[23];
                case E.Bg_30002: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			// Guardian values come in triples whose names differ only in the final digit, 0, 1
    			// or 2, and in the current table all three members of every triple return the same
    			// element. Here 01020, 01021 and 01022 all read index 18. The triples under each
    			// prefix are listed in ascending order, 020, 030, 040 and so on, but that order
    			// only aids reading.
    			case E.Guardian_01020: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_01021: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_01022: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			// The 01030 triple reads index 29, matching the 01030 album pair. A kind of
    			// E.Guardian_01032 returns AssetBundleDatas[29] just as E.AlbumGuardianBg_01031
    			// does.
    			case E.Guardian_01030: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.Guardian_01031: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.Guardian_01032: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			// The 01040 triple has no album pair and reads index 39, while the 01050 triple
    			// that follows reads 45. Neighbouring triples under one prefix need not share an
    			// index or follow each other.
    			case E.Guardian_01040: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_01041: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_01042: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_01050: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_01051: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_01052: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_01060: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_01061: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_01062: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_02020: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_02021: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_02022: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_02030: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Guardian_02031: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Guardian_02032: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			// The 02040 triple reads index 30, matching Bg_02001, Stage_02001 and the 08040
    			// album pair, though no album case uses the digits 02040.
    			case E.Guardian_02040: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_02041: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_02042: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_02050: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_02051: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_02052: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_02060: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_02061: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_02062: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_03020: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_03021: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_03022: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_03030: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.Guardian_03031: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.Guardian_03032: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			// The 04020 and 04030 triples both read index 13, so six consecutive values share
    			// one element here. The same doubling recurs for 10020 and 10030, 15020 and 15030,
    			// 22020 and 22030, 26020 and 26030, 27020 and 27030, and 28020 and 28030.
    			case E.Guardian_04020: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04021: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04022: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04030: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04031: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04032: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_04040: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_04041: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_04042: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_04050: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_04051: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_04052: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_04060: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_04061: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_04062: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_04070: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_04071: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_04072: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			// The 04080 triple reads index 52, the same element as Bg_04003, Stage_04003, the
    			// 13060 album pair and the 13060 and 36030 triples.
    			case E.Guardian_04080: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_04081: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_04082: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_05020: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_05021: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_05022: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_05030: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_05031: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_05032: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_05040: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_05041: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_05042: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_05050: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_05051: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_05052: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_05060: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_05061: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_05062: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			// The 06xxx triples read 20, 34 and 46 and have no album pairs at all. Bg_06001
    			// and Bg_06002 read 20 and 46, matching the first and last of them.
    			case E.Guardian_06020: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Guardian_06021: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Guardian_06022: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Guardian_06030: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_06031: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_06032: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_06040: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_06041: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_06042: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			// The 07020 triple reads index 10. With kind = E.Guardian_07022 the method returns
    			// AssetBundleDatas[10], the same element as E.AlbumGuardianBg_07020, E.Bg_26001
    			// and E.Stage_26001.
    			case E.Guardian_07020: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_07021: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_07022: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_07030: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_07031: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_07032: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_07040: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_07041: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_07042: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_07050: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_07051: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_07052: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_07060: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_07061: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_07062: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			// The 08xxx triples run from 08020 to 08070 and read 9, 22, 30, 43, 47 and 50. The
    			// album pairs cover only 08020, 08040, 08050 and 08060, and each of those agrees
    			// with its triple.
    			case E.Guardian_08020: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_08021: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_08022: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_08030: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_08031: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_08032: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_08040: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_08041: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_08042: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_08050: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_08051: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_08052: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_08060: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_08061: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_08062: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_08070: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_08071: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_08072: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			// The 09xxx triples read 26 and 44, the same two elements as Bg_09001 and
    			// Bg_09002.
    			case E.Guardian_09020: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_09021: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_09022: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_09030: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_09031: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_09032: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			// The 10020 and 10030 triples both read index 15, which puts six values on one
    			// element. It is the same element used by the 03020 and 11020 album pairs.
    			case E.Guardian_10020: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10021: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10022: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10030: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10031: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10032: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_10040: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_10041: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_10042: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Guardian_10050: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_10051: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_10052: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_10060: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_10061: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_10062: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			// The 11xxx triples read 15, 27, 37 and 49. The first three agree with the 11020,
    			// 11030 and 11040 album pairs, while 11050 has no album pair.
    			case E.Guardian_11020: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_11021: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_11022: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Guardian_11030: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_11031: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_11032: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_11040: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_11041: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_11042: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_11050: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_11051: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_11052: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			// The 12xxx triples read 21 and 42 and have no album pairs. Index 21 is shared
    			// with the 14030 and 23030 triples, Bg_23001 and Stage_23001.
    			case E.Guardian_12020: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_12021: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_12022: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_12030: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_12031: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_12032: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_13020: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_13021: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_13022: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_13030: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_13031: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_13032: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Guardian_13040: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_13041: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_13042: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_13050: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_13051: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_13052: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_13060: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_13061: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_13062: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			// The 14020 triple reads 13 while the 13020 triple reads 14, so the indices do not
    			// follow the leading digits in any order.
    			case E.Guardian_14020: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_14021: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_14022: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Guardian_14030: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_14031: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_14032: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_14040: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_14041: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_14042: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Guardian_14050: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_14051: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_14052: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			// The 14060 triple reads index 54, as do the 25060 and 38030 triples, Bg_25002 and
    			// Stage_25002, all on the highest position in the table.
    			case E.Guardian_14060: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_14061: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_14062: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			// The 15020 and 15030 triples both read 14, and 15040 reads 39. None of the 15xxx
    			// triples has an album pair, and Bg_15001 and Stage_15001 also read 14.
    			case E.Guardian_15020: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15021: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15022: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15030: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15031: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15032: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Guardian_15040: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_15041: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_15042: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			// The 16xxx triples read 19 and 31, matching Bg_16001 and Bg_16002.
    			case E.Guardian_16020: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_16021: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_16022: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_16030: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_16031: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_16032: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_17020: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_17021: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_17022: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_17030: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Guardian_17031: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Guardian_17032: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Guardian_18020: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_18021: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_18022: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_18030: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_18031: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_18032: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			// The 19020 triple reads 16, the element of the 17020 triple and album pair. The
    			// 19020 triple has no album case of its own, though 19030 does and both read 31.
    			case E.Guardian_19020: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_19021: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_19022: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Guardian_19030: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_19031: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_19032: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Guardian_20020: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_20021: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_20022: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Guardian_20030: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Guardian_20031: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Guardian_20032: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			// The 21030 and 21040 triples read 32 and 53, matching Bg_21001 and Bg_21002,
    			// while 21020 reads 12.
    			case E.Guardian_21020: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_21021: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_21022: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_21030: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_21031: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_21032: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_21040: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_21041: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_21042: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			// The 22020 and 22030 triples both read index 12, the element also returned for
    			// the 21020 and 23020 triples. Four triples and the 23020 album pair therefore all
    			// yield one entry.
    			case E.Guardian_22020: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22021: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22022: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22030: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22031: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22032: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_22040: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_22041: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_22042: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Guardian_22050: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_22051: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_22052: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_22060: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_22061: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_22062: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_23020: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_23021: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_23022: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Guardian_23030: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_23031: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_23032: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Guardian_23040: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_23041: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_23042: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Guardian_23050: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_23051: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_23052: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			// The 23060 triple reads 51, shared with the 24040, 28070 and 35030 triples, the
    			// 23060 album pair, Bg_24003 and Stage_24003.
    			case E.Guardian_23060: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_23061: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_23062: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			// The 24xxx triples read 17, 38 and 51, the same elements as Bg_24001, 24002 and
    			// 24003 in that order.
    			case E.Guardian_24020: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_24021: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_24022: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_24030: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_24031: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_24032: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_24040: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_24041: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_24042: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_25020: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_25021: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_25022: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Guardian_25030: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_25031: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_25032: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Guardian_25040: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_25041: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_25042: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_25050: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_25051: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_25052: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_25060: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_25061: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_25062: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			// The 26020 and 26030 triples both read index 10, and then 26040 to 26080 read 25,
    			// 34, 46, 37 and 53. Only 26050 and 26080 have album pairs, and both agree with
    			// their triples.
    			case E.Guardian_26020: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26021: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26022: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26030: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26031: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26032: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Guardian_26040: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_26041: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_26042: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Guardian_26050: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_26051: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_26052: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Guardian_26060: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_26061: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_26062: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Guardian_26070: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_26071: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_26072: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Guardian_26080: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_26081: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_26082: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_27020: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27021: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27022: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27030: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27031: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27032: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Guardian_27040: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_27041: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_27042: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Guardian_27050: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_27051: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_27052: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			// The 28020 and 28030 triples both read index 9, the lowest position used, so a
    			// kind of E.Guardian_28031 returns AssetBundleDatas[9].
    			case E.Guardian_28020: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28021: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28022: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28030: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28031: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28032: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Guardian_28040: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_28041: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_28042: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_28050: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Guardian_28051: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Guardian_28052: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Guardian_28060: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_28061: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_28062: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_28070: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_28071: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_28072: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_29020: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_29021: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_29022: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			case E.Guardian_29030: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_29031: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_29032: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Guardian_29040: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_29041: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_29042: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			// The 30xxx triples read 23 and 35, the same elements as Bg_30001 and Bg_30002.
    			case E.Guardian_30020: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_30021: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_30022: return AssetBundleR_AutoGen.AssetBundleDatas[23];
    			case E.Guardian_30030: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Guardian_30031: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Guardian_30032: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			// From 31xxx to 38xxx each leading pair has exactly two triples, and in the
    			// current table the index of the 030 triple is always 9 more than that of the 020
    			// triple. Prefix 31 gives 38 and 47, 32 gives 39 and 48, and so on up to 38 with
    			// 45 and 54. That regularity exists only in the data, and nothing enforces it.
    			case E.Guardian_31020: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_31021: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_31022: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Guardian_31030: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_31031: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_31032: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Guardian_32020: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_32021: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_32022: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Guardian_32030: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_32031: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_32032: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Guardian_33020: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_33021: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_33022: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			case E.Guardian_33030: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_33031: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_33032: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Guardian_34020: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_34021: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_34022: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Guardian_34030: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_34031: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_34032: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Guardian_35020: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_35021: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_35022: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Guardian_35030: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_35031: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_35032: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Guardian_36020: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_36021: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_36022: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Guardian_36030: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_36031: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_36032: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Guardian_37020: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_37021: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_37022: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Guardian_37030: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_37031: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_37032: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Guardian_38020: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_38021: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Guardian_38022: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			// The 38030 triple reads 54, the highest index, and every case after it belongs to
    			// the Stage list.
    			case E.Guardian_38030: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_38031: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Guardian_38032: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			// Stage values mirror the Bg list one for one, with the same prefixes and suffixes
    			// and the same index for each pair of matching names. Stage_01001 and Bg_01001
    			// both read 39.
    			case E.Stage_01001: return AssetBundleR_AutoGen.AssetBundleDatas[39];
    			case E.Stage_01002: return AssetBundleR_AutoGen.AssetBundleDatas[45];
    			case E.Stage_02001: return AssetBundleR_AutoGen.AssetBundleDatas[30];
    			case E.Stage_03001: return AssetBundleR_AutoGen.AssetBundleDatas[29];
    			case E.Stage_04001: return AssetBundleR_AutoGen.AssetBundleDatas[13];
    			case E.Stage_04002: return AssetBundleR_AutoGen.AssetBundleDatas[36];
    			case E.Stage_04003: return AssetBundleR_AutoGen.AssetBundleDatas[52];
    			case E.Stage_05001: return AssetBundleR_AutoGen.AssetBundleDatas[24];
    			case E.Stage_05002: return AssetBundleR_AutoGen.AssetBundleDatas[33];
    			case E.Stage_05003: return AssetBundleR_AutoGen.AssetBundleDatas[43];
    			case E.Stage_05004: return AssetBundleR_AutoGen.AssetBundleDatas[49];
    			case E.Stage_06001: return AssetBundleR_AutoGen.AssetBundleDatas[20];
    			case E.Stage_06002: return AssetBundleR_AutoGen.AssetBundleDatas[46];
    			case E.Stage_08001: return AssetBundleR_AutoGen.AssetBundleDatas[22];
    			case E.Stage_09001: return AssetBundleR_AutoGen.AssetBundleDatas[26];
    			case E.Stage_09002: return AssetBundleR_AutoGen.AssetBundleDatas[44];
    			case E.Stage_10001: return AssetBundleR_AutoGen.AssetBundleDatas[15];
    			case E.Stage_10002: return AssetBundleR_AutoGen.AssetBundleDatas[34];
    			case E.Stage_10003: return AssetBundleR_AutoGen.AssetBundleDatas[40];
    			// Stage_14001 reads 42 like Bg_14001. Like the Bg list, the Stage list skips
    			// prefixes 07, 11 to 13 and 17, so those digits have no Stage case.
    			case E.Stage_14001: return AssetBundleR_AutoGen.AssetBundleDatas[42];
    			case E.Stage_15001: return AssetBundleR_AutoGen.AssetBundleDatas[14];
    			case E.Stage_16001: return AssetBundleR_AutoGen.AssetBundleDatas[19];
    			case E.Stage_16002: return AssetBundleR_AutoGen.AssetBundleDatas[31];
    			case E.Stage_18001: return AssetBundleR_AutoGen.AssetBundleDatas[41];
    			case E.Stage_19001: return AssetBundleR_AutoGen.AssetBundleDatas[16];
    			case E.Stage_20001: return AssetBundleR_AutoGen.AssetBundleDatas[28];
    			case E.Stage_21001: return AssetBundleR_AutoGen.AssetBundleDatas[32];
    			case E.Stage_21002: return AssetBundleR_AutoGen.AssetBundleDatas[53];
    			case E.Stage_22001: return AssetBundleR_AutoGen.AssetBundleDatas[12];
    			case E.Stage_22002: return AssetBundleR_AutoGen.AssetBundleDatas[27];
    			case E.Stage_22003: return AssetBundleR_AutoGen.AssetBundleDatas[50];
    			case E.Stage_23001: return AssetBundleR_AutoGen.AssetBundleDatas[21];
    			case E.Stage_24001: return AssetBundleR_AutoGen.AssetBundleDatas[17];
    			case E.Stage_24002: return AssetBundleR_AutoGen.AssetBundleDatas[38];
    			case E.Stage_24003: return AssetBundleR_AutoGen.AssetBundleDatas[51];
    			case E.Stage_25001: return AssetBundleR_AutoGen.AssetBundleDatas[47];
    			case E.Stage_25002: return AssetBundleR_AutoGen.AssetBundleDatas[54];
    			case E.Stage_26001: return AssetBundleR_AutoGen.AssetBundleDatas[10];
    			case E.Stage_26002: return AssetBundleR_AutoGen.AssetBundleDatas[25];
    			case E.Stage_26003: return AssetBundleR_AutoGen.AssetBundleDatas[37];
    			case E.Stage_27001: return AssetBundleR_AutoGen.AssetBundleDatas[11];
    			case E.Stage_27002: return AssetBundleR_AutoGen.AssetBundleDatas[48];
    			case E.Stage_28001: return AssetBundleR_AutoGen.AssetBundleDatas[9];
    			case E.Stage_29001: return AssetBundleR_AutoGen.AssetBundleDatas[18];
    			// Stage_30002 is listed before Stage_30001. A switch matches by value, so the
    			// order changes nothing, and they still read 35 and 23, the same as Bg_30002 and
    			// Bg_30001.
    			case E.Stage_30002: return AssetBundleR_AutoGen.AssetBundleDatas[35];
    			case E.Stage_30001: return AssetBundleR_AutoGen.AssetBundleDatas[23];

            // Any kind not named in a case returns null here, and this method never throws for
            // such a value, so the caller decides how an unlisted value is handled.
            default: return null;
            }
        }
    }
}
