/*
 * Declares one int-backed enum, nested in Voice, whose members pair each voice-line name with a
 * fixed signed 32-bit number. Nothing here runs, so all behaviour comes from the C# enum rules.
 * Members fall into groups by the four digits after guardian_ or master_. Most groups repeat one
 * set of suffixes, and a few add or drop some. Every number is written out, so a member keeps its
 * value when lines move, and only editing its literal changes it. None, at -1, is the only member
 * outside the groups.
 */
using UnityEngine;

//Voice：音声.



namespace TORTEVIO.K{
	/// <summary>
	/// Voice has no fields or methods of its own and only scopes the enum. Code therefore names a
	/// member as Voice.E.guardian_0100001, or as TORTEVIO.K.Voice.E.guardian_0100001 outside this
	/// namespace. As a non-static class it can be instantiated, but an instance carries no state.
	/// </summary>
	public partial class Voice{



		/// <summary>
		/// E declares no base type, so it is backed by int, and every literal must lie between
		/// -2147483648 and 2147483647 or the file will not compile. A field of type E that is never
		/// assigned holds 0. No listed member has the value 0, None included, so a check against
		/// None alone does not catch an unset value. Casts work both ways: (int)Voice.E.None is -1
		/// and (Voice.E)(-1) is None. Casting an unlisted number also succeeds and yields an
		/// unnamed value.
		/// </summary>
		public enum E{




			/// <summary>
			/// 音声：なし。
			/// </summary>
			None = -1,



			/// <summary>
			/// ガーディアン図鑑_特殊機械天使_ボイス
			/// </summary>
			guardian_0100001 		= 1198770133,
			/// <summary>
			/// The 01 group, under the first heading, sets the suffix pattern that later groups
			/// build on: 00001 to 00005, 01001 to 01003, 01011 to 01013, 02001, 03001 to 03005,
			/// 04001, 05000 to 05010, 06003 to 06007 and 07000, 35 members in all. It has no 07001
			/// to 07004, so Enum.IsDefined(typeof(Voice.E), "guardian_0107001") is false.
			/// </summary>
			guardian_0100002		= -232885436,
			/// <summary>
			/// Enum.GetValues orders members by their values read as unsigned, so negative numbers
			/// come after positive ones. For example, guardian_0100001 (1198770133) comes first,
			/// then guardian_0100003 (read as 2630426291), then guardian_0100002 (read as
			/// 4062081860). None, read as 4294967295, comes after every other member.
			/// </summary>
			guardian_0100003		= -1664541005,
			guardian_0100004		= 1198770722,
			guardian_0100005		= -232884847,

			/// <summary>
			/// The digits are part of each identifier, leading zeros included. guardian_0101001 is
			/// a member, but the string guardian_101001 names nothing, so Enum.Parse throws
			/// ArgumentException for it and Enum.TryParse returns false.
			/// </summary>
			guardian_0101001		= -2140585962,
			guardian_0101002		= 722725765,
			guardian_0101003		= -708929804,

			/// <summary>
			/// Suffixes jump from 01003 to 01011 with nothing in between, and every group keeps
			/// that gap. Of the thirteen names 01001 through 01013, only six exist.
			/// </summary>
			guardian_0101011		= 245545527,
			guardian_0101012		= -1186110042,
			guardian_0101013		= 1677201685,

			/// <summary>
			/// 02001 is the only member with 02 as its middle digits, in this group and in every
			/// other group, master included.
			/// </summary>
			guardian_0102001		= -1184974761,

			/// <summary>
			/// Within a block the signed values do not rise with the suffix. 03001 is -229363560,
			/// 03002 is -1661019129 and 03003 is 1202292598, so sorting members by value does not
			/// give name order.
			/// </summary>
			guardian_0103001		= -229363560,
			guardian_0103002		= -1661019129,
			guardian_0103003		= 1202292598,
			guardian_0103004		= -229362971,
			guardian_0103005		= -1661018540,

			guardian_0104001		= 726247641,

			/// <summary>
			/// The 05 block alone starts at 000: it holds eleven members, 05000 through 05010. A
			/// name loop that starts at 05001 would miss 05000.
			/// </summary>
			guardian_0105000		= -1181452885,
			guardian_0105001		= 1681858842,
			guardian_0105002		= 250203273,
			guardian_0105003		= -1181452296,
			guardian_0105004		= 1681859431,
			guardian_0105005		= 250203862,
			guardian_0105006		= -1181451707,
			guardian_0105007		= 1681860020,
			guardian_0105008		= 250204451,
			guardian_0105009		= -1181451118,
			guardian_0105010		= 1204678604,

			/// <summary>
			/// The 06 block starts at 06003. No group, master included, has an 06001 or 06002
			/// member.
			/// </summary>
			guardian_0106003		= -225841095,
			guardian_0106004		= -1657496664,
			guardian_0106005		= 1205815063,
			guardian_0106006		= -225840506,
			guardian_0106007		= -1657496075,

			/// <summary>
			/// 07000 is the last member of this group. If a member were added right after it
			/// without an initializer, C# would give it 729769518, one more than 07000, rather than
			/// a number written out like the others.
			/// </summary>
			guardian_0107000		= 729769517,
			



			//
			//プロトタイプ＜ロード＞
			//
			guardian_0200001		= 1860190774,
			/// <summary>
			/// Every group from 02 through 30 has 39 members: the 01 group's 35 suffixes plus 07001
			/// to 07004 after 07000. A fixed count of 39 per group holds only inside that range.
			/// </summary>
			guardian_0200002		= 428535205,
			guardian_0200003		= -1003120364,
			guardian_0200004		= 1860191363,
			guardian_0200005		= 428535794,

			guardian_0201001		= -1479165321,
			guardian_0201002		= 1384146406,
			guardian_0201003		= -47509163,

			guardian_0201011		= 906966168,
			guardian_0201012		= -524689401,
			guardian_0201013		= -1956344970,

			guardian_0202001		= -523554120,

			guardian_0203001		= 432057081,
			guardian_0203002		= -999598488,
			guardian_0203003		= 1863713239,
			guardian_0203004		= 432057670,
			guardian_0203005		= -999597899,

			guardian_0204001		= 1387668282,

			guardian_0205000		= -520032244,
			guardian_0205001		= -1951687813,
			guardian_0205002		= 911623914,
			guardian_0205003		= -520031655,
			guardian_0205004		= -1951687224,
			guardian_0205005		= 911624503,
			guardian_0205006		= -520031066,
			guardian_0205007		= -1951686635,
			guardian_0205008		= 911625092,
			guardian_0205009		= -520030477,
			guardian_0205010		= 1866099245,

			guardian_0206003		= 435579546,
			guardian_0206004		= -996076023,
			guardian_0206005		= 1867235704,
			guardian_0206006		= 435580135,
			guardian_0206007		= -996075434,

			guardian_0207000		= 1391190158,

			guardian_0207001		= -40465411,
			guardian_0207002		= -1472120980,
			guardian_0207003		= 1391190747,
			guardian_0207004		= -40464822,




			//
			//プロトタイプ＜キメラ＞
			//
			guardian_0300001		= -1773355881,
			/// <summary>
			/// Members of different groups never share a name, because the four digits after
			/// guardian_ differ. Nothing in C# stops two members from sharing a number, though. If
			/// that happened, Enum.GetName and ToString for that number would return only one of
			/// the two names.
			/// </summary>
			guardian_0300002		= 1089955846,
			guardian_0300003		= -341699723,
			guardian_0300004		= -1773355292,
			guardian_0300005		= 1089956435,

			guardian_0301001		= -817744680,
			guardian_0301002		= 2045567047,
			guardian_0301003		= 613911478,

			guardian_0301011		= 1568386809,
			guardian_0301012		= 136731240,
			guardian_0301013		= -1294924329,

			guardian_0302001		= 137866521,

			guardian_0303001		= 1093477722,
			guardian_0303002		= -338177847,
			guardian_0303003		= -1769833416,
			guardian_0303004		= 1093478311,
			guardian_0303005		= -338177258,

			guardian_0304001		= 2049088923,

			guardian_0305000		= 141388397,
			guardian_0305001		= -1290267172,
			guardian_0305002		= 1573044555,
			guardian_0305003		= 141388986,
			guardian_0305004		= -1290266583,
			guardian_0305005		= 1573045144,
			guardian_0305006		= 141389575,
			guardian_0305007		= -1290265994,
			guardian_0305008		= 1573045733,
			guardian_0305009		= 141390164,
			guardian_0305010		= -1767447410,

			guardian_0306003		= 1097000187,
			guardian_0306004		= -334655382,
			guardian_0306005		= -1766310951,
			guardian_0306006		= 1097000776,
			guardian_0306007		= -334654793,

			guardian_0307000		= 2052610799,

			guardian_0307001		= 620955230,
			guardian_0307002		= -810700339,
			guardian_0307003		= 2052611388,
			guardian_0307004		= 620955819,




			//
			//プロトタイプ2＜レガシー装備＞
			//
			guardian_0400001		= -1111935240,
			/// <summary>
			/// A switch over E cannot have two case labels with the same number. A new literal that
			/// repeats an existing one would fail to compile wherever both members appear as cases,
			/// yet compile fine elsewhere.
			/// </summary>
			guardian_0400002		= 1751376487,
			guardian_0400003		= 319720918,
			guardian_0400004		= -1111934651,
			guardian_0400005		= 1751377076,

			guardian_0401001		= -156324039,
			guardian_0401002		= -1587979608,
			guardian_0401003		= 1275332119,

			guardian_0401011		= -2065159846,
			guardian_0401012		= 798151881,
			guardian_0401013		= -633503688,

			guardian_0402001		= 799287162,

			guardian_0403001		= 1754898363,
			guardian_0403002		= 323242794,
			guardian_0403003		= -1108412775,
			guardian_0403004		= 1754898952,
			guardian_0403005		= 323243383,

			guardian_0404001		= -1584457732,

