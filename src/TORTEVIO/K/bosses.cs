/*
 * Converts sprite kinds between an enum value, a position, an identifier string and a 32-bit
 * integer hash, for two sets: MBossRSprites with 90 kinds and MimicRSprites with 2. Each class
 * numbers its kinds from Begin up to End, exclusive, and uses None = -1 as the result of every
 * failed lookup. Kinds lists the kinds in enum order, so Kinds[ToIndex(k)] == k for every kind
 * except None. GetByHash32 and GetByName work independently and can be called in any order. The
 * only shared state is the MBossRSprites name dictionary, which is filled on the first GetByName
 * call and reused afterwards.
 */
using System.Collections.Generic;

namespace TORTEVIO.K 
{

/// <summary>
/// Lookup tables for the 90 MBoss sprite kinds. The enum values run 0..89 without gaps, so a kind's
/// value, its position in Kinds and its ToIndex result are the same number.
/// </summary>
public class MBossRSprites
{
 public enum E
 {
  /// <summary>
  /// None sits outside the 0..End-1 range, so a miss can be told apart from any real kind without a
  /// separate success flag.
  /// </summary>
  None = -1,
/// <summary>
/// Kinds come in groups of three per two-digit number, with suffixes 000, 001 and 002, so value =
/// (number - 1) * 3 + suffix. For example, MBoss_07001 gives (7 - 1) * 3 + 1 = 19.
/// </summary>
MBoss_01000 = 0,
MBoss_01001 = 1,
MBoss_01002 = 2,
MBoss_02000 = 3,
MBoss_02001 = 4,
MBoss_02002 = 5,
MBoss_03000 = 6,
MBoss_03001 = 7,
MBoss_03002 = 8,
MBoss_04000 = 9,
MBoss_04001 = 10,
MBoss_04002 = 11,
MBoss_05000 = 12,
MBoss_05001 = 13,
MBoss_05002 = 14,
MBoss_06000 = 15,
MBoss_06001 = 16,
MBoss_06002 = 17,
MBoss_07000 = 18,
MBoss_07001 = 19,
MBoss_07002 = 20,
MBoss_08000 = 21,
MBoss_08001 = 22,
MBoss_08002 = 23,
MBoss_09000 = 24,
MBoss_09001 = 25,
MBoss_09002 = 26,
MBoss_10000 = 27,
MBoss_10001 = 28,
MBoss_10002 = 29,
MBoss_11000 = 30,
MBoss_11001 = 31,
MBoss_11002 = 32,
MBoss_12000 = 33,
MBoss_12001 = 34,
MBoss_12002 = 35,
MBoss_13000 = 36,
MBoss_13001 = 37,
MBoss_13002 = 38,
MBoss_14000 = 39,
MBoss_14001 = 40,
MBoss_14002 = 41,
MBoss_15000 = 42,
MBoss_15001 = 43,
MBoss_15002 = 44,
MBoss_16000 = 45,
MBoss_16001 = 46,
MBoss_16002 = 47,
MBoss_17000 = 48,
MBoss_17001 = 49,
MBoss_17002 = 50,
MBoss_18000 = 51,
MBoss_18001 = 52,
MBoss_18002 = 53,
MBoss_19000 = 54,
MBoss_19001 = 55,
MBoss_19002 = 56,
MBoss_20000 = 57,
MBoss_20001 = 58,
MBoss_20002 = 59,
MBoss_21000 = 60,
MBoss_21001 = 61,
MBoss_21002 = 62,
MBoss_22000 = 63,
MBoss_22001 = 64,
MBoss_22002 = 65,
MBoss_23000 = 66,
MBoss_23001 = 67,
MBoss_23002 = 68,
MBoss_24000 = 69,
MBoss_24001 = 70,
MBoss_24002 = 71,
MBoss_25000 = 72,
MBoss_25001 = 73,
MBoss_25002 = 74,
MBoss_26000 = 75,
MBoss_26001 = 76,
MBoss_26002 = 77,
MBoss_27000 = 78,
MBoss_27001 = 79,
MBoss_27002 = 80,
MBoss_28000 = 81,
MBoss_28001 = 82,
MBoss_28002 = 83,
MBoss_29000 = 84,
MBoss_29001 = 85,
MBoss_29002 = 86,
MBoss_30000 = 87,
MBoss_30001 = 88,
MBoss_30002 = 89,
 };
 public const int Begin = 0;
 /// <summary>
 /// End is exclusive and equals the kind count, so loops should run Begin &lt;= i &lt; End. Adding
 /// a kind means moving End, extending Kinds, adding a hash case and adding a dictionary entry
 /// together.
 /// </summary>
 public const int End   = 90;
 /// <summary>
 /// Entries are in the same order as the enum values, which lets the array be indexed directly with
 /// ToIndex. Its length must stay equal to End.
 /// </summary>
 public static readonly E[] Kinds = new[] {

  E.MBoss_01000 ,E.MBoss_01001 ,E.MBoss_01002 ,E.MBoss_02000 ,E.MBoss_02001 ,E.MBoss_02002 ,E.MBoss_03000 ,E.MBoss_03001 ,E.MBoss_03002 ,E.MBoss_04000 ,E.MBoss_04001 ,E.MBoss_04002 ,E.MBoss_05000 ,E.MBoss_05001 ,E.MBoss_05002 ,E.MBoss_06000 ,E.MBoss_06001 ,E.MBoss_06002 ,E.MBoss_07000 ,E.MBoss_07001 ,E.MBoss_07002 ,E.MBoss_08000 ,E.MBoss_08001 ,E.MBoss_08002 ,E.MBoss_09000 ,E.MBoss_09001 ,E.MBoss_09002 ,E.MBoss_10000 ,E.MBoss_10001 ,E.MBoss_10002 ,E.MBoss_11000 ,E.MBoss_11001 ,E.MBoss_11002 ,E.MBoss_12000 ,E.MBoss_12001 ,E.MBoss_12002 ,E.MBoss_13000 ,E.MBoss_13001 ,E.MBoss_13002 ,E.MBoss_14000 ,E.MBoss_14001 ,E.MBoss_14002 ,E.MBoss_15000 ,E.MBoss_15001 ,E.MBoss_15002 ,E.MBoss_16000 ,E.MBoss_16001 ,E.MBoss_16002 ,E.MBoss_17000 ,E.MBoss_17001 ,E.MBoss_17002 ,E.MBoss_18000 ,E.MBoss_18001 ,E.MBoss_18002 ,E.MBoss_19000 ,E.MBoss_19001 ,E.MBoss_19002 ,E.MBoss_20000 ,E.MBoss_20001 ,E.MBoss_20002 ,E.MBoss_21000 ,E.MBoss_21001 ,E.MBoss_21002 ,E.MBoss_22000 ,E.MBoss_22001 ,E.MBoss_22002 ,E.MBoss_23000 ,E.MBoss_23001 ,E.MBoss_23002 ,E.MBoss_24000 ,E.MBoss_24001 ,E.MBoss_24002 ,E.MBoss_25000 ,E.MBoss_25001 ,E.MBoss_25002 ,E.MBoss_26000 ,E.MBoss_26001 ,E.MBoss_26002 ,E.MBoss_27000 ,E.MBoss_27001 ,E.MBoss_27002 ,E.MBoss_28000 ,E.MBoss_28001 ,E.MBoss_28002 ,E.MBoss_29000 ,E.MBoss_29001 ,E.MBoss_29002 ,E.MBoss_30000 ,E.MBoss_30001 ,E.MBoss_30002 ,
  };
 /// <summary>
 /// ToIndex is a plain cast with no range check. ToIndex(E.None) returns -1, and using that to
 /// index Kinds throws IndexOutOfRangeException.
 /// </summary>
 public static int ToIndex(E e) { return (int)e; }

