/*
 * Translates among three keys for one fixed set of 87 interface elements: the 32-bit hash stored
 * as each enum member's value, the element's position from 0 to 86, and its name as a string.
 * ToIndex goes from a member to its position, GetByHash32 goes from a raw int to a member, and
 * GetByName goes from text to a member by way of a position. The only shared state is a static
 * name-to-position dictionary that GetByName builds on its first call with a non-null name and
 * keeps for later calls. No call order is required, and every unknown or out-of-range input comes
 * back as E.None or -1.
 */
namespace TORTEVIO.K {

using System;
using System.Collections.Generic;

/// <summary>
/// Holds no instance state; all members are static or constant. The enum, the two switch statements
/// on positions and the dictionary each list the same 87 entries in the same order. Adding,
/// removing or reordering an element therefore means editing all of them and End together, or
/// ToIndex and GetByName will disagree about positions.
/// </summary>
public class UItest {
	/// <summary>
	/// Lowest valid position. For known members, ToIndex returns values from Begin up to but not
	/// including End.
	/// </summary>
	public const int Begin = 0;
	/// <summary>
	/// One past the highest position, since 87 entries use positions 0 through 86. GetByName also
	/// passes it as the dictionary's starting capacity, so the table is sized for all entries
	/// before any Add.
	/// </summary>
	public const int End = 87;
	/// <summary>
	/// Each member's value is the element's 32-bit hash, so a cast to int gives the hash and
	/// GetByHash32 can reverse it. Both switches use these values as case labels, so two members
	/// with the same value would not compile. A colliding hash for a new element has to be resolved
	/// before the element can be added.
	/// </summary>
	public enum E : Int32 {
		/// <summary>
		/// Marks the absence of an element. It has no position, so ToIndex gives -1 for it.
		/// GetByHash32(-1) also returns None, but by falling to the default rather than by matching
		/// this member.
		/// </summary>
		None = -1,

		/// <summary>
		/// Members are declared in position order: BackGround is position 0 and WindowParts_004 is
		/// position 86, matching ToIndex and the dictionary below.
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
		WindowParts_004 = -823298412,
	}

	/// <summary>
	/// Returns the member's position by a constant switch on its hash value; for example, E.Bad
	/// gives 2 and E.WindowParts_004 gives 86. The result indexes a zero-based list of End entries,
	/// so when it is not -1 it can index an array of length End directly.
	/// </summary>
	public static int ToIndex( UItest.E e )  {
		switch( e ) {
		case E.BackGround: return 0;
		case E.BackGround2: return 1;
		case E.Bad: return 2;
		case E.Balloon: return 3;
		case E.Bar: return 4;
		case E.BarBottom: return 5;
		case E.BarTop: return 6;
		case E.Board: return 7;
		case E.Board2: return 8;
		case E.Bread01: return 9;
		case E.Bread02: return 10;
		case E.Bread03: return 11;
		case E.Bread04: return 12;
		case E.Bread05: return 13;
		case E.Bread06: return 14;
		case E.Bread07: return 15;
		case E.Bread08: return 16;
		case E.Bread09: return 17;
		case E.Bread10: return 18;
		case E.Bread11: return 19;
		case E.Bread12: return 20;
		case E.Bread13: return 21;
		case E.Bread14: return 22;
		case E.Chapter_001: return 23;
		case E.Chapter_002: return 24;
		case E.Chapter_003: return 25;
		case E.ChapterInfoButton: return 26;
		case E.ChapterInfoPanel: return 27;
		case E.ChapterLock: return 28;
		case E.ChapterLockMessage: return 29;
		case E.ChapterTitle: return 30;
		case E.Check: return 31;
		case E.CloseButton: return 32;
		case E.Empty: return 33;
		case E.GameExit: return 34;
		case E.Good: return 35;
		case E.HeroCard: return 36;
		case E.HeroFrame: return 37;
		case E.IconCrystal: return 38;
		case E.IconEmerald: return 39;
		case E.IconGold: return 40;
		case E.IconRace_001: return 41;
		case E.IconStar: return 42;
		case E.Like: return 43;
		case E.LobbyMain: return 44;
		case E.LoginBoard: return 45;
		case E.MainCharaterValradex: return 46;
		case E.MainEvent_001: return 47;
		case E.MainEventDotOff: return 48;
		case E.MainEventDotOn: return 49;
		case E.MainEventFrame: return 50;
		case E.MainTopGoodsBar_001: return 51;
		case E.MainTopGoodsBar_002: return 52;
		case E.MainTopGoodsBar_003: return 53;
		case E.MainTopGoodsBtn: return 54;
		case E.MainTopOption: return 55;
		case E.Miss: return 56;
		case E.OptionEmpty: return 57;
		case E.Particle1: return 58;
		case E.Particle2: return 59;
		case E.Perfect: return 60;
		case E.Sad: return 61;
		case E.SelectBackButton: return 62;
		case E.SelectChapterEmpty: return 63;
		case E.ShadowEmpty: return 64;
		case E.SpeedUp: return 65;
		case E.StartLoginAndroid: return 66;
		case E.StartLoginBar: return 67;
		case E.StartLoginIOS: return 68;
		case E.Stella1: return 69;
		case E.Stella2: return 70;
		case E.Stella3: return 71;
		case E.Stop: return 72;
		case E.StoreBoard: return 73;
		case E.StoreFrame: return 74;
		case E.StorePattern: return 75;
		case E.StoreRaceBoard: return 76;
		case E.StoryBgPattern: return 77;
		case E.StoryBottomBar: return 78;
		case E.TimeBar: return 79;
		case E.TimeBar2: return 80;
		case E.TopBar: return 81;
		case E.Warning: return 82;
		case E.WindowParts_001: return 83;
		case E.WindowParts_002: return 84;
		case E.WindowParts_003: return 85;
		case E.WindowParts_004: return 86;
		// E.None and any int cast to E that is not a declared member, such as (E)0, land here.
		default: break;
		}

		// -1 sits below Begin, so a negative result means no element and needs only a single
		// comparison against zero.
		return -1; // E.None
	}