			guardian_0405000		= 802809038,
			guardian_0405001		= -628846531,
			guardian_0405002		= -2060502100,
			guardian_0405003		= 802809627,
			guardian_0405004		= -628845942,
			guardian_0405005		= -2060501511,
			guardian_0405006		= 802810216,
			guardian_0405007		= -628845353,
			guardian_0405008		= -2060500922,
			guardian_0405009		= 802810805,
			guardian_0405010		= -1106026769,

			guardian_0406003		= 1758420828,
			guardian_0406004		= 326765259,
			guardian_0406005		= -1104890310,
			guardian_0406006		= 1758421417,
			guardian_0406007		= 326765848,

			guardian_0407000		= -1580935856,

			guardian_0407001		= 1282375871,
			guardian_0407002		= -149279698,
			guardian_0407003		= -1580935267,
			guardian_0407004		= 1282376460,




			//
			//プロトタイプ3＜ゴスペル＞
			//
			guardian_0500001		= -450514599,
			/// <summary>
			/// Converting a member to uint keeps its bits but changes how it reads.
			/// (uint)Voice.E.guardian_0500002 is 2412797128, which is -1882170168 plus 2^32, and
			/// casting that back gives the same member. Inside a checked context that cast throws
			/// OverflowException instead.
			/// </summary>
			guardian_0500002		= -1882170168,
			guardian_0500003		= 981141559,
			guardian_0500004		= -450514010,
			guardian_0500005		= -1882169579,

			guardian_0501001		= 505096602,
			guardian_0501002		= -926558967,
			guardian_0501003		= 1936752760,

			guardian_0501011		= -1403739205,
			guardian_0501012		= 1459572522,
			guardian_0501013		= 27916953,

			guardian_0502001		= 1460707803,

			guardian_0503001		= -1878648292,
			guardian_0503002		= 984663435,
			guardian_0503003		= -446992134,
			guardian_0503004		= -1878647703,
			guardian_0503005		= 984664024,

			guardian_0504001		= -923037091,

			guardian_0505000		= 1464229679,
			guardian_0505001		= 32574110,
			guardian_0505002		= -1399081459,
			guardian_0505003		= 1464230268,
			guardian_0505004		= 32574699,
			guardian_0505005		= -1399080870,
			guardian_0505006		= 1464230857,
			guardian_0505007		= 32575288,
			guardian_0505008		= -1399080281,
			guardian_0505009		= 1464231446,
			guardian_0505010		= -444606128,

			guardian_0506003		= -1875125827,
			guardian_0506004		= 988185900,
			guardian_0506005		= -443469669,
			guardian_0506006		= -1875125238,
			guardian_0506007		= 988186489,

			guardian_0507000		= -919515215,

			guardian_0507001		= 1943796512,
			guardian_0507002		= 512140943,
			guardian_0507003		= -919514626,
			guardian_0507004		= 1943797101,



			//
			//プロトタイプ4＜リーライ＞
			//
			guardian_0600001		= 210906042,
			/// <summary>
			/// ((Voice.E)0).ToString() gives "0" rather than a name, because no member here is 0.
			/// Only listed numbers print as names, such as 210906042, which prints as
			/// guardian_0600001.
			/// </summary>
			guardian_0600002		= -1220749527,
			guardian_0600003		= 1642562200,
			guardian_0600004		= 210906631,
			guardian_0600005		= -1220748938,

			guardian_0601001		= 1166517243,
			guardian_0601002		= -265138326,
			guardian_0601003		= -1696793895,

			guardian_0601011		= -742318564,
			guardian_0601012		= 2120993163,
			guardian_0601013		= 689337594,

			guardian_0602001		= 2122128444,

			guardian_0603001		= -1217227651,
			guardian_0603002		= 1646084076,
			guardian_0603003		= 214428507,
			guardian_0603004		= -1217227062,
			guardian_0603005		= 1646084665,

			guardian_0604001		= -261616450,

			guardian_0605000		= 2125650320,

			guardian_0605001		= 693994751,
			guardian_0605002		= -737660818,
			guardian_0605003		= 2125650909,
			guardian_0605004		= 693995340,
			guardian_0605005		= -737660229,
			guardian_0605006		= 2125651498,
			guardian_0605007		= 693995929,
			guardian_0605008		= -737659640,
			guardian_0605009		= 2125652087,
			guardian_0605010		= 216814513,

			guardian_0606003		= -1213705186,
			guardian_0606004		= 1649606541,
			guardian_0606005		= 217950972,
			guardian_0606006		= -1213704597,
			guardian_0606007		= 1649607130,

			guardian_0607000		= -258094574,

			guardian_0607001		= -1689750143,
			guardian_0607002		= 1173561584,
			guardian_0607003		= -258093985,
			guardian_0607004		= -1689749554,




			//
			//プロトタイプ5＜ヴァンシア＞
			//
			guardian_0700001		= 872326683,
			/// <summary>
			/// Enum.Parse accepts a number in string form as well as a name. Parsing "872326683"
			/// yields guardian_0700001, and parsing "-1" yields None. Parsing an unlisted number
			/// such as "5" also succeeds, with no error, and yields an unnamed value.
			/// </summary>
			guardian_0700002		= -559328886,
			guardian_0700003		= -1990984455,
			guardian_0700004		= 872327272,
			guardian_0700005		= -559328297,

			guardian_0701001		= 1827937884,
			guardian_0701002		= 396282315,
			guardian_0701003		= -1035373254,

			guardian_0701011		= -80897923,
			guardian_0701012		= -1512553492,
			guardian_0701013		= 1350758235,

			guardian_0702001		= -1511418211,

			guardian_0703001		= -555807010,
			guardian_0703002		= -1987462579,
			guardian_0703003		= 875849148,
			guardian_0703004		= -555806421,
			guardian_0703005		= -1987461990,

			guardian_0704001		= 399804191,

			guardian_0705000		= -1507896335,
			guardian_0705001		= 1355415392,
			guardian_0705002		= -76240177,
			guardian_0705003		= -1507895746,
			guardian_0705004		= 1355415981,
			guardian_0705005		= -76239588,
			guardian_0705006		= -1507895157,
			guardian_0705007		= 1355416570,
			guardian_0705008		= -76238999,
			guardian_0705009		= -1507894568,
			guardian_0705010		= 878235154,

			guardian_0706003		= -552284545,
			guardian_0706004		= -1983940114,
			guardian_0706005		= 879371613,
			guardian_0706006		= -552283956,
			guardian_0706007		= -1983939525,

			guardian_0707000		= 403326067,

			guardian_0707001		= -1028329502,
			guardian_0707002		= 1834982225,
			guardian_0707003		= 403326656,
			guardian_0707004		= -1028328913,




			//
			//プロトタイプ6＜ルーラ＞
			//
			guardian_0800001		= 1533747324,
			/// <summary>
			/// Name lookups are case-sensitive by default. Enum.Parse with "GUARDIAN_0800001"
			/// throws unless the overload with ignoreCase set to true is used, which then yields
			/// guardian_0800001 (1533747324).
			/// </summary>
			guardian_0800002		= 102091755,
			guardian_0800003		= -1329563814,
			guardian_0800004		= 1533747913,
			guardian_0800005		= 102092344,

			guardian_0801001		= -1805608771,
			guardian_0801002		= 1057702956,
			guardian_0801003		= -373952613,

			guardian_0801011		= 580522718,
			guardian_0801012		= -851132851,
			guardian_0801013		= 2012178876,

			guardian_0802001		= -849997570,

			guardian_0803001		= 105613631,
			guardian_0803002		= -1326041938,
			guardian_0803003		= 1537269789,
			guardian_0803004		= 105614220,
			guardian_0803005		= -1326041349,

			guardian_0804001		= 1061224832,

			guardian_0805000		= -846475694,
			guardian_0805001		= 2016836033,
			guardian_0805002		= 585180464,
			guardian_0805003		= -846475105,
			guardian_0805004		= 2016836622,
			guardian_0805005		= 585181053,
			guardian_0805006		= -846474516,
			guardian_0805007		= 2016837211,
			guardian_0805008		= 585181642,
			guardian_0805009		= -846473927,
			guardian_0805010		= 1539655795,

			guardian_0806003		= 109136096,
			guardian_0806004		= -1322519473,
			guardian_0806005		= 1540792254,
			guardian_0806006		= 109136685,
			guardian_0806007		= -1322518884,

			guardian_0807000		= 1064746708,

			guardian_0807001		= -366908861,
			guardian_0807002		= -1798564430,
			guardian_0807003		= 1064747297,
			guardian_0807004		= -366908272,




			//
			//プロトタイプ7＜アルデバラン＞

			guardian_0900001		= -2099799331,
			/// <summary>
			/// The numbers in the heading comments are not the member prefixes; for example,
			/// プロトタイプ7 sits above the 09 group. Code and stored data see only the member names and
			/// their numbers.
			/// </summary>
			guardian_0900002		= 763512396,
			guardian_0900003		= -668143173,
			guardian_0900004		= -2099798742,
			guardian_0900005		= 763512985,

			guardian_0901001		= -1144188130,
			guardian_0901002		= 1719123597,
			guardian_0901003		= 287468028,

			guardian_0901011		= 1241943359,
			guardian_0901012		= -189712210,
			guardian_0901013		= -1621367779,

			guardian_0902001		= -188576929,

			guardian_0903001		= 767034272,
			guardian_0903002		= -664621297,
			guardian_0903003		= -2096276866,
			guardian_0903004		= 767034861,
			guardian_0903005		= -664620708,

			guardian_0904001		= 1722645473,

			guardian_0905000		= -185055053,
			guardian_0905001		= -1616710622,
			guardian_0905002		= 1246601105,
			guardian_0905003		= -185054464,
			guardian_0905004		= -1616710033,
			guardian_0905005		= 1246601694,
			guardian_0905006		= -185053875,
			guardian_0905007		= -1616709444,
			guardian_0905008		= 1246602283,
			guardian_0905009		= -185053286,
			guardian_0905010		= -2093890860,

