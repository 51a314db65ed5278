/*
 * Maps a fixed set of 39 voice clips to the enum E, where each member's value is its index 0–38
 * and Begin and End bound that range. A clip is found in one of two ways. GetByHash32 matches a
 * 32-bit value against a fixed switch. GetByName looks the exact name up in a dictionary built on
 * first use, then switches the stored index back to the enum. Anything unmatched gives E.None,
 * which is -1. Kinds lists every clip in index order, so Kinds[ToIndex(e)] is e. The enum, the
 * bounds, both switches, the name table and Kinds all encode the same 39 entries and must be
 * changed together.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TORTEVIO.K
{
/// <summary>
/// Holds only static members, so every lookup shares the one name table in s_NameToIndexDict.
/// </summary>
public class StellaRSounds
{
  /// <summary>
  /// Member values double as indices into Kinds and as the values stored in the name table. None
  /// sits at -1 so it cannot collide with a valid index. Values run densely from 0 to 38 even where
  /// the name suffix jumps, as from 1401003 (7) to 1401011 (8), so an index cannot be worked out
  /// from the suffix.
  /// </summary>
  public enum E
  {
    None = -1,
    guardian_1400001 = 0,
    guardian_1400002 = 1,
    guardian_1400003 = 2,
    guardian_1400004 = 3,
    guardian_1400005 = 4,
    guardian_1401001 = 5,
    guardian_1401002 = 6,
    guardian_1401003 = 7,
    guardian_1401011 = 8,
    guardian_1401012 = 9,
    guardian_1401013 = 10,
    guardian_1402001 = 11,
    guardian_1403001 = 12,
    guardian_1403002 = 13,
    guardian_1403003 = 14,
    guardian_1403004 = 15,
    guardian_1403005 = 16,
    guardian_1404001 = 17,
    guardian_1405000 = 18,
    guardian_1405001 = 19,
    guardian_1405002 = 20,
    guardian_1405003 = 21,
    guardian_1405004 = 22,
    guardian_1405005 = 23,
    guardian_1405006 = 24,
    guardian_1405007 = 25,
    guardian_1405008 = 26,
    guardian_1405009 = 27,
    guardian_1405010 = 28,
    guardian_1406003 = 29,
    guardian_1406004 = 30,
    guardian_1406005 = 31,
    guardian_1406006 = 32,
    guardian_1406007 = 33,
    guardian_1407000 = 34,
    guardian_1407001 = 35,
    guardian_1407002 = 36,
    guardian_1407003 = 37,
    guardian_1407004 = 38,
  }


  /// <summary>
  /// Begin and End form the half-open range [0, 39) of valid indices, so a loop with i from Begin
  /// while i &lt; End visits every clip once.
  /// </summary>
  public const int Begin = (int)0;
  /// <summary>
  /// The last member's value is 38, and 38 + 1 gives 39, which is the clip count and the length of
  /// Kinds. If a member is appended after guardian_1407004, this expression must name the new last
  /// member.
  /// </summary>
  public const int End = (int)E.guardian_1407004 + 1;


  /// <summary>
  /// Returns the enum value as an int unchanged. E.None gives -1, which lies outside [Begin, End),
  /// so a caller indexing Kinds with the result must rule it out first.
  /// </summary>
  public static int ToIndex(E e) {
    return ((int)e);
  }


  /// <summary>
  /// Each of the 39 clips has exactly one case, and the cases are ordered by ascending hash value,
  /// not by index. No hash is computed here, so only these exact constants match. For example,
  /// -2009734874 returns guardian_1401003, while any other int, including 0, falls to E.None.
  /// </summary>
  public static E GetByHash32(int hash) {
    switch (hash) {
    case (int)-2009734874:
      return E.guardian_1401003;
    case (int)-2002691122:
      return E.guardian_1407001;
    case (int)-2002690533:
      return E.guardian_1407004;
    case (int)-1533690506:
      return E.guardian_1400002;
    case (int)-1533689917:
      return E.guardian_1400005;
    case (int)-1530168630:
      return E.guardian_1403001;
    case (int)-1530168041:
      return E.guardian_1403004;
    case (int)-1526646165:
      return E.guardian_1406003;
    case (int)-1526645576:
      return E.guardian_1406006;
    case (int)-1055259543:
      return E.guardian_1401011;
    case (int)-1050601797:
      return E.guardian_1405002;
    case (int)-1050601208:
      return E.guardian_1405005;
    case (int)-1050600619:
      return E.guardian_1405008;
    case (int)-578079305:
      return E.guardian_1401002;
    case (int)-574557429:
      return E.guardian_1404001;
    case (int)-571035553:
      return E.guardian_1407000;
    case (int)-571034964:
      return E.guardian_1407003;
    case (int)-102034937:
      return E.guardian_1400001;
    case (int)-102034348:
      return E.guardian_1400004;
    case (int)-98512472:
      return E.guardian_1403003;
    case (int)-96126466:
      return E.guardian_1405010;
    case (int)-94990007:
      return E.guardian_1406005;
    case (int)376396615:
      return E.guardian_1401013;
    case (int)381053772:
      return E.guardian_1405001;
    case (int)381054361:
      return E.guardian_1405004;
    case (int)381054950:
      return E.guardian_1405007;
    case (int)853576264:
      return E.guardian_1401001;
    case (int)860620605:
      return E.guardian_1407002;
    case (int)1329621221:
      return E.guardian_1400003;
    case (int)1333143097:
      return E.guardian_1403002;
    case (int)1333143686:
      return E.guardian_1403005;
    case (int)1336665562:
      return E.guardian_1406004;
    case (int)1336666151:
      return E.guardian_1406007;
    case (int)1808052184:
      return E.guardian_1401012;
    case (int)1809187465:
      return E.guardian_1402001;
    case (int)1812709341:
      return E.guardian_1405000;
    case (int)1812709930:
      return E.guardian_1405003;
    case (int)1812710519:
      return E.guardian_1405006;
    case (int)1812711108:
      return E.guardian_1405009;
    default:
      return E.None;
    }
  }


  /// <summary>
  /// Matching is exact and case-sensitive, because the dictionary uses the default string comparer.
  /// A name differing only in case or whitespace gives E.None. A null name returns E.None before
  /// the table is touched.
  /// </summary>
  public static E GetByName(string name) {
    if ((name != null)) {
      // The table is built on the first call with a non-null name and reused on every later call.
      // Its capacity of 39 equals the number of entries added.
      if (s_NameToIndexDict == null) {
        s_NameToIndexDict = new Dictionary<string, int>(39){
        { "guardian_1400001", 0 },
        { "guardian_1400002", 1 },
        { "guardian_1400003", 2 },
        { "guardian_1400004", 3 },
        { "guardian_1400005", 4 },
        { "guardian_1401001", 5 },
        { "guardian_1401002", 6 },
        { "guardian_1401003", 7 },
        { "guardian_1401011", 8 },
        { "guardian_1401012", 9 },
        { "guardian_1401013", 10 },
        { "guardian_1402001", 11 },
        { "guardian_1403001", 12 },
        { "guardian_1403002", 13 },
        { "guardian_1403003", 14 },
        { "guardian_1403004", 15 },
        { "guardian_1403005", 16 },
        { "guardian_1404001", 17 },
        { "guardian_1405000", 18 },
        { "guardian_1405001", 19 },
        { "guardian_1405002", 20 },
        { "guardian_1405003", 21 },
        { "guardian_1405004", 22 },
        { "guardian_1405005", 23 },
        { "guardian_1405006", 24 },
        { "guardian_1405007", 25 },
        { "guardian_1405008", 26 },
        { "guardian_1405009", 27 },
        { "guardian_1405010", 28 },
        { "guardian_1406003", 29 },
        { "guardian_1406004", 30 },
        { "guardian_1406005", 31 },
        { "guardian_1406006", 32 },
        { "guardian_1406007", 33 },
        { "guardian_1407000", 34 },
        { "guardian_1407001", 35 },
        { "guardian_1407002", 36 },
        { "guardian_1407003", 37 },
        { "guardian_1407004", 38 },
        };
      }
      int v;
      // For example, "guardian_1401011" maps to 8, and case 8 below returns E.guardian_1401011.
      if (s_NameToIndexDict.TryGetValue(name, out v)) {
        // Each case returns the member whose value equals v. A stored index without a case would
        // leave the switch and reach the E.None return.
        switch (v) {
        case 0:
          return E.guardian_1400001;
        case 1:
          return E.guardian_1400002;
        case 2:
          return E.guardian_1400003;
        case 3:
          return E.guardian_1400004;
        case 4:
          return E.guardian_1400005;
        case 5:
          return E.guardian_1401001;
        case 6:
          return E.guardian_1401002;
        case 7:
          return E.guardian_1401003;
        case 8:
          return E.guardian_1401011;
        case 9:
          return E.guardian_1401012;
        case 10:
          return E.guardian_1401013;
        case 11:
          return E.guardian_1402001;
        case 12:
          return E.guardian_1403001;
        case 13:
          return E.guardian_1403002;
        case 14:
          return E.guardian_1403003;
        case 15:
          return E.guardian_1403004;
        case 16:
          return E.guardian_1403005;
        case 17:
          return E.guardian_1404001;
        case 18:
          return E.guardian_1405000;
        case 19:
          return E.guardian_1405001;
        case 20:
          return E.guardian_1405002;
        case 21:
          return E.guardian_1405003;
        case 22:
          return E.guardian_1405004;
        case 23:
          return E.guardian_1405005;
        case 24:
          return E.guardian_1405006;
        case 25:
          return E.guardian_1405007;
        case 26:
          return E.guardian_1405008;
        case 27:
          return E.guardian_1405009;
        case 28:
          return E.guardian_1405010;
        case 29:
          return E.guardian_1406003;
        case 30:
          return E.guardian_1406004;
        case 31:
          return E.guardian_1406005;
        case 32:
          return E.guardian_1406006;
        case 33:
          return E.guardian_1406007;
        case 34:
          return E.guardian_1407000;
        case 35:
          return E.guardian_1407001;
        case 36:
          return E.guardian_1407002;
        case 37:
          return E.guardian_1407003;
        case 38:
          return E.guardian_1407004;
        }
      }
    }
    // Reached for a null name, for a name not in the table, and for an index with no case.
    return E.None;
  }


  /// <summary>
  /// Ordered by index, so Kinds[i] has value i for i from 0 to 38, and Kinds.Length equals End.
  /// Only the field is readonly: every caller shares this one array.
  /// </summary>
  public static readonly E[] Kinds = new E[39]{
  E.guardian_1400001,
  E.guardian_1400002,
  E.guardian_1400003,
  E.guardian_1400004,
  E.guardian_1400005,
  E.guardian_1401001,
  E.guardian_1401002,
  E.guardian_1401003,
  E.guardian_1401011,
  E.guardian_1401012,
  E.guardian_1401013,
  E.guardian_1402001,
  E.guardian_1403001,
  E.guardian_1403002,
  E.guardian_1403003,
  E.guardian_1403004,
  E.guardian_1403005,
  E.guardian_1404001,
  E.guardian_1405000,
  E.guardian_1405001,
  E.guardian_1405002,
  E.guardian_1405003,
  E.guardian_1405004,
  E.guardian_1405005,
  E.guardian_1405006,
  E.guardian_1405007,
  E.guardian_1405008,
  E.guardian_1405009,
  E.guardian_1405010,
  E.guardian_1406003,
  E.guardian_1406004,
  E.guardian_1406005,
  E.guardian_1406006,
  E.guardian_1406007,
  E.guardian_1407000,
  E.guardian_1407001,
  E.guardian_1407002,
  E.guardian_1407003,
  E.guardian_1407004,
};

  /// <summary>
  /// Stays null until GetByName first runs with a non-null name, and only GetByName reads or
  /// assigns it.
  /// </summary>
  private static Dictionary<string, int> s_NameToIndexDict;
}
}
