/*
 * Maps a 32-bit integer to one member of E through a single static lookup, GetByHash32, and
 * returns E.None when the value matches no listed constant. The method holds no state and touches
 * no fields, so each call depends only on its argument and calls need no particular order. A value
 * matches only by exact equality with a case label. The labels fall into two runs: positive
 * constants arranged by the name of the returned member, then negative constants arranged in
 * ascending numeric order. The constant for a given member can sit in either run, so finding or
 * adding an entry means checking both.
 */
namespace TORTEVIO.K {
	public partial class Voice {
		/// <summary>
		/// Returns the E member whose case label equals hash exactly. There is no range test,
		/// masking or nearest match, so a value that differs from a label by a single bit gets a
		/// different member or E.None. Every int is a legal argument, including negative values and
		/// both int extremes. An unmatched value raises no error here; callers detect a miss by
		/// comparing the result with E.None.
		/// </summary>
		public static E GetByHash32(int hash) {
			// The switch compares hash with the labels by value equality. C# requires case labels
			// to be distinct constants, so no two entries can share a value and each hash reaches
			// at most one member. Adding a second label with an existing value fails to compile
			// rather than shadowing the first. Every section ends in return, so control never
			// passes into the next case, and the order of the sections has no effect on which
			// member comes back.
			switch (hash) {
			// Positive labels begin here. Within this run the sections follow the returned member
			// names in ascending order, guardian names first and master names last, so the label
			// values do not rise steadily: 1198770133 is followed by 1198770722 and then by
			// 722725765. Trace: GetByHash32(1198770133) equals this first label and returns
			// E.guardian_0100001 with no further comparison that affects the result.
			case 1198770133: return E.guardian_0100001;
			// Names in this run skip steps because the skipped members are matched in the negative
			// run. guardian_0100002, guardian_0100003 and guardian_0100005 are reached through
			// -232885436, -1664541005 and -232884847, while guardian_0100004 is reached through
			// 1198770722 here. To check whether a member is covered at all, search both runs.
			case 1198770722: return E.guardian_0100004;
			// guardian_0101001, which sorts just before this member, is matched by -2140585962,
			// the first label of the negative run. A call with that value still resolves to it
			// even though its entry sits far from its name neighbours. Moving a section between
			// the runs changes nothing at run time; it only changes where a reader finds it.
			case 722725765: return E.guardian_0101002;
			case 245545527: return E.guardian_0101011;
			case 1677201685: return E.guardian_0101013;
			// Of the five names guardian_0103001 to guardian_0103005, this is the only one placed
			// in the positive run. The other four are matched by -229363560, -1661019129,
			// -229362971 and -1661018540 in the negative run. Coverage of a name prefix therefore
			// cannot be judged from this run alone.
			case 1202292598: return E.guardian_0103003;
			case 726247641: return E.guardian_0104001;
			// The guardian_0105 members are split between the runs. guardian_0105001, 0105002,
			// 0105004, 0105005, 0105007, 0105008 and 0105010 appear here. guardian_0105000,
			// 0105003, 0105006 and 0105009 are matched by -1181452885, -1181452296, -1181451707
			// and -1181451118. A new label goes into the run its sign selects, and a value already
			// used by any section cannot be added again.
			case 1681858842: return E.guardian_0105001;
			case 250203273: return E.guardian_0105002;
			case 1681859431: return E.guardian_0105004;
			case 250203862: return E.guardian_0105005;
			case 1681860020: return E.guardian_0105007;
			case 250204451: return E.guardian_0105008;
			// Labels such as 1204678604 are plain int literals; the switch does not compute or
			// check them. A mistyped digit silently turns this entry into a lookup for a different
			// value, and the intended value then falls through to E.None with no error.
			case 1204678604: return E.guardian_0105010;
			case 1205815063: return E.guardian_0106005;
			case 729769517: return E.guardian_0107000;
			// The guardian_02 names start here with no separator from the guardian_01 names before
			// them; only the name order marks the change. GetByHash32(1860190774) returns
			// E.guardian_0200001 and GetByHash32(428535205) returns E.guardian_0200002, so members
			// with neighbouring names can carry labels far apart in value.
			case 1860190774: return E.guardian_0200001;
			case 428535205: return E.guardian_0200002;
			case 1860191363: return E.guardian_0200004;
			case 428535794: return E.guardian_0200005;
			case 1384146406: return E.guardian_0201002;
			case 906966168: return E.guardian_0201011;
			case 432057081: return E.guardian_0203001;
			case 1863713239: return E.guardian_0203003;
			case 432057670: return E.guardian_0203004;
			case 1387668282: return E.guardian_0204001;
			// guardian_0205002 is matched here, but guardian_0205000 and guardian_0205001 are
			// matched by -520032244 and -1951687813 in the negative run. A search by member name
			// for the whole guardian_0205 set has to cover both runs.
			case 911623914: return E.guardian_0205002;
			case 911624503: return E.guardian_0205005;
			case 911625092: return E.guardian_0205008;
			case 1866099245: return E.guardian_0205010;
			case 435579546: return E.guardian_0206003;
			case 1867235704: return E.guardian_0206005;
			case 435580135: return E.guardian_0206006;
			case 1391190158: return E.guardian_0207000;
			case 1391190747: return E.guardian_0207003;
			// guardian_0300002 and guardian_0300005 are the positive entries among the
			// guardian_0300 names. guardian_0300001, guardian_0300003 and guardian_0300004 are
			// matched by -1773355881, -341699723 and -1773355292. A lookup for any of these five
			// values ends at the one section whose label equals it.
			case 1089955846: return E.guardian_0300002;
			case 1089956435: return E.guardian_0300005;
			case 2045567047: return E.guardian_0301002;
			case 613911478: return E.guardian_0301003;
			case 1568386809: return E.guardian_0301011;
			case 136731240: return E.guardian_0301012;
			case 137866521: return E.guardian_0302001;
			case 1093477722: return E.guardian_0303001;
			case 1093478311: return E.guardian_0303004;
			case 2049088923: return E.guardian_0304001;
			// guardian_0305000 has a positive label here, while guardian_0105000 is matched in the
			// negative run. Which run holds a given name does not follow from the name pattern, so
			// it has to be looked up, not inferred.
			case 141388397: return E.guardian_0305000;
			case 1573044555: return E.guardian_0305002;
			case 141388986: return E.guardian_0305003;
			case 1573045144: return E.guardian_0305005;
			case 141389575: return E.guardian_0305006;
			case 1573045733: return E.guardian_0305008;
			case 141390164: return E.guardian_0305009;
			case 1097000187: return E.guardian_0306003;
			case 1097000776: return E.guardian_0306006;
			case 2052610799: return E.guardian_0307000;
			case 620955230: return E.guardian_0307001;
			case 2052611388: return E.guardian_0307003;
			case 620955819: return E.guardian_0307004;
			// The guardian_04 names begin here. guardian_0400002 maps from 1751376487, while
			// guardian_0400001 and guardian_0400004 come from -1111935240 and -1111934651. Only
			// the exact value counts, so GetByHash32(1751376488), one above this label, does not
			// return guardian_0400002.
			case 1751376487: return E.guardian_0400002;
			case 319720918: return E.guardian_0400003;
			case 1751377076: return E.guardian_0400005;
			case 1275332119: return E.guardian_0401003;
			case 798151881: return E.guardian_0401012;
			case 799287162: return E.guardian_0402001;
			case 1754898363: return E.guardian_0403001;
			case 323242794: return E.guardian_0403002;
			case 1754898952: return E.guardian_0403004;
			case 323243383: return E.guardian_0403005;
			// All eleven names guardian_0405000 to guardian_0405010 have labels, spread over both
			// runs. guardian_0405000, 0405003, 0405006 and 0405009 are here. guardian_0405001,
			// 0405004 and 0405007 come from -628846531, -628845942 and -628845353.
			// guardian_0405002, 0405005 and 0405008 come from -2060502100, -2060501511 and
			// -2060500922. guardian_0405010 comes from -1106026769.
			case 802809038: return E.guardian_0405000;
			case 802809627: return E.guardian_0405003;
			case 802810216: return E.guardian_0405006;
			case 802810805: return E.guardian_0405009;
			case 1758420828: return E.guardian_0406003;
			case 326765259: return E.guardian_0406004;
			case 1758421417: return E.guardian_0406006;
			case 326765848: return E.guardian_0406007;
			case 1282375871: return E.guardian_0407001;
			case 1282376460: return E.guardian_0407004;
			// guardian_0500003 is the only guardian_0500 member matched in this run.
			// guardian_0500001, 0500002, 0500004 and 0500005 come from -450514599, -1882170168,
			// -450514010 and -1882169579. A caller passing 981141559 gets E.guardian_0500003.
			case 981141559: return E.guardian_0500003;
			case 505096602: return E.guardian_0501001;
			case 1936752760: return E.guardian_0501003;
			case 1459572522: return E.guardian_0501012;
			// 27916953 is one of the smaller positive labels, yet it sits in the middle of the run
			// because placement follows the name guardian_0501013, not the value. Re-sorting this
			// run by value would change no result, since the labels are distinct and each section
			// returns at once.
			case 27916953: return E.guardian_0501013;
			case 1460707803: return E.guardian_0502001;
			case 984663435: return E.guardian_0503002;
			case 984664024: return E.guardian_0503005;
			case 1464229679: return E.guardian_0505000;
			case 32574110: return E.guardian_0505001;
			case 1464230268: return E.guardian_0505003;
			case 32574699: return E.guardian_0505004;
			case 1464230857: return E.guardian_0505006;
			case 32575288: return E.guardian_0505007;
			case 1464231446: return E.guardian_0505009;
			case 988185900: return E.guardian_0506004;
			case 988186489: return E.guardian_0506007;
			case 1943796512: return E.guardian_0507001;
			case 512140943: return E.guardian_0507002;
			case 1943797101: return E.guardian_0507004;
			// The guardian_06 names start with guardian_0600001 at 210906042. guardian_0600002 and
			// guardian_0600005 come from -1220749527 and -1220748938 in the negative run. Keeping
			// new entries in name order here and in value order there keeps both runs searchable,
			// though correctness does not depend on it.
			case 210906042: return E.guardian_0600001;
			case 1642562200: return E.guardian_0600003;
			case 210906631: return E.guardian_0600004;
			case 1166517243: return E.guardian_0601001;
			case 2120993163: return E.guardian_0601012;
			case 689337594: return E.guardian_0601013;
			case 2122128444: return E.guardian_0602001;
			case 1646084076: return E.guardian_0603002;
			case 214428507: return E.guardian_0603003;
			case 1646084665: return E.guardian_0603005;
			// guardian_0605000, 0605001, 0605003, 0605004, 0605006, 0605007, 0605009 and 0605010
			// are matched in this run, the last through 216814513. guardian_0605002, 0605005 and
			// 0605008 come from -737660818, -737660229 and -737659640, so the eleven names reach
			// two different runs.
			case 2125650320: return E.guardian_0605000;
			case 693994751: return E.guardian_0605001;
			case 2125650909: return E.guardian_0605003;
			case 693995340: return E.guardian_0605004;
			case 2125651498: return E.guardian_0605006;
			case 693995929: return E.guardian_0605007;
			case 2125652087: return E.guardian_0605009;
			case 216814513: return E.guardian_0605010;
			case 1649606541: return E.guardian_0606004;
			case 217950972: return E.guardian_0606005;
			case 1649607130: return E.guardian_0606007;
			case 1173561584: return E.guardian_0607002;
			// guardian_0700001 and guardian_0700004 are matched here. guardian_0700002,
			// guardian_0700003 and guardian_0700005 come from -559328886, -1990984455 and
			// -559328297. A value appearing in neither run, for example 872326684, ends at E.None.
			case 872326683: return E.guardian_0700001;
			case 872327272: return E.guardian_0700004;
			case 1827937884: return E.guardian_0701001;
			case 396282315: return E.guardian_0701002;
			case 1350758235: return E.guardian_0701013;
			case 875849148: return E.guardian_0703003;
			case 399804191: return E.guardian_0704001;
			case 1355415392: return E.guardian_0705001;
			case 1355415981: return E.guardian_0705004;
			case 1355416570: return E.guardian_0705007;
			case 878235154: return E.guardian_0705010;
			case 879371613: return E.guardian_0706005;
			case 403326067: return E.guardian_0707000;
			case 1834982225: return E.guardian_0707002;
			case 403326656: return E.guardian_0707003;
			// The guardian_08 names begin here; GetByHash32(1533747324) returns
			// E.guardian_0800001. guardian_0800003 is matched by -1329563814 in the negative run
			// and is absent from this one, so the positive run alone lists four of the five
			// guardian_0800 names.
			case 1533747324: return E.guardian_0800001;
			case 102091755: return E.guardian_0800002;
			case 1533747913: return E.guardian_0800004;
			case 102092344: return E.guardian_0800005;
			case 1057702956: return E.guardian_0801002;
			case 580522718: return E.guardian_0801011;
			case 2012178876: return E.guardian_0801013;
			case 105613631: return E.guardian_0803001;
			case 1537269789: return E.guardian_0803003;
			case 105614220: return E.guardian_0803004;
			case 1061224832: return E.guardian_0804001;
			case 2016836033: return E.guardian_0805001;
			case 585180464: return E.guardian_0805002;
			case 2016836622: return E.guardian_0805004;
			case 585181053: return E.guardian_0805005;
			case 2016837211: return E.guardian_0805007;
			case 585181642: return E.guardian_0805008;
			case 1539655795: return E.guardian_0805010;
			case 109136096: return E.guardian_0806003;
			case 1540792254: return E.guardian_0806005;
			case 109136685: return E.guardian_0806006;
			case 1064746708: return E.guardian_0807000;
			case 1064747297: return E.guardian_0807003;
			// guardian_0900002 and guardian_0900005 are the positive guardian_0900 entries.
			// guardian_0900001, guardian_0900003 and guardian_0900004 come from -2099799331,
			// -668143173 and -2099798742. Renaming any of these E members means updating its
			// section here, or calls with its value return the renamed member under its new name
			// only if this line is changed to match.
			case 763512396: return E.guardian_0900002;
			case 763512985: return E.guardian_0900005;
			case 1719123597: return E.guardian_0901002;
			case 287468028: return E.guardian_0901003;
			case 1241943359: return E.guardian_0901011;
			case 767034272: return E.guardian_0903001;
			case 767034861: return E.guardian_0903004;
			case 1722645473: return E.guardian_0904001;
			case 1246601105: return E.guardian_0905002;
			case 1246601694: return E.guardian_0905005;
			case 1246602283: return E.guardian_0905008;
			case 770556737: return E.guardian_0906003;
			case 770557326: return E.guardian_0906006;
			case 1726167349: return E.guardian_0907000;
			case 294511780: return E.guardian_0907001;
			case 1726167938: return E.guardian_0907003;
			case 294512369: return E.guardian_0907004;
			// The guardian_10 names begin with guardian_1000001 at 1547249795. guardian_1000003 is
			// matched by -1316061343. Every section returns the member named in it and nothing
			// else, so the method has no side effects beyond producing that value.
			case 1547249795: return E.guardian_1000001;
			case 115594226: return E.guardian_1000002;
			case 1547250384: return E.guardian_1000004;
			case 115594815: return E.guardian_1000005;
			case 1071205427: return E.guardian_1001002;
			case 594025189: return E.guardian_1001011;
			case 2025681347: return E.guardian_1001013;
			case 119116102: return E.guardian_1003001;
			case 1550772260: return E.guardian_1003003;
			case 119116691: return E.guardian_1003004;
			case 1074727303: return E.guardian_1004001;
			case 2030338504: return E.guardian_1005001;
			case 598682935: return E.guardian_1005002;
			case 2030339093: return E.guardian_1005004;
			case 598683524: return E.guardian_1005005;
			case 2030339682: return E.guardian_1005007;
			case 598684113: return E.guardian_1005008;
			case 1553158266: return E.guardian_1005010;
			case 122638567: return E.guardian_1006003;
			case 1554294725: return E.guardian_1006005;
			case 122639156: return E.guardian_1006006;
			case 1078249179: return E.guardian_1007000;
			case 1078249768: return E.guardian_1007003;
			// guardian_1100002 and guardian_1100005 are here, while guardian_1100001,
			// guardian_1100003 and guardian_1100004 come from -2086296860, -654640702 and
			// -2086296271. GetByHash32(777014867) therefore yields E.guardian_1100002, and
			// GetByHash32(-654640702) yields E.guardian_1100003.
			case 777014867: return E.guardian_1100002;
			case 777015456: return E.guardian_1100005;
			case 1732626068: return E.guardian_1101002;
			case 300970499: return E.guardian_1101003;
			case 1255445830: return E.guardian_1101011;
			case 780536743: return E.guardian_1103001;
			case 780537332: return E.guardian_1103004;
			case 1736147944: return E.guardian_1104001;
			case 1260103576: return E.guardian_1105002;
			case 1260104165: return E.guardian_1105005;
			case 1260104754: return E.guardian_1105008;
			case 784059208: return E.guardian_1106003;
			case 784059797: return E.guardian_1106006;
			case 1739669820: return E.guardian_1107000;
			case 308014251: return E.guardian_1107001;
			case 1739670409: return E.guardian_1107003;
			case 308014840: return E.guardian_1107004;
			// The guardian_12 names begin here. guardian_1200001 and guardian_1200004 come from
			// -1424876219 and -1424875630, while guardian_1200002, 1200003 and 1200005 are matched
			// in this run.
			case 1438435508: return E.guardian_1200002;
			// 6779939 has only seven digits, far below its neighbouring labels in value, which is
			// allowed because placement follows names. A value one lower, 6779938, matches no
			// label and returns E.None.
			case 6779939: return E.guardian_1200003;
			case 1438436097: return E.guardian_1200005;
			case 962391140: return E.guardian_1201003;
			case 1916866471: return E.guardian_1201011;
			case 485210902: return E.guardian_1201012;
			case 486346183: return E.guardian_1202001;
			case 1441957384: return E.guardian_1203001;
			case 10301815: return E.guardian_1203002;
			case 1441957973: return E.guardian_1203004;
			case 10302404: return E.guardian_1203005;
			case 489868059: return E.guardian_1205000;
			case 1921524217: return E.guardian_1205002;
			case 489868648: return E.guardian_1205003;
			case 1921524806: return E.guardian_1205005;
			case 489869237: return E.guardian_1205006;
			case 1921525395: return E.guardian_1205008;
			case 489869826: return E.guardian_1205009;
			case 1445479849: return E.guardian_1206003;
			case 13824280: return E.guardian_1206004;
			case 1445480438: return E.guardian_1206006;
			case 13824869: return E.guardian_1206007;
			case 969434892: return E.guardian_1207001;
			case 969435481: return E.guardian_1207004;
			// guardian_1300002, guardian_1300003 and guardian_1300005 are positive entries.
			// guardian_1300001 and guardian_1300004 come from -763455578 and -763454989. A deleted
			// section makes its value fall through to E.None, so removing an entry changes results
			// silently rather than failing to compile.
			case 2099856149: return E.guardian_1300002;
			case 668200580: return E.guardian_1300003;
			case 2099856738: return E.guardian_1300005;
			case 192155623: return E.guardian_1301001;
			case 1623811781: return E.guardian_1301003;
			case 1146631543: return E.guardian_1301012;
			case 1147766824: return E.guardian_1302001;
			case 2103378025: return E.guardian_1303001;
			case 671722456: return E.guardian_1303002;
			case 2103378614: return E.guardian_1303004;
			case 671723045: return E.guardian_1303005;
			case 1151288700: return E.guardian_1305000;
			case 1151289289: return E.guardian_1305003;
			case 1151289878: return E.guardian_1305006;
			case 1151290467: return E.guardian_1305009;
			case 2106900490: return E.guardian_1306003;
			case 675244921: return E.guardian_1306004;
			case 2106901079: return E.guardian_1306006;
			case 675245510: return E.guardian_1306007;
			case 1630855533: return E.guardian_1307001;
			case 199199964: return E.guardian_1307002;
			case 1630856122: return E.guardian_1307004;
			// The guardian_14 names start with guardian_1400003, the only guardian_1400 member in
			// this run. guardian_1400001, 1400002, 1400004 and 1400005 come from -102034937,
			// -1533690506, -102034348 and -1533689917.
			case 1329621221: return E.guardian_1400003;
			case 853576264: return E.guardian_1401001;
			case 1808052184: return E.guardian_1401012;
			case 376396615: return E.guardian_1401013;
			case 1809187465: return E.guardian_1402001;
			case 1333143097: return E.guardian_1403002;
			case 1333143686: return E.guardian_1403005;
			case 1812709341: return E.guardian_1405000;
			case 381053772: return E.guardian_1405001;
			case 1812709930: return E.guardian_1405003;
			case 381054361: return E.guardian_1405004;
			case 1812710519: return E.guardian_1405006;
			case 381054950: return E.guardian_1405007;
			case 1812711108: return E.guardian_1405009;
			case 1336665562: return E.guardian_1406004;
			case 1336666151: return E.guardian_1406007;
			case 860620605: return E.guardian_1407002;
			// guardian_1500001, 1500003 and 1500004 are here; guardian_1500002 and
			// guardian_1500005 come from -872269865 and -872269276. GetByHash32(559385704) returns
			// E.guardian_1500001.
			case 559385704: return E.guardian_1500001;
			case 1991041862: return E.guardian_1500003;
			case 559386293: return E.guardian_1500004;
			case 1514996905: return E.guardian_1501001;
			case 83341336: return E.guardian_1501002;
			case 1037817256: return E.guardian_1501013;
			case 1994563738: return E.guardian_1503002;
			case 562908169: return E.guardian_1503003;
			case 1994564327: return E.guardian_1503005;
			case 86863212: return E.guardian_1504001;
			case 1042474413: return E.guardian_1505001;
			case 1042475002: return E.guardian_1505004;
			case 1042475591: return E.guardian_1505007;
			case 565294175: return E.guardian_1505010;
			case 1998086203: return E.guardian_1506004;
			case 566430634: return E.guardian_1506005;
			case 1998086792: return E.guardian_1506007;
			case 90385088: return E.guardian_1507000;
			case 1522041246: return E.guardian_1507002;
			case 90385677: return E.guardian_1507003;
			// The guardian_16 names begin with guardian_1600001 at 1220806345 and guardian_1600004
			// just after. guardian_1600002, guardian_1600003 and guardian_1600005 come from
			// -210849224, -1642504793 and -210848635.
			case 1220806345: return E.guardian_1600001;
			case 1220806934: return E.guardian_1600004;
			case 744761977: return E.guardian_1601002;
			case 267581739: return E.guardian_1601011;
			case 1699237897: return E.guardian_1601013;
			case 1224328810: return E.guardian_1603003;
			case 748283853: return E.guardian_1604001;
			case 1703895054: return E.guardian_1605001;
			case 272239485: return E.guardian_1605002;
			case 1703895643: return E.guardian_1605004;
			case 272240074: return E.guardian_1605005;
			case 1703896232: return E.guardian_1605007;
			case 272240663: return E.guardian_1605008;
			case 1226714816: return E.guardian_1605010;
			case 1227851275: return E.guardian_1606005;
			case 751805729: return E.guardian_1607000;
			case 751806318: return E.guardian_1607003;
			// guardian_1700001, 1700002, 1700004 and 1700005 are matched here; guardian_1700003
			// comes from -981084152. The two runs together give the full guardian_1700 set, but
			// neither does alone.
			case 1882226986: return E.guardian_1700001;
			case 450571417: return E.guardian_1700002;
			case 1882227575: return E.guardian_1700004;
			case 450572006: return E.guardian_1700005;
			case 1406182618: return E.guardian_1701002;
			case 929002380: return E.guardian_1701011;
			case 454093293: return E.guardian_1703001;
			case 1885749451: return E.guardian_1703003;
			case 454093882: return E.guardian_1703004;
			case 1409704494: return E.guardian_1704001;
			case 933660126: return E.guardian_1705002;
			case 933660715: return E.guardian_1705005;
			case 933661304: return E.guardian_1705008;
			case 1888135457: return E.guardian_1705010;
			case 457615758: return E.guardian_1706003;
			case 1889271916: return E.guardian_1706005;
			case 457616347: return E.guardian_1706006;
			case 1413226370: return E.guardian_1707000;
			case 1413226959: return E.guardian_1707003;
			// guardian_1800002 and guardian_1800005 are the positive guardian_1800 entries.
			// guardian_1800001, 1800003 and 1800004 come from -1751319669, -319663511 and
			// -1751319080.
			case 1111992058: return E.guardian_1800002;
			case 1111992647: return E.guardian_1800005;
			case 2067603259: return E.guardian_1801002;
			case 635947690: return E.guardian_1801003;
			case 1590423021: return E.guardian_1801011;
			case 158767452: return E.guardian_1801012;
			case 159902733: return E.guardian_1802001;
			case 1115513934: return E.guardian_1803001;
			case 1115514523: return E.guardian_1803004;
			case 2071125135: return E.guardian_1804001;
			case 163424609: return E.guardian_1805000;
			case 1595080767: return E.guardian_1805002;
			case 163425198: return E.guardian_1805003;
			case 1595081356: return E.guardian_1805005;
			case 163425787: return E.guardian_1805006;
			case 1595081945: return E.guardian_1805008;
			case 163426376: return E.guardian_1805009;
			case 1119036399: return E.guardian_1806003;
			case 1119036988: return E.guardian_1806006;
			case 2074647011: return E.guardian_1807000;
			case 642991442: return E.guardian_1807001;
			case 2074647600: return E.guardian_1807003;
			case 642992031: return E.guardian_1807004;
			// The guardian_19 names begin here. guardian_1900001 and guardian_1900004 are matched
			// by -1089899028 and -1089898439. GetByHash32(1773412699) returns E.guardian_1900002.
			case 1773412699: return E.guardian_1900002;
			case 341757130: return E.guardian_1900003;
			case 1773413288: return E.guardian_1900005;
			case 1297368331: return E.guardian_1901003;
			case 820188093: return E.guardian_1901012;
			case 821323374: return E.guardian_1902001;
			case 1776934575: return E.guardian_1903001;
			case 345279006: return E.guardian_1903002;
			case 1776935164: return E.guardian_1903004;
			case 345279595: return E.guardian_1903005;
			case 824845250: return E.guardian_1905000;
			case 824845839: return E.guardian_1905003;
			case 824846428: return E.guardian_1905006;
			case 824847017: return E.guardian_1905009;
			case 1780457040: return E.guardian_1906003;
			case 348801471: return E.guardian_1906004;
			case 1780457629: return E.guardian_1906006;
			case 348802060: return E.guardian_1906007;
			case 1304412083: return E.guardian_1907001;
			case 1304412672: return E.guardian_1907004;
			// guardian_2000002 and guardian_2000005 are here. guardian_2000001, 2000003 and
			// 2000004 come from -1737817198, -306161040 and -1737816609. The switch does not group
			// them, so each value is matched on its own with no link to the other guardian_2000
			// entries.
			case 1125494529: return E.guardian_2000002;
			case 1125495118: return E.guardian_2000005;
			case 2081105730: return E.guardian_2001002;
			case 649450161: return E.guardian_2001003;
			case 1603925492: return E.guardian_2001011;
			case 172269923: return E.guardian_2001012;
			case 173405204: return E.guardian_2002001;
			case 1129016405: return E.guardian_2003001;
			case 1129016994: return E.guardian_2003004;
			case 2084627606: return E.guardian_2004001;
			case 176927080: return E.guardian_2005000;
			case 1608583238: return E.guardian_2005002;
			case 176927669: return E.guardian_2005003;
			case 1608583827: return E.guardian_2005005;
			case 176928258: return E.guardian_2005006;
			case 1608584416: return E.guardian_2005008;
			case 176928847: return E.guardian_2005009;
			case 1132538870: return E.guardian_2006003;
			case 1132539459: return E.guardian_2006006;
			case 2088149482: return E.guardian_2007000;
			case 656493913: return E.guardian_2007001;
			case 2088150071: return E.guardian_2007003;
			case 656494502: return E.guardian_2007004;
			// The guardian_21 names start with guardian_2100002 at 1786915170. guardian_2100001
			// comes from -1076396557, and guardian_2100004 from -1076395968, in the negative run.
			case 1786915170: return E.guardian_2100002;
			case 355259601: return E.guardian_2100003;
			case 1786915759: return E.guardian_2100005;
			case 1310870802: return E.guardian_2101003;
			case 833690564: return E.guardian_2101012;
			case 834825845: return E.guardian_2102001;
			case 1790437046: return E.guardian_2103001;
			case 358781477: return E.guardian_2103002;
			case 1790437635: return E.guardian_2103004;
			case 358782066: return E.guardian_2103005;
			case 838347721: return E.guardian_2105000;
			case 838348310: return E.guardian_2105003;
			case 838348899: return E.guardian_2105006;
			case 838349488: return E.guardian_2105009;
			case 1793959511: return E.guardian_2106003;
			case 362303942: return E.guardian_2106004;
			case 1793960100: return E.guardian_2106006;
			case 362304531: return E.guardian_2106007;
			case 1317914554: return E.guardian_2107001;
			case 1317915143: return E.guardian_2107004;
			// guardian_2200003 is the only guardian_2200 member in this run. guardian_2200001 and
			// guardian_2200002 come from -414975916 and -1846631485, so GetByHash32(1016680242)
			// returns E.guardian_2200003 while the others need their negative values.
			case 1016680242: return E.guardian_2200003;
			case 540635285: return E.guardian_2201001;
			case 1972291443: return E.guardian_2201003;
			case 1495111205: return E.guardian_2201012;
			case 63455636: return E.guardian_2201013;
			case 1496246486: return E.guardian_2202001;
			case 1020202118: return E.guardian_2203002;
			case 1020202707: return E.guardian_2203005;
			case 1499768362: return E.guardian_2205000;
			case 68112793: return E.guardian_2205001;
			case 1499768951: return E.guardian_2205003;
			case 68113382: return E.guardian_2205004;
			case 1499769540: return E.guardian_2205006;
			case 68113971: return E.guardian_2205007;
			case 1499770129: return E.guardian_2205009;
			case 1023724583: return E.guardian_2206004;
			case 1023725172: return E.guardian_2206007;
			case 1979335195: return E.guardian_2207001;
			case 547679626: return E.guardian_2207002;
			case 1979335784: return E.guardian_2207004;
			// The guardian_23 names begin with guardian_2300001 at 246444725. guardian_2300002
			// comes from -1185210844. A second section with the label 246444725 would not compile,
			// which keeps this mapping unambiguous.
			case 246444725: return E.guardian_2300001;
			case 1678100883: return E.guardian_2300003;
			case 246445314: return E.guardian_2300004;
			case 1202055926: return E.guardian_2301001;
			case 724876277: return E.guardian_2301013;
			case 1681622759: return E.guardian_2303002;
			case 249967190: return E.guardian_2303003;
			case 1681623348: return E.guardian_2303005;
			case 729533434: return E.guardian_2305001;
			case 729534023: return E.guardian_2305004;
			case 729534612: return E.guardian_2305007;
			case 252353196: return E.guardian_2305010;
			case 1685145224: return E.guardian_2306004;
			case 253489655: return E.guardian_2306005;
			case 1685145813: return E.guardian_2306007;
			case 1209100267: return E.guardian_2307002;
			// guardian_2400001 and guardian_2400004 are here. guardian_2400002 and
			// guardian_2400003 come from -523790203 and -1955445772 in the negative run.
			case 907865366: return E.guardian_2400001;
			case 907865955: return E.guardian_2400004;
			case 1863476567: return E.guardian_2401001;
			case 431820998: return E.guardian_2401002;
			case 1386296918: return E.guardian_2401013;
			case 911387831: return E.guardian_2403003;
			case 435342874: return E.guardian_2404001;
			case 1390954075: return E.guardian_2405001;
			case 1390954664: return E.guardian_2405004;
			case 1390955253: return E.guardian_2405007;
			case 913773837: return E.guardian_2405010;
			case 914910296: return E.guardian_2406005;
			case 438864750: return E.guardian_2407000;
			case 1870520908: return E.guardian_2407002;
			case 438865339: return E.guardian_2407003;
			// The guardian_25 names start with guardian_2500001 at 1569286007. guardian_2500003
			// comes from -1294025131, so it does not appear between guardian_2500002 and
			// guardian_2500004 in this run.
			case 1569286007: return E.guardian_2500001;
			case 137630438: return E.guardian_2500002;
			case 1569286596: return E.guardian_2500004;
			case 137631027: return E.guardian_2500005;
			case 1093241639: return E.guardian_2501002;
			case 616061401: return E.guardian_2501011;
			case 2047717559: return E.guardian_2501013;
			case 141152314: return E.guardian_2503001;
			case 1572808472: return E.guardian_2503003;
			case 141152903: return E.guardian_2503004;
			case 1096763515: return E.guardian_2504001;
			case 2052374716: return E.guardian_2505001;
			case 620719147: return E.guardian_2505002;
			case 2052375305: return E.guardian_2505004;
			case 620719736: return E.guardian_2505005;
			case 2052375894: return E.guardian_2505007;
			case 620720325: return E.guardian_2505008;
			case 1575194478: return E.guardian_2505010;
			case 144674779: return E.guardian_2506003;
			case 1576330937: return E.guardian_2506005;
			case 144675368: return E.guardian_2506006;
			case 1100285391: return E.guardian_2507000;
			case 1100285980: return E.guardian_2507003;
			// guardian_2600002 and guardian_2600005 are the positive guardian_2600 entries.
			// guardian_2600001 and guardian_2600003 come from -2064260648 and -632604490.
			case 799051079: return E.guardian_2600002;
			case 799051668: return E.guardian_2600005;
			case 1754662280: return E.guardian_2601002;
			case 323006711: return E.guardian_2601003;
			case 1277482042: return E.guardian_2601011;
			case 802572955: return E.guardian_2603001;
			case 802573544: return E.guardian_2603004;
			case 1758184156: return E.guardian_2604001;
			case 1282139788: return E.guardian_2605002;
			case 1282140377: return E.guardian_2605005;
			case 1282140966: return E.guardian_2605008;
			case 806095420: return E.guardian_2606003;
			case 806096009: return E.guardian_2606006;
			case 1761706032: return E.guardian_2607000;
			case 330050463: return E.guardian_2607001;
			case 1761706621: return E.guardian_2607003;
			case 330051052: return E.guardian_2607004;
			// The guardian_27 names begin with guardian_2700002 at 1460471720. guardian_2700001
			// comes from -1402840007. Tracing GetByHash32(28816151) reaches this group's
			// guardian_2700003 entry further down.
			case 1460471720: return E.guardian_2700002;
			case 28816151: return E.guardian_2700003;
			case 1460472309: return E.guardian_2700005;
			case 984427352: return E.guardian_2701003;
			case 1938902683: return E.guardian_2701011;
			case 507247114: return E.guardian_2701012;
			case 508382395: return E.guardian_2702001;
			case 1463993596: return E.guardian_2703001;
			case 32338027: return E.guardian_2703002;
			case 1463994185: return E.guardian_2703004;
			case 32338616: return E.guardian_2703005;
			case 511904271: return E.guardian_2705000;
			case 1943560429: return E.guardian_2705002;
			case 511904860: return E.guardian_2705003;
			case 1943561018: return E.guardian_2705005;
			case 511905449: return E.guardian_2705006;
			case 1943561607: return E.guardian_2705008;
			case 511906038: return E.guardian_2705009;
			case 1467516061: return E.guardian_2706003;
			case 35860492: return E.guardian_2706004;
			case 1467516650: return E.guardian_2706006;
			case 35861081: return E.guardian_2706007;
			case 991471104: return E.guardian_2707001;
			case 991471693: return E.guardian_2707004;
			// guardian_2800002, 2800003 and 2800005 are matched here; guardian_2800001 comes from
			// -741419366. Placing a new guardian_28 entry next to these names keeps a name search
			// quick but does not affect the result.
			case 2121892361: return E.guardian_2800002;
			case 690236792: return E.guardian_2800003;
			case 2121892950: return E.guardian_2800005;
			case 214191835: return E.guardian_2801001;
			case 1645847993: return E.guardian_2801003;
			case 1168667755: return E.guardian_2801012;
			case 1169803036: return E.guardian_2802001;
			case 2125414237: return E.guardian_2803001;
			case 693758668: return E.guardian_2803002;
			case 2125414826: return E.guardian_2803004;
			case 693759257: return E.guardian_2803005;
			case 1173324912: return E.guardian_2805000;
			case 1173325501: return E.guardian_2805003;
			case 1173326090: return E.guardian_2805006;
			case 1173326679: return E.guardian_2805009;
			case 2128936702: return E.guardian_2806003;
			case 697281133: return E.guardian_2806004;
			case 2128937291: return E.guardian_2806006;
			case 697281722: return E.guardian_2806007;
			case 1652891745: return E.guardian_2807001;
			case 221236176: return E.guardian_2807002;
			case 1652892334: return E.guardian_2807004;
			// The guardian_29 names start with guardian_2900003 at 1351657433. guardian_2900001
			// and guardian_2900002 come from -79998725 and -1511654294 in the negative run.
			case 1351657433: return E.guardian_2900003;
			case 875612476: return E.guardian_2901001;
			case 1830088396: return E.guardian_2901012;
			case 398432827: return E.guardian_2901013;
			case 1831223677: return E.guardian_2902001;
			case 1355179309: return E.guardian_2903002;
			case 1355179898: return E.guardian_2903005;
			case 1834745553: return E.guardian_2905000;
			case 403089984: return E.guardian_2905001;
			case 1834746142: return E.guardian_2905003;
			case 403090573: return E.guardian_2905004;
			case 1834746731: return E.guardian_2905006;
			case 403091162: return E.guardian_2905007;
			case 1834747320: return E.guardian_2905009;
			case 1358701774: return E.guardian_2906004;
			case 1358702363: return E.guardian_2906007;
			case 882656817: return E.guardian_2907002;
			// guardian_3000002 is matched by 2135394832. guardian_3000001 comes from -727916895.
			// Labels this large still fit in int and compile as int constants.
			case 2135394832: return E.guardian_3000002;
			case 703739263: return E.guardian_3000003;
			case 2135395421: return E.guardian_3000005;
			case 227694306: return E.guardian_3001001;
			case 1659350464: return E.guardian_3001003;
			case 1182170226: return E.guardian_3001012;
			case 1183305507: return E.guardian_3002001;
			case 2138916708: return E.guardian_3003001;
			case 707261139: return E.guardian_3003002;
			case 2138917297: return E.guardian_3003004;
			case 707261728: return E.guardian_3003005;
			case 1186827383: return E.guardian_3005000;
			case 1186827972: return E.guardian_3005003;
			case 1186828561: return E.guardian_3005006;
			case 1186829150: return E.guardian_3005009;
			case 2142439173: return E.guardian_3006003;
			case 710783604: return E.guardian_3006004;
			// 2142439762 is close to int.MaxValue but still a valid int literal. Any label above
			// int.MaxValue would not compile here; a 32-bit value with its top bit set must
			// instead appear as its negative int form, as the second run does.
			case 2142439762: return E.guardian_3006006;
			case 710784193: return E.guardian_3006007;
			case 1666394216: return E.guardian_3007001;
			case 234738647: return E.guardian_3007002;
			case 1666394805: return E.guardian_3007004;
			// The guardian_31 names begin here. guardian_3100003 and guardian_3100009 are
			// positive. guardian_3100001, 3100002, 3100004, 3100005 and 3100008 come from
			// -66496254, -1498151823, -66495665, -1498151234 and -1498150645.
			case 1365159904: return E.guardian_3100003;
			case 1365161082: return E.guardian_3100009;
			case 889114947: return E.guardian_3101001;
			case 1843590867: return E.guardian_3101012;
			case 411935298: return E.guardian_3101013;
			case 1844726148: return E.guardian_3102001;
			case 1368681780: return E.guardian_3103002;
			case 1848248024: return E.guardian_3105000;
			case 416592455: return E.guardian_3105001;
			case 1848248613: return E.guardian_3105003;
			case 416593044: return E.guardian_3105004;
			case 1848249202: return E.guardian_3105006;
			case 416593633: return E.guardian_3105007;
			case 1848249791: return E.guardian_3105009;
			case 1372204245: return E.guardian_3106004;
			case 1372204834: return E.guardian_3106007;
			case 896159288: return E.guardian_3107002;
			case 896159877: return E.guardian_3107005;
			// guardian_3200001, 3200003 and 3200004 are matched here; guardian_3200002 comes from
			// -836731182. GetByHash32(594924387) returns E.guardian_3200001.
			case 594924387: return E.guardian_3200001;
			case 2026580545: return E.guardian_3200003;
			case 594924976: return E.guardian_3200004;
			case 1550535588: return E.guardian_3201001;
			case 118880019: return E.guardian_3201002;
			case 1073355939: return E.guardian_3201013;
			case 2030102421: return E.guardian_3203002;
			case 598446852: return E.guardian_3203003;
			case 122401895: return E.guardian_3204001;
			case 1078013096: return E.guardian_3205001;
			case 1078013685: return E.guardian_3205004;
			case 1078014274: return E.guardian_3205007;
			case 600832858: return E.guardian_3205010;
			case 2033624886: return E.guardian_3206004;
			case 601969317: return E.guardian_3206005;
			case 2033625475: return E.guardian_3206007;
			case 125923771: return E.guardian_3207000;
			case 1557579929: return E.guardian_3207002;
			case 125924360: return E.guardian_3207003;
			case 1557580518: return E.guardian_3207005;
			case 125924949: return E.guardian_3207006;
			// The guardian_33 names start with guardian_3300001 at 1256345028. guardian_3300002
			// and guardian_3300003 come from -175310541 and -1606966110.
			case 1256345028: return E.guardian_3300001;
			case 1256345617: return E.guardian_3300004;
			case 780300660: return E.guardian_3301002;
			case 303120422: return E.guardian_3301011;
			case 1734776580: return E.guardian_3301013;
			case 1259867493: return E.guardian_3303003;
			case 783822536: return E.guardian_3304001;
			case 1739433737: return E.guardian_3305001;
			case 307778168: return E.guardian_3305002;
			case 1739434326: return E.guardian_3305004;
			case 307778757: return E.guardian_3305005;
			case 1739434915: return E.guardian_3305007;
			case 307779346: return E.guardian_3305008;
			case 1262253499: return E.guardian_3305010;
			case 1263389958: return E.guardian_3306005;
			case 787344412: return E.guardian_3307000;
			case 787345001: return E.guardian_3307003;
			case 787345590: return E.guardian_3307006;
			// guardian_3400001, 3400002, 3400004 and 3400005 are here; guardian_3400003 comes from
			// -945545469. Each call compares against constants only, so the method's result for a
			// value never changes between calls.
			case 1917765669: return E.guardian_3400001;
			case 486110100: return E.guardian_3400002;
			case 1917766258: return E.guardian_3400004;
			case 486110689: return E.guardian_3400005;
			case 1441721301: return E.guardian_3401002;
			case 10065732: return E.guardian_3401003;
			case 964541063: return E.guardian_3401011;
			case 489631976: return E.guardian_3403001;
			case 1921288134: return E.guardian_3403003;
			case 1445243177: return E.guardian_3404001;
			case 969198809: return E.guardian_3405002;
			case 969199398: return E.guardian_3405005;
			case 969199987: return E.guardian_3405008;
			case 1923674140: return E.guardian_3405010;
			case 493154441: return E.guardian_3406003;
			case 1924810599: return E.guardian_3406005;
			case 493155030: return E.guardian_3406006;
			case 1448765053: return E.guardian_3407000;
			case 17109484: return E.guardian_3407001;
			case 1448765642: return E.guardian_3407003;
			case 17110073: return E.guardian_3407004;
			case 1448766231: return E.guardian_3407006;
			// The guardian_35 names begin with guardian_3500002 at 1147530741. guardian_3500001
			// and guardian_3500003 come from -1715780986 and -284124828.
			case 1147530741: return E.guardian_3500002;
			case 1147531330: return E.guardian_3500005;
			case 2103141942: return E.guardian_3501002;
			case 671486373: return E.guardian_3501003;
			case 1625961704: return E.guardian_3501011;
			case 194306135: return E.guardian_3501012;
			case 195441416: return E.guardian_3502001;
			case 1151052617: return E.guardian_3503001;
			case 2106663818: return E.guardian_3504001;
			case 198963292: return E.guardian_3505000;
			case 1630619450: return E.guardian_3505002;
			case 198963881: return E.guardian_3505003;
			case 1630620039: return E.guardian_3505005;
			case 198964470: return E.guardian_3505006;
			case 1630620628: return E.guardian_3505008;
			case 198965059: return E.guardian_3505009;
			case 1154575082: return E.guardian_3506003;
			case 1154575671: return E.guardian_3506006;
			case 2110185694: return E.guardian_3507000;
			case 678530125: return E.guardian_3507001;
			case 2110186283: return E.guardian_3507003;
			case 678530714: return E.guardian_3507004;
			case 2110186872: return E.guardian_3507006;
			// guardian_3600002 and guardian_3600003 sit here with guardian_3600005.
			// guardian_3600001 comes from -1054360345, and guardian_3600004 from -1054359756.
			case 1808951382: return E.guardian_3600002;
			case 377295813: return E.guardian_3600003;
			case 1808951971: return E.guardian_3600005;
			case 1332907014: return E.guardian_3601003;
			case 855726776: return E.guardian_3601012;
			case 856862057: return E.guardian_3602001;
			case 1812473258: return E.guardian_3603001;
			case 380817689: return E.guardian_3603002;
			case 860383933: return E.guardian_3605000;
			case 860384522: return E.guardian_3605003;
			case 860385111: return E.guardian_3605006;
			case 860385700: return E.guardian_3605009;
			case 1815995723: return E.guardian_3606003;
			case 384340154: return E.guardian_3606004;
			case 1815996312: return E.guardian_3606006;
			case 384340743: return E.guardian_3606007;
			case 1339950766: return E.guardian_3607001;
			// This is the last guardian name in the positive run. Any later guardian entries, such
			// as guardian_3607000, are matched in the negative run.
			case 1339951355: return E.guardian_3607004;
			// The master names start here and keep the same name ordering. master_0100002 and
			// master_0100005 are positive. master_0100001, master_0100003 and master_0100004 come
			// from -1947855980, -516199822 and -1947855391. GetByHash32(915455747) returns
			// E.master_0100002.
			case 915455747: return E.master_0100002;
			case 915456336: return E.master_0100005;
			case 1871066948: return E.master_0101002;
			case 439411379: return E.master_0101003;
			case 1393886710: return E.master_0101011;
			case 918977623: return E.master_0103001;
			// master_0104001 is matched by 1874588824. No master_0105 name appears in either run,
			// so in this run the master names go straight from master_0104001 to master_0106003.
			case 1874588824: return E.master_0104001;
			case 922500088: return E.master_0106003;
			case 922500677: return E.master_0106006;
			// The names master_0107000 through master_0107017 all have labels. master_0107000,
			// 0107001, 0107003, 0107004, 0107006, 0107007, 0107009, 0107012 and 0107015 are
			// matched in this run. The other nine come from the negative run, for example
			// master_0107002 from -985200438 and master_0107017 from -1462379498.
			case 1878110700: return E.master_0107000;
			case 446455131: return E.master_0107001;
			case 1878111289: return E.master_0107003;
			case 446455720: return E.master_0107004;
			case 1878111878: return E.master_0107006;
			case 446456309: return E.master_0107007;
			case 1878112467: return E.master_0107009;
			// master_0107012 and master_0107015 close the positive run. A value that matches none
			// of the positive labels is then compared only against the negative labels that
			// follow, and with those as well the order makes no difference to the outcome.
			case 1400931051: return E.master_0107012;
			case 1400931640: return E.master_0107015;
			// Negative labels begin here and run in ascending numeric order, with guardian and
			// master names mixed. Since hash is an int, a 32-bit value with its top bit set
			// arrives as negative. A caller holding it as uint must convert it with an unchecked
			// cast, which keeps the bits. In a checked context, converting a uint above
			// int.MaxValue throws OverflowException. Trace: GetByHash32(-2140585962) returns
			// E.guardian_0101001.
			case -2140585962: return E.guardian_0101001;
			case -2138435450: return E.guardian_2301012;
			case -2137300169: return E.guardian_2302001;
			case -2133778293: return E.guardian_2305000;
			case -2133777704: return E.guardian_2305003;
			case -2133777115: return E.guardian_2305006;
			case -2133776526: return E.guardian_2305009;
			case -2118549750: return E.guardian_1601001;
			case -2111505409: return E.guardian_1607002;
			case -2099799331: return E.guardian_0900001;
			case -2099798742: return E.guardian_0900004;
			case -2096276866: return E.guardian_0903003;
			case -2093890860: return E.guardian_0905010;
			case -2092754401: return E.guardian_0906005;
			case -2086296860: return E.guardian_1100001;
			case -2086296271: return E.guardian_1100004;
			case -2083011067: return E.guardian_3301001;
			case -2082774395: return E.guardian_1103003;
			case -2080388389: return E.guardian_1105010;
			case -2079251930: return E.guardian_1106005;
			case -2075966726: return E.guardian_3307002;
			case -2075966137: return E.guardian_3307005;
			case -2065159846: return E.guardian_0401011;
			case -2064260648: return E.guardian_2600001;
			case -2064260059: return E.guardian_2600004;
			case -2060738183: return E.guardian_2603003;
			case -2060502100: return E.guardian_0405002;
			case -2060501511: return E.guardian_0405005;
			case -2060500922: return E.guardian_0405008;
			case -2058352177: return E.guardian_2605010;
			case -2057215718: return E.guardian_2606005;
			case -2043123634: return E.guardian_1901011;
			case -2038465888: return E.guardian_1905002;
			case -2038465299: return E.guardian_1905005;
			case -2038464710: return E.guardian_1905008;
			case -2029621163: return E.guardian_2101011;
			case -2024963417: return E.guardian_2105002;
			case -2024962828: return E.guardian_2105005;
			case -2024962239: return E.guardian_2105008;
			case -2009734874: return E.guardian_1401003;
			case -2007584951: return E.guardian_3601011;
			case -2002927205: return E.guardian_3605002;
			case -2002926616: return E.guardian_3605005;
			case -2002926027: return E.guardian_3605008;
			case -2002691122: return E.guardian_1407001;
			case -2002690533: return E.guardian_1407004;
			case -1990984455: return E.guardian_0700003;
			case -1987698662: return E.guardian_2901003;
			case -1987462579: return E.guardian_0703002;
			case -1987461990: return E.guardian_0703005;
			case -1983940114: return E.guardian_0706004;
			case -1983939525: return E.guardian_0706007;
			case -1980654910: return E.guardian_2907001;
			case -1980654321: return E.guardian_2907004;
			case -1974196191: return E.guardian_3101003;
			case -1967152439: return E.guardian_3107001;
			case -1967151850: return E.guardian_3107004;
			case -1956344970: return E.guardian_0201013;
			case -1955445772: return E.guardian_2400003;
			case -1951923896: return E.guardian_2403002;
			case -1951923307: return E.guardian_2403005;
			case -1951687813: return E.guardian_0205001;
			case -1951687224: return E.guardian_0205004;
			case -1951686635: return E.guardian_0205007;
			case -1948401431: return E.guardian_2406004;
			case -1948400842: return E.guardian_2406007;
			// master_0100001 appears in the middle of the guardian entries because this run is
			// ordered by value, not by name. GetByHash32(-1947855980) returns E.master_0100001,
			// and -1947855391, the next label, gives E.master_0100004.
			case -1947855980: return E.master_0100001;
			case -1947855391: return E.master_0100004;
			case -1944333515: return E.master_0103003;
			case -1940811050: return E.master_0106005;
			case -1934308758: return E.guardian_1701013;
			case -1929651601: return E.guardian_1705001;
			case -1929651012: return E.guardian_1705004;
			case -1929650423: return E.guardian_1705007;
			case -1900920587: return E.guardian_1201002;
			case -1898770075: return E.guardian_3401013;
			case -1897398711: return E.guardian_1204001;
			case -1894112918: return E.guardian_3405001;
			case -1894112329: return E.guardian_3405004;
			case -1894111740: return E.guardian_3405007;
			case -1893876835: return E.guardian_1207000;
			case -1893876246: return E.guardian_1207003;
			case -1882170168: return E.guardian_0500002;
			case -1882169579: return E.guardian_0500005;
			case -1878884375: return E.guardian_2701002;
			case -1878648292: return E.guardian_0503001;
			case -1878647703: return E.guardian_0503004;
			case -1875362499: return E.guardian_2704001;
			case -1875125827: return E.guardian_0506003;
			case -1875125238: return E.guardian_0506006;
			case -1871840623: return E.guardian_2707000;
			case -1871840034: return E.guardian_2707003;
			case -1846631485: return E.guardian_2200002;
			case -1846630896: return E.guardian_2200005;
			case -1843109609: return E.guardian_2203001;
			case -1843109020: return E.guardian_2203004;
			case -1839587144: return E.guardian_2206003;
			case -1839586555: return E.guardian_2206006;
			case -1825494471: return E.guardian_1501012;
			case -1824359190: return E.guardian_1502001;
			case -1820837314: return E.guardian_1505000;
			case -1820836725: return E.guardian_1505003;
			case -1820836136: return E.guardian_1505006;
			case -1820835547: return E.guardian_1505009;
			case -1805608771: return E.guardian_0801001;
			case -1798564430: return E.guardian_0807002;
			case -1792106300: return E.guardian_1001001;
			// guardian_3201012 here and guardian_3202001 just after come from -1789955788 and
			// -1788820507. Neither name appears in the positive run.
			case -1789955788: return E.guardian_3201012;
			case -1788820507: return E.guardian_3202001;
			case -1785298631: return E.guardian_3205000;
			case -1785298042: return E.guardian_3205003;
			case -1785297453: return E.guardian_3205006;
			case -1785296864: return E.guardian_3205009;
			case -1785061959: return E.guardian_1007002;
			case -1773355881: return E.guardian_0300001;
			case -1773355292: return E.guardian_0300004;
			case -1770070088: return E.guardian_2501001;
			case -1769833416: return E.guardian_0303003;
			case -1767447410: return E.guardian_0305010;
			case -1766310951: return E.guardian_0306005;
			case -1763025747: return E.guardian_2507002;
			case -1751319669: return E.guardian_1800001;
			case -1751319080: return E.guardian_1800004;
			case -1747797204: return E.guardian_1803003;
			case -1745411198: return E.guardian_1805010;
			case -1744274739: return E.guardian_1806005;
			case -1737817198: return E.guardian_2000001;
			case -1737816609: return E.guardian_2000004;
			case -1734294733: return E.guardian_2003003;
			case -1731908727: return E.guardian_2005010;
			case -1730772268: return E.guardian_2006005;
			case -1716680184: return E.guardian_1301011;
			case -1715780986: return E.guardian_3500001;
			case -1715780397: return E.guardian_3500004;
			case -1712258521: return E.guardian_3503003;
			case -1712022438: return E.guardian_1305002;
			case -1712021849: return E.guardian_1305005;
			case -1712021260: return E.guardian_1305008;
			case -1709872515: return E.guardian_3505010;
			case -1708736056: return E.guardian_3506005;
			case -1696793895: return E.guardian_0601003;
			case -1694643972: return E.guardian_2801011;
			case -1689986226: return E.guardian_2805002;
			case -1689985637: return E.guardian_2805005;
			case -1689985048: return E.guardian_2805008;
			case -1689750143: return E.guardian_0607001;
			case -1689749554: return E.guardian_0607004;
			case -1681141501: return E.guardian_3001011;
			case -1676483755: return E.guardian_3005002;
			case -1676483166: return E.guardian_3005005;
			case -1676482577: return E.guardian_3005008;
			case -1664541005: return E.guardian_0100003;
			case -1661255212: return E.guardian_2301003;
			case -1661019129: return E.guardian_0103002;
			case -1661018540: return E.guardian_0103005;
			case -1657496664: return E.guardian_0106004;
			case -1657496075: return E.guardian_0106007;
			case -1654211460: return E.guardian_2307001;
			case -1654210871: return E.guardian_2307004;
			case -1642504793: return E.guardian_1600003;
			case -1638982917: return E.guardian_1603002;
			case -1638982328: return E.guardian_1603005;
			case -1635460452: return E.guardian_1606004;
			case -1635459863: return E.guardian_1606007;
			case -1621367779: return E.guardian_0901013;
			case -1616710622: return E.guardian_0905001;
			case -1616710033: return E.guardian_0905004;
			case -1616709444: return E.guardian_0905007;
			case -1607865308: return E.guardian_1101013;
			case -1606966110: return E.guardian_3300003;
			case -1603444234: return E.guardian_3303002;
			case -1603208151: return E.guardian_1105001;
			case -1603207562: return E.guardian_1105004;
			case -1603206973: return E.guardian_1105007;
			case -1599921769: return E.guardian_3306004;
			case -1599921180: return E.guardian_3306007;
			case -1587979608: return E.guardian_0401002;
			case -1585829096: return E.guardian_2601013;
			case -1584457732: return E.guardian_0404001;
			case -1581171939: return E.guardian_2605001;
			case -1581171350: return E.guardian_2605004;
			case -1581170761: return E.guardian_2605007;
			case -1580935856: return E.guardian_0407000;
			case -1580935267: return E.guardian_0407003;
			case -1565943396: return E.guardian_1901002;
			case -1562421520: return E.guardian_1904001;
			case -1558899644: return E.guardian_1907000;
			case -1558899055: return E.guardian_1907003;
			case -1552440925: return E.guardian_2101002;
			case -1548919049: return E.guardian_2104001;
			case -1545397173: return E.guardian_2107000;
			case -1545396584: return E.guardian_2107003;
			case -1533690506: return E.guardian_1400002;
			case -1533689917: return E.guardian_1400005;
			case -1530404713: return E.guardian_3601002;
			case -1530168630: return E.guardian_1403001;
			case -1530168041: return E.guardian_1403004;
			case -1526882837: return E.guardian_3604001;
			case -1526646165: return E.guardian_1406003;
			case -1526645576: return E.guardian_1406006;
			case -1523360961: return E.guardian_3607000;
			case -1523360372: return E.guardian_3607003;
			case -1523359783: return E.guardian_3607006;
			case -1512553492: return E.guardian_0701012;
			case -1511654294: return E.guardian_2900002;
			case -1511653705: return E.guardian_2900005;
			case -1511418211: return E.guardian_0702001;
			case -1508132418: return E.guardian_2903001;
			case -1508131829: return E.guardian_2903004;
			case -1507896335: return E.guardian_0705000;
			case -1507895746: return E.guardian_0705003;
			case -1507895157: return E.guardian_0705006;
			case -1507894568: return E.guardian_0705009;
			case -1504609953: return E.guardian_2906003;
			case -1504609364: return E.guardian_2906006;
			case -1498151823: return E.guardian_3100002;
			case -1498151234: return E.guardian_3100005;
			case -1498150645: return E.guardian_3100008;
			case -1494629947: return E.guardian_3103001;
			case -1491107482: return E.guardian_3106003;
			case -1491106893: return E.guardian_3106006;
			case -1479165321: return E.guardian_0201001;
			case -1477014809: return E.guardian_2401012;
			case -1475879528: return E.guardian_2402001;
			case -1472357652: return E.guardian_2405000;
			case -1472357063: return E.guardian_2405003;
			case -1472356474: return E.guardian_2405006;
			case -1472355885: return E.guardian_2405009;
			case -1472120980: return E.guardian_0207002;
			// master_0101013 and the master_0107011, master_0107014 and master_0107017 entries
			// that follow sit between guardian values. A maintainer adding a negative label should
			// insert it at its numeric position to keep this run sorted, though a misplaced label
			// still matches correctly.
			case -1469424428: return E.master_0101013;
			case -1462380676: return E.master_0107011;
			case -1462380087: return E.master_0107014;
			case -1462379498: return E.master_0107017;
			case -1457129109: return E.guardian_1701001;
			case -1450084768: return E.guardian_1707002;
			case -1424876219: return E.guardian_1200001;
			case -1424875630: return E.guardian_1200004;
			case -1421590426: return E.guardian_3401001;
			case -1421353754: return E.guardian_1203003;
			case -1418967748: return E.guardian_1205010;
			case -1417831289: return E.guardian_1206005;
			case -1414546085: return E.guardian_3407002;
			case -1414545496: return E.guardian_3407005;
			case -1403739205: return E.guardian_0501011;
			case -1402840007: return E.guardian_2700001;
			case -1402839418: return E.guardian_2700004;
			case -1399317542: return E.guardian_2703003;
			case -1399081459: return E.guardian_0505002;
			case -1399080870: return E.guardian_0505005;
			case -1399080281: return E.guardian_0505008;
			case -1396931536: return E.guardian_2705010;
			case -1395795077: return E.guardian_2706005;
			case -1368200522: return E.guardian_2201011;
			case -1363542776: return E.guardian_2205002;
			case -1363542187: return E.guardian_2205005;
			case -1363541598: return E.guardian_2205008;
			case -1348314233: return E.guardian_1501003;
			case -1341270481: return E.guardian_1507001;
			case -1341269892: return E.guardian_1507004;
			case -1329563814: return E.guardian_0800003;
			case -1326041938: return E.guardian_0803002;
			case -1326041349: return E.guardian_0803005;
			case -1322519473: return E.guardian_0806004;
			case -1322518884: return E.guardian_0806007;
			case -1316061343: return E.guardian_1000003;
			case -1312775550: return E.guardian_3201003;
			case -1312539467: return E.guardian_1003002;
			case -1312538878: return E.guardian_1003005;
			case -1309017002: return E.guardian_1006004;
			case -1309016413: return E.guardian_1006007;
			case -1305731798: return E.guardian_3207001;
			case -1305731209: return E.guardian_3207004;
			case -1294924329: return E.guardian_0301013;
			case -1294025131: return E.guardian_2500003;
			case -1290503255: return E.guardian_2503002;
			case -1290502666: return E.guardian_2503005;
			case -1290267172: return E.guardian_0305001;
			case -1290266583: return E.guardian_0305004;
			case -1290265994: return E.guardian_0305007;
			case -1286980790: return E.guardian_2506004;
			case -1286980201: return E.guardian_2506007;
			case -1272888117: return E.guardian_1801013;
			case -1268230960: return E.guardian_1805001;
			case -1268230371: return E.guardian_1805004;
			case -1268229782: return E.guardian_1805007;
			case -1259385646: return E.guardian_2001013;
			case -1254728489: return E.guardian_2005001;
			case -1254727900: return E.guardian_2005004;
			case -1254727311: return E.guardian_2005007;
			case -1239499946: return E.guardian_1301002;
			case -1237349434: return E.guardian_3501013;
			case -1235978070: return E.guardian_1304001;
			case -1232692277: return E.guardian_3505001;
			case -1232691688: return E.guardian_3505004;
			case -1232691099: return E.guardian_3505007;
			case -1232456194: return E.guardian_1307000;
			case -1232455605: return E.guardian_1307003;
			case -1220749527: return E.guardian_0600002;
			case -1220748938: return E.guardian_0600005;
			case -1217463734: return E.guardian_2801002;
			case -1217227651: return E.guardian_0603001;
			case -1217227062: return E.guardian_0603004;
			case -1213941858: return E.guardian_2804001;
			case -1213705186: return E.guardian_0606003;
			case -1213704597: return E.guardian_0606006;
			case -1210419982: return E.guardian_2807000;
			case -1210419393: return E.guardian_2807003;
			case -1203961263: return E.guardian_3001002;
			case -1200439387: return E.guardian_3004001;
			case -1196917511: return E.guardian_3007000;
			case -1196916922: return E.guardian_3007003;
			case -1186110042: return E.guardian_0101012;
			case -1185210844: return E.guardian_2300002;
			case -1185210255: return E.guardian_2300005;
			case -1184974761: return E.guardian_0102001;
			case -1181688968: return E.guardian_2303001;
			case -1181688379: return E.guardian_2303004;
			case -1181452885: return E.guardian_0105000;
			case -1181452296: return E.guardian_0105003;
			case -1181451707: return E.guardian_0105006;
			case -1181451118: return E.guardian_0105009;
			case -1178166503: return E.guardian_2306003;
			case -1178165914: return E.guardian_2306006;
			case -1164073830: return E.guardian_1601012;
			case -1162938549: return E.guardian_1602001;
			case -1159416673: return E.guardian_1605000;
			case -1159416084: return E.guardian_1605003;
			case -1159415495: return E.guardian_1605006;
			case -1159414906: return E.guardian_1605009;
			case -1144188130: return E.guardian_0901001;
			case -1137143789: return E.guardian_0907002;
			case -1130685659: return E.guardian_1101001;
			case -1128535147: return E.guardian_3301012;
			case -1127399866: return E.guardian_3302001;
			case -1123877990: return E.guardian_3305000;
			case -1123877401: return E.guardian_3305003;
			case -1123876812: return E.guardian_3305006;
			case -1123876223: return E.guardian_3305009;
			case -1123641318: return E.guardian_1107002;
			case -1111935240: return E.guardian_0400001;
			case -1111934651: return E.guardian_0400004;
			case -1108649447: return E.guardian_2601001;
			case -1108412775: return E.guardian_0403003;
			case -1106026769: return E.guardian_0405010;
			case -1104890310: return E.guardian_0406005;
			case -1101605106: return E.guardian_2607002;
			case -1089899028: return E.guardian_1900001;
			case -1089898439: return E.guardian_1900004;
			case -1086376563: return E.guardian_1903003;
			case -1083990557: return E.guardian_1905010;
			case -1082854098: return E.guardian_1906005;
			case -1076396557: return E.guardian_2100001;
			case -1076395968: return E.guardian_2100004;
			case -1072874092: return E.guardian_2103003;
			case -1070488086: return E.guardian_2105010;
			case -1069351627: return E.guardian_2106005;
			case -1055259543: return E.guardian_1401011;
			case -1054360345: return E.guardian_3600001;
			case -1054359756: return E.guardian_3600004;
			case -1050837880: return E.guardian_3603003;
			case -1050601797: return E.guardian_1405002;
			case -1050601208: return E.guardian_1405005;
			case -1050600619: return E.guardian_1405008;
			case -1048451874: return E.guardian_3605010;
			case -1047315415: return E.guardian_3606005;
			case -1035373254: return E.guardian_0701003;
			case -1033223331: return E.guardian_2901011;
			case -1028565585: return E.guardian_2905002;
			case -1028564996: return E.guardian_2905005;
			case -1028564407: return E.guardian_2905008;
			case -1028329502: return E.guardian_0707001;
			case -1028328913: return E.guardian_0707004;
			case -1019720860: return E.guardian_3101011;
			case -1015063114: return E.guardian_3105002;
			case -1015062525: return E.guardian_3105005;
			case -1015061936: return E.guardian_3105008;
			case -1003120364: return E.guardian_0200003;
			case -999834571: return E.guardian_2401003;
			case -999598488: return E.guardian_0203002;
			case -999597899: return E.guardian_0203005;
			case -996076023: return E.guardian_0206004;
			case -996075434: return E.guardian_0206007;
			case -992790819: return E.guardian_2407001;
			case -992790230: return E.guardian_2407004;
			// master_0101001 comes from -992244779. The master_0107002, master_0107005 and
			// master_0107008 entries just below complete more of the master_0107 set that the
			// positive run leaves out.
			case -992244779: return E.master_0101001;
			case -985200438: return E.master_0107002;
			case -985199849: return E.master_0107005;
			case -985199260: return E.master_0107008;
			case -981084152: return E.guardian_1700003;
			case -977562276: return E.guardian_1703002;
			case -977561687: return E.guardian_1703005;
			case -974039811: return E.guardian_1706004;
			case -974039222: return E.guardian_1706007;
			case -946444667: return E.guardian_1201013;
			case -945545469: return E.guardian_3400003;
			case -942023593: return E.guardian_3403002;
			case -941787510: return E.guardian_1205001;
			case -941786921: return E.guardian_1205004;
			case -941786332: return E.guardian_1205007;
			case -938501128: return E.guardian_3406004;
			case -938500539: return E.guardian_3406007;
			case -926558967: return E.guardian_0501002;
			case -924408455: return E.guardian_2701013;
			case -923037091: return E.guardian_0504001;
			case -919751298: return E.guardian_2705001;
			case -919750709: return E.guardian_2705004;
			case -919750120: return E.guardian_2705007;
			case -919515215: return E.guardian_0507000;
			case -919514626: return E.guardian_0507003;
			case -891020284: return E.guardian_2201002;
			case -887498408: return E.guardian_2204001;
			case -883976532: return E.guardian_2207000;
			case -883975943: return E.guardian_2207003;
			case -872269865: return E.guardian_1500002;
			case -872269276: return E.guardian_1500005;
			case -868747989: return E.guardian_1503001;
			case -868747400: return E.guardian_1503004;
			case -865225524: return E.guardian_1506003;
			case -865224935: return E.guardian_1506006;
			case -851132851: return E.guardian_0801012;
			case -849997570: return E.guardian_0802001;
			case -846475694: return E.guardian_0805000;
			case -846475105: return E.guardian_0805003;
			case -846474516: return E.guardian_0805006;
			case -846473927: return E.guardian_0805009;
			case -837630380: return E.guardian_1001012;
			case -836731182: return E.guardian_3200002;
			case -836730593: return E.guardian_3200005;
			case -836495099: return E.guardian_1002001;
			case -833209306: return E.guardian_3203001;
			case -832973223: return E.guardian_1005000;
			case -832972634: return E.guardian_1005003;
			case -832972045: return E.guardian_1005006;
			case -832971456: return E.guardian_1005009;
			case -829686841: return E.guardian_3206003;
			case -829686252: return E.guardian_3206006;
			case -817744680: return E.guardian_0301001;
			case -815594168: return E.guardian_2501012;
			case -814458887: return E.guardian_2502001;
			case -810937011: return E.guardian_2505000;
			case -810936422: return E.guardian_2505003;
			case -810935833: return E.guardian_2505006;
			case -810935244: return E.guardian_2505009;
			case -810700339: return E.guardian_0307002;
			case -795708468: return E.guardian_1801001;
			case -788664127: return E.guardian_1807002;
			case -782205997: return E.guardian_2001001;
			case -775161656: return E.guardian_2007002;
			case -763455578: return E.guardian_1300001;
			case -763454989: return E.guardian_1300004;
			case -760169785: return E.guardian_3501001;
			case -759933113: return E.guardian_1303003;
			case -757547107: return E.guardian_1305010;
			case -756410648: return E.guardian_1306005;
			case -753125444: return E.guardian_3507002;
			case -753124855: return E.guardian_3507005;
			case -742318564: return E.guardian_0601011;
			// guardian_2800001 comes from -741419366, and guardian_2800004 from -741418777 just
			// below. Together with the positive entries for guardian_2800002, 2800003 and 2800005,
			// they cover all five guardian_2800 names.
			case -741419366: return E.guardian_2800001;
			case -741418777: return E.guardian_2800004;
			case -737896901: return E.guardian_2803003;
			case -737660818: return E.guardian_0605002;
			case -737660229: return E.guardian_0605005;
			case -737659640: return E.guardian_0605008;
			case -735510895: return E.guardian_2805010;
			case -734374436: return E.guardian_2806005;
			case -727916895: return E.guardian_3000001;
			case -727916306: return E.guardian_3000004;
			case -724394430: return E.guardian_3003003;
			case -722008424: return E.guardian_3005010;
			case -720871965: return E.guardian_3006005;
			case -708929804: return E.guardian_0101003;
			case -706779881: return E.guardian_2301011;
			case -702122135: return E.guardian_2305002;
			case -702121546: return E.guardian_2305005;
			case -702120957: return E.guardian_2305008;
			case -686893592: return E.guardian_1601003;
			case -679849840: return E.guardian_1607001;
			case -679849251: return E.guardian_1607004;
			case -668143173: return E.guardian_0900003;
			case -664621297: return E.guardian_0903002;
			case -664620708: return E.guardian_0903005;
			case -661098832: return E.guardian_0906004;
			case -661098243: return E.guardian_0906007;
			case -654640702: return E.guardian_1100003;
			case -651354909: return E.guardian_3301003;
			case -651118826: return E.guardian_1103002;
			case -651118237: return E.guardian_1103005;
			case -647596361: return E.guardian_1106004;
			case -647595772: return E.guardian_1106007;
			case -644311157: return E.guardian_3307001;
			case -644310568: return E.guardian_3307004;
			case -633503688: return E.guardian_0401013;
			case -632604490: return E.guardian_2600003;
			case -629082614: return E.guardian_2603002;
			case -629082025: return E.guardian_2603005;
			case -628846531: return E.guardian_0405001;
			case -628845942: return E.guardian_0405004;
			case -628845353: return E.guardian_0405007;
			case -625560149: return E.guardian_2606004;
			case -625559560: return E.guardian_2606007;
			case -611467476: return E.guardian_1901013;
			case -606810319: return E.guardian_1905001;
			case -606809730: return E.guardian_1905004;
			case -606809141: return E.guardian_1905007;
			case -597965005: return E.guardian_2101013;
			case -593307848: return E.guardian_2105001;
			case -593307259: return E.guardian_2105004;
			case -593306670: return E.guardian_2105007;
			case -578079305: return E.guardian_1401002;
			case -575928793: return E.guardian_3601013;
			case -574557429: return E.guardian_1404001;
			case -571271636: return E.guardian_3605001;
			case -571271047: return E.guardian_3605004;
			case -571270458: return E.guardian_3605007;
			case -571035553: return E.guardian_1407000;
			case -571034964: return E.guardian_1407003;
			case -559328886: return E.guardian_0700002;
			case -559328297: return E.guardian_0700005;
			case -556043093: return E.guardian_2901002;
			case -555807010: return E.guardian_0703001;
			case -555806421: return E.guardian_0703004;
			case -552521217: return E.guardian_2904001;
			case -552284545: return E.guardian_0706003;
			case -552283956: return E.guardian_0706006;
			case -548999341: return E.guardian_2907000;
			case -548998752: return E.guardian_2907003;
			case -542540622: return E.guardian_3101002;
			case -539018746: return E.guardian_3104001;
			case -535496870: return E.guardian_3107000;
			case -535496281: return E.guardian_3107003;
			case -535495692: return E.guardian_3107006;
			case -524689401: return E.guardian_0201012;
			case -523790203: return E.guardian_2400002;
			case -523789614: return E.guardian_2400005;
			case -523554120: return E.guardian_0202001;
			case -520268327: return E.guardian_2403001;
			case -520267738: return E.guardian_2403004;
			case -520032244: return E.guardian_0205000;
			case -520031655: return E.guardian_0205003;
			case -520031066: return E.guardian_0205006;
			case -520030477: return E.guardian_0205009;
			case -516745862: return E.guardian_2406003;
			case -516745273: return E.guardian_2406006;
			// master_0100003 comes from -516199822. master_0103002, master_0106004 and
			// master_0106007 follow at -512677946, -509155481 and -509154892, so master names from
			// several groups sit side by side here.
			case -516199822: return E.master_0100003;
			case -512677946: return E.master_0103002;
			case -509155481: return E.master_0106004;
			case -509154892: return E.master_0106007;
			case -502653189: return E.guardian_1701012;
			case -501517908: return E.guardian_1702001;
			case -497996032: return E.guardian_1705000;
			case -497995443: return E.guardian_1705003;
			case -497994854: return E.guardian_1705006;
			case -497994265: return E.guardian_1705009;
			case -469265018: return E.guardian_1201001;
			case -467114506: return E.guardian_3401012;
			case -465979225: return E.guardian_3402001;
			case -462457349: return E.guardian_3405000;
			case -462456760: return E.guardian_3405003;
			case -462456171: return E.guardian_3405006;
			case -462455582: return E.guardian_3405009;
			case -462220677: return E.guardian_1207002;
			case -450514599: return E.guardian_0500001;
			case -450514010: return E.guardian_0500004;
			case -447228806: return E.guardian_2701001;
			case -446992134: return E.guardian_0503003;
			case -444606128: return E.guardian_0505010;
			case -443469669: return E.guardian_0506005;
			case -440184465: return E.guardian_2707002;
			case -414975916: return E.guardian_2200001;
			case -414975327: return E.guardian_2200004;
			case -411453451: return E.guardian_2203003;
			case -409067445: return E.guardian_2205010;
			case -407930986: return E.guardian_2206005;
			case -393838902: return E.guardian_1501011;
			case -389181156: return E.guardian_1505002;
			case -389180567: return E.guardian_1505005;
			case -389179978: return E.guardian_1505008;
			case -373952613: return E.guardian_0801003;
			case -366908861: return E.guardian_0807001;
			case -366908272: return E.guardian_0807004;
			case -360450142: return E.guardian_1001003;
			case -358300219: return E.guardian_3201011;
			case -353642473: return E.guardian_3205002;
			case -353641884: return E.guardian_3205005;
			case -353641295: return E.guardian_3205008;
			case -353406390: return E.guardian_1007001;
			case -353405801: return E.guardian_1007004;
			case -341699723: return E.guardian_0300003;
			case -338413930: return E.guardian_2501003;
			case -338177847: return E.guardian_0303002;
			case -338177258: return E.guardian_0303005;
			case -334655382: return E.guardian_0306004;
			case -334654793: return E.guardian_0306007;
			case -331370178: return E.guardian_2507001;
			case -331369589: return E.guardian_2507004;
			case -319663511: return E.guardian_1800003;
			case -316141635: return E.guardian_1803002;
			case -316141046: return E.guardian_1803005;
			case -312619170: return E.guardian_1806004;
			case -312618581: return E.guardian_1806007;
			case -306161040: return E.guardian_2000003;
			case -302639164: return E.guardian_2003002;
			case -302638575: return E.guardian_2003005;
			case -299116699: return E.guardian_2006004;
			case -299116110: return E.guardian_2006007;
			case -285024026: return E.guardian_1301013;
			case -284124828: return E.guardian_3500003;
			case -280602952: return E.guardian_3503002;
			case -280366869: return E.guardian_1305001;
			case -280366280: return E.guardian_1305004;
			case -280365691: return E.guardian_1305007;
			case -277080487: return E.guardian_3506004;
			case -277079898: return E.guardian_3506007;
			case -265138326: return E.guardian_0601002;
			case -262987814: return E.guardian_2801013;
			case -261616450: return E.guardian_0604001;
			case -258330657: return E.guardian_2805001;
			case -258330068: return E.guardian_2805004;
			case -258329479: return E.guardian_2805007;
			case -258094574: return E.guardian_0607000;
			case -258093985: return E.guardian_0607003;
			case -249485343: return E.guardian_3001013;
			case -244828186: return E.guardian_3005001;
			case -244827597: return E.guardian_3005004;
			case -244827008: return E.guardian_3005007;
			case -232885436: return E.guardian_0100002;
			case -232884847: return E.guardian_0100005;
			case -229599643: return E.guardian_2301002;
			case -229363560: return E.guardian_0103001;
			case -229362971: return E.guardian_0103004;
			case -226077767: return E.guardian_2304001;
			case -225841095: return E.guardian_0106003;
			case -225840506: return E.guardian_0106006;
			case -222555891: return E.guardian_2307000;
			case -222555302: return E.guardian_2307003;
			case -210849224: return E.guardian_1600002;
			case -210848635: return E.guardian_1600005;
			case -207327348: return E.guardian_1603001;
			case -207326759: return E.guardian_1603004;
			case -203804883: return E.guardian_1606003;
			case -203804294: return E.guardian_1606006;
			case -189712210: return E.guardian_0901012;
			case -188576929: return E.guardian_0902001;
			case -185055053: return E.guardian_0905000;
			case -185054464: return E.guardian_0905003;
			case -185053875: return E.guardian_0905006;
			case -185053286: return E.guardian_0905009;
			case -176209739: return E.guardian_1101012;
			case -175310541: return E.guardian_3300002;
			case -175309952: return E.guardian_3300005;
			case -175074458: return E.guardian_1102001;
			case -171788665: return E.guardian_3303001;
			case -171552582: return E.guardian_1105000;
			case -171551993: return E.guardian_1105003;
			case -171551404: return E.guardian_1105006;
			case -171550815: return E.guardian_1105009;
			case -168266200: return E.guardian_3306003;
			case -168265611: return E.guardian_3306006;
			case -156324039: return E.guardian_0401001;
			case -154173527: return E.guardian_2601012;
			case -153038246: return E.guardian_2602001;
			case -149516370: return E.guardian_2605000;
			case -149515781: return E.guardian_2605003;
			case -149515192: return E.guardian_2605006;
			case -149514603: return E.guardian_2605009;
			case -149279698: return E.guardian_0407002;
			case -134287827: return E.guardian_1901001;
			case -127243486: return E.guardian_1907002;
			case -120785356: return E.guardian_2101001;
			case -113741015: return E.guardian_2107002;
			case -102034937: return E.guardian_1400001;
			case -102034348: return E.guardian_1400004;
			case -98749144: return E.guardian_3601001;
			case -98512472: return E.guardian_1403003;
			case -96126466: return E.guardian_1405010;
			case -94990007: return E.guardian_1406005;
			case -91704803: return E.guardian_3607002;
			case -91704214: return E.guardian_3607005;
			case -80897923: return E.guardian_0701011;
			case -79998725: return E.guardian_2900001;
			case -79998136: return E.guardian_2900004;
			case -76476260: return E.guardian_2903003;
			case -76240177: return E.guardian_0705002;
			case -76239588: return E.guardian_0705005;
			case -76238999: return E.guardian_0705008;
			case -74090254: return E.guardian_2905010;
			case -72953795: return E.guardian_2906005;
			case -66496254: return E.guardian_3100001;
			case -66495665: return E.guardian_3100004;
			case -62973789: return E.guardian_3103003;
			case -60587783: return E.guardian_3105010;
			case -59451324: return E.guardian_3106005;
			case -47509163: return E.guardian_0201003;
			case -45359240: return E.guardian_2401011;
			case -40701494: return E.guardian_2405002;
			case -40700905: return E.guardian_2405005;
			case -40700316: return E.guardian_2405008;
			case -40465411: return E.guardian_0207001;
			case -40464822: return E.guardian_0207004;
			// master_0101012 and master_0102001 come from -37768859 and -36633578. master_0102001
			// has no positive label, so this is the only section that returns it.
			case -37768859: return E.master_0101012;
			case -36633578: return E.master_0102001;
			case -30725107: return E.master_0107010;
			case -30724518: return E.master_0107013;
			case -30723929: return E.master_0107016;
			case -25472951: return E.guardian_1701003;
			case -18429199: return E.guardian_1707001;
			// -18428610 is the last and largest label of the negative run, so no negative value
			// above it is matched. For example, -18428609 and -1 fall through to E.None.
			case -18428610: return E.guardian_1707004;
			}
			// Reached when no case label equals hash. For example, GetByHash32(0) returns E.None
			// because 0 is not a label, and GetByHash32(int.MinValue) returns E.None because the
			// lowest label is -2140585962. This is the method's only result other than a listed
			// member.
			return E.None;
		}
	}
}