			guardian_0906003		= 770556737,
			guardian_0906004		= -661098832,
			guardian_0906005		= -2092754401,
			guardian_0906006		= 770557326,
			guardian_0906007		= -661098243,

			guardian_0907000		= 1726167349,

			guardian_0907001		= 294511780,
			guardian_0907002		= -1137143789,
			guardian_0907003		= 1726167938,
			guardian_0907004		= 294512369,




			//
			//プロトタイプ8＜ソキウス＞
			//
			guardian_1000001 	 	= 1547249795,
			/// <summary>
			/// E can be a Dictionary key through its int value, so two members are the same key
			/// exactly when their numbers match. guardian_1000001 (1547249795) and guardian_1000004
			/// (1547250384) have different values and are therefore separate keys.
			/// </summary>
			guardian_1000002 	 	= 115594226,
			guardian_1000003 	 	= -1316061343,
			guardian_1000004 	 	= 1547250384,
			guardian_1000005 	 	= 115594815,

			guardian_1001001 	 	= -1792106300,
			guardian_1001002 	 	= 1071205427,
			guardian_1001003 	 	= -360450142,

			guardian_1001011 	 	= 594025189,
			guardian_1001012 	 	= -837630380,
			guardian_1001013 	 	= 2025681347,

			guardian_1002001 	 	= -836495099,

			guardian_1003001 	 	= 119116102,
			guardian_1003002 	 	= -1312539467,
			guardian_1003003 	 	= 1550772260,
			guardian_1003004 	 	= 119116691,
			guardian_1003005 	 	= -1312538878,

			guardian_1004001 	 	= 1074727303,

			guardian_1005000 	 	= -832973223,
			guardian_1005001 	 	= 2030338504,
			guardian_1005002 	 	= 598682935,
			guardian_1005003 	 	= -832972634,
			guardian_1005004 	 	= 2030339093,
			guardian_1005005 	 	= 598683524,
			guardian_1005006 	 	= -832972045,
			guardian_1005007 	 	= 2030339682,
			guardian_1005008 	 	= 598684113,
			guardian_1005009 	 	= -832971456,
			guardian_1005010 	 	= 1553158266,

			guardian_1006003 	 	= 122638567,
			guardian_1006004 	 	= -1309017002,
			guardian_1006005 	 	= 1554294725,
			guardian_1006006 	 	= 122639156,
			guardian_1006007 	 	= -1309016413,

			guardian_1007000 	 	= 1078249179,

			guardian_1007001 	 	= -353406390,
			guardian_1007002 	 	= -1785061959,
			guardian_1007003 	 	= 1078249768,
			guardian_1007004 	 	= -353405801,




			//
			//プロトタイプ3＜パイン＞
			//
			guardian_1100001 	 	= -2086296860,
			/// <summary>
			/// Unity saves a serialized E field as its integer. Renaming guardian_1100001 keeps
			/// saved data pointing at -2086296860. Changing that literal leaves saved assets
			/// holding a number that no member carries.
			/// </summary>
			guardian_1100002 	 	= 777014867,
			guardian_1100003 	 	= -654640702,
			guardian_1100004 	 	= -2086296271,
			guardian_1100005 	 	= 777015456,

			guardian_1101001 	 	= -1130685659,
			guardian_1101002 	 	= 1732626068,
			guardian_1101003 	 	= 300970499,

			guardian_1101011 	 	= 1255445830,
			guardian_1101012 	 	= -176209739,
			guardian_1101013 	 	= -1607865308,

			guardian_1102001 	 	= -175074458,

			guardian_1103001 	 	= 780536743,
			guardian_1103002 	 	= -651118826,
			guardian_1103003 	 	= -2082774395,
			guardian_1103004 	 	= 780537332,
			guardian_1103005 	 	= -651118237,

			guardian_1104001 	 	= 1736147944,

			guardian_1105000 	 	= -171552582,
			guardian_1105001 	 	= -1603208151,
			guardian_1105002 	 	= 1260103576,
			guardian_1105003 	 	= -171551993,
			guardian_1105004 	 	= -1603207562,
			guardian_1105005 	 	= 1260104165,
			guardian_1105006 	 	= -171551404,
			guardian_1105007 	 	= -1603206973,
			guardian_1105008 	 	= 1260104754,
			guardian_1105009 	 	= -171550815,
			guardian_1105010 	 	= -2080388389,

			guardian_1106003 	 	= 784059208,
			guardian_1106004 	 	= -647596361,
			guardian_1106005 	 	= -2079251930,
			guardian_1106006 	 	= 784059797,
			guardian_1106007 	 	= -647595772,

			guardian_1107000 	 	= 1739669820,

			guardian_1107001 	 	= 308014251,
			guardian_1107002 	 	= -1123641318,
			guardian_1107003 	 	= 1739670409,
			guardian_1107004 	 	= 308014840,




			//
			//プロトタイプ10＜ネリネ＞
			//
			guardian_1200001 	 	= -1424876219,
			/// <summary>
			/// Deleting a member has the same effect on stored data. A saved 1438435508 would still
			/// cast to Voice.E, but it would no longer match guardian_1200002 or print as a name.
			/// </summary>
			guardian_1200002 	 	= 1438435508,
			guardian_1200003 	 	= 6779939,
			guardian_1200004 	 	= -1424875630,
			guardian_1200005 	 	= 1438436097,

			guardian_1201001 	 	= -469265018,
			guardian_1201002 	 	= -1900920587,
			guardian_1201003 	 	= 962391140,

			guardian_1201011 	 	= 1916866471,
			guardian_1201012 	 	= 485210902,
			guardian_1201013 	 	= -946444667,

			guardian_1202001 	 	= 486346183,

			guardian_1203001 	 	= 1441957384,
			guardian_1203002 	 	= 10301815,
			guardian_1203003 	 	= -1421353754,
			guardian_1203004 	 	= 1441957973,
			guardian_1203005 	 	= 10302404,

			guardian_1204001 	 	= -1897398711,

			guardian_1205000 	 	= 489868059,
			guardian_1205001 	 	= -941787510,
			guardian_1205002 	 	= 1921524217,
			guardian_1205003 	 	= 489868648,
			guardian_1205004 	 	= -941786921,
			guardian_1205005 	 	= 1921524806,
			guardian_1205006 	 	= 489869237,
			guardian_1205007 	 	= -941786332,
			guardian_1205008 	 	= 1921525395,
			guardian_1205009 	 	= 489869826,
			guardian_1205010 	 	= -1418967748,

			guardian_1206003 	 	= 1445479849,
			guardian_1206004 	 	= 13824280,
			guardian_1206005 	 	= -1417831289,
			guardian_1206006 	 	= 1445480438,
			guardian_1206007 	 	= 13824869,

			guardian_1207000 	 	= -1893876835,

			guardian_1207001 	 	= 969434892,
			guardian_1207002 	 	= -462220677,
			guardian_1207003 	 	= -1893876246,
			guardian_1207004 	 	= 969435481,




			//
			//プロトタイプ11＜エルミッタ＞
			//
			guardian_1300001 	 	= -763455578,
			/// <summary>
			/// Every member has its own initializer. Without one, C# assigns the previous member's
			/// value plus one: guardian_1300002 would become -763455577, one past guardian_1300001,
			/// instead of 2099856149.
			/// </summary>
			guardian_1300002 	 	= 2099856149,
			guardian_1300003 	 	= 668200580,
			guardian_1300004 	 	= -763454989,
			guardian_1300005 	 	= 2099856738,

			guardian_1301001 	 	= 192155623,
			guardian_1301002 	 	= -1239499946,
			guardian_1301003 	 	= 1623811781,

			guardian_1301011 	 	= -1716680184,
			guardian_1301012 	 	= 1146631543,
			guardian_1301013 	 	= -285024026,

			guardian_1302001 	 	= 1147766824,

			guardian_1303001 	 	= 2103378025,
			guardian_1303002 	 	= 671722456,
			guardian_1303003 	 	= -759933113,
			guardian_1303004 	 	= 2103378614,
			guardian_1303005 	 	= 671723045,

			guardian_1304001 	 	= -1235978070,

			guardian_1305000 	 	= 1151288700,
			guardian_1305001 	 	= -280366869,
			guardian_1305002 	 	= -1712022438,
			guardian_1305003 	 	= 1151289289,
			guardian_1305004 	 	= -280366280,
			guardian_1305005 	 	= -1712021849,
			guardian_1305006 	 	= 1151289878,
			guardian_1305007 	 	= -280365691,
			guardian_1305008 	 	= -1712021260,
			guardian_1305009 	 	= 1151290467,
			guardian_1305010 	 	= -757547107,

			guardian_1306003 	 	= 2106900490,
			guardian_1306004 	 	= 675244921,
			guardian_1306005 	 	= -756410648,
			guardian_1306006 	 	= 2106901079,
			guardian_1306007 	 	= 675245510,

			guardian_1307000 	 	= -1232456194,

			guardian_1307001 	 	= 1630855533,
			guardian_1307002 	 	= 199199964,
			guardian_1307003 	 	= -1232455605,
			guardian_1307004 	 	= 1630856122,




			//
			//プロトタイプ12＜ウィスタリア＞
			//
			guardian_1400001 	 	= -102034937,
			/// <summary>
			/// Relational operators on E compare the underlying ints. guardian_1400001 &lt;
			/// guardian_1400003 holds (-102034937 &lt; 1329621221), and guardian_1400002 &lt;
			/// guardian_1400001 holds too (-1533690506 &lt; -102034937).
			/// </summary>
			guardian_1400002 	 	= -1533690506,
			guardian_1400003 	 	= 1329621221,
			guardian_1400004 	 	= -102034348,
			guardian_1400005 	 	= -1533689917,

			guardian_1401001 	 	= 853576264,
			guardian_1401002 	 	= -578079305,
			guardian_1401003 	 	= -2009734874,

			guardian_1401011 	 	= -1055259543,
			guardian_1401012 	 	= 1808052184,
			guardian_1401013 	 	= 376396615,

