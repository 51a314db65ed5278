/*
 * Converts each catalogue image between three forms: a member of the nested enum E, which has a
 * fixed int value; a zero-based position from 0 to 86; and a name string. ToIndex turns an enum
 * member into its position. GetByHash32 turns a raw int back into the enum member with that value.
 * GetByName looks a name up in a lazily built dictionary to get a position, then switches that
 * position into the enum member. All three depend on one shared ordering of entries, so the
 * dictionary values, the ToIndex results and the GetByName switch cases must stay in step. Input
 * that matches no entry yields -1 from ToIndex or E.None from the two lookups.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
	/// <summary>
	/// Holds only static members and the nested enum, so an instance carries no state of its own.
	/// </summary>
	public class BG
	{
		/// <summary>
		/// First valid position; ToIndex and the name table both start counting here.
		/// </summary>
		public const int Begin = 0;
		/// <summary>
		/// One past the last valid position: the catalogue has 87 entries at positions 0 to 86, so
		/// a loop over positions should run while the value is less than End. It also sizes the
		/// name dictionary exactly.
		/// </summary>
		public const int End = 87;

		/// <summary>
		/// Name-to-position table shared by every GetByName call. It stays null until the first
		/// call with a non-null name, is then filled once, and is reused for the rest of the
		/// process.
		/// </summary>
		static Dictionary<string, int> nameToIndex;

		/// <summary>
		/// Nothing to set up here, because every lookup is static and GetByName creates the name
		/// table on demand.
		/// </summary>
		public BG()
		{
		}

		/// <summary>
		/// Returns the zero-based position of an enum member, in the same order as the name table,
		/// so ToIndex(GetByName(n)) equals the dictionary value for any known name n. For example,
		/// ToIndex(BG.E.Bar) returns 4, which matches the "Bar" entry.
		/// </summary>
		public static int ToIndex(BG.E e)
		{
			switch (e)
			{
				case BG.E.BackGround: return 0;
				case BG.E.BackGround2: return 1;
				case BG.E.Bad: return 2;
				case BG.E.Balloon: return 3;
				case BG.E.Bar: return 4;
				case BG.E.BarBottom: return 5;
				case BG.E.BarTop: return 6;
				case BG.E.Board: return 7;
				case BG.E.Board2: return 8;
				case BG.E.Bread01: return 9;
				case BG.E.Bread02: return 10;
				case BG.E.Bread03: return 11;
				case BG.E.Bread04: return 12;
				case BG.E.Bread05: return 13;
				case BG.E.Bread06: return 14;
				case BG.E.Bread07: return 15;
				case BG.E.Bread08: return 16;
				case BG.E.Bread09: return 17;
				case BG.E.Bread10: return 18;
				case BG.E.Bread11: return 19;
				case BG.E.Bread12: return 20;
				case BG.E.Bread13: return 21;
				case BG.E.Bread14: return 22;
				case BG.E.Chapter_001: return 23;
				case BG.E.Chapter_002: return 24;
				case BG.E.Chapter_003: return 25;
				case BG.E.ChapterInfoButton: return 26;
				case BG.E.ChapterInfoPanel: return 27;
				case BG.E.ChapterLock: return 28;
				case BG.E.ChapterLockMessage: return 29;
				case BG.E.ChapterTitle: return 30;
				case BG.E.Check: return 31;
				case BG.E.CloseButton: return 32;
				case BG.E.Empty: return 33;
				case BG.E.GameExit: return 34;
				case BG.E.Good: return 35;
				case BG.E.HeroCard: return 36;
				case BG.E.HeroFrame: return 37;
				case BG.E.IconCrystal: return 38;
				case BG.E.IconEmerald: return 39;
				case BG.E.IconGold: return 40;
				case BG.E.IconRace_001: return 41;
				case BG.E.IconStar: return 42;
				case BG.E.Like: return 43;
				case BG.E.LobbyMain: return 44;
				case BG.E.LoginBoard: return 45;
				case BG.E.MainCharaterValradex: return 46;
				case BG.E.MainEvent_001: return 47;
				case BG.E.MainEventDotOff: return 48;
				case BG.E.MainEventDotOn: return 49;
				case BG.E.MainEventFrame: return 50;
				case BG.E.MainTopGoodsBar_001: return 51;
				case BG.E.MainTopGoodsBar_002: return 52;
				case BG.E.MainTopGoodsBar_003: return 53;
				case BG.E.MainTopGoodsBtn: return 54;
				case BG.E.MainTopOption: return 55;
				case BG.E.Miss: return 56;
				case BG.E.OptionEmpty: return 57;
				case BG.E.Particle1: return 58;
				case BG.E.Particle2: return 59;
				case BG.E.Perfect: return 60;
				case BG.E.Sad: return 61;
				case BG.E.SelectBackButton: return 62;
				case BG.E.SelectChapterEmpty: return 63;
				case BG.E.ShadowEmpty: return 64;
				case BG.E.SpeedUp: return 65;
				case BG.E.StartLoginAndroid: return 66;
				case BG.E.StartLoginBar: return 67;
				case BG.E.StartLoginIOS: return 68;
				case BG.E.Stella1: return 69;
				case BG.E.Stella2: return 70;
				case BG.E.Stella3: return 71;
				case BG.E.Stop: return 72;
				case BG.E.StoreBoard: return 73;
				case BG.E.StoreFrame: return 74;
				case BG.E.StorePattern: return 75;
				case BG.E.StoreRaceBoard: return 76;
				case BG.E.StoryBgPattern: return 77;
				case BG.E.StoryBottomBar: return 78;
				case BG.E.TimeBar: return 79;
				case BG.E.TimeBar2: return 80;
				case BG.E.TopBar: return 81;
				case BG.E.Warning: return 82;
				case BG.E.WindowParts_001: return 83;
				case BG.E.WindowParts_002: return 84;
				case BG.E.WindowParts_003: return 85;
				case BG.E.WindowParts_004: return 86;
				// Reached by E.None and by any int cast to E that is not a declared member, such
				// as (BG.E)5. Callers must check for -1 before using the result as an array
				// position.
				default: return -1;
			}
		}

		/// <summary>
		/// Converts a raw int into the enum member whose value equals it, so GetByHash32((int)e)
		/// returns e for every declared member. Each case constant is the same number written in
		/// the enum; for example, GetByHash32(-2101285354) returns BG.E.Bar.
		/// </summary>
		public static BG.E GetByHash32(int hash)
		{
			switch (hash)
			{
				case 1277838761: return BG.E.BackGround;
				case 342594293: return BG.E.BackGround2;
				case 762023428: return BG.E.Bad;
				case -1495304918: return BG.E.Balloon;
				case -2101285354: return BG.E.Bar;
				case 993752203: return BG.E.BarBottom;
				case -2078925419: return BG.E.BarTop;
				case -689887693: return BG.E.Board;
				case 559357131: return BG.E.Board2;
				case -1984847728: return BG.E.Bread01;
				case 878463999: return BG.E.Bread02;
				case -553191570: return BG.E.Bread03;
				case -1984847139: return BG.E.Bread04;
				case 878464588: return BG.E.Bread05;
				case -553190981: return BG.E.Bread06;
				case -1984846550: return BG.E.Bread07;
				case 878465177: return BG.E.Bread08;
				case -553190392: return BG.E.Bread09;
				case 1832939330: return BG.E.Bread10;
				case 401283761: return BG.E.Bread11;
				case -1030371808: return BG.E.Bread12;
				case 1832939919: return BG.E.Bread13;
				case 401284350: return BG.E.Bread14;
				case 1953010746: return BG.E.Chapter_001;
				case 521355177: return BG.E.Chapter_002;
				case -910300392: return BG.E.Chapter_003;
				case 954059676: return BG.E.ChapterInfoButton;
				case -607282914: return BG.E.ChapterInfoPanel;
				case 23373713: return BG.E.ChapterLock;
				case -67902824: return BG.E.ChapterLockMessage;
				case -1239860228: return BG.E.ChapterTitle;
				case -1710493455: return BG.E.Check;
				case -143205473: return BG.E.CloseButton;
				case -1318789828: return BG.E.Empty;
				case -1137903465: return BG.E.GameExit;
				case 1944176154: return BG.E.Good;
				case 1092687021: return BG.E.HeroCard;
				case -747820650: return BG.E.HeroFrame;
				case 1316256844: return BG.E.IconCrystal;
				case 1955469230: return BG.E.IconEmerald;
				case 381377358: return BG.E.IconGold;
				case 1304248491: return BG.E.IconRace_001;
				case 1546394508: return BG.E.IconStar;
				case -1913264528: return BG.E.Like;
				case 976819674: return BG.E.LobbyMain;
				case -1529403590: return BG.E.LoginBoard;
				case 375118081: return BG.E.MainCharaterValradex;
				case 1650062438: return BG.E.MainEvent_001;
				case -2129377950: return BG.E.MainEventDotOff;
				case 2091672272: return BG.E.MainEventDotOn;
				case -1086046197: return BG.E.MainEventFrame;
				case -171689378: return BG.E.MainTopGoodsBar_001;
				case -1603344947: return BG.E.MainTopGoodsBar_002;
				case 1259966780: return BG.E.MainTopGoodsBar_003;
				case -81057865: return BG.E.MainTopGoodsBtn;
				case -2091797112: return BG.E.MainTopOption;
				case -1911779381: return BG.E.Miss;
				case 266926417: return BG.E.OptionEmpty;
				case 2068283230: return BG.E.Particle1;
				case 636627661: return BG.E.Particle2;
				case -431999732: return BG.E.Perfect;
				case 2004189763: return BG.E.Sad;
				case -1133539710: return BG.E.SelectBackButton;
				case 1243933435: return BG.E.SelectChapterEmpty;
				case 1560425132: return BG.E.ShadowEmpty;
				case -1404243993: return BG.E.SpeedUp;
				case -989726975: return BG.E.StartLoginAndroid;
				case -659738275: return BG.E.StartLoginBar;
				case -1243753533: return BG.E.StartLoginIOS;
				case 515286757: return BG.E.Stella1;
				case -916368812: return BG.E.Stella2;
				case 1946942915: return BG.E.Stella3;
				case -2139787547: return BG.E.Stop;
				case 2080197234: return BG.E.StoreBoard;
				case -971294533: return BG.E.StoreFrame;
				case -819997976: return BG.E.StorePattern;
				case -577358605: return BG.E.StoreRaceBoard;
				case 690336257: return BG.E.StoryBgPattern;
				case -864801436: return BG.E.StoryBottomBar;
				case -1210117197: return BG.E.TimeBar;
				case 68523851: return BG.E.TimeBar2;
				case -1720167943: return BG.E.TopBar;
				case 1963758333: return BG.E.Warning;
				case -823299001: return BG.E.WindowParts_001;
				case 2040012726: return BG.E.WindowParts_002;
				case 608357157: return BG.E.WindowParts_003;
				case -823298412: return BG.E.WindowParts_004;
				// Any int not listed above, including -1, comes back as E.None, so the result is
				// always a declared member.
				default: return BG.E.None;
			}
		}

		/// <summary>
		/// Finds the member for an exact name by going through its position rather than its int
		/// value. The name is looked up in nameToIndex, and that position is then switched into a
		/// member. For example, "Bar" maps to 4 in the table, and case 4 returns BG.E.Bar.
		/// </summary>
		public static BG.E GetByName(string name)
		{
			// Checked before the dictionary is touched, because TryGetValue throws
			// ArgumentNullException on a null key.
			if (name == null)
				return BG.E.None;
			// Builds the table in a local and assigns the field only after every Add has
			// succeeded. If an Add throws, the field stays null and the next call starts the build
			// again.
			if (nameToIndex == null)
			{
				// The initial capacity End equals the 87 entries added below, so the dictionary
				// does not need to grow while being filled.
				Dictionary<string, int> table = new Dictionary<string, int>(End);
				// Keys use the dictionary's default string comparer, so lookups are exact and
				// case-sensitive: "bar" does not match "Bar". Names must be unique, because Add
				// throws on a duplicate key. Each value is the same position that ToIndex returns
				// for the matching member.
				table.Add("BackGround", 0);
				table.Add("BackGround2", 1);
				table.Add("Bad", 2);
				table.Add("Balloon", 3);
				table.Add("Bar", 4);
				table.Add("BarBottom", 5);
				table.Add("BarTop", 6);
				table.Add("Board", 7);
				table.Add("Board2", 8);
				table.Add("Bread01", 9);
				table.Add("Bread02", 10);
				table.Add("Bread03", 11);
				table.Add("Bread04", 12);
				table.Add("Bread05", 13);
				table.Add("Bread06", 14);
				table.Add("Bread07", 15);
				table.Add("Bread08", 16);
				table.Add("Bread09", 17);
				table.Add("Bread10", 18);
				table.Add("Bread11", 19);
				table.Add("Bread12", 20);
				table.Add("Bread13", 21);
				table.Add("Bread14", 22);
				table.Add("Chapter_001", 23);
				table.Add("Chapter_002", 24);
				table.Add("Chapter_003", 25);
				table.Add("ChapterInfoButton", 26);
				table.Add("ChapterInfoPanel", 27);
				table.Add("ChapterLock", 28);
				table.Add("ChapterLockMessage", 29);
				table.Add("ChapterTitle", 30);
				table.Add("Check", 31);
				table.Add("CloseButton", 32);
				table.Add("Empty", 33);
				table.Add("GameExit", 34);
				table.Add("Good", 35);
				table.Add("HeroCard", 36);
				table.Add("HeroFrame", 37);
				table.Add("IconCrystal", 38);
				table.Add("IconEmerald", 39);
				table.Add("IconGold", 40);
				table.Add("IconRace_001", 41);
				table.Add("IconStar", 42);
				table.Add("Like", 43);
				table.Add("LobbyMain", 44);
				table.Add("LoginBoard", 45);
				table.Add("MainCharaterValradex", 46);
				table.Add("MainEvent_001", 47);
				table.Add("MainEventDotOff", 48);
				table.Add("MainEventDotOn", 49);
				table.Add("MainEventFrame", 50);
				table.Add("MainTopGoodsBar_001", 51);
				table.Add("MainTopGoodsBar_002", 52);
				table.Add("MainTopGoodsBar_003", 53);
				table.Add("MainTopGoodsBtn", 54);
				table.Add("MainTopOption", 55);
				table.Add("Miss", 56);
				table.Add("OptionEmpty", 57);
				table.Add("Particle1", 58);
				table.Add("Particle2", 59);
				table.Add("Perfect", 60);
				table.Add("Sad", 61);
				table.Add("SelectBackButton", 62);
				table.Add("SelectChapterEmpty", 63);
				table.Add("ShadowEmpty", 64);
				table.Add("SpeedUp", 65);
				table.Add("StartLoginAndroid", 66);
				table.Add("StartLoginBar", 67);
				table.Add("StartLoginIOS", 68);
				table.Add("Stella1", 69);
				table.Add("Stella2", 70);
				table.Add("Stella3", 71);
				table.Add("Stop", 72);
				table.Add("StoreBoard", 73);
				table.Add("StoreFrame", 74);
				table.Add("StorePattern", 75);
				table.Add("StoreRaceBoard", 76);
				table.Add("StoryBgPattern", 77);
				table.Add("StoryBottomBar", 78);
				table.Add("TimeBar", 79);
				table.Add("TimeBar2", 80);
				table.Add("TopBar", 81);
				table.Add("Warning", 82);
				table.Add("WindowParts_001", 83);
				table.Add("WindowParts_002", 84);
				table.Add("WindowParts_003", 85);
				table.Add("WindowParts_004", 86);
				// From here on every call reuses this table; no entries are added or removed after
				// this point.
				nameToIndex = table;
			}
			// Receives the position found for the name and is used only when TryGetValue succeeds.
			int index;
			// A name that is absent, or differs from a stored name only in letter case, returns
			// E.None without reaching the switch.
			if (!nameToIndex.TryGetValue(name, out index))
				return BG.E.None;
			// Turns the position back into the enum member. These case numbers must match both the
			// dictionary values and the ToIndex results, so adding an image means updating all
			// three in the same order.
			switch (index)
			{
				case 0: return BG.E.BackGround;
				case 1: return BG.E.BackGround2;
				case 2: return BG.E.Bad;
				case 3: return BG.E.Balloon;
				case 4: return BG.E.Bar;
				case 5: return BG.E.BarBottom;
				case 6: return BG.E.BarTop;
				case 7: return BG.E.Board;
				case 8: return BG.E.Board2;
				case 9: return BG.E.Bread01;
				case 10: return BG.E.Bread02;
				case 11: return BG.E.Bread03;
				case 12: return BG.E.Bread04;
				case 13: return BG.E.Bread05;
				case 14: return BG.E.Bread06;
				case 15: return BG.E.Bread07;
				case 16: return BG.E.Bread08;
				case 17: return BG.E.Bread09;
				case 18: return BG.E.Bread10;
				case 19: return BG.E.Bread11;
				case 20: return BG.E.Bread12;
				case 21: return BG.E.Bread13;
				case 22: return BG.E.Bread14;
				case 23: return BG.E.Chapter_001;
				case 24: return BG.E.Chapter_002;
				case 25: return BG.E.Chapter_003;
				case 26: return BG.E.ChapterInfoButton;
				case 27: return BG.E.ChapterInfoPanel;
				case 28: return BG.E.ChapterLock;
				case 29: return BG.E.ChapterLockMessage;
				case 30: return BG.E.ChapterTitle;
				case 31: return BG.E.Check;
				case 32: return BG.E.CloseButton;
				case 33: return BG.E.Empty;
				case 34: return BG.E.GameExit;
				case 35: return BG.E.Good;
				case 36: return BG.E.HeroCard;
				case 37: return BG.E.HeroFrame;
				case 38: return BG.E.IconCrystal;
				case 39: return BG.E.IconEmerald;
				case 40: return BG.E.IconGold;
				case 41: return BG.E.IconRace_001;
				case 42: return BG.E.IconStar;
				case 43: return BG.E.Like;
				case 44: return BG.E.LobbyMain;
				case 45: return BG.E.LoginBoard;
				case 46: return BG.E.MainCharaterValradex;
				case 47: return BG.E.MainEvent_001;
				case 48: return BG.E.MainEventDotOff;
				case 49: return BG.E.MainEventDotOn;
				case 50: return BG.E.MainEventFrame;
				case 51: return BG.E.MainTopGoodsBar_001;
				case 52: return BG.E.MainTopGoodsBar_002;
				case 53: return BG.E.MainTopGoodsBar_003;
				case 54: return BG.E.MainTopGoodsBtn;
				case 55: return BG.E.MainTopOption;
				case 56: return BG.E.Miss;
				case 57: return BG.E.OptionEmpty;
				case 58: return BG.E.Particle1;
				case 59: return BG.E.Particle2;
				case 60: return BG.E.Perfect;
				case 61: return BG.E.Sad;
				case 62: return BG.E.SelectBackButton;
				case 63: return BG.E.SelectChapterEmpty;
				case 64: return BG.E.ShadowEmpty;
				case 65: return BG.E.SpeedUp;
				case 66: return BG.E.StartLoginAndroid;
				case 67: return BG.E.StartLoginBar;
				case 68: return BG.E.StartLoginIOS;
				case 69: return BG.E.Stella1;
				case 70: return BG.E.Stella2;
				case 71: return BG.E.Stella3;
				case 72: return BG.E.Stop;
				case 73: return BG.E.StoreBoard;
				case 74: return BG.E.StoreFrame;
				case 75: return BG.E.StorePattern;
				case 76: return BG.E.StoreRaceBoard;
				case 77: return BG.E.StoryBgPattern;
				case 78: return BG.E.StoryBottomBar;
				case 79: return BG.E.TimeBar;
				case 80: return BG.E.TimeBar2;
				case 81: return BG.E.TopBar;
				case 82: return BG.E.Warning;
				case 83: return BG.E.WindowParts_001;
				case 84: return BG.E.WindowParts_002;
				case 85: return BG.E.WindowParts_003;
				case 86: return BG.E.WindowParts_004;
				// Reachable only if a dictionary value had no case here; every value added above,
				// from 0 to 86, is covered.
				default: return BG.E.None;
			}
		}

		/// <summary>
		/// Catalogue identifiers with explicit int values; these values are what GetByHash32
		/// accepts, while positions come from ToIndex. Members are declared in position order, but
		/// the values are neither ordered nor positions. Casting a position such as 4 to E gives no
		/// declared member.
		/// </summary>
		public enum E : int
		{
			/// <summary>
			/// Marks an unknown image. -1 is not one of the GetByHash32 cases, and ToIndex also
			/// returns -1 for it.
			/// </summary>
			None = -1,
			/// <summary>
			/// Every value below is repeated as a case constant in GetByHash32. Changing one here
			/// without changing it there would make GetByHash32 return None for that member.
			/// </summary>
			BackGround = 1277838761,
			BackGround2 = 342594293,
			Bad = 762023428,
			Balloon = -1495304918,
			Bar = -2101285354,
			BarBottom = 993752203,
			BarTop = -2078925419,
			Board = -689887693,
			Board2 = 559357131,
			Bread01 = -1984847728,
			Bread02 = 878463999,
			Bread03 = -553191570,
			Bread04 = -1984847139,
			Bread05 = 878464588,
			Bread06 = -553190981,
			Bread07 = -1984846550,
			Bread08 = 878465177,
			Bread09 = -553190392,
			Bread10 = 1832939330,
			Bread11 = 401283761,
			Bread12 = -1030371808,
			Bread13 = 1832939919,
			Bread14 = 401284350,
			Chapter_001 = 1953010746,
			Chapter_002 = 521355177,
			Chapter_003 = -910300392,
			ChapterInfoButton = 954059676,
			ChapterInfoPanel = -607282914,
			ChapterLock = 23373713,
			ChapterLockMessage = -67902824,
			ChapterTitle = -1239860228,
			Check = -1710493455,
			CloseButton = -143205473,
			Empty = -1318789828,
			GameExit = -1137903465,
			Good = 1944176154,
			HeroCard = 1092687021,
			HeroFrame = -747820650,
			IconCrystal = 1316256844,
			IconEmerald = 1955469230,
			IconGold = 381377358,
			IconRace_001 = 1304248491,
			IconStar = 1546394508,
			Like = -1913264528,
			LobbyMain = 976819674,
			LoginBoard = -1529403590,
			MainCharaterValradex = 375118081,
			MainEvent_001 = 1650062438,
			MainEventDotOff = -2129377950,
			MainEventDotOn = 2091672272,
			MainEventFrame = -1086046197,
			MainTopGoodsBar_001 = -171689378,
			MainTopGoodsBar_002 = -1603344947,
			MainTopGoodsBar_003 = 1259966780,
			MainTopGoodsBtn = -81057865,
			MainTopOption = -2091797112,
			Miss = -1911779381,
			OptionEmpty = 266926417,
			Particle1 = 2068283230,
			Particle2 = 636627661,
			Perfect = -431999732,
			Sad = 2004189763,
			SelectBackButton = -1133539710,
			SelectChapterEmpty = 1243933435,
			ShadowEmpty = 1560425132,
			SpeedUp = -1404243993,
			StartLoginAndroid = -989726975,
			StartLoginBar = -659738275,
			StartLoginIOS = -1243753533,
			Stella1 = 515286757,
			Stella2 = -916368812,
			Stella3 = 1946942915,
			Stop = -2139787547,
			StoreBoard = 2080197234,
			StoreFrame = -971294533,
			StorePattern = -819997976,
			StoreRaceBoard = -577358605,
			StoryBgPattern = 690336257,
			StoryBottomBar = -864801436,
			TimeBar = -1210117197,
			TimeBar2 = 68523851,
			TopBar = -1720167943,
			Warning = 1963758333,
			WindowParts_001 = -823299001,
			WindowParts_002 = 2040012726,
			WindowParts_003 = 608357157,
			/// <summary>
			/// Last member, at position 86, one below End.
			/// </summary>
			WindowParts_004 = -823298412,
		}
	}
}
