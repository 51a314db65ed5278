/*
 * Maps each of 196 named art assets among three keys: a member of the nested enum E whose numeric
 * value is a 32-bit hash, a dense running index from Begin to End - 1, and the member's name as a
 * string. GetByHash32 turns a hash into a member, and ToIndex turns a member into its index.
 * GetByName turns a name into an index through a lazily built dictionary, then turns that index
 * into a member. Every lookup that finds nothing returns E.None or -1 instead of throwing, and the
 * only shared state is the static name dictionary, filled on the first non-null GetByName call and
 * reused afterwards.
 */
using System.Collections.Generic;

#pragma warning disable 1591

namespace TORTEVIO.K
{
	/// <summary>
	/// Holds only static members, so callers use Shark.GetByName, Shark.ToIndex and
	/// Shark.GetByHash32 without creating an instance. The one piece of mutable state, nameToIndex,
	/// is shared by every caller.
	/// </summary>
	public class Shark
	{
		
		/// <summary>
		/// Each member's numeric value is a 32-bit hash rather than a position, so casting a member
		/// to int gives its hash, not its index; use ToIndex for the index. Members are declared in
		/// name order, and that order, skipping None, is the index order: the first real member is
		/// index 0 and the last is index 195. Because the values are scattered, an int cast to E
		/// need not be a declared member, which is why GetByHash32 checks each value explicitly
		/// instead of casting.
		/// </summary>
		public enum E
		{
			