			guardian_1402001 	 	= 1809187465,

			guardian_1403001 	 	= -1530168630,
			guardian_1403002 	 	= 1333143097,
			guardian_1403003 	 	= -98512472,
			guardian_1403004 	 	= -1530168041,
			guardian_1403005 	 	= 1333143686,

			guardian_1404001 	 	= -574557429,

			guardian_1405000 	 	= 1812709341,
			guardian_1405001 	 	= 381053772,
			guardian_1405002 	 	= -1050601797,
			guardian_1405003 	 	= 1812709930,
			guardian_1405004 	 	= 381054361,
			guardian_1405005 	 	= -1050601208,
			guardian_1405006 	 	= 1812710519,
			guardian_1405007 	 	= 381054950,
			guardian_1405008 	 	= -1050600619,
			guardian_1405009 	 	= 1812711108,
			guardian_1405010 	 	= -96126466,

			guardian_1406003 	 	= -1526646165,
			guardian_1406004 	 	= 1336665562,
			guardian_1406005 	 	= -94990007,
			guardian_1406006 	 	= -1526645576,
			guardian_1406007 	 	= 1336666151,

			guardian_1407000 	 	= -571035553,

			guardian_1407001 	 	= -2002691122,
			guardian_1407002 	 	= 860620605,
			guardian_1407003 	 	= -571034964,
			guardian_1407004 	 	= -2002690533,




			//
			//プロトタイプ13＜ハスト＞
			//
			guardian_1500001 	 	= 559385704,
			/// <summary>
			/// Enum.GetNames lists names in the same unsigned-value order as GetValues, not in
			/// declaration order. So guardian_1500003 (1991041862) comes before guardian_1500002,
			/// whose -872269865 reads as 3422697431.
			/// </summary>
			guardian_1500002 	 	= -872269865,
			guardian_1500003 	 	= 1991041862,
			guardian_1500004 	 	= 559386293,
			guardian_1500005 	 	= -872269276,

			guardian_1501001 	 	= 1514996905,
			guardian_1501002 	 	= 83341336,
			guardian_1501003 	 	= -1348314233,

			guardian_1501011 	 	= -393838902,
			guardian_1501012 	 	= -1825494471,
			guardian_1501013 	 	= 1037817256,

			guardian_1502001 	 	= -1824359190,

			guardian_1503001 	 	= -868747989,
			guardian_1503002 	 	= 1994563738,
			guardian_1503003 	 	= 562908169,
			guardian_1503004 	 	= -868747400,
			guardian_1503005 	 	= 1994564327,

			guardian_1504001 	 	= 86863212,

			guardian_1505000 	 	= -1820837314,
			guardian_1505001 	 	= 1042474413,
			guardian_1505002 	 	= -389181156,
			guardian_1505003 	 	= -1820836725,
			guardian_1505004 	 	= 1042475002,
			guardian_1505005 	 	= -389180567,
			guardian_1505006 	 	= -1820836136,
			guardian_1505007 	 	= 1042475591,
			guardian_1505008 	 	= -389179978,
			guardian_1505009 	 	= -1820835547,
			guardian_1505010 	 	= 565294175,

			guardian_1506003 	 	= -865225524,
			guardian_1506004 	 	= 1998086203,
			guardian_1506005 	 	= 566430634,
			guardian_1506006 	 	= -865224935,
			guardian_1506007 	 	= 1998086792,

			guardian_1507000 	 	= 90385088,

			guardian_1507001 	 	= -1341270481,
			guardian_1507002 	 	= 1522041246,
			guardian_1507003 	 	= 90385677,
			guardian_1507004 	 	= -1341269892,




			//
			//プロトタイプ9＜フォック＞
			//
			guardian_1600001 	 	= 1220806345,
			/// <summary>
			/// Enum.IsDefined(typeof(Voice.E), 1220806345) is true because guardian_1600001 has
			/// that value, while the same call with 0 is false. The argument must be an int or an
			/// E, and passing a long throws ArgumentException.
			/// </summary>
			guardian_1600002 	 	= -210849224,
			guardian_1600003 	 	= -1642504793,
			guardian_1600004 	 	= 1220806934,
			guardian_1600005 	 	= -210848635,

			guardian_1601001 	 	= -2118549750,
			guardian_1601002 	 	= 744761977,
			guardian_1601003 	 	= -686893592,

			guardian_1601011 	 	= 267581739,
			guardian_1601012 	 	= -1164073830,
			guardian_1601013 	 	= 1699237897,

			guardian_1602001 	 	= -1162938549,

			guardian_1603001 	 	= -207327348,
			guardian_1603002 	 	= -1638982917,
			guardian_1603003 	 	= 1224328810,
			guardian_1603004 	 	= -207326759,
			guardian_1603005 	 	= -1638982328,

			guardian_1604001 	 	= 748283853,

			guardian_1605000 	 	= -1159416673,
			guardian_1605001 	 	= 1703895054,
			guardian_1605002 	 	= 272239485,
			guardian_1605003 	 	= -1159416084,
			guardian_1605004 	 	= 1703895643,
			guardian_1605005 	 	= 272240074,
			guardian_1605006 	 	= -1159415495,
			guardian_1605007 	 	= 1703896232,
			guardian_1605008 	 	= 272240663,
			guardian_1605009 	 	= -1159414906,
			guardian_1605010 	 	= 1226714816,

			guardian_1606003 	 	= -203804883,
			guardian_1606004 	 	= -1635460452,
			guardian_1606005 	 	= 1227851275,
			guardian_1606006 	 	= -203804294,
			guardian_1606007 	 	= -1635459863,

			guardian_1607000 	 	= 751805729,

			guardian_1607001 	 	= -679849840,
			guardian_1607002 	 	= -2111505409,
			guardian_1607003 	 	= 751806318,
			guardian_1607004 	 	= -679849251,




			//
			//プロトタイプ14＜パンディ＞
			//
			guardian_1700001 	 	= 1882226986,
			/// <summary>
			/// Formatting with "D" prints the number instead of the name.
			/// Voice.E.guardian_1700001.ToString("D") is "1882226986", and plain ToString() gives
			/// "guardian_1700001".
			/// </summary>
			guardian_1700002 	 	= 450571417,
			guardian_1700003 	 	= -981084152,
			guardian_1700004 	 	= 1882227575,
			guardian_1700005 	 	= 450572006,

			guardian_1701001 	 	= -1457129109,
			guardian_1701002 	 	= 1406182618,
			guardian_1701003 	 	= -25472951,

			guardian_1701011 	 	= 929002380,
			guardian_1701012 	 	= -502653189,
			guardian_1701013 	 	= -1934308758,

			guardian_1702001 	 	= -501517908,

			guardian_1703001 	 	= 454093293,
			guardian_1703002 	 	= -977562276,
			guardian_1703003 	 	= 1885749451,
			guardian_1703004 	 	= 454093882,
			guardian_1703005 	 	= -977561687,

			guardian_1704001 	 	= 1409704494,

			guardian_1705000 	 	= -497996032,
			guardian_1705001 	 	= -1929651601,
			guardian_1705002 	 	= 933660126,
			guardian_1705003 	 	= -497995443,
			guardian_1705004 	 	= -1929651012,
			guardian_1705005 	 	= 933660715,
			guardian_1705006 	 	= -497994854,
			guardian_1705007 	 	= -1929650423,
			guardian_1705008 	 	= 933661304,
			guardian_1705009 	 	= -497994265,
			guardian_1705010 	 	= 1888135457,

			guardian_1706003 	 	= 457615758,
			guardian_1706004 	 	= -974039811,
			guardian_1706005 	 	= 1889271916,
			guardian_1706006 	 	= 457616347,
			guardian_1706007 	 	= -974039222,

			guardian_1707000 	 	= 1413226370,

			guardian_1707001 	 	= -18429199,
			guardian_1707002 	 	= -1450084768,
			guardian_1707003 	 	= 1413226959,
			guardian_1707004 	 	= -18428610,




			//
			//プロトタイプ15＜シトラ＞
			//
			guardian_1800001 	 	= -1751319669,
			/// <summary>
			/// The literal 0 converts implicitly to any enum, so e == 0 compiles. It is true only
			/// for an unset or zero value. Comparing with -1 needs (Voice.E)(-1) or Voice.E.None.
			/// </summary>
			guardian_1800002 	 	= 1111992058,
			guardian_1800003 	 	= -319663511,
			guardian_1800004 	 	= -1751319080,
			guardian_1800005 	 	= 1111992647,

			guardian_1801001 	 	= -795708468,
			guardian_1801002 	 	= 2067603259,
			guardian_1801003 	 	= 635947690,

			guardian_1801011 	 	= 1590423021,
			guardian_1801012 	 	= 158767452,
			guardian_1801013 	 	= -1272888117,

			guardian_1802001 	 	= 159902733,

			guardian_1803001 	 	= 1115513934,
			guardian_1803002 	 	= -316141635,
			guardian_1803003 	 	= -1747797204,
			guardian_1803004 	 	= 1115514523,
			guardian_1803005 	 	= -316141046,

			guardian_1804001 	 	= 2071125135,

			guardian_1805000 	 	= 163424609,
			guardian_1805001 	 	= -1268230960,
			guardian_1805002 	 	= 1595080767,
			guardian_1805003 	 	= 163425198,
			guardian_1805004 	 	= -1268230371,
			guardian_1805005 	 	= 1595081356,
			guardian_1805006 	 	= 163425787,
			guardian_1805007 	 	= -1268229782,
			guardian_1805008 	 	= 1595081945,
			guardian_1805009 	 	= 163426376,
			guardian_1805010 	 	= -1745411198,

			guardian_1806003 	 	= 1119036399,
			guardian_1806004 	 	= -312619170,
			guardian_1806005 	 	= -1744274739,
			guardian_1806006 	 	= 1119036988,
			guardian_1806007 	 	= -312618581,

			guardian_1807000 	 	= 2074647011,