 /// <summary>
 /// The hash must equal one of the case constants exactly to match. Any other int, including 0,
 /// returns None. Each constant maps to one kind, and the compiler rejects duplicate case labels.
 /// </summary>
 public static E GetByHash32( int hash)
 {
  switch (hash)
  {
   // The default label comes first, but C# switch matching does not depend on textual order, so it
   // still applies only when no case constant matches.
   default: return E.None;
   
  case (int)-1447492497/*MBoss_01000*/: return E.MBoss_01000;
case (int)1415819230/*MBoss_01001*/: return E.MBoss_01001;
case (int)-15836339/*MBoss_01002*/: return E.MBoss_01002;
case (int)-491881296/*MBoss_02000*/: return E.MBoss_02000;
case (int)-1923536865/*MBoss_02001*/: return E.MBoss_02001;
case (int)939774862/*MBoss_02002*/: return E.MBoss_02002;
case (int)463729905/*MBoss_03000*/: return E.MBoss_03000;
case (int)-967925664/*MBoss_03001*/: return E.MBoss_03001;
case (int)1895386063/*MBoss_03002*/: return E.MBoss_03002;
case (int)1419341106/*MBoss_04000*/: return E.MBoss_04000;
case (int)-12314463/*MBoss_04001*/: return E.MBoss_04001;
case (int)-1443970032/*MBoss_04002*/: return E.MBoss_04002;
case (int)-1920014989/*MBoss_05000*/: return E.MBoss_05000;
case (int)943296738/*MBoss_05001*/: return E.MBoss_05001;
case (int)-488358831/*MBoss_05002*/: return E.MBoss_05002;
case (int)-964403788/*MBoss_06000*/: return E.MBoss_06000;
case (int)1898907939/*MBoss_06001*/: return E.MBoss_06001;
case (int)467252370/*MBoss_06002*/: return E.MBoss_06002;
case (int)-8792587/*MBoss_07000*/: return E.MBoss_07000;
case (int)-1440448156/*MBoss_07001*/: return E.MBoss_07001;
case (int)1422863571/*MBoss_07002*/: return E.MBoss_07002;
case (int)946818614/*MBoss_08000*/: return E.MBoss_08000;
case (int)-484836955/*MBoss_08001*/: return E.MBoss_08001;
case (int)-1916492524/*MBoss_08002*/: return E.MBoss_08002;
case (int)1902429815/*MBoss_09000*/: return E.MBoss_09000;
case (int)470774246/*MBoss_09001*/: return E.MBoss_09001;
case (int)-960881323/*MBoss_09002*/: return E.MBoss_09002;
case (int)531635037/*MBoss_10000*/: return E.MBoss_10000;
case (int)-900020532/*MBoss_10001*/: return E.MBoss_10001;
case (int)1963291195/*MBoss_10002*/: return E.MBoss_10002;
case (int)1487246238/*MBoss_11000*/: return E.MBoss_11000;
case (int)55590669/*MBoss_11001*/: return E.MBoss_11001;
case (int)-1376064900/*MBoss_11002*/: return E.MBoss_11002;
case (int)-1852109857/*MBoss_12000*/: return E.MBoss_12000;
case (int)1011201870/*MBoss_12001*/: return E.MBoss_12001;
case (int)-420453699/*MBoss_12002*/: return E.MBoss_12002;
case (int)-896498656/*MBoss_13000*/: return E.MBoss_13000;
case (int)1966813071/*MBoss_13001*/: return E.MBoss_13001;
case (int)535157502/*MBoss_13002*/: return E.MBoss_13002;
case (int)59112545/*MBoss_14000*/: return E.MBoss_14000;
case (int)-1372543024/*MBoss_14001*/: return E.MBoss_14001;
case (int)1490768703/*MBoss_14002*/: return E.MBoss_14002;
case (int)1014723746/*MBoss_15000*/: return E.MBoss_15000;
case (int)-416931823/*MBoss_15001*/: return E.MBoss_15001;
case (int)-1848587392/*MBoss_15002*/: return E.MBoss_15002;
case (int)1970334947/*MBoss_16000*/: return E.MBoss_16000;
case (int)538679378/*MBoss_16001*/: return E.MBoss_16001;
case (int)-892976191/*MBoss_16002*/: return E.MBoss_16002;
case (int)-1369021148/*MBoss_17000*/: return E.MBoss_17000;
case (int)1494290579/*MBoss_17001*/: return E.MBoss_17001;
case (int)62635010/*MBoss_17002*/: return E.MBoss_17002;
case (int)-413409947/*MBoss_18000*/: return E.MBoss_18000;
case (int)-1845065516/*MBoss_18001*/: return E.MBoss_18001;
case (int)1018246211/*MBoss_18002*/: return E.MBoss_18002;
case (int)542201254/*MBoss_19000*/: return E.MBoss_19000;
case (int)-889454315/*MBoss_19001*/: return E.MBoss_19001;
case (int)1973857412/*MBoss_19002*/: return E.MBoss_19002;
case (int)-828593524/*MBoss_20000*/: return E.MBoss_20000;
case (int)2034718203/*MBoss_20001*/: return E.MBoss_20001;
case (int)603062634/*MBoss_20002*/: return E.MBoss_20002;
case (int)127017677/*MBoss_21000*/: return E.MBoss_21000;
case (int)-1304637892/*MBoss_21001*/: return E.MBoss_21001;
case (int)1558673835/*MBoss_21002*/: return E.MBoss_21002;
case (int)1082628878/*MBoss_22000*/: return E.MBoss_22000;
case (int)-349026691/*MBoss_22001*/: return E.MBoss_22001;
case (int)-1780682260/*MBoss_22002*/: return E.MBoss_22002;
case (int)2038240079/*MBoss_23000*/: return E.MBoss_23000;
case (int)606584510/*MBoss_23001*/: return E.MBoss_23001;
case (int)-825071059/*MBoss_23002*/: return E.MBoss_23002;
case (int)-1301116016/*MBoss_24000*/: return E.MBoss_24000;
case (int)1562195711/*MBoss_24001*/: return E.MBoss_24001;
case (int)130540142/*MBoss_24002*/: return E.MBoss_24002;
case (int)-345504815/*MBoss_25000*/: return E.MBoss_25000;
case (int)-1777160384/*MBoss_25001*/: return E.MBoss_25001;
case (int)1086151343/*MBoss_25002*/: return E.MBoss_25002;
case (int)610106386/*MBoss_26000*/: return E.MBoss_26000;
case (int)-821549183/*MBoss_26001*/: return E.MBoss_26001;
case (int)2041762544/*MBoss_26002*/: return E.MBoss_26002;
case (int)1565717587/*MBoss_27000*/: return E.MBoss_27000;
case (int)134062018/*MBoss_27001*/: return E.MBoss_27001;
case (int)-1297593551/*MBoss_27002*/: return E.MBoss_27002;
case (int)-1773638508/*MBoss_28000*/: return E.MBoss_28000;
case (int)1089673219/*MBoss_28001*/: return E.MBoss_28001;
case (int)-341982350/*MBoss_28002*/: return E.MBoss_28002;
case (int)-818027307/*MBoss_29000*/: return E.MBoss_29000;
case (int)2045284420/*MBoss_29001*/: return E.MBoss_29001;
case (int)613628851/*MBoss_29002*/: return E.MBoss_29002;
case (int)2106145211/*MBoss_30000*/: return E.MBoss_30000;
case (int)674489642/*MBoss_30001*/: return E.MBoss_30001;
case (int)-757165927/*MBoss_30002*/: return E.MBoss_30002;
  }
 }
 /// <summary>
 /// The name must match an enum identifier exactly. The dictionary uses the default string
 /// comparer, which is case-sensitive, so "MBoss_02001" returns MBoss_02001 (value 4) but
 /// "mboss_02001" returns None.
 /// </summary>
 public static E GetByName( string name)
 {
  // The null check must come before the dictionary lookup, because Dictionary.TryGetValue throws
  // ArgumentNullException for a null key.
  if (name == null) return E.None;
  if( nameToIndex == null) nameToIndex = new System.Collections.Generic.Dictionary<string, int>( End)
{{ nameof(E.MBoss_01000),0},{ nameof(E.MBoss_01001),1},{ nameof(E.MBoss_01002),2},{ nameof(E.MBoss_02000),3},{ nameof(E.MBoss_02001),4},{ nameof(E.MBoss_02002),5},{ nameof(E.MBoss_03000),6},{ nameof(E.MBoss_03001),7},{ nameof(E.MBoss_03002),8},{ nameof(E.MBoss_04000),9},{ nameof(E.MBoss_04001),10},{ nameof(E.MBoss_04002),11},{ nameof(E.MBoss_05000),12},{ nameof(E.MBoss_05001),13},{ nameof(E.MBoss_05002),14},{ nameof(E.MBoss_06000),15},{ nameof(E.MBoss_06001),16},{ nameof(E.MBoss_06002),17},{ nameof(E.MBoss_07000),18},{ nameof(E.MBoss_07001),19},{ nameof(E.MBoss_07002),20},{ nameof(E.MBoss_08000),21},{ nameof(E.MBoss_08001),22},{ nameof(E.MBoss_08002),23},{ nameof(E.MBoss_09000),24},{ nameof(E.MBoss_09001),25},{ nameof(E.MBoss_09002),26},{ nameof(E.MBoss_10000),27},{ nameof(E.MBoss_10001),28},{ nameof(E.MBoss_10002),29},{ nameof(E.MBoss_11000),30},{ nameof(E.MBoss_11001),31},{ nameof(E.MBoss_11002),32},{ nameof(E.MBoss_12000),33},{ nameof(E.MBoss_12001),34},{ nameof(E.MBoss_12002),35},{ nameof(E.MBoss_13000),36},{ nameof(E.MBoss_13001),37},{ nameof(E.MBoss_13002),38},{ nameof(E.MBoss_14000),39},{ nameof(E.MBoss_14001),40},{ nameof(E.MBoss_14002),41},{ nameof(E.MBoss_15000),42},{ nameof(E.MBoss_15001),43},{ nameof(E.MBoss_15002),44},{ nameof(E.MBoss_16000),45},{ nameof(E.MBoss_16001),46},{ nameof(E.MBoss_16002),47},{ nameof(E.MBoss_17000),48},{ nameof(E.MBoss_17001),49},{ nameof(E.MBoss_17002),50},{ nameof(E.MBoss_18000),51},{ nameof(E.MBoss_18001),52},{ nameof(E.MBoss_18002),53},{ nameof(E.MBoss_19000),54},{ nameof(E.MBoss_19001),55},{ nameof(E.MBoss_19002),56},{ nameof(E.MBoss_20000),57},{ nameof(E.MBoss_20001),58},{ nameof(E.MBoss_20002),59},{ nameof(E.MBoss_21000),60},{ nameof(E.MBoss_21001),61},{ nameof(E.MBoss_21002),62},{ nameof(E.MBoss_22000),63},{ nameof(E.MBoss_22001),64},{ nameof(E.MBoss_22002),65},{ nameof(E.MBoss_23000),66},{ nameof(E.MBoss_23001),67},{ nameof(E.MBoss_23002),68},{ nameof(E.MBoss_24000),69},{ nameof(E.MBoss_24001),70},{ nameof(E.MBoss_24002),71},{ nameof(E.MBoss_25000),72},{ nameof(E.MBoss_25001),73},{ nameof(E.MBoss_25002),74},{ nameof(E.MBoss_26000),75},{ nameof(E.MBoss_26001),76},{ nameof(E.MBoss_26002),77},{ nameof(E.MBoss_27000),78},{ nameof(E.MBoss_27001),79},{ nameof(E.MBoss_27002),80},{ nameof(E.MBoss_28000),81},{ nameof(E.MBoss_28001),82},{ nameof(E.MBoss_28002),83},{ nameof(E.MBoss_29000),84},{ nameof(E.MBoss_29001),85},{ nameof(E.MBoss_29002),86},{ nameof(E.MBoss_30000),87},{ nameof(E.MBoss_30001),88},{ nameof(E.MBoss_30002),89}}
														// A missing key, including an empty string, falls
														// through to return None.
														; if( nameToIndex.TryGetValue( name, out int r)) return (E)r; return E.None;
 }

