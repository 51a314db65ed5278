/*
 * Gives each of one season's fifteen pictures a fixed number from 0 to 14 and turns a caller's key
 * back into that member. GetByHash32 matches a 32-bit integer against fixed case labels. GetByName
 * looks text up in a dictionary that the first call builds and every later call reuses. Both
 * return E.None for anything they do not recognise, so callers test for None instead of catching
 * exceptions. Begin, End and ToIndex let a result index an array, and Kinds lists every member in
 * index order.
 */
namespace TORTEVIO.K
{
  public class BS_KR_Season036RSprites
  {
    public enum E
    {
      None = -1,
      AlbumGuardianBg_07050 = 0,
      AlbumGuardianBg_07051 = 1,
      AlbumGuardianBg_37020 = 2,
      AlbumGuardianBg_37021 = 3,
      Bg_09002 = 4,
      Guardian_07050 = 5,
      Guardian_07051 = 6,
      Guardian_07052 = 7,
      Guardian_09030 = 8,
      Guardian_09031 = 9,
      Guardian_09032 = 10,
      Guardian_37020 = 11,
      Guardian_37021 = 12,
      Guardian_37022 = 13,
      Stage_09002 = 14,
    }

    /// <summary>
    /// Begin and End mark a half-open range of valid indices. End is the last member plus one, 14 +
    /// 1 = 15, which equals the member count because the values run from 0 with no gaps.
    /// </summary>
    public const int Begin = (int)E.AlbumGuardianBg_07050; // idx=0

    public const int End = (int)E.Stage_09002 + 1; // idx=15

    /// <summary>
    /// This is a bare cast with no check, so E.None comes out as -1. Callers must rule out None
    /// before they use the result on an array sized End - Begin.
    /// </summary>
    public static int ToIndex(E e) => (int)e;

    public static E GetByHash32(int hash)
    {
      switch (hash)
      {
        case -1682058705: return E.AlbumGuardianBg_07050; // AlbumGuardianBg_07050
        case 1181253022: return E.AlbumGuardianBg_07051; // AlbumGuardianBg_07051
        case -36236967: return E.AlbumGuardianBg_37020; // AlbumGuardianBg_37020
        case -1467892536: return E.AlbumGuardianBg_37021; // AlbumGuardianBg_37021
        case 1310568369: return E.Stage_09002; // Stage_09002
        case -774968024: return E.Bg_09002; // Bg_09002
        case 1398170656: return E.Guardian_07051; // Guardian_07051
        case -1465141071: return E.Guardian_07050; // Guardian_07050
        case -33484913: return E.Guardian_07052; // Guardian_07052
        case -1462869920: return E.Guardian_09031; // Guardian_09031
        case -1250974902: return E.Guardian_37021; // Guardian_37021
        case 1400441807: return E.Guardian_09032; // Guardian_09032
        case 180680667: return E.Guardian_37020; // Guardian_37020
        case 1612336825: return E.Guardian_37022; // Guardian_37022
        case -31214351: return E.Guardian_09030; // Guardian_09030
      }
      return E.None;
    }

    private static System.Collections.Generic.Dictionary<string, int> _name2Index;

    public static E GetByName(string name)
    {
      // Returning here keeps null away from TryGetValue, which throws ArgumentNullException on a
      // null key. It also means a null name never triggers the dictionary build.
      if (name == null) return E.None;

      if (_name2Index is null)
      {
        // A capacity of End (15) holds every entry without resizing. nameof yields the member's
        // exact text, so the keys match the enum names character for character. Add throws on a
        // repeated key, so any new member needs a distinct name.
        _name2Index = new System.Collections.Generic.Dictionary<string, int>(End);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.AlbumGuardianBg_07050), 0);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.AlbumGuardianBg_07051), 1);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.AlbumGuardianBg_37020), 2);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.AlbumGuardianBg_37021), 3);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Bg_09002), 4);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_07050), 5);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_07051), 6);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_07052), 7);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_09030), 8);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_09031), 9);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_09032), 10);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_37020), 11);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_37021), 12);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Guardian_37022), 13);
        _name2Index.Add(nameof(BS_KR_Season036RSprites.E.Stage_09002), 14);
      }

      // The default string comparer is ordinal and case-sensitive. "Guardian_07051" finds 6, while
      // "guardian_07051" or "" finds nothing and falls through to E.None.
      if (_name2Index.TryGetValue(name, out int index))
      {
        switch(index)
        {
          case 0: return E.AlbumGuardianBg_07050;
          case 1: return E.AlbumGuardianBg_07051;
          case 2: return E.AlbumGuardianBg_37020;
          case 3: return E.AlbumGuardianBg_37021;
          case 4: return E.Bg_09002;
          case 5: return E.Guardian_07050;
          case 6: return E.Guardian_07051;
          case 7: return E.Guardian_07052;
          case 8: return E.Guardian_09030;
          case 9: return E.Guardian_09031;
          case 10: return E.Guardian_09032;
          case 11: return E.Guardian_37020;
          case 12: return E.Guardian_37021;
          case 13: return E.Guardian_37022;
          case 14: return E.Stage_09002;
        }
      }

      // This is reached for any name the dictionary lacks and for any stored number the switch has
      // no case for.
      return E.None;
    }

    /// <summary>
    /// Use to iterate kinds for<br/>
    /// - dynamic resource loading
    /// </summary>
    public static readonly E[] Kinds =
    {
      E.AlbumGuardianBg_07050,
      E.AlbumGuardianBg_07051,
      E.AlbumGuardianBg_37020,
      E.AlbumGuardianBg_37021,
      E.Bg_09002,
      E.Guardian_07050,
      E.Guardian_07051,
      E.Guardian_07052,
      E.Guardian_09030,
      E.Guardian_09031,
      E.Guardian_09032,
      E.Guardian_37020,
      E.Guardian_37021,
      E.Guardian_37022,
      E.Stage_09002,
    };
  }
}