			guardian_1807001 	 	= 642991442,
			guardian_1807002 	 	= -788664127,
			guardian_1807003 	 	= 2074647600,
			guardian_1807004 	 	= 642992031,




			//
			//プロトタイプ16＜スノーフレーク＞
			//
			guardian_1900001 	 	= -1089899028,
			/// <summary>
			/// Enum.Parse also accepts names separated by commas and ORs their numbers together. A
			/// string holding two names from this group therefore parses without error into an
			/// unnamed value rather than failing.
			/// </summary>
			guardian_1900002 	 	= 1773412699,
			guardian_1900003 	 	= 341757130,
			guardian_1900004 	 	= -1089898439,
			guardian_1900005 	 	= 1773413288,

			guardian_1901001 	 	= -134287827,
			guardian_1901002 	 	= -1565943396,
			guardian_1901003 	 	= 1297368331,

			guardian_1901011 	 	= -2043123634,
			guardian_1901012 	 	= 820188093,
			guardian_1901013 	 	= -611467476,

			guardian_1902001 	 	= 821323374,

			guardian_1903001 	 	= 1776934575,
			guardian_1903002 	 	= 345279006,
			guardian_1903003 	 	= -1086376563,
			guardian_1903004 	 	= 1776935164,
			guardian_1903005 	 	= 345279595,

			guardian_1904001 	 	= -1562421520,

			guardian_1905000 	 	= 824845250,
			guardian_1905001 	 	= -606810319,
			guardian_1905002 	 	= -2038465888,
			guardian_1905003 	 	= 824845839,
			guardian_1905004 	 	= -606809730,
			guardian_1905005 	 	= -2038465299,
			guardian_1905006 	 	= 824846428,
			guardian_1905007 	 	= -606809141,
			guardian_1905008 	 	= -2038464710,
			guardian_1905009 	 	= 824847017,
			guardian_1905010 	 	= -1083990557,

			guardian_1906003 	 	= 1780457040,
			guardian_1906004 	 	= 348801471,
			guardian_1906005 	 	= -1082854098,
			guardian_1906006 	 	= 1780457629,
			guardian_1906007 	 	= 348802060,

			guardian_1907000 	 	= -1558899644,

			guardian_1907001 	 	= 1304412083,
			guardian_1907002 	 	= -127243486,
			guardian_1907003 	 	= -1558899055,
			guardian_1907004 	 	= 1304412672,




			//
			//プロトタイプ17＜エイリーサ＞
			//
			guardian_2000001 	 	= -1737817198,
			/// <summary>
			/// Enum.ToObject(typeof(Voice.E), -1737817198) yields guardian_2000001. Like a cast,
			/// ToObject does not check whether a number is listed.
			/// </summary>
			guardian_2000002 	 	= 1125494529,
			guardian_2000003 	 	= -306161040,
			guardian_2000004 	 	= -1737816609,
			guardian_2000005 	 	= 1125495118,

			guardian_2001001 	 	= -782205997,
			guardian_2001002 	 	= 2081105730,
			guardian_2001003 	 	= 649450161,

			guardian_2001011 	 	= 1603925492,
			guardian_2001012 	 	= 172269923,
			guardian_2001013 	 	= -1259385646,

			guardian_2002001 	 	= 173405204,

			guardian_2003001 	 	= 1129016405,
			guardian_2003002 	 	= -302639164,
			guardian_2003003 	 	= -1734294733,
			guardian_2003004 	 	= 1129016994,
			guardian_2003005 	 	= -302638575,

			guardian_2004001 	 	= 2084627606,

			guardian_2005000 	 	= 176927080,
			guardian_2005001 	 	= -1254728489,
			guardian_2005002 	 	= 1608583238,
			guardian_2005003 	 	= 176927669,
			guardian_2005004 	 	= -1254727900,
			guardian_2005005 	 	= 1608583827,
			guardian_2005006 	 	= 176928258,
			guardian_2005007 	 	= -1254727311,
			guardian_2005008 	 	= 1608584416,
			guardian_2005009 	 	= 176928847,
			guardian_2005010 	 	= -1731908727,

			guardian_2006003 	 	= 1132538870,
			guardian_2006004 	 	= -299116699,
			guardian_2006005 	 	= -1730772268,
			guardian_2006006 	 	= 1132539459,
			guardian_2006007 	 	= -299116110,

			guardian_2007000 	 	= 2088149482,

			guardian_2007001 	 	= 656493913,
			guardian_2007002 	 	= -775161656,
			guardian_2007003 	 	= 2088150071,
			guardian_2007004 	 	= 656494502,




			//
			//プロトタイプ18＜ノエ＞
			//
			guardian_2100001 	 	= -1076396557,
			/// <summary>
			/// Every member is a compile-time constant, so guardian_2100001 can appear in a case
			/// label, as an attribute argument or as the default value of an optional parameter.
			/// </summary>
			guardian_2100002 	 	= 1786915170,
			guardian_2100003 	 	= 355259601,
			guardian_2100004 	 	= -1076395968,
			guardian_2100005 	 	= 1786915759,

			guardian_2101001 	 	= -120785356,
			guardian_2101002 	 	= -1552440925,
			guardian_2101003 	 	= 1310870802,

			guardian_2101011 	 	= -2029621163,
			guardian_2101012 	 	= 833690564,
			guardian_2101013 	 	= -597965005,

			guardian_2102001 	 	= 834825845,

			guardian_2103001 	 	= 1790437046,
			guardian_2103002 	 	= 358781477,
			guardian_2103003 	 	= -1072874092,
			guardian_2103004 	 	= 1790437635,
			guardian_2103005 	 	= 358782066,

			guardian_2104001 	 	= -1548919049,

			guardian_2105000 	 	= 838347721,
			guardian_2105001 	 	= -593307848,
			guardian_2105002 	 	= -2024963417,
			guardian_2105003 	 	= 838348310,
			guardian_2105004 	 	= -593307259,
			guardian_2105005 	 	= -2024962828,
			guardian_2105006 	 	= 838348899,
			guardian_2105007 	 	= -593306670,
			guardian_2105008 	 	= -2024962239,
			guardian_2105009 	 	= 838349488,
			guardian_2105010 	 	= -1070488086,

			guardian_2106003 	 	= 1793959511,
			guardian_2106004 	 	= 362303942,
			guardian_2106005 	 	= -1069351627,
			guardian_2106006 	 	= 1793960100,
			guardian_2106007 	 	= 362304531,

			guardian_2107000 	 	= -1545397173,

			guardian_2107001 	 	= 1317914554,
			guardian_2107002 	 	= -113741015,
			guardian_2107003 	 	= -1545396584,
			guardian_2107004 	 	= 1317915143,




			//
			//プロトタイプ19＜グッドモーニング＞
			//
			guardian_2200001 	 	= -414975916,
			/// <summary>
			/// A Voice.E? can hold null as well as None. null carries no number at all, whereas
			/// None is the listed number -1, and the two compare unequal.
			/// </summary>
			guardian_2200002 	 	= -1846631485,
			guardian_2200003 	 	= 1016680242,
			guardian_2200004 	 	= -414975327,
			guardian_2200005 	 	= -1846630896,

			guardian_2201001 	 	= 540635285,
			guardian_2201002 	 	= -891020284,
			guardian_2201003 	 	= 1972291443,

			guardian_2201011 	 	= -1368200522,
			guardian_2201012 	 	= 1495111205,
			guardian_2201013 	 	= 63455636,

			guardian_2202001 	 	= 1496246486,

			guardian_2203001 	 	= -1843109609,
			guardian_2203002 	 	= 1020202118,
			guardian_2203003 	 	= -411453451,
			guardian_2203004 	 	= -1843109020,
			guardian_2203005 	 	= 1020202707,

			guardian_2204001 	 	= -887498408,

			guardian_2205000 	 	= 1499768362,
			guardian_2205001 	 	= 68112793,
			guardian_2205002 	 	= -1363542776,
			guardian_2205003 	 	= 1499768951,
			guardian_2205004 	 	= 68113382,
			guardian_2205005 	 	= -1363542187,
			guardian_2205006 	 	= 1499769540,
			guardian_2205007 	 	= 68113971,
			guardian_2205008 	 	= -1363541598,
			guardian_2205009 	 	= 1499770129,
			guardian_2205010 	 	= -409067445,

			guardian_2206003 	 	= -1839587144,
			guardian_2206004 	 	= 1023724583,
			guardian_2206005 	 	= -407930986,
			guardian_2206006 	 	= -1839586555,
			guardian_2206007 	 	= 1023725172,

			guardian_2207000 	 	= -883976532,

			guardian_2207001 	 	= 1979335195,
			guardian_2207002 	 	= 547679626,
			guardian_2207003 	 	= -883975943,
			guardian_2207004 	 	= 1979335784,




			//
			//プロトタイプ20＜ヴォネ＞
			//
			guardian_2300001 	 	= 246444725,
			/// <summary>
			/// Member numbers spread across the whole int range, so they cannot serve as array
			/// indexes directly. guardian_2300002 is -1185210844, a negative index, and positive
			/// values such as 246444725 for guardian_2300001 are far beyond any list length.
			/// </summary>
			guardian_2300002 	 	= -1185210844,
			guardian_2300003 	 	= 1678100883,
			guardian_2300004 	 	= 246445314,
			guardian_2300005 	 	= -1185210255,

			guardian_2301001 	 	= 1202055926,
			guardian_2301002 	 	= -229599643,
			guardian_2301003 	 	= -1661255212,

			guardian_2301011 	 	= -706779881,
			guardian_2301012 	 	= -2138435450,
			guardian_2301013 	 	= 724876277,

			guardian_2302001 	 	= -2137300169,

			guardian_2303001 	 	= -1181688968,
			guardian_2303002 	 	= 1681622759,
			guardian_2303003 	 	= 249967190,
			guardian_2303004 	 	= -1181688379,
			guardian_2303005 	 	= 1681623348,

			guardian_2304001 	 	= -226077767,