	/// <summary>
	/// Turns a raw hash into its member by matching it against every member's value. For example,
	/// GetByHash32((int)E.Check) gives E.Check, so for each declared member the cast round-trips.
	/// The order of cases has no effect because the values are distinct constants.
	/// </summary>
	public static E GetByHash32( int hash ) {
		switch( hash ) {
		case (int)E.BackGround: return E.BackGround;
		case (int)E.BackGround2: return E.BackGround2;
		case (int)E.Bad: return E.Bad;
		case (int)E.Balloon: return E.Balloon;
		case (int)E.Bar: return E.Bar;
		case (int)E.BarBottom: return E.BarBottom;
		case (int)E.BarTop: return E.BarTop;
		case (int)E.Board: return E.Board;
		case (int)E.Board2: return E.Board2;
		case (int)E.Bread01: return E.Bread01;
		case (int)E.Bread02: return E.Bread02;
		case (int)E.Bread03: return E.Bread03;
		case (int)E.Bread04: return E.Bread04;
		case (int)E.Bread05: return E.Bread05;
		case (int)E.Bread06: return E.Bread06;
		case (int)E.Bread07: return E.Bread07;
		case (int)E.Bread08: return E.Bread08;
		case (int)E.Bread09: return E.Bread09;
		case (int)E.Bread10: return E.Bread10;
		case (int)E.Bread11: return E.Bread11;
		case (int)E.Bread12: return E.Bread12;
		case (int)E.Bread13: return E.Bread13;
		case (int)E.Bread14: return E.Bread14;
		case (int)E.Chapter_001: return E.Chapter_001;
		case (int)E.Chapter_002: return E.Chapter_002;
		case (int)E.Chapter_003: return E.Chapter_003;
		case (int)E.ChapterInfoButton: return E.ChapterInfoButton;
		case (int)E.ChapterInfoPanel: return E.ChapterInfoPanel;
		case (int)E.ChapterLock: return E.ChapterLock;
		case (int)E.ChapterLockMessage: return E.ChapterLockMessage;
		case (int)E.ChapterTitle: return E.ChapterTitle;
		case (int)E.Check: return E.Check;
		case (int)E.CloseButton: return E.CloseButton;
		case (int)E.Empty: return E.Empty;
		case (int)E.GameExit: return E.GameExit;
		case (int)E.Good: return E.Good;
		case (int)E.HeroCard: return E.HeroCard;
		case (int)E.HeroFrame: return E.HeroFrame;
		case (int)E.IconCrystal: return E.IconCrystal;
		case (int)E.IconEmerald: return E.IconEmerald;
		case (int)E.IconGold: return E.IconGold;
		case (int)E.IconRace_001: return E.IconRace_001;
		case (int)E.IconStar: return E.IconStar;
		case (int)E.Like: return E.Like;
		case (int)E.LobbyMain: return E.LobbyMain;
		case (int)E.LoginBoard: return E.LoginBoard;
		case (int)E.MainCharaterValradex: return E.MainCharaterValradex;
		case (int)E.MainEvent_001: return E.MainEvent_001;
		case (int)E.MainEventDotOff: return E.MainEventDotOff;
		case (int)E.MainEventDotOn: return E.MainEventDotOn;
		case (int)E.MainEventFrame: return E.MainEventFrame;
		case (int)E.MainTopGoodsBar_001: return E.MainTopGoodsBar_001;
		case (int)E.MainTopGoodsBar_002: return E.MainTopGoodsBar_002;
		case (int)E.MainTopGoodsBar_003: return E.MainTopGoodsBar_003;
		case (int)E.MainTopGoodsBtn: return E.MainTopGoodsBtn;
		case (int)E.MainTopOption: return E.MainTopOption;
		case (int)E.Miss: return E.Miss;
		case (int)E.OptionEmpty: return E.OptionEmpty;
		case (int)E.Particle1: return E.Particle1;
		case (int)E.Particle2: return E.Particle2;
		case (int)E.Perfect: return E.Perfect;
		case (int)E.Sad: return E.Sad;
		case (int)E.SelectBackButton: return E.SelectBackButton;
		case (int)E.SelectChapterEmpty: return E.SelectChapterEmpty;
		case (int)E.ShadowEmpty: return E.ShadowEmpty;
		case (int)E.SpeedUp: return E.SpeedUp;
		case (int)E.StartLoginAndroid: return E.StartLoginAndroid;
		case (int)E.StartLoginBar: return E.StartLoginBar;
		case (int)E.StartLoginIOS: return E.StartLoginIOS;
		case (int)E.Stella1: return E.Stella1;
		case (int)E.Stella2: return E.Stella2;
		case (int)E.Stella3: return E.Stella3;
		case (int)E.Stop: return E.Stop;
		case (int)E.StoreBoard: return E.StoreBoard;
		case (int)E.StoreFrame: return E.StoreFrame;
		case (int)E.StorePattern: return E.StorePattern;
		case (int)E.StoreRaceBoard: return E.StoreRaceBoard;
		case (int)E.StoryBgPattern: return E.StoryBgPattern;
		case (int)E.StoryBottomBar: return E.StoryBottomBar;
		case (int)E.TimeBar: return E.TimeBar;
		case (int)E.TimeBar2: return E.TimeBar2;
		case (int)E.TopBar: return E.TopBar;
		case (int)E.Warning: return E.Warning;
		case (int)E.WindowParts_001: return E.WindowParts_001;
		case (int)E.WindowParts_002: return E.WindowParts_002;
		case (int)E.WindowParts_003: return E.WindowParts_003;
		case (int)E.WindowParts_004: return E.WindowParts_004;
		default: break;
		}
		
		// Any int that is not one of the 87 values, including 0 and -1, comes back as E.None, so
		// this method never returns an undeclared enum value.
		return E.None;
	}