			/// <summary>
			/// Sentinel returned by every failed lookup in this class. Its value -1 matches the -1
			/// that ToIndex returns for anything unknown. ToIndex(E.None) itself yields -1, because
			/// None appears in neither its switch nor its checks, and GetByHash32(-1) yields None
			/// through its fallback.
			/// </summary>
			None                                    = -1,
			/// <summary>
			/// First of the 36 album background members, which take indices 0 through 35 in
			/// declaration order. For example AlbumGuardianBg_02020 is index 0,
			/// AlbumGuardianBg_02021 is 1, and AlbumGuardianBg_39021 is 35.
			/// </summary>
			AlbumGuardianBg_02020                   = -733607289,
			AlbumGuardianBg_02021                   = 2129704438,
			AlbumGuardianBg_04030                   = -731220694,
			AlbumGuardianBg_04031                   = 2132091033,
			AlbumGuardianBg_04040                   = 1654910795,
			AlbumGuardianBg_04041                   = 223255226,
			AlbumGuardianBg_05030                   = 224390507,
			AlbumGuardianBg_05031                   = -1207265062,
			AlbumGuardianBg_07020                   = -250518580,
			AlbumGuardianBg_07021                   = -1682174149,
			AlbumGuardianBg_08020                   = 705092621,
			AlbumGuardianBg_08021                   = -726562948,
			AlbumGuardianBg_08030                   = -1203743186,
			AlbumGuardianBg_08031                   = 1659568541,
			AlbumGuardianBg_13020                   = -1138224649,
			AlbumGuardianBg_13021                   = 1725087078,
			AlbumGuardianBg_14020                   = -182613448,
			AlbumGuardianBg_14021                   = -1614269017,
			AlbumGuardianBg_17020                   = -1610747141,
			AlbumGuardianBg_17021                   = 1252564586,
			AlbumGuardianBg_17030                   = 775384348,
			AlbumGuardianBg_17031                   = -656271221,
			AlbumGuardianBg_20020                   = -1070319517,
			AlbumGuardianBg_20021                   = 1792992210,
			AlbumGuardianBg_23020                   = 1796514086,
			AlbumGuardianBg_23021                   = 364858517,
			AlbumGuardianBg_25030                   = 1798900681,
			AlbumGuardianBg_25031                   = 367245112,
			AlbumGuardianBg_26030                   = -1540455414,
			AlbumGuardianBg_26031                   = 1322856313,
			AlbumGuardianBg_32030                   = 1866805813,
			AlbumGuardianBg_32031                   = 435150244,
			AlbumGuardianBg_34030                   = -516939081,
			AlbumGuardianBg_34031                   = -1948594650,
			AlbumGuardianBg_39020                   = 1874985435,
			AlbumGuardianBg_39021                   = 443329866,
			/// <summary>
			/// The 14 Bg members follow with indices 36 through 49, so Bg_04001 is 36, Bg_10002 is
			/// 39 and Bg_28001 is 49.
			/// </summary>
			Bg_04001                                = 173598836,
			Bg_05001                                = 1129210037,
			Bg_10001                                = -714107233,
			Bg_10002                                = -2145762802,
			Bg_12001                                = 1197115169,
			Bg_16001                                = 724592677,
			Bg_16002                                = -707062892,
			Bg_19001                                = -703541016,
			Bg_21001                                = -1118724593,
			Bg_24001                                = 1748109010,
			Bg_25001                                = -1591247085,
			Bg_26001                                = -635635884,
			Bg_27001                                = 319975317,
			Bg_28001                                = 1275586518,
			/// <summary>
			/// The 132 Guardian members take indices 50 through 181 and run in name order within
			/// the group. So Guardian_02020 is 50, Guardian_02021 is 51, Guardian_04020 is 53, and
			/// Guardian_39022 is 181.
			/// </summary>
			Guardian_02020                          = -516689655,
			Guardian_02021                          = -1948345224,
			Guardian_02022                          = 914966503,
			Guardian_04020                          = 1394532747,
			Guardian_04021                          = -37122822,
			Guardian_04022                          = -1468778391,
			Guardian_04030                          = -514303060,
			Guardian_04031                          = -1945958629,
			Guardian_04032                          = 917353098,
			Guardian_04040                          = 1871828429,
			Guardian_04041                          = 440172860,
			Guardian_04042                          = -991482709,
			Guardian_05020                          = -1944823348,
			Guardian_05021                          = 918488379,
			Guardian_05022                          = -513167190,
			Guardian_05030                          = 441308141,
			Guardian_05031                          = -990347428,
			Guardian_05032                          = 1872964299,
			Guardian_06020                          = -989212147,
			Guardian_06021                          = 1874099580,
			Guardian_06022                          = 442444011,
			Guardian_07020                          = -33600946,
			Guardian_07021                          = -1465256515,
			Guardian_07022                          = 1398055212,
			Guardian_08020                          = 922010255,
			Guardian_08021                          = -509645314,
			Guardian_08022                          = -1941300883,
			Guardian_08030                          = -986825552,
			Guardian_08031                          = 1876486175,
			Guardian_08032                          = 444830606,
			Guardian_10020                          = 506826678,
			Guardian_10021                          = -924828891,
			Guardian_10022                          = 1938482836,
			Guardian_10030                          = -1402009129,
			Guardian_10031                          = 1461302598,
			Guardian_10032                          = 29647029,
			Guardian_12020                          = -1876918216,
			Guardian_12021                          = 986393511,
			Guardian_12022                          = -445262058,
			Guardian_13020                          = -921307015,
			Guardian_13021                          = 1942004712,
			Guardian_13022                          = 510349143,
			Guardian_14020                          = 34304186,
			Guardian_14021                          = -1397351383,
			Guardian_14022                          = 1465960344,
			Guardian_16020                          = 1945526588,
			Guardian_16021                          = 513871019,
			Guardian_16022                          = -917784550,
			Guardian_16030                          = 36690781,
			Guardian_16031                          = -1394964788,
			Guardian_16032                          = 1468346939,
			Guardian_17020                          = -1393829507,
			Guardian_17021                          = 1469482220,
			Guardian_17022                          = 37826651,
			Guardian_17030                          = 992301982,
			Guardian_17031                          = -439353587,
			Guardian_17032                          = -1871009156,
			Guardian_19020                          = 517392895,
			Guardian_19021                          = -914262674,
			Guardian_19022                          = 1949049053,
			Guardian_20020                          = -853401883,
			Guardian_20021                          = 2009909844,
			Guardian_20022                          = 578254275,
			Guardian_21020                          = 102209318,
			Guardian_21021                          = -1329446251,
			Guardian_21022                          = 1533865476,
			Guardian_23020                          = 2013431720,
			Guardian_23021                          = 581776151,
			Guardian_23022                          = -849879418,
			Guardian_24020                          = -1325924375,
			Guardian_24021                          = 1537387352,
			Guardian_24022                          = 105731783,
			Guardian_25020                          = -370313174,
			Guardian_25021                          = -1801968743,
			Guardian_25022                          = 1061342984,
			Guardian_25030                          = 2015818315,
			Guardian_25031                          = 584162746,
			Guardian_25032                          = -847492823,
			Guardian_26020                          = 585298027,
			Guardian_26021                          = -846357542,
			Guardian_26022                          = 2016954185,
			Guardian_26030                          = -1323537780,
			Guardian_26031                          = 1539773947,
			Guardian_26032                          = 108118378,
			Guardian_27020                          = 1540909228,
			Guardian_27021                          = 109253659,
			Guardian_27022                          = -1322401910,
			Guardian_28020                          = -1798446867,
			Guardian_28021                          = 1064864860,
			Guardian_28022                          = -366790709,
			Guardian_31020                          = -1258019243,
			Guardian_31021                          = 1605292484,
			Guardian_31022                          = 173636915,
			Guardian_31030                          = 1128112246,
			Guardian_31031                          = -303543323,
			Guardian_31032                          = -1735198892,
			Guardian_32020                          = -302408042,
			Guardian_32021                          = -1734063611,
			Guardian_32022                          = 1129248116,
			Guardian_32030                          = 2083723447,
			Guardian_32031                          = 652067878,
			Guardian_32032                          = -779587691,
			Guardian_33020                          = 653203159,
			Guardian_33021                          = -778452410,
			Guardian_33022                          = 2084859317,
			Guardian_34020                          = 1608814360,
			Guardian_34021                          = 177158791,
			Guardian_34022                          = -1254496778,
			Guardian_34030                          = -300021447,
			Guardian_34031                          = -1731677016,
			Guardian_34032                          = 1131634711,
			Guardian_35020                          = -1730541735,
			Guardian_35021                          = 1132769992,
			Guardian_35022                          = -298885577,
			Guardian_35030                          = 655589754,
			Guardian_35031                          = -776065815,
			Guardian_35032                          = 2087245912,
			Guardian_36020                          = -774930534,
			Guardian_36021                          = 2088381193,
			Guardian_36022                          = 656725624,
			Guardian_36030                          = 1611200955,
			Guardian_36031                          = 179545386,
			Guardian_36032                          = -1252110183,
			Guardian_37020                          = 180680667,
			Guardian_37021                          = -1250974902,
			Guardian_37022                          = 1612336825,
			Guardian_38020                          = 1136291868,
			Guardian_38021                          = -295363701,
			Guardian_38022                          = -1727019270,
			Guardian_39020                          = 2091903069,
			Guardian_39021                          = 660247500,
			Guardian_39022                          = -771408069,
			/// <summary>
			/// The 14 Stage members close the list with indices 182 through 195. Stage_04001 is
			/// 182, and Stage_28001 at 195 is the last valid index, one below End.
			/// </summary>
			Stage_04001                             = -2035832067,
			Stage_05001                             = -1080220866,
			Stage_10001                             = 1371429160,
			Stage_10002                             = -60226409,
			Stage_12001                             = -1012315734,
			Stage_16001                             = -1484838226,
			Stage_16002                             = 1378473501,
			Stage_19001                             = 1381995377,
			Stage_21001                             = 966811800,
			Stage_24001                             = -461321893,
			Stage_25001                             = 494289308,
			Stage_26001                             = 1449900509,
			Stage_27001                             = -1889455586,
			Stage_28001                             = -933844385,
		}
		
		
		/// <summary>
		/// First valid index. Indices are dense and zero-based, so a loop from Begin while below
		/// End visits every asset exactly once, and an array of length End has exactly one slot per
		/// asset.
		/// </summary>
		public const int Begin = 0;
		/// <summary>
		/// Count of assets and one past the last valid index: 36 + 14 + 132 + 14 = 196, so indices
		/// run 0 through 195. GetByName also uses it as the dictionary's starting capacity, and as
		/// the one index value its switch maps to None.
		/// </summary>
		public const int End   = 196;
		/// <summary>
		/// Name-to-index table shared by all GetByName calls. It stays null until the first
		/// GetByName call with a non-null name, which fills it with all 196 names. Only GetByName
		/// writes it, and it is never cleared or changed after being assigned.
		/// </summary>
		private static Dictionary<string, int> nameToIndex;
		/// <summary>
		/// Returns a member's dense index, the same index GetByName stores for that member's name,
		/// or -1 for E.None and for any E value not declared above. The work is split in two: a
		/// switch handles one set of members, and any member it does not list leaves it, since it
		/// has no default, and reaches a run of equality checks that handles the rest. Together the
		/// two parts give every declared member other than None its own index from 0 to 195.
		/// </summary>
		public static int ToIndex( E e ) {
			// A match returns at once; for example ToIndex(E.Guardian_04020) hits its case and
			// returns 53. A value with no case here, such as E.Guardian_04021, falls out of the
			// switch and is found by the checks that follow, which return 54 for it.
			switch( e ) {
				// Each case pairs a member with the index that GetByName's table gives the same
				// name. For example ToIndex(E.AlbumGuardianBg_02021) returns 1, and
				// GetByName("AlbumGuardianBg_02021") finds 1 and returns that same member, so the
				// two methods round-trip.
				case E.AlbumGuardianBg_02021:                   return 1;
				case E.AlbumGuardianBg_04031:                   return 3;
				case E.AlbumGuardianBg_04040:                   return 4;
				case E.AlbumGuardianBg_04041:                   return 5;
				case E.AlbumGuardianBg_05030:                   return 6;
				case E.AlbumGuardianBg_08020:                   return 10;
				case E.AlbumGuardianBg_08031:                   return 13;
				case E.AlbumGuardianBg_13021:                   return 15;
				case E.AlbumGuardianBg_17021:                   return 19;
				case E.AlbumGuardianBg_17030:                   return 20;
				case E.AlbumGuardianBg_20021:                   return 23;
				case E.AlbumGuardianBg_23020:                   return 24;
				case E.AlbumGuardianBg_23021:                   return 25;
				case E.AlbumGuardianBg_25030:                   return 26;
				case E.AlbumGuardianBg_25031:                   return 27;
				case E.AlbumGuardianBg_26031:                   return 29;
				case E.AlbumGuardianBg_32030:                   return 30;
				case E.AlbumGuardianBg_32031:                   return 31;
				case E.AlbumGuardianBg_39020:                   return 34;
				case E.AlbumGuardianBg_39021:                   return 35;
				// Bg members that the switch lists. Their siblings that it leaves out, such as
				// Bg_10002 at 39 and Bg_10001 at 38, are handled by the checks below the switch.
				case E.Bg_04001:                                return 36;
				case E.Bg_05001:                                return 37;
				case E.Bg_12001:                                return 40;
				case E.Bg_16001:                                return 41;
				case E.Bg_24001:                                return 45;
				case E.Bg_27001:                                return 48;
				case E.Bg_28001:                                return 49;
				// Guardian members that the switch lists, from 52 up to 180. Guardian indices
				// missing from this run, such as 50, 51 and 54, belong to members matched by the
				// equality checks after the switch.
				case E.Guardian_02022:                          return 52;
				case E.Guardian_04020:                          return 53;
				case E.Guardian_04032:                          return 58;
				case E.Guardian_04040:                          return 59;
				case E.Guardian_04041:                          return 60;
				case E.Guardian_05021:                          return 63;
				case E.Guardian_05030:                          return 65;
				case E.Guardian_05032:                          return 67;
				case E.Guardian_06021:                          return 69;
				case E.Guardian_06022:                          return 70;
				case E.Guardian_07022:                          return 73;
				case E.Guardian_08020:                          return 74;
				case E.Guardian_08031:                          return 78;
				case E.Guardian_08032:                          return 79;
				case E.Guardian_10020:                          return 80;
				case E.Guardian_10022:                          return 82;
				case E.Guardian_10031:                          return 84;
				case E.Guardian_10032:                          return 85;
				case E.Guardian_12021:                          return 87;
				case E.Guardian_13021:                          return 90;
				case E.Guardian_13022:                          return 91;
				case E.Guardian_14020:                          return 92;
				case E.Guardian_14022:                          return 94;
				case E.Guardian_16020:                          return 95;
				case E.Guardian_16021:                          return 96;
				case E.Guardian_16030:                          return 98;
				case E.Guardian_16032:                          return 100;
				case E.Guardian_17021:                          return 102;
				case E.Guardian_17022:                          return 103;
				case E.Guardian_17030:                          return 104;
				case E.Guardian_19020:                          return 107;
				case E.Guardian_19022:                          return 109;
				case E.Guardian_20021:                          return 111;
				case E.Guardian_20022:                          return 112;
				case E.Guardian_21020:                          return 113;
				case E.Guardian_21022:                          return 115;
				case E.Guardian_23020:                          return 116;
				case E.Guardian_23021:                          return 117;
				case E.Guardian_24021:                          return 120;
				case E.Guardian_24022:                          return 121;
				case E.Guardian_25022:                          return 124;
				case E.Guardian_25030:                          return 125;
				case E.Guardian_25031:                          return 126;
				case E.Guardian_26020:                          return 128;
				case E.Guardian_26022:                          return 130;
				case E.Guardian_26031:                          return 132;
				case E.Guardian_26032:                          return 133;
				case E.Guardian_27020:                          return 134;
				case E.Guardian_27021:                          return 135;
				case E.Guardian_28021:                          return 138;
				case E.Guardian_31021:                          return 141;
				case E.Guardian_31022:                          return 142;
				case E.Guardian_31030:                          return 143;
				case E.Guardian_32022:                          return 148;
				case E.Guardian_32030:                          return 149;
				case E.Guardian_32031:                          return 150;
				case E.Guardian_33020:                          return 152;
				case E.Guardian_33022:                          return 154;
				case E.Guardian_34020:                          return 155;
				case E.Guardian_34021:                          return 156;
				case E.Guardian_34032:                          return 160;
				case E.Guardian_35021:                          return 162;
				case E.Guardian_35030:                          return 164;
				case E.Guardian_35032:                          return 166;
				case E.Guardian_36021:                          return 168;
				case E.Guardian_36022:                          return 169;
				case E.Guardian_36030:                          return 170;
				case E.Guardian_36031:                          return 171;
				case E.Guardian_37020:                          return 173;
				case E.Guardian_37022:                          return 175;
				case E.Guardian_38020:                          return 176;
				case E.Guardian_39020:                          return 179;
				case E.Guardian_39021:                          return 180;
				// Stage members that the switch lists. The other Stage indices, 182, 183, 185,
				// 186, 187, 191, 194 and 195, come from the checks below.
				case E.Stage_10001:                             return 184;
				case E.Stage_16002:                             return 188;
				case E.Stage_19001:                             return 189;
				case E.Stage_21001:                             return 190;
				case E.Stage_25001:                             return 192;
				case E.Stage_26001:                             return 193;
			}
			// Members not listed in the switch are tested here one at a time. Each check compares
			// against a different member, so the order of the checks changes no result, only how
			// many comparisons run before a match. E.Bg_10002 returns 39 on the first test, while
			// E.Guardian_07020 passes every earlier check before returning 71.
			if( e == E.Bg_10002 ) return 39;
			if( e == E.Stage_04001 ) return 182;
			if( e == E.AlbumGuardianBg_34031 ) return 33;
			if( e == E.Guardian_02021 ) return 51;
			if( e == E.Guardian_04031 ) return 57;
			if( e == E.Guardian_05020 ) return 62;
			if( e == E.Guardian_08022 ) return 76;
			if( e == E.Stage_27001 ) return 194;
			if( e == E.Guardian_12020 ) return 86;
			if( e == E.Guardian_17032 ) return 106;
			if( e == E.Guardian_25021 ) return 123;
			if( e == E.Guardian_28020 ) return 137;
			if( e == E.Guardian_31032 ) return 145;
			if( e == E.Guardian_32021 ) return 147;
			if( e == E.Guardian_34031 ) return 159;
			if( e == E.Guardian_35020 ) return 161;
			if( e == E.Guardian_38022 ) return 178;
			// The checks are not grouped by asset kind or sorted by index; album, Bg, Guardian and
			// Stage members are interleaved. Adding a member therefore means adding one check or
			// case anywhere that is reachable, with the index that GetByName's table gives its
			// name.
			if( e == E.AlbumGuardianBg_07021 ) return 9;
			if( e == E.AlbumGuardianBg_14021 ) return 17;
			if( e == E.AlbumGuardianBg_17020 ) return 18;
			if( e == E.Bg_25001 ) return 46;
			if( e == E.AlbumGuardianBg_26030 ) return 28;
			if( e == E.Stage_16001 ) return 187;
			if( e == E.Guardian_04022 ) return 55;
			if( e == E.Guardian_07021 ) return 72;
			if( e == E.Guardian_10030 ) return 83;
			if( e == E.Guardian_14021 ) return 93;
			if( e == E.Guardian_16031 ) return 99;
			if( e == E.Guardian_17020 ) return 101;
			if( e == E.Guardian_21021 ) return 114;
			if( e == E.Guardian_24020 ) return 119;
			if( e == E.Guardian_26030 ) return 131;
			if( e == E.Guardian_27022 ) return 136;
			if( e == E.Guardian_31020 ) return 140;
			if( e == E.Guardian_34022 ) return 157;
			if( e == E.Guardian_36032 ) return 172;
			if( e == E.Guardian_37021 ) return 174;
			// AlbumGuardianBg_05031 returns 7, matching the eighth name added to the table in
			// GetByName, which counts from 0.
			if( e == E.AlbumGuardianBg_05031 ) return 7;
			if( e == E.AlbumGuardianBg_08030 ) return 12;
			if( e == E.AlbumGuardianBg_13020 ) return 14;
			if( e == E.Bg_21001 ) return 44;
			if( e == E.Stage_05001 ) return 183;
			if( e == E.AlbumGuardianBg_20020 ) return 22;
			if( e == E.Stage_12001 ) return 186;
			if( e == E.Guardian_04042 ) return 61;
			if( e == E.Guardian_05031 ) return 66;
			if( e == E.Guardian_06020 ) return 68;
			if( e == E.Guardian_08030 ) return 77;
			if( e == E.Stage_28001 ) return 195;
			if( e == E.Guardian_10021 ) return 81;
			if( e == E.Guardian_13020 ) return 89;
			if( e == E.Guardian_16022 ) return 97;
			if( e == E.Guardian_19021 ) return 108;
			if( e == E.Guardian_20020 ) return 110;
			if( e == E.Guardian_23022 ) return 118;
			if( e == E.Guardian_25032 ) return 127;
			if( e == E.Guardian_26021 ) return 129;
			if( e == E.Guardian_32032 ) return 151;
			if( e == E.Guardian_33021 ) return 153;
			if( e == E.Guardian_35031 ) return 165;
			if( e == E.Guardian_36020 ) return 167;
			if( e == E.Guardian_39022 ) return 181;
			// AlbumGuardianBg_02020, the member with index 0, is reached only after the checks
			// above fail for it. A result of 0 therefore means this first asset, not a failure,
			// because failure is -1.
			if( e == E.AlbumGuardianBg_02020 ) return 0;
			if( e == E.AlbumGuardianBg_04030 ) return 2;
			if( e == E.AlbumGuardianBg_08021 ) return 11;
			if( e == E.Bg_10001 ) return 38;
			if( e == E.Bg_16002 ) return 42;
			if( e == E.Bg_19001 ) return 43;
			if( e == E.AlbumGuardianBg_17031 ) return 21;
			if( e == E.Bg_26001 ) return 47;
			if( e == E.AlbumGuardianBg_34030 ) return 32;
			if( e == E.Guardian_02020 ) return 50;
			if( e == E.Guardian_04030 ) return 56;
			if( e == E.Guardian_05022 ) return 64;
			if( e == E.Guardian_08021 ) return 75;
			if( e == E.Stage_24001 ) return 191;
			if( e == E.Guardian_12022 ) return 88;
			if( e == E.Guardian_17031 ) return 105;
			if( e == E.Guardian_25020 ) return 122;
			if( e == E.Guardian_28022 ) return 139;
			if( e == E.Guardian_31031 ) return 144;
			if( e == E.Guardian_32020 ) return 146;
			if( e == E.Guardian_34030 ) return 158;
			if( e == E.Guardian_35022 ) return 163;
			if( e == E.Guardian_38021 ) return 177;
			// AlbumGuardianBg_07020 returns 8, and the last checks cover the remaining gaps:
			// Stage_10002 at 185, Guardian_04021 at 54 and Guardian_07020 at 71.
			if( e == E.AlbumGuardianBg_07020 ) return 8;
			if( e == E.AlbumGuardianBg_14020 ) return 16;
			if( e == E.Stage_10002 ) return 185;
			if( e == E.Guardian_04021 ) return 54;
			if( e == E.Guardian_07020 ) return 71;
			// Reached by E.None and by any int cast to E that is not a declared member, for
			// example (E)5. Callers must test for -1 before using the result as an array index,
			// because -1 lies outside Begin to End - 1.
			return -1;
		}
		/// <summary>
		/// Turns a raw 32-bit hash into the member whose declared value equals it, or E.None when
		/// no member has that value. A plain cast (E)hash would give an undeclared enum value for
		/// an unknown hash, while this method turns every unknown hash into None. For example
		/// GetByHash32(173598836) returns E.Bg_04001, and GetByHash32(0) returns E.None.
		/// </summary>
		public static E GetByHash32( int hash ) {
			// Every case value equals the declared value of the member it returns, so for any
			// declared member m, GetByHash32((int)m) returns m. The cases follow the enum
			// declaration order. A new member needs a case here with the same value, or its hash
			// will come back as None.
			switch( hash ) {
				// Album background hashes; their members take indices 0 through 35, though this
				// method returns members, not indices.
				case -733607289:                return E.AlbumGuardianBg_02020;
				case 2129704438:                return E.AlbumGuardianBg_02021;
				case -731220694:                return E.AlbumGuardianBg_04030;
				case 2132091033:                return E.AlbumGuardianBg_04031;
				case 1654910795:                return E.AlbumGuardianBg_04040;
				case 223255226:                 return E.AlbumGuardianBg_04041;
				case 224390507:                 return E.AlbumGuardianBg_05030;
				case -1207265062:               return E.AlbumGuardianBg_05031;
				case -250518580:                return E.AlbumGuardianBg_07020;
				case -1682174149:               return E.AlbumGuardianBg_07021;
				case 705092621:                 return E.AlbumGuardianBg_08020;
				case -726562948:                return E.AlbumGuardianBg_08021;
				case -1203743186:               return E.AlbumGuardianBg_08030;
				case 1659568541:                return E.AlbumGuardianBg_08031;
				case -1138224649:               return E.AlbumGuardianBg_13020;
				case 1725087078:                return E.AlbumGuardianBg_13021;
				case -182613448:                return E.AlbumGuardianBg_14020;
				case -1614269017:               return E.AlbumGuardianBg_14021;
				case -1610747141:               return E.AlbumGuardianBg_17020;
				case 1252564586:                return E.AlbumGuardianBg_17021;
				case 775384348:                 return E.AlbumGuardianBg_17030;
				case -656271221:                return E.AlbumGuardianBg_17031;
				case -1070319517:               return E.AlbumGuardianBg_20020;
				case 1792992210:                return E.AlbumGuardianBg_20021;
				case 1796514086:                return E.AlbumGuardianBg_23020;
				case 364858517:                 return E.AlbumGuardianBg_23021;
				case 1798900681:                return E.AlbumGuardianBg_25030;
				case 367245112:                 return E.AlbumGuardianBg_25031;
				case -1540455414:               return E.AlbumGuardianBg_26030;
				case 1322856313:                return E.AlbumGuardianBg_26031;
				case 1866805813:                return E.AlbumGuardianBg_32030;
				case 435150244:                 return E.AlbumGuardianBg_32031;
				case -516939081:                return E.AlbumGuardianBg_34030;
				case -1948594650:               return E.AlbumGuardianBg_34031;
				case 1874985435:                return E.AlbumGuardianBg_39020;
				case 443329866:                 return E.AlbumGuardianBg_39021;
				// Bg hashes; the members returned here have indices 36 through 49 when passed to
				// ToIndex.
				case 173598836:                 return E.Bg_04001;
				case 1129210037:                return E.Bg_05001;
				case -714107233:                return E.Bg_10001;
				case -2145762802:               return E.Bg_10002;
				case 1197115169:                return E.Bg_12001;
				case 724592677:                 return E.Bg_16001;
				case -707062892:                return E.Bg_16002;
				case -703541016:                return E.Bg_19001;
				case -1118724593:               return E.Bg_21001;
				case 1748109010:                return E.Bg_24001;
				case -1591247085:               return E.Bg_25001;
				case -635635884:                return E.Bg_26001;
				case 319975317:                 return E.Bg_27001;
				case 1275586518:                return E.Bg_28001;
				// Guardian hashes; the members returned here have indices 50 through 181 when
				// passed to ToIndex.
				case -516689655:                return E.Guardian_02020;
				case -1948345224:               return E.Guardian_02021;
				case 914966503:                 return E.Guardian_02022;
				case 1394532747:                return E.Guardian_04020;
				case -37122822:                 return E.Guardian_04021;
				case -1468778391:               return E.Guardian_04022;
				case -514303060:                return E.Guardian_04030;
				case -1945958629:               return E.Guardian_04031;
				case 917353098:                 return E.Guardian_04032;
				case 1871828429:                return E.Guardian_04040;
				case 440172860:                 return E.Guardian_04041;
				case -991482709:                return E.Guardian_04042;
				case -1944823348:               return E.Guardian_05020;
				case 918488379:                 return E.Guardian_05021;
				case -513167190:                return E.Guardian_05022;
				case 441308141:                 return E.Guardian_05030;
				case -990347428:                return E.Guardian_05031;
				case 1872964299:                return E.Guardian_05032;
				case -989212147:                return E.Guardian_06020;
				case 1874099580:                return E.Guardian_06021;
				case 442444011:                 return E.Guardian_06022;
				case -33600946:                 return E.Guardian_07020;
				case -1465256515:               return E.Guardian_07021;
				case 1398055212:                return E.Guardian_07022;
				case 922010255:                 return E.Guardian_08020;
				case -509645314:                return E.Guardian_08021;
				case -1941300883:               return E.Guardian_08022;
				case -986825552:                return E.Guardian_08030;
				case 1876486175:                return E.Guardian_08031;
				case 444830606:                 return E.Guardian_08032;
				case 506826678:                 return E.Guardian_10020;
				case -924828891:                return E.Guardian_10021;
				case 1938482836:                return E.Guardian_10022;
				case -1402009129:               return E.Guardian_10030;
				case 1461302598:                return E.Guardian_10031;
				case 29647029:                  return E.Guardian_10032;
				case -1876918216:               return E.Guardian_12020;
				case 986393511:                 return E.Guardian_12021;
				case -445262058:                return E.Guardian_12022;
				case -921307015:                return E.Guardian_13020;
				case 1942004712:                return E.Guardian_13021;
				case 510349143:                 return E.Guardian_13022;
				case 34304186:                  return E.Guardian_14020;
				case -1397351383:               return E.Guardian_14021;
				case 1465960344:                return E.Guardian_14022;
				case 1945526588:                return E.Guardian_16020;
				case 513871019:                 return E.Guardian_16021;
				case -917784550:                return E.Guardian_16022;
				case 36690781:                  return E.Guardian_16030;
				case -1394964788:               return E.Guardian_16031;
				case 1468346939:                return E.Guardian_16032;
				case -1393829507:               return E.Guardian_17020;
				case 1469482220:                return E.Guardian_17021;
				case 37826651:                  return E.Guardian_17022;
				case 992301982:                 return E.Guardian_17030;
				case -439353587:                return E.Guardian_17031;
				case -1871009156:               return E.Guardian_17032;
				case 517392895:                 return E.Guardian_19020;
				case -914262674:                return E.Guardian_19021;
				case 1949049053:                return E.Guardian_19022;
				case -853401883:                return E.Guardian_20020;
				case 2009909844:                return E.Guardian_20021;
				case 578254275:                 return E.Guardian_20022;
				case 102209318:                 return E.Guardian_21020;
				case -1329446251:               return E.Guardian_21021;
				case 1533865476:                return E.Guardian_21022;
				case 2013431720:                return E.Guardian_23020;
				case 581776151:                 return E.Guardian_23021;
				case -849879418:                return E.Guardian_23022;
				case -1325924375:               return E.Guardian_24020;
				case 1537387352:                return E.Guardian_24021;
				case 105731783:                 return E.Guardian_24022;
				case -370313174:                return E.Guardian_25020;
				case -1801968743:               return E.Guardian_25021;
				case 1061342984:                return E.Guardian_25022;
				case 2015818315:                return E.Guardian_25030;
				case 584162746:                 return E.Guardian_25031;
				case -847492823:                return E.Guardian_25032;
				case 585298027:                 return E.Guardian_26020;
				case -846357542:                return E.Guardian_26021;
				case 2016954185:                return E.Guardian_26022;
				case -1323537780:               return E.Guardian_26030;
				case 1539773947:                return E.Guardian_26031;
				case 108118378:                 return E.Guardian_26032;
				case 1540909228:                return E.Guardian_27020;
				case 109253659:                 return E.Guardian_27021;
				case -1322401910:               return E.Guardian_27022;
				case -1798446867:               return E.Guardian_28020;
				case 1064864860:                return E.Guardian_28021;
				case -366790709:                return E.Guardian_28022;
				case -1258019243:               return E.Guardian_31020;
				case 1605292484:                return E.Guardian_31021;
				case 173636915:                 return E.Guardian_31022;
				case 1128112246:                return E.Guardian_31030;
				case -303543323:                return E.Guardian_31031;
				case -1735198892:               return E.Guardian_31032;
				case -302408042:                return E.Guardian_32020;
				case -1734063611:               return E.Guardian_32021;
				case 1129248116:                return E.Guardian_32022;
				case 2083723447:                return E.Guardian_32030;
				case 652067878:                 return E.Guardian_32031;
				case -779587691:                return E.Guardian_32032;
				case 653203159:                 return E.Guardian_33020;
				case -778452410:                return E.Guardian_33021;
				case 2084859317:                return E.Guardian_33022;
				case 1608814360:                return E.Guardian_34020;
				case 177158791:                 return E.Guardian_34021;
				case -1254496778:               return E.Guardian_34022;
				case -300021447:                return E.Guardian_34030;
				case -1731677016:               return E.Guardian_34031;
				case 1131634711:                return E.Guardian_34032;
				case -1730541735:               return E.Guardian_35020;
				case 1132769992:                return E.Guardian_35021;
				case -298885577:                return E.Guardian_35022;
				case 655589754:                 return E.Guardian_35030;
				case -776065815:                return E.Guardian_35031;
				case 2087245912:                return E.Guardian_35032;
				case -774930534:                return E.Guardian_36020;
				case 2088381193:                return E.Guardian_36021;
				case 656725624:                 return E.Guardian_36022;
				case 1611200955:                return E.Guardian_36030;
				case 179545386:                 return E.Guardian_36031;
				case -1252110183:               return E.Guardian_36032;
				case 180680667:                 return E.Guardian_37020;
				case -1250974902:               return E.Guardian_37021;
				case 1612336825:                return E.Guardian_37022;
				case 1136291868:                return E.Guardian_38020;
				case -295363701:                return E.Guardian_38021;
				case -1727019270:               return E.Guardian_38022;
				case 2091903069:                return E.Guardian_39020;
				case 660247500:                 return E.Guardian_39021;
				case -771408069:                return E.Guardian_39022;
				// Stage hashes; the members returned here have indices 182 through 195 when passed
				// to ToIndex.
				case -2035832067:               return E.Stage_04001;
				case -1080220866:               return E.Stage_05001;
				case 1371429160:                return E.Stage_10001;
				case -60226409:                 return E.Stage_10002;
				case -1012315734:               return E.Stage_12001;
				case -1484838226:               return E.Stage_16001;
				case 1378473501:                return E.Stage_16002;
				case 1381995377:                return E.Stage_19001;
				case 966811800:                 return E.Stage_21001;
				case -461321893:                return E.Stage_24001;
				case 494289308:                 return E.Stage_25001;
				case 1449900509:                return E.Stage_26001;
				case -1889455586:               return E.Stage_27001;
				case -933844385:                return E.Stage_28001;
			}
			// Reached for any hash that no case lists, including -1. Because None's value is -1,
			// GetByHash32(-1) still returns None, through this fallback rather than through a
			// case.
			return E.None;
		}
		/// <summary>
		/// Turns an asset name into its member. The name is looked up in nameToIndex to get the
		/// index, and a switch on that index gives the member. Null, a name not in the table, or a
		/// name in different letter case all return E.None, because the dictionary uses the default
		/// string comparison, which is ordinal and case-sensitive. So GetByName("Guardian_02020")
		/// returns E.Guardian_02020, while GetByName("guardian_02020") returns E.None.
		/// </summary>
		public static E GetByName( string name ) {
			// Reads the shared field once into a local, so the rest of the call works on a single
			// dictionary reference, whether that is the one already stored or the one built below.
			var h = nameToIndex;
			// A null name skips both the table build and the lookup and goes straight to the final
			// return of E.None. Without this check, TryGetValue would throw on a null key.
			if( name != null ) {
				// Builds the table on first use only. Every entry is added to the local before the
				// field is assigned, so any caller that reads a non-null nameToIndex sees all 196
				// names. If two calls build at once, each fills its own dictionary, and the field
				// ends up holding one complete table.
				if( h == null ) {
					// A capacity of End, 196, matches the number of names added, so the table is
					// sized for every entry from the start. Add throws on a duplicate key, so
					// every name below must be distinct. The index paired with each name must
					// match the member the switch further down returns for it, and the index
					// ToIndex gives that member.
					h = new Dictionary<string, int>( End );
					// Indices are added in ascending order from 0, following the enum's
					// declaration order, so the name at position k in this list, counting from 0,
					// is stored with index k.
					h.Add( "AlbumGuardianBg_02020"                   ,  0 );
					h.Add( "AlbumGuardianBg_02021"                   ,  1 );
					h.Add( "AlbumGuardianBg_04030"                   ,  2 );
					h.Add( "AlbumGuardianBg_04031"                   ,  3 );
					h.Add( "AlbumGuardianBg_04040"                   ,  4 );
					h.Add( "AlbumGuardianBg_04041"                   ,  5 );
					h.Add( "AlbumGuardianBg_05030"                   ,  6 );
					h.Add( "AlbumGuardianBg_05031"                   ,  7 );
					h.Add( "AlbumGuardianBg_07020"                   ,  8 );
					h.Add( "AlbumGuardianBg_07021"                   ,  9 );
					h.Add( "AlbumGuardianBg_08020"                   , 10 );
					h.Add( "AlbumGuardianBg_08021"                   , 11 );
					h.Add( "AlbumGuardianBg_08030"                   , 12 );
					h.Add( "AlbumGuardianBg_08031"                   , 13 );
					h.Add( "AlbumGuardianBg_13020"                   , 14 );
					h.Add( "AlbumGuardianBg_13021"                   , 15 );
					h.Add( "AlbumGuardianBg_14020"                   , 16 );
					h.Add( "AlbumGuardianBg_14021"                   , 17 );
					h.Add( "AlbumGuardianBg_17020"                   , 18 );
					h.Add( "AlbumGuardianBg_17021"                   , 19 );
					h.Add( "AlbumGuardianBg_17030"                   , 20 );
					h.Add( "AlbumGuardianBg_17031"                   , 21 );
					h.Add( "AlbumGuardianBg_20020"                   , 22 );
					h.Add( "AlbumGuardianBg_20021"                   , 23 );
					h.Add( "AlbumGuardianBg_23020"                   , 24 );
					h.Add( "AlbumGuardianBg_23021"                   , 25 );
					h.Add( "AlbumGuardianBg_25030"                   , 26 );
					h.Add( "AlbumGuardianBg_25031"                   , 27 );
					h.Add( "AlbumGuardianBg_26030"                   , 28 );
					h.Add( "AlbumGuardianBg_26031"                   , 29 );
					h.Add( "AlbumGuardianBg_32030"                   , 30 );
					h.Add( "AlbumGuardianBg_32031"                   , 31 );
					h.Add( "AlbumGuardianBg_34030"                   , 32 );
					h.Add( "AlbumGuardianBg_34031"                   , 33 );
					h.Add( "AlbumGuardianBg_39020"                   , 34 );
					h.Add( "AlbumGuardianBg_39021"                   , 35 );
					// Bg names take indices 36 through 49, continuing straight on from the last
					// album background index, 35.
					h.Add( "Bg_04001"                                , 36 );
					h.Add( "Bg_05001"                                , 37 );
					h.Add( "Bg_10001"                                , 38 );
					h.Add( "Bg_10002"                                , 39 );
					h.Add( "Bg_12001"                                , 40 );
					h.Add( "Bg_16001"                                , 41 );
					h.Add( "Bg_16002"                                , 42 );
					h.Add( "Bg_19001"                                , 43 );
					h.Add( "Bg_21001"                                , 44 );
					h.Add( "Bg_24001"                                , 45 );
					h.Add( "Bg_25001"                                , 46 );
					h.Add( "Bg_26001"                                , 47 );
					h.Add( "Bg_27001"                                , 48 );
					h.Add( "Bg_28001"                                , 49 );
					// Guardian names take indices 50 through 181, in the same name order as their
					// enum members.
					h.Add( "Guardian_02020"                          , 50 );
					h.Add( "Guardian_02021"                          , 51 );
					h.Add( "Guardian_02022"                          , 52 );
					h.Add( "Guardian_04020"                          , 53 );
					h.Add( "Guardian_04021"                          , 54 );
					h.Add( "Guardian_04022"                          , 55 );
					h.Add( "Guardian_04030"                          , 56 );
					h.Add( "Guardian_04031"                          , 57 );
					h.Add( "Guardian_04032"                          , 58 );
					h.Add( "Guardian_04040"                          , 59 );
					h.Add( "Guardian_04041"                          , 60 );
					h.Add( "Guardian_04042"                          , 61 );
					h.Add( "Guardian_05020"                          , 62 );
					h.Add( "Guardian_05021"                          , 63 );
					h.Add( "Guardian_05022"                          , 64 );
					h.Add( "Guardian_05030"                          , 65 );
					h.Add( "Guardian_05031"                          , 66 );
					h.Add( "Guardian_05032"                          , 67 );
					h.Add( "Guardian_06020"                          , 68 );
					h.Add( "Guardian_06021"                          , 69 );
					h.Add( "Guardian_06022"                          , 70 );
					h.Add( "Guardian_07020"                          , 71 );
					h.Add( "Guardian_07021"                          , 72 );
					h.Add( "Guardian_07022"                          , 73 );
					h.Add( "Guardian_08020"                          , 74 );
					h.Add( "Guardian_08021"                          , 75 );
					h.Add( "Guardian_08022"                          , 76 );
					h.Add( "Guardian_08030"                          , 77 );
					h.Add( "Guardian_08031"                          , 78 );
					h.Add( "Guardian_08032"                          , 79 );
					h.Add( "Guardian_10020"                          , 80 );
					h.Add( "Guardian_10021"                          , 81 );
					h.Add( "Guardian_10022"                          , 82 );
					h.Add( "Guardian_10030"                          , 83 );
					h.Add( "Guardian_10031"                          , 84 );
					h.Add( "Guardian_10032"                          , 85 );
					h.Add( "Guardian_12020"                          , 86 );
					h.Add( "Guardian_12021"                          , 87 );
					h.Add( "Guardian_12022"                          , 88 );
					h.Add( "Guardian_13020"                          , 89 );
					h.Add( "Guardian_13021"                          , 90 );
					h.Add( "Guardian_13022"                          , 91 );
					h.Add( "Guardian_14020"                          , 92 );
					h.Add( "Guardian_14021"                          , 93 );
					h.Add( "Guardian_14022"                          , 94 );
					h.Add( "Guardian_16020"                          , 95 );
					h.Add( "Guardian_16021"                          , 96 );
					h.Add( "Guardian_16022"                          , 97 );
					h.Add( "Guardian_16030"                          , 98 );
					h.Add( "Guardian_16031"                          , 99 );
					h.Add( "Guardian_16032"                          , 100 );
					h.Add( "Guardian_17020"                          , 101 );
					h.Add( "Guardian_17021"                          , 102 );
					h.Add( "Guardian_17022"                          , 103 );
					h.Add( "Guardian_17030"                          , 104 );
					h.Add( "Guardian_17031"                          , 105 );
					h.Add( "Guardian_17032"                          , 106 );
					h.Add( "Guardian_19020"                          , 107 );
					h.Add( "Guardian_19021"                          , 108 );
					h.Add( "Guardian_19022"                          , 109 );
					h.Add( "Guardian_20020"                          , 110 );
					h.Add( "Guardian_20021"                          , 111 );
					h.Add( "Guardian_20022"                          , 112 );
					h.Add( "Guardian_21020"                          , 113 );
					h.Add( "Guardian_21021"                          , 114 );
					h.Add( "Guardian_21022"                          , 115 );
					h.Add( "Guardian_23020"                          , 116 );
					h.Add( "Guardian_23021"                          , 117 );
					h.Add( "Guardian_23022"                          , 118 );
					h.Add( "Guardian_24020"                          , 119 );
					h.Add( "Guardian_24021"                          , 120 );
					h.Add( "Guardian_24022"                          , 121 );
					h.Add( "Guardian_25020"                          , 122 );
					h.Add( "Guardian_25021"                          , 123 );
					h.Add( "Guardian_25022"                          , 124 );
					h.Add( "Guardian_25030"                          , 125 );
					h.Add( "Guardian_25031"                          , 126 );
					h.Add( "Guardian_25032"                          , 127 );
					h.Add( "Guardian_26020"                          , 128 );
					h.Add( "Guardian_26021"                          , 129 );
					h.Add( "Guardian_26022"                          , 130 );
					h.Add( "Guardian_26030"                          , 131 );
					h.Add( "Guardian_26031"                          , 132 );
					h.Add( "Guardian_26032"                          , 133 );
					h.Add( "Guardian_27020"                          , 134 );
					h.Add( "Guardian_27021"                          , 135 );
					h.Add( "Guardian_27022"                          , 136 );
					h.Add( "Guardian_28020"                          , 137 );
					h.Add( "Guardian_28021"                          , 138 );
					h.Add( "Guardian_28022"                          , 139 );
					h.Add( "Guardian_31020"                          , 140 );
					h.Add( "Guardian_31021"                          , 141 );
					h.Add( "Guardian_31022"                          , 142 );
					h.Add( "Guardian_31030"                          , 143 );
					h.Add( "Guardian_31031"                          , 144 );
					h.Add( "Guardian_31032"                          , 145 );
					h.Add( "Guardian_32020"                          , 146 );
					h.Add( "Guardian_32021"                          , 147 );
					h.Add( "Guardian_32022"                          , 148 );
					h.Add( "Guardian_32030"                          , 149 );
					h.Add( "Guardian_32031"                          , 150 );
					h.Add( "Guardian_32032"                          , 151 );
					h.Add( "Guardian_33020"                          , 152 );
					h.Add( "Guardian_33021"                          , 153 );
					h.Add( "Guardian_33022"                          , 154 );
					h.Add( "Guardian_34020"                          , 155 );
					h.Add( "Guardian_34021"                          , 156 );
					h.Add( "Guardian_34022"                          , 157 );
					h.Add( "Guardian_34030"                          , 158 );
					h.Add( "Guardian_34031"                          , 159 );
					h.Add( "Guardian_34032"                          , 160 );
					h.Add( "Guardian_35020"                          , 161 );
					h.Add( "Guardian_35021"                          , 162 );
					h.Add( "Guardian_35022"                          , 163 );
					h.Add( "Guardian_35030"                          , 164 );
					h.Add( "Guardian_35031"                          , 165 );
					h.Add( "Guardian_35032"                          , 166 );
					h.Add( "Guardian_36020"                          , 167 );
					h.Add( "Guardian_36021"                          , 168 );
					h.Add( "Guardian_36022"                          , 169 );
					h.Add( "Guardian_36030"                          , 170 );
					h.Add( "Guardian_36031"                          , 171 );
					h.Add( "Guardian_36032"                          , 172 );
					h.Add( "Guardian_37020"                          , 173 );
					h.Add( "Guardian_37021"                          , 174 );
					h.Add( "Guardian_37022"                          , 175 );
					h.Add( "Guardian_38020"                          , 176 );
					h.Add( "Guardian_38021"                          , 177 );
					h.Add( "Guardian_38022"                          , 178 );
					h.Add( "Guardian_39020"                          , 179 );
					h.Add( "Guardian_39021"                          , 180 );
					h.Add( "Guardian_39022"                          , 181 );
					// Stage names take the final indices, 182 through 195. The highest is 195, so
					// no name is ever stored with End.
					h.Add( "Stage_04001"                             , 182 );
					h.Add( "Stage_05001"                             , 183 );
					h.Add( "Stage_10001"                             , 184 );
					h.Add( "Stage_10002"                             , 185 );
					h.Add( "Stage_12001"                             , 186 );
					h.Add( "Stage_16001"                             , 187 );
					h.Add( "Stage_16002"                             , 188 );
					h.Add( "Stage_19001"                             , 189 );
					h.Add( "Stage_21001"                             , 190 );
					h.Add( "Stage_24001"                             , 191 );
					h.Add( "Stage_25001"                             , 192 );
					h.Add( "Stage_26001"                             , 193 );
					h.Add( "Stage_27001"                             , 194 );
					h.Add( "Stage_28001"                             , 195 );
					// Publishes the finished table. Later calls see it non-null and go straight to
					// the lookup without rebuilding.
					nameToIndex = h;
				}
				// Receives the index found for the name; it is read only when TryGetValue returns
				// true.
				int index;
				// A miss skips the switch, leaves both nested blocks and returns E.None at the end
				// of the method, so an unknown name costs one dictionary lookup and nothing more.
				if( h.TryGetValue( name, out index ) ) {
					// Turns the index back into a member. Each case k returns the member whose
					// name was stored with k above; for example a lookup of "Stage_04001" yields
					// 182, which returns E.Stage_04001.
					switch( index ) {
						// An index equal to End, one past the last asset, maps to None, in keeping
						// with End not being a valid position.
						case     End: return E.None;
						// Album background members for indices 0 through 35, in the same order as
						// their names were added.
						case       0: return E.AlbumGuardianBg_02020;
						case       1: return E.AlbumGuardianBg_02021;
						case       2: return E.AlbumGuardianBg_04030;
						case       3: return E.AlbumGuardianBg_04031;
						case       4: return E.AlbumGuardianBg_04040;
						case       5: return E.AlbumGuardianBg_04041;
						case       6: return E.AlbumGuardianBg_05030;
						case       7: return E.AlbumGuardianBg_05031;
						case       8: return E.AlbumGuardianBg_07020;
						case       9: return E.AlbumGuardianBg_07021;
						case      10: return E.AlbumGuardianBg_08020;
						case      11: return E.AlbumGuardianBg_08021;
						case      12: return E.AlbumGuardianBg_08030;
						case      13: return E.AlbumGuardianBg_08031;
						case      14: return E.AlbumGuardianBg_13020;
						case      15: return E.AlbumGuardianBg_13021;
						case      16: return E.AlbumGuardianBg_14020;
						case      17: return E.AlbumGuardianBg_14021;
						case      18: return E.AlbumGuardianBg_17020;
						case      19: return E.AlbumGuardianBg_17021;
						case      20: return E.AlbumGuardianBg_17030;
						case      21: return E.AlbumGuardianBg_17031;
						case      22: return E.AlbumGuardianBg_20020;
						case      23: return E.AlbumGuardianBg_20021;
						case      24: return E.AlbumGuardianBg_23020;
						case      25: return E.AlbumGuardianBg_23021;
						case      26: return E.AlbumGuardianBg_25030;
						case      27: return E.AlbumGuardianBg_25031;
						case      28: return E.AlbumGuardianBg_26030;
						case      29: return E.AlbumGuardianBg_26031;
						case      30: return E.AlbumGuardianBg_32030;
						case      31: return E.AlbumGuardianBg_32031;
						case      32: return E.AlbumGuardianBg_34030;
						case      33: return E.AlbumGuardianBg_34031;
						case      34: return E.AlbumGuardianBg_39020;
						case      35: return E.AlbumGuardianBg_39021;
						// Bg members for indices 36 through 49; for example "Bg_16002" is stored
						// with 42 and comes back as E.Bg_16002.
						case      36: return E.Bg_04001;
						case      37: return E.Bg_05001;
						case      38: return E.Bg_10001;
						case      39: return E.Bg_10002;
						case      40: return E.Bg_12001;
						case      41: return E.Bg_16001;
						case      42: return E.Bg_16002;
						case      43: return E.Bg_19001;
						case      44: return E.Bg_21001;
						case      45: return E.Bg_24001;
						case      46: return E.Bg_25001;
						case      47: return E.Bg_26001;
						case      48: return E.Bg_27001;
						case      49: return E.Bg_28001;
						// Guardian members for indices 50 through 181; for example
						// "Guardian_10030" is stored with 83 and comes back as E.Guardian_10030.
						case      50: return E.Guardian_02020;
						case      51: return E.Guardian_02021;
						case      52: return E.Guardian_02022;
						case      53: return E.Guardian_04020;
						case      54: return E.Guardian_04021;
						case      55: return E.Guardian_04022;
						case      56: return E.Guardian_04030;
						case      57: return E.Guardian_04031;
						case      58: return E.Guardian_04032;
						case      59: return E.Guardian_04040;
						case      60: return E.Guardian_04041;
						case      61: return E.Guardian_04042;
						case      62: return E.Guardian_05020;
						case      63: return E.Guardian_05021;
						case      64: return E.Guardian_05022;
						case      65: return E.Guardian_05030;
						case      66: return E.Guardian_05031;
						case      67: return E.Guardian_05032;
						case      68: return E.Guardian_06020;
						case      69: return E.Guardian_06021;
						case      70: return E.Guardian_06022;
						case      71: return E.Guardian_07020;
						case      72: return E.Guardian_07021;
						case      73: return E.Guardian_07022;
						case      74: return E.Guardian_08020;
						case      75: return E.Guardian_08021;
						case      76: return E.Guardian_08022;
						case      77: return E.Guardian_08030;
						case      78: return E.Guardian_08031;
						case      79: return E.Guardian_08032;
						case      80: return E.Guardian_10020;
						case      81: return E.Guardian_10021;
						case      82: return E.Guardian_10022;
						case      83: return E.Guardian_10030;
						case      84: return E.Guardian_10031;
						case      85: return E.Guardian_10032;
						case      86: return E.Guardian_12020;
						case      87: return E.Guardian_12021;
						case      88: return E.Guardian_12022;
						case      89: return E.Guardian_13020;
						case      90: return E.Guardian_13021;
						case      91: return E.Guardian_13022;
						case      92: return E.Guardian_14020;
						case      93: return E.Guardian_14021;
						case      94: return E.Guardian_14022;
						case      95: return E.Guardian_16020;
						case      96: return E.Guardian_16021;
						case      97: return E.Guardian_16022;
						case      98: return E.Guardian_16030;
						case      99: return E.Guardian_16031;
						case     100: return E.Guardian_16032;
						case     101: return E.Guardian_17020;
						case     102: return E.Guardian_17021;
						case     103: return E.Guardian_17022;
						case     104: return E.Guardian_17030;
						case     105: return E.Guardian_17031;
						case     106: return E.Guardian_17032;
						case     107: return E.Guardian_19020;
						case     108: return E.Guardian_19021;
						case     109: return E.Guardian_19022;
						case     110: return E.Guardian_20020;
						case     111: return E.Guardian_20021;
						case     112: return E.Guardian_20022;
						case     113: return E.Guardian_21020;
						case     114: return E.Guardian_21021;
						case     115: return E.Guardian_21022;
						case     116: return E.Guardian_23020;
						case     117: return E.Guardian_23021;
						case     118: return E.Guardian_23022;
						case     119: return E.Guardian_24020;
						case     120: return E.Guardian_24021;
						case     121: return E.Guardian_24022;
						case     122: return E.Guardian_25020;
						case     123: return E.Guardian_25021;
						case     124: return E.Guardian_25022;
						case     125: return E.Guardian_25030;
						case     126: return E.Guardian_25031;
						case     127: return E.Guardian_25032;
						case     128: return E.Guardian_26020;
						case     129: return E.Guardian_26021;
						case     130: return E.Guardian_26022;
						case     131: return E.Guardian_26030;
						case     132: return E.Guardian_26031;
						case     133: return E.Guardian_26032;
						case     134: return E.Guardian_27020;
						case     135: return E.Guardian_27021;
						case     136: return E.Guardian_27022;
						case     137: return E.Guardian_28020;
						case     138: return E.Guardian_28021;
						case     139: return E.Guardian_28022;
						case     140: return E.Guardian_31020;
						case     141: return E.Guardian_31021;
						case     142: return E.Guardian_31022;
						case     143: return E.Guardian_31030;
						case     144: return E.Guardian_31031;
						case     145: return E.Guardian_31032;
						case     146: return E.Guardian_32020;
						case     147: return E.Guardian_32021;
						case     148: return E.Guardian_32022;
						case     149: return E.Guardian_32030;
						case     150: return E.Guardian_32031;
						case     151: return E.Guardian_32032;
						case     152: return E.Guardian_33020;
						case     153: return E.Guardian_33021;
						case     154: return E.Guardian_33022;
						case     155: return E.Guardian_34020;
						case     156: return E.Guardian_34021;
						case     157: return E.Guardian_34022;
						case     158: return E.Guardian_34030;
						case     159: return E.Guardian_34031;
						case     160: return E.Guardian_34032;
						case     161: return E.Guardian_35020;
						case     162: return E.Guardian_35021;
						case     163: return E.Guardian_35022;
						case     164: return E.Guardian_35030;
						case     165: return E.Guardian_35031;
						case     166: return E.Guardian_35032;
						case     167: return E.Guardian_36020;
						case     168: return E.Guardian_36021;
						case     169: return E.Guardian_36022;
						case     170: return E.Guardian_36030;
						case     171: return E.Guardian_36031;
						case     172: return E.Guardian_36032;
						case     173: return E.Guardian_37020;
						case     174: return E.Guardian_37021;
						case     175: return E.Guardian_37022;
						case     176: return E.Guardian_38020;
						case     177: return E.Guardian_38021;
						case     178: return E.Guardian_38022;
						case     179: return E.Guardian_39020;
						case     180: return E.Guardian_39021;
						case     181: return E.Guardian_39022;
						// Stage members for indices 182 through 195, the last block of the index
						// space.
						case     182: return E.Stage_04001;
						case     183: return E.Stage_05001;
						case     184: return E.Stage_10001;
						case     185: return E.Stage_10002;
						case     186: return E.Stage_12001;
						case     187: return E.Stage_16001;
						case     188: return E.Stage_16002;
						case     189: return E.Stage_19001;
						case     190: return E.Stage_21001;
						case     191: return E.Stage_24001;
						case     192: return E.Stage_25001;
						case     193: return E.Stage_26001;
						case     194: return E.Stage_27001;
						// Index 195, the highest stored index, returns E.Stage_28001, the last
						// member declared in E.
						case     195: return E.Stage_28001;
					}
				}
			}
			// Shared exit for a null name, a name missing from the table, and an index the switch
			// does not list. Bad input returns None rather than throwing.
			return E.None;
		}
		
	}
}