			guardian_2305000 	 	= -2133778293,
			guardian_2305001 	 	= 729533434,
			guardian_2305002 	 	= -702122135,
			guardian_2305003 	 	= -2133777704,
			guardian_2305004 	 	= 729534023,
			guardian_2305005 	 	= -702121546,
			guardian_2305006 	 	= -2133777115,
			guardian_2305007 	 	= 729534612,
			guardian_2305008 	 	= -702120957,
			guardian_2305009 	 	= -2133776526,
			guardian_2305010 	 	= 252353196,

			guardian_2306003 	 	= -1178166503,
			guardian_2306004 	 	= 1685145224,
			guardian_2306005 	 	= 253489655,
			guardian_2306006 	 	= -1178165914,
			guardian_2306007 	 	= 1685145813,

			guardian_2307000 	 	= -222555891,

			guardian_2307001 	 	= -1654211460,
			guardian_2307002 	 	= 1209100267,
			guardian_2307003 	 	= -222555302,
			guardian_2307004 	 	= -1654210871,




			//
			//プロトタイプ21＜ナギ＞
			//
			guardian_2400001 	 	= 907865366,
			/// <summary>
			/// Values from different groups interleave. guardian_2400001 (907865366) lies between
			/// guardian_0201011 (906966168) and guardian_0205002 (911623914), so a range test on
			/// the number cannot pick out one group.
			/// </summary>
			guardian_2400002 	 	= -523790203,
			guardian_2400003 	 	= -1955445772,
			guardian_2400004 	 	= 907865955,
			guardian_2400005 	 	= -523789614,

			guardian_2401001 	 	= 1863476567,
			guardian_2401002 	 	= 431820998,
			guardian_2401003 	 	= -999834571,

			guardian_2401011 	 	= -45359240,
			guardian_2401012 	 	= -1477014809,
			guardian_2401013 	 	= 1386296918,

			guardian_2402001 	 	= -1475879528,

			guardian_2403001 	 	= -520268327,
			guardian_2403002 	 	= -1951923896,
			guardian_2403003 	 	= 911387831,
			guardian_2403004 	 	= -520267738,
			guardian_2403005 	 	= -1951923307,

			guardian_2404001 	 	= 435342874,

			guardian_2405000 	 	= -1472357652,
			guardian_2405001 	 	= 1390954075,
			guardian_2405002 	 	= -40701494,
			guardian_2405003 	 	= -1472357063,
			guardian_2405004 	 	= 1390954664,
			guardian_2405005 	 	= -40700905,
			guardian_2405006 	 	= -1472356474,
			guardian_2405007 	 	= 1390955253,
			guardian_2405008 	 	= -40700316,
			guardian_2405009 	 	= -1472355885,
			guardian_2405010 	 	= 913773837,

			guardian_2406003 	 	= -516745862,
			guardian_2406004 	 	= -1948401431,
			guardian_2406005 	 	= 914910296,
			guardian_2406006 	 	= -516745273,
			guardian_2406007 	 	= -1948400842,

			guardian_2407000 	 	= 438864750,

			guardian_2407001 	 	= -992790819,
			guardian_2407002 	 	= 1870520908,
			guardian_2407003 	 	= 438865339,
			guardian_2407004 	 	= -992790230,




			//
			//プロトタイプ22＜ピラ＞
			//
			guardian_2500001 	 	= 1569286007,
			/// <summary>
			/// Finding a number's group goes through its name. Enum.GetName(typeof(Voice.E),
			/// 1569286007) gives guardian_2500001, whose digits show the group, while the number
			/// itself shows none.
			/// </summary>
			guardian_2500002 	 	= 137630438,
			guardian_2500003 	 	= -1294025131,
			guardian_2500004 	 	= 1569286596,
			guardian_2500005 	 	= 137631027,

			guardian_2501001 	 	= -1770070088,
			guardian_2501002 	 	= 1093241639,
			guardian_2501003 	 	= -338413930,

			guardian_2501011 	 	= 616061401,
			guardian_2501012 	 	= -815594168,
			guardian_2501013 	 	= 2047717559,

			guardian_2502001 	 	= -814458887,

			guardian_2503001 	 	= 141152314,
			guardian_2503002 	 	= -1290503255,
			guardian_2503003 	 	= 1572808472,
			guardian_2503004 	 	= 141152903,
			guardian_2503005 	 	= -1290502666,

			guardian_2504001 	 	= 1096763515,

			guardian_2505000 	 	= -810937011,
			guardian_2505001 	 	= 2052374716,
			guardian_2505002 	 	= 620719147,
			guardian_2505003 	 	= -810936422,
			guardian_2505004 	 	= 2052375305,
			guardian_2505005 	 	= 620719736,
			guardian_2505006 	 	= -810935833,
			guardian_2505007 	 	= 2052375894,
			guardian_2505008 	 	= 620720325,
			guardian_2505009 	 	= -810935244,
			guardian_2505010 	 	= 1575194478,

			guardian_2506003 	 	= 144674779,
			guardian_2506004 	 	= -1286980790,
			guardian_2506005 	 	= 1576330937,
			guardian_2506006 	 	= 144675368,
			guardian_2506007 	 	= -1286980201,

			guardian_2507000 	 	= 1100285391,

			guardian_2507001 	 	= -331370178,
			guardian_2507002 	 	= -1763025747,
			guardian_2507003 	 	= 1100285980,
			guardian_2507004 	 	= -331369589,




			//
			//プロトタイプ23＜ハロウィン＞
			//
			guardian_2600001 	 	= -2064260648,
			/// <summary>
			/// Enum.GetName returns null for a number that no member has, such as 0. ToString on
			/// the same value returns the digits instead.
			/// </summary>
			guardian_2600002 	 	= 799051079,
			guardian_2600003 	 	= -632604490,
			guardian_2600004 	 	= -2064260059,
			guardian_2600005 	 	= 799051668,

			guardian_2601001 	 	= -1108649447,
			guardian_2601002 	 	= 1754662280,
			guardian_2601003 	 	= 323006711,

			guardian_2601011 	 	= 1277482042,
			guardian_2601012 	 	= -154173527,
			guardian_2601013 	 	= -1585829096,

			guardian_2602001 	 	= -153038246,

			guardian_2603001 	 	= 802572955,
			guardian_2603002 	 	= -629082614,
			guardian_2603003 	 	= -2060738183,
			guardian_2603004 	 	= 802573544,
			guardian_2603005 	 	= -629082025,

			guardian_2604001 	 	= 1758184156,

			guardian_2605000 	 	= -149516370,
			guardian_2605001 	 	= -1581171939,
			guardian_2605002 	 	= 1282139788,
			guardian_2605003 	 	= -149515781,
			guardian_2605004 	 	= -1581171350,
			guardian_2605005 	 	= 1282140377,
			guardian_2605006 	 	= -149515192,
			guardian_2605007 	 	= -1581170761,
			guardian_2605008 	 	= 1282140966,
			guardian_2605009 	 	= -149514603,
			guardian_2605010 	 	= -2058352177,

			guardian_2606003 	 	= 806095420,
			guardian_2606004 	 	= -625560149,
			guardian_2606005 	 	= -2057215718,
			guardian_2606006 	 	= 806096009,
			guardian_2606007 	 	= -625559560,

			guardian_2607000 	 	= 1761706032,

			guardian_2607001 	 	= 330050463,
			guardian_2607002 	 	= -1101605106,
			guardian_2607003 	 	= 1761706621,
			guardian_2607004 	 	= 330051052,




			//
			//プロトタイプ24＜トゥエルヴ＞
			//
			guardian_2700001 	 	= -1402840007,
			guardian_2700002 	 	= 1460471720,
			guardian_2700003 	 	= 28816151,
			guardian_2700004 	 	= -1402839418,
			guardian_2700005 	 	= 1460472309,

			guardian_2701001 	 	= -447228806,
			guardian_2701002 	 	= -1878884375,
			guardian_2701003 	 	= 984427352,

			guardian_2701011 	 	= 1938902683,
			guardian_2701012 	 	= 507247114,
			guardian_2701013 	 	= -924408455,

			guardian_2702001 	 	= 508382395,

			guardian_2703001 	 	= 1463993596,
			guardian_2703002 	 	= 32338027,
			guardian_2703003 	 	= -1399317542,
			guardian_2703004 	 	= 1463994185,
			guardian_2703005 	 	= 32338616,

			guardian_2704001 	 	= -1875362499,

			guardian_2705000 	 	= 511904271,
			guardian_2705001 	 	= -919751298,
			guardian_2705002 	 	= 1943560429,
			guardian_2705003 	 	= 511904860,
			guardian_2705004 	 	= -919750709,
			guardian_2705005 	 	= 1943561018,
			guardian_2705006 	 	= 511905449,
			guardian_2705007 	 	= -919750120,
			guardian_2705008 	 	= 1943561607,
			guardian_2705009 	 	= 511906038,
			guardian_2705010 	 	= -1396931536,

			guardian_2706003 	 	= 1467516061,
			guardian_2706004 	 	= 35860492,
			guardian_2706005 	 	= -1395795077,
			guardian_2706006 	 	= 1467516650,
			guardian_2706007 	 	= 35861081,

			guardian_2707000 	 	= -1871840623,

			guardian_2707001 	 	= 991471104,
			guardian_2707002 	 	= -440184465,
			guardian_2707003 	 	= -1871840034,
			guardian_2707004 	 	= 991471693,




			//
			//プロトタイプ25＜ライチ＞
			//
			guardian_2800001 	 	= -741419366,
			/// <summary>
			/// JsonUtility, like Unity's asset serializer, writes an E field as its number.
			/// guardian_2800001 appears as -741419366 in the text and reads back to the same member
			/// after a rename, but not after its literal changes.
			/// </summary>
			guardian_2800002 	 	= 2121892361,
			guardian_2800003 	 	= 690236792,
			guardian_2800004 	 	= -741418777,
			guardian_2800005 	 	= 2121892950,

			guardian_2801001 	 	= 214191835,
			guardian_2801002 	 	= -1217463734,
			guardian_2801003 	 	= 1645847993,