 /// <summary>
 /// The field stays null until the first non-null GetByName call, and it is never cleared after
 /// that.
 /// </summary>
 static Dictionary<string,int> nameToIndex;
}

/// <summary>
/// Lookup tables for two Mimic sprite kinds. It follows the MBossRSprites pattern, except that
/// GetByName uses a string switch instead of a cached dictionary, so it keeps no state.
/// </summary>
public class MimicRSprites
{
 public enum E
 {
  /// <summary>
  /// As in MBossRSprites, None = -1 marks every miss and is never a valid position in Kinds.
  /// </summary>
  None = -1,
Mimic_00010 = 0,
Mimic_00011 = 1,
 };
 public const int Begin = 0;
 /// <summary>
 /// End equals the number of kinds, 2, and is the exclusive upper bound for positions in Kinds.
 /// </summary>
 public const int End   = 2;
 /// <summary>
 /// The entries follow the enum order, so Kinds[0] is Mimic_00010 and Kinds[1] is Mimic_00011.
 /// </summary>
 public static readonly E[] Kinds = new[] {

  E.Mimic_00010 ,E.Mimic_00011 ,
  };
 /// <summary>
 /// ToIndex casts without checking, so E.None gives -1, which is not a usable index into Kinds.
 /// </summary>
 public static int ToIndex(E e) { return (int)e; }

 /// <summary>
 /// Only the two listed constants match. Every other hash value returns None.
 /// </summary>
 public static E GetByHash32( int hash)
 {
  switch (hash)
  {
   default: return E.None;
   
  // The cases are listed in reverse enum order. That has no effect, because each label is tested
  // as an exact value, not in sequence.
  case (int)370234477/*Mimic_00011*/: return E.Mimic_00011;

  case (int)1801890046/*Mimic_00010*/: return E.Mimic_00010;
  }
 }
 public static E GetByName( string name)
 {
  // A switch on a null string would reach the default label anyway, so this check only makes the
  // null result explicit and matches MBossRSprites.
  if (name == null) return E.None;
  // A string switch compares ordinally and case-sensitively, so only the exact identifiers match,
  // and an empty string returns None.
  switch (name)
  {
   default: return E.None;
   
  // nameof gives the compile-time identifier text, so the case label stays in step with the enum
  // member if it is renamed.
  case nameof(E.Mimic_00011): return E.Mimic_00011;

  case nameof(E.Mimic_00010): return E.Mimic_00010;
  }
 }

}
}
