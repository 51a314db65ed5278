/*
 * Converts between three forms of the same fixed set of 87 interface image names: an enum whose
 * underlying values are 32-bit hash identifiers, a position from 0 to 86, and the plain name
 * string. ToIndex turns an enum member into its position. GetByHash32 turns a raw integer into the
 * enum. GetByName turns a string into the enum through a lazily built dictionary whose values are
 * the same positions ToIndex returns. The only state is that dictionary, which is created on the
 * first lookup with a non-null name and reused afterwards, and any input outside the set yields
 * E.None or -1 rather than an exception.
 */
namespace TORTEVIO.K {
 using System.Collections.Generic;
using UnityEngine;
 /// <summary>
 /// Holds only static members, and its tables must stay in step: a new entry needs its enum member,
 /// its case in ToIndex and in GetByHash32, its dictionary pair and its case in the name switch,
 /// plus the count in End and in the dictionary capacity, all with matching numbers.
 /// </summary>
 public class MainCharater {
 /// <summary>
 /// Each member's value is its hash identifier, so casting any int to E compiles and keeps that
 /// number, and only GetByHash32 confirms it is one of the listed hashes. Members are declared in
 /// position order, from BackGround at 0 through WindowParts_004 at 86.
 /// </summary>
 public enum E : int {
 /// <summary>
 /// The result of every failed lookup; it has no position, so ToIndex(E.None) returns -1. Empty, by
 /// contrast, is an ordinary entry at position 33 and does not signal failure.
 /// </summary>
 None = -1,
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
 /// Bounds of the positions as a half-open range: Begin is the first position and End is one past
 /// the last, so a loop from Begin while below End visits 0 through 86, and End equals the entry
 /// count of 87.
 /// </summary>
 public const int Begin = 0, End = 87;
 /// <summary>
 /// Name-to-position table shared by all GetByName calls; it stays null until the first lookup with
 /// a non-null name fills it.
 /// </summary>
 static Dictionary<string, int> bob;
 /// <summary>
 /// Maps an enum member to its position with a switch on the hash value; for example, E.Bread03,
 /// whose value is -553191570, returns 11. These positions agree with the values stored in bob, so
 /// GetByName followed by ToIndex gives back the dictionary's number.
 /// </summary>
 public static int ToIndex(E e) {
 switch (e) {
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
 // Reached by E.None and by any integer cast to E that is not a listed hash, so a caller using the
 // result as an array index has to check for -1 first.
 default: return -1;
 }
 }
 /// <summary>
 /// Turns a raw integer back into the enum; each case constant equals the member's underlying
 /// value, so a hit returns the same number typed as E. For example, 878463999 returns E.Bread02,
 /// while 12345 returns E.None.
 /// </summary>
 public static E GetByHash32(int hash) {
 switch (hash) {
 case 1277838761: return E.BackGround;
 case 342594293: return E.BackGround2;
 case 762023428: return E.Bad;
 case -1495304918: return E.Balloon;
 case -2101285354: return E.Bar;
 case 993752203: return E.BarBottom;
 case -2078925419: return E.BarTop;
 case -689887693: return E.Board;
 case 559357131: return E.Board2;
 case -1984847728: return E.Bread01;
 case 878463999: return E.Bread02;
 case -553191570: return E.Bread03;
 case -1984847139: return E.Bread04;
 case 878464588: return E.Bread05;
 case -553190981: return E.Bread06;
 case -1984846550: return E.Bread07;
 case 878465177: return E.Bread08;
 case -553190392: return E.Bread09;
 case 1832939330: return E.Bread10;
 case 401283761: return E.Bread11;
 case -1030371808: return E.Bread12;
 case 1832939919: return E.Bread13;
 case 401284350: return E.Bread14;
 case 1953010746: return E.Chapter_001;
 case 521355177: return E.Chapter_002;
 case -910300392: return E.Chapter_003;
 case 954059676: return E.ChapterInfoButton;
 case -607282914: return E.ChapterInfoPanel;
 case 23373713: return E.ChapterLock;
 case -67902824: return E.ChapterLockMessage;
 case -1239860228: return E.ChapterTitle;
 case -1710493455: return E.Check;
 case -143205473: return E.CloseButton;
 case -1318789828: return E.Empty;
 case -1137903465: return E.GameExit;
 case 1944176154: return E.Good;
 case 1092687021: return E.HeroCard;
 case -747820650: return E.HeroFrame;
 case 1316256844: return E.IconCrystal;
 case 1955469230: return E.IconEmerald;
 case 381377358: return E.IconGold;
 case 1304248491: return E.IconRace_001;
 case 1546394508: return E.IconStar;
 case -1913264528: return E.Like;
 case 976819674: return E.LobbyMain;
 case -1529403590: return E.LoginBoard;
 case 375118081: return E.MainCharaterValradex;
 case 1650062438: return E.MainEvent_001;
 case -2129377950: return E.MainEventDotOff;
 case 2091672272: return E.MainEventDotOn;
 case -1086046197: return E.MainEventFrame;
 case -171689378: return E.MainTopGoodsBar_001;
 case -1603344947: return E.MainTopGoodsBar_002;
 case 1259966780: return E.MainTopGoodsBar_003;
 case -81057865: return E.MainTopGoodsBtn;
 case -2091797112: return E.MainTopOption;
 case -1911779381: return E.Miss;
 case 266926417: return E.OptionEmpty;
 case 2068283230: return E.Particle1;
 case 636627661: return E.Particle2;
 case -431999732: return E.Perfect;
 case 2004189763: return E.Sad;
 case -1133539710: return E.SelectBackButton;
 case 1243933435: return E.SelectChapterEmpty;
 case 1560425132: return E.ShadowEmpty;
 case -1404243993: return E.SpeedUp;
 case -989726975: return E.StartLoginAndroid;
 case -659738275: return E.StartLoginBar;
 case -1243753533: return E.StartLoginIOS;
 case 515286757: return E.Stella1;
 case -916368812: return E.Stella2;
 case 1946942915: return E.Stella3;
 case -2139787547: return E.Stop;
 case 2080197234: return E.StoreBoard;
 case -971294533: return E.StoreFrame;
 case -819997976: return E.StorePattern;
 case -577358605: return E.StoreRaceBoard;
 case 690336257: return E.StoryBgPattern;
 case -864801436: return E.StoryBottomBar;
 case -1210117197: return E.TimeBar;
 case 68523851: return E.TimeBar2;
 case -1720167943: return E.TopBar;
 case 1963758333: return E.Warning;
 case -823299001: return E.WindowParts_001;
 case 2040012726: return E.WindowParts_002;
 case 608357157: return E.WindowParts_003;
 case -823298412: return E.WindowParts_004;
 // Every unlisted hash ends here, including -1 itself, so E.None stands both for an unknown hash
 // and for an explicit None input.
 default: return E.None;
 }
 }
 /// <summary>
 /// Looks up by exact member name; the dictionary uses the default string comparer, so matching is
 /// case-sensitive: "Bread03" returns E.Bread03 while "bread03" returns E.None.
 /// </summary>
 public static E GetByName(string name) {
 // A null name skips the dictionary entirely, so a null call never builds it, and the method
 // returns E.None.
 if (name != null) {
 // Built once on first use with a capacity equal to the 87 entries; each string is a member name
 // paired with that member's position, not with its hash.
 if (bob == null) { bob = new Dictionary<string, int>(87) { {"BackGround",0}, {"BackGround2",1}, {"Bad",2}, {"Balloon",3}, {"Bar",4}, {"BarBottom",5}, {"BarTop",6}, {"Board",7}, {"Board2",8}, {"Bread01",9}, {"Bread02",10}, {"Bread03",11}, {"Bread04",12}, {"Bread05",13}, {"Bread06",14}, {"Bread07",15}, {"Bread08",16}, {"Bread09",17}, {"Bread10",18}, {"Bread11",19}, {"Bread12",20}, {"Bread13",21}, {"Bread14",22}, {"Chapter_001",23}, {"Chapter_002",24}, {"Chapter_003",25}, {"ChapterInfoButton",26}, {"ChapterInfoPanel",27}, {"ChapterLock",28}, {"ChapterLockMessage",29}, {"ChapterTitle",30}, {"Check",31}, {"CloseButton",32}, {"Empty",33}, {"GameExit",34}, {"Good",35}, {"HeroCard",36}, {"HeroFrame",37}, {"IconCrystal",38}, {"IconEmerald",39}, {"IconGold",40}, {"IconRace_001",41}, {"IconStar",42}, {"Like",43}, {"LobbyMain",44}, {"LoginBoard",45}, {"MainCharaterValradex",46}, {"MainEvent_001",47}, {"MainEventDotOff",48}, {"MainEventDotOn",49}, {"MainEventFrame",50}, {"MainTopGoodsBar_001",51}, {"MainTopGoodsBar_002",52}, {"MainTopGoodsBar_003",53}, {"MainTopGoodsBtn",54}, {"MainTopOption",55}, {"Miss",56}, {"OptionEmpty",57}, {"Particle1",58}, {"Particle2",59}, {"Perfect",60}, {"Sad",61}, {"SelectBackButton",62}, {"SelectChapterEmpty",63}, {"ShadowEmpty",64}, {"SpeedUp",65}, {"StartLoginAndroid",66}, {"StartLoginBar",67}, {"StartLoginIOS",68}, {"Stella1",69}, {"Stella2",70}, {"Stella3",71}, {"Stop",72}, {"StoreBoard",73}, {"StoreFrame",74}, {"StorePattern",75}, {"StoreRaceBoard",76}, {"StoryBgPattern",77}, {"StoryBottomBar",78}, {"TimeBar",79}, {"TimeBar2",80}, {"TopBar",81}, {"Warning",82}, {"WindowParts_001",83}, {"WindowParts_002",84}, {"WindowParts_003",85}, {"WindowParts_004",86}, }; }
 // A name missing from the table skips the switch and falls through to the final E.None. A found
 // name gives a position that the switch turns into the enum member; for example, "TopBar" gives
 // 81 and then E.TopBar.
 if (bob.TryGetValue ( name, out int result )) {
 switch (result) {
 case 87: break;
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
 }
 }
 }
 // Shared exit for null names and unknown names.
 return E.None;
 }
 }
}