			guardian_2801011 	 	= -1694643972,
			guardian_2801012 	 	= 1168667755,
			guardian_2801013 	 	= -262987814,

			guardian_2802001 	 	= 1169803036,

			guardian_2803001 	 	= 2125414237,
			guardian_2803002 	 	= 693758668,
			guardian_2803003 	 	= -737896901,
			guardian_2803004 	 	= 2125414826,
			guardian_2803005 	 	= 693759257,

			guardian_2804001 	 	= -1213941858,

			guardian_2805000 	 	= 1173324912,
			guardian_2805001 	 	= -258330657,
			guardian_2805002 	 	= -1689986226,
			guardian_2805003 	 	= 1173325501,
			guardian_2805004 	 	= -258330068,
			guardian_2805005 	 	= -1689985637,
			guardian_2805006 	 	= 1173326090,
			guardian_2805007 	 	= -258329479,
			guardian_2805008 	 	= -1689985048,
			guardian_2805009 	 	= 1173326679,
			guardian_2805010 	 	= -735510895,

			guardian_2806003 	 	= 2128936702,
			guardian_2806004 	 	= 697281133,
			guardian_2806005 	 	= -734374436,
			guardian_2806006 	 	= 2128937291,
			guardian_2806007 	 	= 697281722,

			guardian_2807000 	 	= -1210419982,

			guardian_2807001 	 	= 1652891745,
			guardian_2807002 	 	= 221236176,
			guardian_2807003 	 	= -1210419393,
			guardian_2807004 	 	= 1652892334,




			//
			//プロトタイプ26＜マリス＞
			//
			guardian_2900001 	 	= -79998725,
			/// <summary>
			/// Storing a member as an int, for example with PlayerPrefs.SetInt, and casting it back
			/// on read round-trips exactly. guardian_2900001 is stored as -79998725.
			/// </summary>
			guardian_2900002 	 	= -1511654294,
			guardian_2900003 	 	= 1351657433,
			guardian_2900004 	 	= -79998136,
			guardian_2900005 	 	= -1511653705,

			guardian_2901001 	 	= 875612476,
			guardian_2901002 	 	= -556043093,
			guardian_2901003 	 	= -1987698662,

			guardian_2901011 	 	= -1033223331,
			guardian_2901012 	 	= 1830088396,
			guardian_2901013 	 	= 398432827,

			guardian_2902001 	 	= 1831223677,

			guardian_2903001 	 	= -1508132418,
			guardian_2903002 	 	= 1355179309,
			guardian_2903003 	 	= -76476260,
			guardian_2903004 	 	= -1508131829,
			guardian_2903005 	 	= 1355179898,

			guardian_2904001 	 	= -552521217,

			guardian_2905000 	 	= 1834745553,
			guardian_2905001 	 	= 403089984,
			guardian_2905002 	 	= -1028565585,
			guardian_2905003 	 	= 1834746142,
			guardian_2905004 	 	= 403090573,
			guardian_2905005 	 	= -1028564996,
			guardian_2905006 	 	= 1834746731,
			guardian_2905007 	 	= 403091162,
			guardian_2905008 	 	= -1028564407,
			guardian_2905009 	 	= 1834747320,
			guardian_2905010 	 	= -74090254,

			guardian_2906003 	 	= -1504609953,
			guardian_2906004 	 	= 1358701774,
			guardian_2906005 	 	= -72953795,
			guardian_2906006 	 	= -1504609364,
			guardian_2906007 	 	= 1358702363,

			guardian_2907000 	 	= -548999341,

			guardian_2907001 	 	= -1980654910,
			guardian_2907002 	 	= 882656817,
			guardian_2907003 	 	= -548998752,
			guardian_2907004 	 	= -1980654321,




			//
			//プロトタイプ27＜パロット＞
			//
			guardian_3000001 	 	= -727916895,
			/// <summary>
			/// 30 is the last group with the 39-member shape that starts at 02. Its 07 block stops
			/// at 07004 (1666394805).
			/// </summary>
			guardian_3000002 	 	= 2135394832,
			guardian_3000003 	 	= 703739263,
			guardian_3000004 	 	= -727916306,
			guardian_3000005 	 	= 2135395421,

			guardian_3001001 	 	= 227694306,
			guardian_3001002 	 	= -1203961263,
			guardian_3001003 	 	= 1659350464,

			guardian_3001011 	 	= -1681141501,
			guardian_3001012 	 	= 1182170226,
			guardian_3001013 	 	= -249485343,

			guardian_3002001 	 	= 1183305507,

			guardian_3003001 	 	= 2138916708,
			guardian_3003002 	 	= 707261139,
			guardian_3003003 	 	= -724394430,
			guardian_3003004 	 	= 2138917297,
			guardian_3003005 	 	= 707261728,

			guardian_3004001 	 	= -1200439387,

			guardian_3005000 	 	= 1186827383,
			guardian_3005001 	 	= -244828186,
			guardian_3005002 	 	= -1676483755,
			guardian_3005003 	 	= 1186827972,
			guardian_3005004 	 	= -244827597,
			guardian_3005005 	 	= -1676483166,
			guardian_3005006 	 	= 1186828561,
			guardian_3005007 	 	= -244827008,
			guardian_3005008 	 	= -1676482577,
			guardian_3005009 	 	= 1186829150,
			guardian_3005010 	 	= -722008424,

			guardian_3006003 	 	= 2142439173,
			guardian_3006004 	 	= 710783604,
			guardian_3006005 	 	= -720871965,
			guardian_3006006 	 	= 2142439762,
			guardian_3006007 	 	= 710784193,

			guardian_3007000 	 	= -1196917511,

			guardian_3007001 	 	= 1666394216,
			guardian_3007002 	 	= 234738647,
			guardian_3007003 	 	= -1196916922,
			guardian_3007004 	 	= 1666394805,




			//
			//プロトタイプ28＜フォンテーヌ＞
			//
			guardian_3100001 	 	= -66496254,
			/// <summary>
			/// The 31 group has a different shape. After 00005 it has 00008 and 00009 but no 00006
			/// or 00007, its 03 block stops at 03003, and its 07 block runs to 07006, for 41
			/// members. Enum.IsDefined(typeof(Voice.E), "guardian_3100006") is false.
			/// </summary>
			guardian_3100002 	 	= -1498151823,
			guardian_3100003 	 	= 1365159904,
			guardian_3100004 	 	= -66495665,
			guardian_3100005 	 	= -1498151234,

			guardian_3100008 	 	= -1498150645,
			guardian_3100009 	 	= 1365161082,

			guardian_3101001 	 	= 889114947,
			guardian_3101002 	 	= -542540622,
			guardian_3101003 	 	= -1974196191,

			guardian_3101011 	 	= -1019720860,
			guardian_3101012 	 	= 1843590867,
			guardian_3101013 	 	= 411935298,

			guardian_3102001 	 	= 1844726148,

			/// <summary>
			/// From 31 through 36 the 03 block has only 03001 to 03003. guardian_3103004 names
			/// nothing, though guardian_3003004 in the previous group exists.
			/// </summary>
			guardian_3103001 	 	= -1494629947,
			guardian_3103002 	 	= 1368681780,
			guardian_3103003 	 	= -62973789,

			guardian_3104001 	 	= -539018746,

			guardian_3105000 	 	= 1848248024,
			guardian_3105001 	 	= 416592455,
			guardian_3105002 	 	= -1015063114,
			guardian_3105003 	 	= 1848248613,
			guardian_3105004 	 	= 416593044,
			guardian_3105005 	 	= -1015062525,
			guardian_3105006 	 	= 1848249202,
			guardian_3105007 	 	= 416593633,
			guardian_3105008 	 	= -1015061936,
			guardian_3105009 	 	= 1848249791,
			guardian_3105010 	 	= -60587783,

			guardian_3106003 	 	= -1491107482,
			guardian_3106004 	 	= 1372204245,
			guardian_3106005 	 	= -59451324,
			guardian_3106006 	 	= -1491106893,
			guardian_3106007 	 	= 1372204834,

			guardian_3107000 	 	= -535496870,

			guardian_3107001 	 	= -1967152439,
			guardian_3107002 	 	= 896159288,
			guardian_3107003 	 	= -535496281,
			guardian_3107004 	 	= -1967151850,
			/// <summary>
			/// 07005 and 07006 exist only from 31 onward. Groups 31 through 36 all run 07001 to
			/// 07006, two more than groups 02 to 30.
			/// </summary>
			guardian_3107005 	 	= 896159877,
			guardian_3107006 	 	= -535495692,




			//
			//プロトタイプ29＜エリカ＞
			//
			guardian_3200001		= 594924387,
			/// <summary>
			/// From 32 on, 00008 and 00009 are absent again, while the shorter 03 block and the
			/// longer 07 block remain. Each group from 32 through 36 has 39 members, the same count
			/// as 02 to 30 but a different set.
			/// </summary>
			guardian_3200002		= -836731182,
			guardian_3200003		= 2026580545,
			guardian_3200004		= 594924976,
			guardian_3200005		= -836730593,

			guardian_3201001		= 1550535588,
			guardian_3201002		= 118880019,
			guardian_3201003		= -1312775550,

			guardian_3201011		= -358300219,
			guardian_3201012		= -1789955788,
			guardian_3201013		= 1073355939,

			guardian_3202001		= -1788820507,

			guardian_3203001		= -833209306,
			guardian_3203002		= 2030102421,
			guardian_3203003		= 598446852,

			guardian_3204001		= 122401895,

			guardian_3205000		= -1785298631,
			guardian_3205001		= 1078013096,
			guardian_3205002		= -353642473,
			guardian_3205003		= -1785298042,
			guardian_3205004		= 1078013685,
			guardian_3205005		= -353641884,
			guardian_3205006		= -1785297453,
			guardian_3205007		= 1078014274,
			guardian_3205008		= -353641295,
			guardian_3205009		= -1785296864,
			guardian_3205010		= 600832858,