	/// <summary>
	/// Name-to-position table shared by all GetByName calls. It stays null until the first call
	/// with a non-null name and is then reused without being rebuilt or changed.
	/// </summary>
	static Dictionary<string, int> boc;
	/// <summary>
	/// Looks a name up in two steps: the dictionary gives a position, then a switch on that
	/// position gives the member. For example, "TimeBar2" maps to 80 and then to E.TimeBar2, while
	/// "Foo" is not a key and yields E.None.
	/// </summary>
	public static E GetByName( string name ) {
		// A null name skips the whole lookup and returns E.None without building the table.
		// Dictionary's TryGetValue throws on a null key, so the null case has to be handled here.
		if( name != null ) {
			if( boc == null ) {
				// The table is filled in a local variable and stored only at the end, so a later
				// call never sees boc holding part of the table.
				var dic = new Dictionary<string, int>( End );
				// Keys are spelled exactly as the enum member names, including MainCharaterValradex.
				// Add throws on a key already present, so a duplicate name here would make the
				// first non-null GetByName call fail with an exception.
				dic.Add( "BackGround", 0 );
				dic.Add( "BackGround2", 1 );
				dic.Add( "Bad", 2 );
				dic.Add( "Balloon", 3 );
				dic.Add( "Bar", 4 );
				dic.Add( "BarBottom", 5 );
				dic.Add( "BarTop", 6 );
				dic.Add( "Board", 7 );
				dic.Add( "Board2", 8 );
				dic.Add( "Bread01", 9 );
				dic.Add( "Bread02", 10 );
				dic.Add( "Bread03", 11 );
				dic.Add( "Bread04", 12 );
				dic.Add( "Bread05", 13 );
				dic.Add( "Bread06", 14 );
				dic.Add( "Bread07", 15 );
				dic.Add( "Bread08", 16 );
				dic.Add( "Bread09", 17 );
				dic.Add( "Bread10", 18 );
				dic.Add( "Bread11", 19 );
				dic.Add( "Bread12", 20 );
				dic.Add( "Bread13", 21 );
				dic.Add( "Bread14", 22 );
				dic.Add( "Chapter_001", 23 );
				dic.Add( "Chapter_002", 24 );
				dic.Add( "Chapter_003", 25 );
				dic.Add( "ChapterInfoButton", 26 );
				dic.Add( "ChapterInfoPanel", 27 );
				dic.Add( "ChapterLock", 28 );
				dic.Add( "ChapterLockMessage", 29 );
				dic.Add( "ChapterTitle", 30 );
				dic.Add( "Check", 31 );
				dic.Add( "CloseButton", 32 );
				dic.Add( "Empty", 33 );
				dic.Add( "GameExit", 34 );
				dic.Add( "Good", 35 );
				dic.Add( "HeroCard", 36 );
				dic.Add( "HeroFrame", 37 );
				dic.Add( "IconCrystal", 38 );
				dic.Add( "IconEmerald", 39 );
				dic.Add( "IconGold", 40 );
				dic.Add( "IconRace_001", 41 );
				dic.Add( "IconStar", 42 );
				dic.Add( "Like", 43 );
				dic.Add( "LobbyMain", 44 );
				dic.Add( "LoginBoard", 45 );
				dic.Add( "MainCharaterValradex", 46 );
				dic.Add( "MainEvent_001", 47 );
				dic.Add( "MainEventDotOff", 48 );
				dic.Add( "MainEventDotOn", 49 );
				dic.Add( "MainEventFrame", 50 );
				dic.Add( "MainTopGoodsBar_001", 51 );
				dic.Add( "MainTopGoodsBar_002", 52 );
				dic.Add( "MainTopGoodsBar_003", 53 );
				dic.Add( "MainTopGoodsBtn", 54 );
				dic.Add( "MainTopOption", 55 );
				dic.Add( "Miss", 56 );
				dic.Add( "OptionEmpty", 57 );
				dic.Add( "Particle1", 58 );
				dic.Add( "Particle2", 59 );
				dic.Add( "Perfect", 60 );
				dic.Add( "Sad", 61 );
				dic.Add( "SelectBackButton", 62 );
				dic.Add( "SelectChapterEmpty", 63 );
				dic.Add( "ShadowEmpty", 64 );
				dic.Add( "SpeedUp", 65 );
				dic.Add( "StartLoginAndroid", 66 );
				dic.Add( "StartLoginBar", 67 );
				dic.Add( "StartLoginIOS", 68 );
				dic.Add( "Stella1", 69 );
				dic.Add( "Stella2", 70 );
				dic.Add( "Stella3", 71 );
				dic.Add( "Stop", 72 );
				dic.Add( "StoreBoard", 73 );
				dic.Add( "StoreFrame", 74 );
				dic.Add( "StorePattern", 75 );
				dic.Add( "StoreRaceBoard", 76 );
				dic.Add( "StoryBgPattern", 77 );
				dic.Add( "StoryBottomBar", 78 );
				dic.Add( "TimeBar", 79 );
				dic.Add( "TimeBar2", 80 );
				dic.Add( "TopBar", 81 );
				dic.Add( "Warning", 82 );
				dic.Add( "WindowParts_001", 83 );
				dic.Add( "WindowParts_002", 84 );
				dic.Add( "WindowParts_003", 85 );
				dic.Add( "WindowParts_004", 86 );
				boc = dic;
			}

			int index;
			// The dictionary uses the default string comparer, which is ordinal and
			// case-sensitive. "background" or "BackGround " finds nothing and gives E.None.
			if( boc.TryGetValue( name, out index ) ) {
				// These positions must match both the dictionary values and ToIndex. If they drift
				// apart, GetByName returns the wrong member for a name and raises no error.
				switch( index ) {
				case 0: return E.BackGround;
				case 1: return E.BackGround2;
				case 2: return E.Bad;
				case 3: return E.Balloon;
				case 4: return E.Bar;
				case 5: return E.BarBottom;
				case 6: return E.BarTop;
				case 7: return E.Board;
				case 8: return E.Board2;
				case 9: return E.Bread01;
				case 10: return E.Bread02;
				case 11: return E.Bread03;
				case 12: return E.Bread04;
				case 13: return E.Bread05;
				case 14: return E.Bread06;
				case 15: return E.Bread07;
				case 16: return E.Bread08;
				case 17: return E.Bread09;
				case 18: return E.Bread10;
				case 19: return E.Bread11;
				case 20: return E.Bread12;
				case 21: return E.Bread13;
				case 22: return E.Bread14;
				case 23: return E.Chapter_001;
				case 24: return E.Chapter_002;
				case 25: return E.Chapter_003;
				case 26: return E.ChapterInfoButton;
				case 27: return E.ChapterInfoPanel;
				case 28: return E.ChapterLock;
				case 29: return E.ChapterLockMessage;
				case 30: return E.ChapterTitle;
				case 31: return E.Check;
				case 32: return E.CloseButton;
				case 33: return E.Empty;
				case 34: return E.GameExit;
				case 35: return E.Good;
				case 36: return E.HeroCard;
				case 37: return E.HeroFrame;
				case 38: return E.IconCrystal;
				case 39: return E.IconEmerald;
				case 40: return E.IconGold;
				case 41: return E.IconRace_001;
				case 42: return E.IconStar;
				case 43: return E.Like;
				case 44: return E.LobbyMain;
				case 45: return E.LoginBoard;
				case 46: return E.MainCharaterValradex;
				case 47: return E.MainEvent_001;
				case 48: return E.MainEventDotOff;
				case 49: return E.MainEventDotOn;
				case 50: return E.MainEventFrame;
				case 51: return E.MainTopGoodsBar_001;
				case 52: return E.MainTopGoodsBar_002;
				case 53: return E.MainTopGoodsBar_003;
				case 54: return E.MainTopGoodsBtn;
				case 55: return E.MainTopOption;
				case 56: return E.Miss;
				case 57: return E.OptionEmpty;
				case 58: return E.Particle1;
				case 59: return E.Particle2;
				case 60: return E.Perfect;
				case 61: return E.Sad;
				case 62: return E.SelectBackButton;
				case 63: return E.SelectChapterEmpty;
				case 64: return E.ShadowEmpty;
				case 65: return E.SpeedUp;
				case 66: return E.StartLoginAndroid;
				case 67: return E.StartLoginBar;
				case 68: return E.StartLoginIOS;
				case 69: return E.Stella1;
				case 70: return E.Stella2;
				case 71: return E.Stella3;
				case 72: return E.Stop;
				case 73: return E.StoreBoard;
				case 74: return E.StoreFrame;
				case 75: return E.StorePattern;
				case 76: return E.StoreRaceBoard;
				case 77: return E.StoryBgPattern;
				case 78: return E.StoryBottomBar;
				case 79: return E.TimeBar;
				case 80: return E.TimeBar2;
				case 81: return E.TopBar;
				case 82: return E.Warning;
				case 83: return E.WindowParts_001;
				case 84: return E.WindowParts_002;
				case 85: return E.WindowParts_003;
				case 86: return E.WindowParts_004;
				// A position stored in the dictionary that has no case here falls through to
				// E.None, so that name reads as unknown instead of failing.
				default: break;
				}
			}
		}
		
		// Reached for a null name, a name that is not a key, or a position with no case.
		return E.None;
	}
}
} // namespace TORTEVIO.K
