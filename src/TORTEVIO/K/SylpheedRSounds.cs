/*
 * Gives the second set of 39 voice clips the same layout as StellaRSounds, with the 2000xxx-series
 * names mapped to the same indices 0–38. E values are the indices, Begin and End bound them, and
 * E.None (-1) marks a failed lookup. GetByHash32 resolves a fixed 32-bit constant through a
 * switch. GetByName resolves an exact name through a table built on first use, switching the
 * stored index back to E. Kinds holds every member in index order. Adding, removing or renumbering
 * a clip means editing the enum, End, both switches, the name table and Kinds consistently.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TORTEVIO.K
{
/// <summary>
/// Has only static members, so all callers share s_NameToIndexDict.
/// </summary>
public class SylpheedRSounds
{
  /// <summary>
  /// Indices are dense from 0 to 38 regardless of gaps in the numeric suffixes; for example,
  /// guardian_2001003 is 7 and guardian_2001011 is 8. None is -1 so it never equals a valid index.
  /// </summary>
  public enum E
  {
    None = -1,
    guardian_2000001 = 0,
    guardian_2000002 = 1,
    guardian_2000003 = 2,
    guardian_2000004 = 3,
    guardian_2000005 = 4,
    guardian_2001001 = 5,
    guardian_2001002 = 6,
    guardian_2001003 = 7,
    guardian_2001011 = 8,
    guardian_2001012 = 9,
    guardian_2001013 = 10,
    guardian_2002001 = 11,
    guardian_2003001 = 12,
    guardian_2003002 = 13,
    guardian_2003003 = 14,
    guardian_2003004 = 15,
    guardian_2003005 = 16,
    guardian_2004001 = 17,
    guardian_2005000 = 18,
    guardian_2005001 = 19,
    guardian_2005002 = 20,
    guardian_2005003 = 21,
    guardian_2005004 = 22,
    guardian_2005005 = 23,
    guardian_2005006 = 24,
    guardian_2005007 = 25,
    guardian_2005008 = 26,
    guardian_2005009 = 27,
    guardian_2005010 = 28,
    guardian_2006003 = 29,
    guardian_2006004 = 30,
    guardian_2006005 = 31,
    guardian_2006006 = 32,
    guardian_2006007 = 33,
    guardian_2007000 = 34,
    guardian_2007001 = 35,
    guardian_2007002 = 36,
    guardian_2007003 = 37,
    guardian_2007004 = 38,
  }


  /// <summary>
  /// Valid indices are the half-open range [Begin, End), which is 0 up to but not including 39.
  /// </summary>
  public const int Begin = (int)0;
  /// <summary>
  /// The last member's value 38 plus one gives 39, matching the 39 entries of Kinds and of the name
  /// table. This expression must be updated if a member is added after guardian_2007004.
  /// </summary>
  public const int End = (int)E.guardian_2007004 + 1;


  /// <summary>
  /// A plain cast, so E.None comes back as -1, outside [Begin, End). Check for it before using the
  /// result as an array index.
  /// </summary>
  public static int ToIndex(E e) {
    return ((int)e);
  }


  /// <summary>
  /// There is one case per clip, 39 in all, listed in ascending order of hash rather than by index.
  /// Only these literal values match: for example, -1737817198 returns guardian_2000001, and
  /// anything else returns E.None.
  /// </summary>
  public static E GetByHash32(int hash) {
    switch (hash) {
    case (int)-1737817198:
      return E.guardian_2000001;
    case (int)-1737816609:
      return E.guardian_2000004;
    case (int)-1734294733:
      return E.guardian_2003003;
    case (int)-1731908727:
      return E.guardian_2005010;
    case (int)-1730772268:
      return E.guardian_2006005;
    case (int)-1259385646:
      return E.guardian_2001013;
    case (int)-1254728489:
      return E.guardian_2005001;
    case (int)-1254727900:
      return E.guardian_2005004;
    case (int)-1254727311:
      return E.guardian_2005007;
    case (int)-782205997:
      return E.guardian_2001001;
    case (int)-775161656:
      return E.guardian_2007002;
    case (int)-306161040:
      return E.guardian_2000003;
    case (int)-302639164:
      return E.guardian_2003002;
    case (int)-302638575:
      return E.guardian_2003005;
    case (int)-299116699:
      return E.guardian_2006004;
    case (int)-299116110:
      return E.guardian_2006007;
    case (int)172269923:
      return E.guardian_2001012;
    case (int)173405204:
      return E.guardian_2002001;
    case (int)176927080:
      return E.guardian_2005000;
    case (int)176927669:
      return E.guardian_2005003;
    case (int)176928258:
      return E.guardian_2005006;
    case (int)176928847:
      return E.guardian_2005009;
    case (int)649450161:
      return E.guardian_2001003;
    case (int)656493913:
      return E.guardian_2007001;
    case (int)656494502:
      return E.guardian_2007004;
    case (int)1125494529:
      return E.guardian_2000002;
    case (int)1125495118:
      return E.guardian_2000005;
    case (int)1129016405:
      return E.guardian_2003001;
    case (int)1129016994:
      return E.guardian_2003004;
    case (int)1132538870:
      return E.guardian_2006003;
    case (int)1132539459:
      return E.guardian_2006006;
    case (int)1603925492:
      return E.guardian_2001011;
    case (int)1608583238:
      return E.guardian_2005002;
    case (int)1608583827:
      return E.guardian_2005005;
    case (int)1608584416:
      return E.guardian_2005008;
    case (int)2081105730:
      return E.guardian_2001002;
    case (int)2084627606:
      return E.guardian_2004001;
    case (int)2088149482:
      return E.guardian_2007000;
    case (int)2088150071:
      return E.guardian_2007003;
    default:
      return E.None;
    }
  }


  /// <summary>
  /// Only an exact, case-sensitive match against the table's keys succeeds, since the default
  /// string comparer is used. Null skips the table entirely and returns E.None.
  /// </summary>
  public static E GetByName(string name) {
    if ((name != null)) {
      // The table is created lazily on the first non-null call and kept for later calls. The
      // capacity of 39 is the exact number of entries.
      if (s_NameToIndexDict == null) {
        s_NameToIndexDict = new Dictionary<string, int>(39){
        { "guardian_2000001", 0 },
        { "guardian_2000002", 1 },
        { "guardian_2000003", 2 },
        { "guardian_2000004", 3 },
        { "guardian_2000005", 4 },
        { "guardian_2001001", 5 },
        { "guardian_2001002", 6 },
        { "guardian_2001003", 7 },
        { "guardian_2001011", 8 },
        { "guardian_2001012", 9 },
        { "guardian_2001013", 10 },
        { "guardian_2002001", 11 },
        { "guardian_2003001", 12 },
        { "guardian_2003002", 13 },
        { "guardian_2003003", 14 },
        { "guardian_2003004", 15 },
        { "guardian_2003005", 16 },
        { "guardian_2004001", 17 },
        { "guardian_2005000", 18 },
        { "guardian_2005001", 19 },
        { "guardian_2005002", 20 },
        { "guardian_2005003", 21 },
        { "guardian_2005004", 22 },
        { "guardian_2005005", 23 },
        { "guardian_2005006", 24 },
        { "guardian_2005007", 25 },
        { "guardian_2005008", 26 },
        { "guardian_2005009", 27 },
        { "guardian_2005010", 28 },
        { "guardian_2006003", 29 },
        { "guardian_2006004", 30 },
        { "guardian_2006005", 31 },
        { "guardian_2006006", 32 },
        { "guardian_2006007", 33 },
        { "guardian_2007000", 34 },
        { "guardian_2007001", 35 },
        { "guardian_2007002", 36 },
        { "guardian_2007003", 37 },
        { "guardian_2007004", 38 },
        };
      }
      int v;
      // For example, "guardian_2005010" maps to 28, and case 28 below returns E.guardian_2005010.
      if (s_NameToIndexDict.TryGetValue(name, out v)) {
        // Maps the stored index back to the member with that value. An index lacking a case drops
        // through to the final E.None.
        switch (v) {
        case 0:
          return E.guardian_2000001;
        case 1:
          return E.guardian_2000002;
        case 2:
          return E.guardian_2000003;
        case 3:
          return E.guardian_2000004;
        case 4:
          return E.guardian_2000005;
        case 5:
          return E.guardian_2001001;
        case 6:
          return E.guardian_2001002;
        case 7:
          return E.guardian_2001003;
        case 8:
          return E.guardian_2001011;
        case 9:
          return E.guardian_2001012;
        case 10:
          return E.guardian_2001013;
        case 11:
          return E.guardian_2002001;
        case 12:
          return E.guardian_2003001;
        case 13:
          return E.guardian_2003002;
        case 14:
          return E.guardian_2003003;
        case 15:
          return E.guardian_2003004;
        case 16:
          return E.guardian_2003005;
        case 17:
          return E.guardian_2004001;
        case 18:
          return E.guardian_2005000;
        case 19:
          return E.guardian_2005001;
        case 20:
          return E.guardian_2005002;
        case 21:
          return E.guardian_2005003;
        case 22:
          return E.guardian_2005004;
        case 23:
          return E.guardian_2005005;
        case 24:
          return E.guardian_2005006;
        case 25:
          return E.guardian_2005007;
        case 26:
          return E.guardian_2005008;
        case 27:
          return E.guardian_2005009;
        case 28:
          return E.guardian_2005010;
        case 29:
          return E.guardian_2006003;
        case 30:
          return E.guardian_2006004;
        case 31:
          return E.guardian_2006005;
        case 32:
          return E.guardian_2006006;
        case 33:
          return E.guardian_2006007;
        case 34:
          return E.guardian_2007000;
        case 35:
          return E.guardian_2007001;
        case 36:
          return E.guardian_2007002;
        case 37:
          return E.guardian_2007003;
        case 38:
          return E.guardian_2007004;
        }
      }
    }
    // Covers a null name, an unknown name and an index with no case.
    return E.None;
  }


  /// <summary>
  /// Kinds[i] has value i for every i from 0 to 38, and its length equals End. The readonly field
  /// fixes only the reference, so all callers see the same elements.
  /// </summary>
  public static readonly E[] Kinds = new E[39]{
  E.guardian_2000001,
  E.guardian_2000002,
  E.guardian_2000003,
  E.guardian_2000004,
  E.guardian_2000005,
  E.guardian_2001001,
  E.guardian_2001002,
  E.guardian_2001003,
  E.guardian_2001011,
  E.guardian_2001012,
  E.guardian_2001013,
  E.guardian_2002001,
  E.guardian_2003001,
  E.guardian_2003002,
  E.guardian_2003003,
  E.guardian_2003004,
  E.guardian_2003005,
  E.guardian_2004001,
  E.guardian_2005000,
  E.guardian_2005001,
  E.guardian_2005002,
  E.guardian_2005003,
  E.guardian_2005004,
  E.guardian_2005005,
  E.guardian_2005006,
  E.guardian_2005007,
  E.guardian_2005008,
  E.guardian_2005009,
  E.guardian_2005010,
  E.guardian_2006003,
  E.guardian_2006004,
  E.guardian_2006005,
  E.guardian_2006006,
  E.guardian_2006007,
  E.guardian_2007000,
  E.guardian_2007001,
  E.guardian_2007002,
  E.guardian_2007003,
  E.guardian_2007004,
};

  /// <summary>
  /// Null until the first non-null call to GetByName, which is the only member that reads or
  /// assigns it.
  /// </summary>
  private static Dictionary<string, int> s_NameToIndexDict;
}
}