			guardian_3206003		= -829686841,
			guardian_3206004		= 2033624886,
			guardian_3206005		= 601969317,
			guardian_3206006		= -829686252,
			guardian_3206007		= 2033625475,

			guardian_3207000		= 125923771,

			guardian_3207001		= -1305731798,
			guardian_3207002		= 1557579929,
			guardian_3207003		= 125924360,
			guardian_3207004		= -1305731209,
			guardian_3207005		= 1557580518,
			guardian_3207006		= 125924949,




			//
			//プロトタイプ30＜パドックレーサー＞
			//
			guardian_3300001		= 1256345028,
			guardian_3300002		= -175310541,
			guardian_3300003		= -1606966110,
			guardian_3300004		= 1256345617,
			guardian_3300005		= -175309952,

			guardian_3301001		= -2083011067,
			guardian_3301002		= 780300660,
			guardian_3301003		= -651354909,

			guardian_3301011		= 303120422,
			guardian_3301012		= -1128535147,
			guardian_3301013		= 1734776580,

			guardian_3302001		= -1127399866,

			guardian_3303001		= -171788665,
			guardian_3303002		= -1603444234,
			guardian_3303003		= 1259867493,

			guardian_3304001		= 783822536,

			guardian_3305000		= -1123877990,
			guardian_3305001		= 1739433737,
			guardian_3305002		= 307778168,
			guardian_3305003		= -1123877401,
			guardian_3305004		= 1739434326,
			guardian_3305005		= 307778757,
			guardian_3305006		= -1123876812,
			guardian_3305007		= 1739434915,
			guardian_3305008		= 307779346,
			guardian_3305009		= -1123876223,
			guardian_3305010		= 1262253499,

			guardian_3306003		= -168266200,
			guardian_3306004		= -1599921769,
			guardian_3306005		= 1263389958,
			guardian_3306006		= -168265611,
			guardian_3306007		= -1599921180,

			guardian_3307000		= 787344412,

			guardian_3307001		= -644311157,
			guardian_3307002		= -2075966726,
			guardian_3307003		= 787345001,
			guardian_3307004		= -644310568,
			guardian_3307005		= -2075966137,
			guardian_3307006		= 787345590,




			//
			//ガーディアン図鑑_最終進化体
			//
			guardian_3400001		= 1917765669,
			/// <summary>
			/// From 34 on, the headings drop the numbered prototype form, but the members keep the
			/// guardian_ prefix and the same suffixes as 32 and 33. The heading therefore brings no
			/// difference that code can see.
			/// </summary>
			guardian_3400002		= 486110100,
			guardian_3400003		= -945545469,
			guardian_3400004		= 1917766258,
			guardian_3400005		= 486110689,

			guardian_3401001		= -1421590426,
			guardian_3401002		= 1441721301,
			guardian_3401003		= 10065732,

			guardian_3401011		= 964541063,
			guardian_3401012		= -467114506,
			guardian_3401013		= -1898770075,

			guardian_3402001		= -465979225,

			guardian_3403001		= 489631976,
			guardian_3403002		= -942023593,
			guardian_3403003		= 1921288134,

			guardian_3404001		= 1445243177,

			guardian_3405000		= -462457349,
			guardian_3405001		= -1894112918,
			guardian_3405002		= 969198809,
			guardian_3405003		= -462456760,
			guardian_3405004		= -1894112329,
			guardian_3405005		= 969199398,
			guardian_3405006		= -462456171,
			guardian_3405007		= -1894111740,
			guardian_3405008		= 969199987,
			guardian_3405009		= -462455582,
			guardian_3405010		= 1923674140,

			guardian_3406003		= 493154441,
			guardian_3406004		= -938501128,
			guardian_3406005		= 1924810599,
			guardian_3406006		= 493155030,
			guardian_3406007		= -938500539,

			guardian_3407000		= 1448765053,

			guardian_3407001		= 17109484,
			guardian_3407002		= -1414546085,
			guardian_3407003		= 1448765642,
			guardian_3407004		= 17110073,
			guardian_3407005		= -1414545496,
			guardian_3407006		= 1448766231,





			//
			//ガーディアン図鑑_ノスタ
			//
			guardian_3500001		= -1715780986,
			guardian_3500002		= 1147530741,
			guardian_3500003		= -284124828,
			guardian_3500004		= -1715780397,
			guardian_3500005		= 1147531330,

			guardian_3501001		= -760169785,
			guardian_3501002		= 2103141942,
			guardian_3501003		= 671486373,

			guardian_3501011		= 1625961704,
			guardian_3501012		= 194306135,
			guardian_3501013		= -1237349434,

			guardian_3502001		= 195441416,

			guardian_3503001		= 1151052617,
			guardian_3503002		= -280602952,
			guardian_3503003		= -1712258521,

			guardian_3504001		= 2106663818,

			guardian_3505000		= 198963292,
			guardian_3505001		= -1232692277,
			guardian_3505002		= 1630619450,
			guardian_3505003		= 198963881,
			guardian_3505004		= -1232691688,
			guardian_3505005		= 1630620039,
			guardian_3505006		= 198964470,
			guardian_3505007		= -1232691099,
			guardian_3505008		= 1630620628,
			guardian_3505009		= 198965059,
			guardian_3505010		= -1709872515,

			guardian_3506003		= 1154575082,
			guardian_3506004		= -277080487,
			guardian_3506005		= -1708736056,
			guardian_3506006		= 1154575671,
			guardian_3506007		= -277079898,

			guardian_3507000		= 2110185694,

			guardian_3507001		= 678530125,
			guardian_3507002		= -753125444,
			guardian_3507003		= 2110186283,
			guardian_3507004		= 678530714,
			guardian_3507005		= -753124855,
			guardian_3507006		= 2110186872,




			//
			//ガーディアン図鑑_クンラド
			//
			guardian_3600001		= -1054360345,
			/// <summary>
			/// 36 is the last guardian_ group. Its final member, guardian_3607006 (-1523359783), is
			/// followed directly by the master_ members.
			/// </summary>
			guardian_3600002		= 1808951382,
			guardian_3600003		= 377295813,
			guardian_3600004		= -1054359756,
			guardian_3600005		= 1808951971,

			guardian_3601001		= -98749144,
			guardian_3601002		= -1530404713,
			guardian_3601003		= 1332907014,

			guardian_3601011		= -2007584951,
			guardian_3601012		= 855726776,
			guardian_3601013		= -575928793,

			guardian_3602001		= 856862057,

			guardian_3603001		= 1812473258,
			guardian_3603002		= 380817689,
			guardian_3603003		= -1050837880,

			guardian_3604001		= -1526882837,

			guardian_3605000		= 860383933,
			guardian_3605001		= -571271636,
			guardian_3605002		= -2002927205,
			guardian_3605003		= 860384522,
			guardian_3605004		= -571271047,
			guardian_3605005		= -2002926616,
			guardian_3605006		= 860385111,
			guardian_3605007		= -571270458,
			guardian_3605008		= -2002926027,
			guardian_3605009		= 860385700,
			guardian_3605010		= -1048451874,

			guardian_3606003		= 1815995723,
			guardian_3606004		= 384340154,
			guardian_3606005		= -1047315415,
			guardian_3606006		= 1815996312,
			guardian_3606007		= 384340743,

			guardian_3607000		= -1523360961,

			guardian_3607001		= 1339950766,
			guardian_3607002		= -91704803,
			guardian_3607003		= -1523360372,
			guardian_3607004		= 1339951355,
			guardian_3607005		= -91704214,
			guardian_3607006		= -1523359783,




			//
			//マスター装備交換セリフ
			//
			master_0100001			= -1947855980,
			/// <summary>
			/// The master_ members use only the 01 middle digits and their own suffix set: 00001 to
			/// 00005, 01001 to 01003, 01011 to 01013, 02001, 03001 to 03003, 04001, no 05 block,
			/// 06003 to 06007, and 07000 through 07017. So master_0105000 does not exist, while
			/// master_0107010 does, unlike any guardian_ member.
			/// </summary>
			master_0100002			= 915455747,
			master_0100003			= -516199822,
			master_0100004			= -1947855391,
			master_0100005			= 915456336,

			/// <summary>
			/// master_ names reuse guardian_ suffix digits, but the numbers differ. master_0101001
			/// is -992244779, while guardian_0101001 is -2140585962, so matching suffixes never
			/// mean matching values.
			/// </summary>
			master_0101001			= -992244779,
			master_0101002			= 1871066948,
			master_0101003			= 439411379,

			master_0101011			= 1393886710,
			master_0101012			= -37768859,
			master_0101013			= -1469424428,

			master_0102001			= -36633578,

			master_0103001			= 918977623,
			master_0103002			= -512677946,
			master_0103003			= -1944333515,

			master_0104001			= 1874588824,

			master_0106003			= 922500088,
			master_0106004			= -509155481,
			master_0106005			= -1940811050,
			master_0106006			= 922500677,
			master_0106007			= -509154892,

			master_0107000			= 1878110700,

			/// <summary>
			/// master_0107001 to master_0107017 form one run of seventeen members; the blank line
			/// after master_0107010 only affects layout. Enum.IsDefined(typeof(Voice.E),
			/// "master_0107017") is true, and the same call with master_0107018 is false.
			/// </summary>
			master_0107001			= 446455131,
			master_0107002			= -985200438,
			master_0107003			= 1878111289,
			master_0107004			= 446455720,
			master_0107005			= -985199849,
			master_0107006			= 1878111878,
			master_0107007			= 446456309,
			master_0107008			= -985199260,
			master_0107009			= 1878112467,
			master_0107010			= -30725107,

			master_0107011			= -1462380676,
			master_0107012			= 1400931051,
			master_0107013			= -30724518,
			master_0107014			= -1462380087,
			master_0107015			= 1400931640,
			master_0107016			= -30723929,
			/// <summary>
			/// master_0107017 is the last member. A member added after it without an initializer
			/// would receive -1462379497, one more than this literal.
			/// </summary>
			master_0107017			= -1462379498,

		}






	}
}
