/*
 * Gives each of one season's fifteen pictures a fixed number from 0 to 14 and resolves an integer
 * hash or a name back to the member. Hash lookup is a stateless switch. Name lookup fills a static
 * dictionary on its first call and reads it on every call after that. Unknown input always ends as
 * E.None, never as an exception, and Kinds lists the members in the same order as their numbers.
 */
namespace TORTEVIO.K
{
  public class BS_KR_Season039RSprites
  {
    public enum E
    {
      None = -1,
      AlbumGuardianBg_08060 = 0,
      AlbumGuardianBg_08061 = 1,
      AlbumGuardianBg_31030 = 2,
      AlbumGuardianBg_31031 = 3,
      Bg_25001 = 4,
      Guardian_08060 = 5,
      Guardian_08061 = 6,
      Guardian_08062 = 7,
      Guardian_25050 = 8,
      Guardian_25051 = 9,
      Guardian_25052 = 10,
      Guardian_31030 = 11,
      Guardian_31031 = 12,
      Guardian_31032 = 13,
      Stage_25001 = 14,
    }

    public const int Begin = (int)E.AlbumGuardianBg_08060; // idx=0

    /// <summary>
    /// End = 14 + 1 = 15, the exclusive upper bound for indices and also the number of members.
    /// </summary>
    public const int End = (int)E.Stage_25001 + 1; // idx=15

    /// <summary>
    /// The cast performs no range check, so E.None yields -1. Callers should compare the result
    /// against Begin and End before indexing with it.
    /// </summary>
    public static int ToIndex(E e) => (int)e;

    public static E GetByHash32(int hash)
    {
      switch (hash)
      {
        case 1659683985: return E.AlbumGuardianBg_08060; // AlbumGuardianBg_08060
        case -520460957: return E.AlbumGuardianBg_31031; // AlbumGuardianBg_31031
        case 228028416: return E.AlbumGuardianBg_08061; // AlbumGuardianBg_08061
        case -303543323: return E.Guardian_31031; // Guardian_31031
        case 494289308: return E.Stage_25001; // Stage_25001
        case -1591247085: return E.Bg_25001; // Bg_25001
        case 1876601619: return E.Guardian_08060; // Guardian_08060
        case 444946050: return E.Guardian_08061; // Guardian_08061
        case -370197141: return E.Guardian_25052; // Guardian_25052
        case -1801853299: return E.Guardian_25050; // Guardian_25050
        case 1061458428: return E.Guardian_25051; // Guardian_25051
        case -986709519: return E.Guardian_08062; // Guardian_08062
        case 911194612: return E.AlbumGuardianBg_31030; // AlbumGuardianBg_31030
        case 1128112246: return E.Guardian_31030; // Guardian_31030
        case -1735198892: return E.Guardian_31032; // Guardian_31032
      }
      // This is reached by every hash not listed, including ones that differ from a listed label
      // by a single bit.
      return E.None;
    }

    private static System.Collections.Generic.Dictionary<string, int> _name2Index;

    public static E GetByName(string name)
    {
      // Null is turned away before the dictionary is used, because TryGetValue throws
      // ArgumentNullException when given a null key.
      if (name == null) return E.None;

      if (_name2Index is null)
      {
        // The capacity is End (15). Each key is the exact text that nameof returns, paired with
        // that member's enum value. Add would throw if two keys were the same.
        _name2Index = new System.Collections.Generic.Dictionary<string, int>(End);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.AlbumGuardianBg_08060), 0);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.AlbumGuardianBg_08061), 1);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.AlbumGuardianBg_31030), 2);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.AlbumGuardianBg_31031), 3);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Bg_25001), 4);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_08060), 5);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_08061), 6);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_08062), 7);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_25050), 8);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_25051), 9);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_25052), 10);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_31030), 11);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_31031), 12);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Guardian_31032), 13);
        _name2Index.Add(nameof(BS_KR_Season039RSprites.E.Stage_25001), 14);
      }

      // The comparison is ordinal and case-sensitive. For example, "Stage_25001" finds 14 and the
      // switch returns E.Stage_25001, while a name with different case finds nothing.
      if (_name2Index.TryGetValue(name, out int index))
      {
        switch(index)
        {
          case 0: return E.AlbumGuardianBg_08060;
          case 1: return E.AlbumGuardianBg_08061;
          case 2: return E.AlbumGuardianBg_31030;
          case 3: return E.AlbumGuardianBg_31031;
          case 4: return E.Bg_25001;
          case 5: return E.Guardian_08060;
          case 6: return E.Guardian_08061;
          case 7: return E.Guardian_08062;
          case 8: return E.Guardian_25050;
          case 9: return E.Guardian_25051;
          case 10: return E.Guardian_25052;
          case 11: return E.Guardian_31030;
          case 12: return E.Guardian_31031;
          case 13: return E.Guardian_31032;
          case 14: return E.Stage_25001;
        }
      }

      // This covers names the dictionary lacks and stored numbers the switch has no case for. Both
      // come back as E.None.
      return E.None;
    }

    /// <summary>
    /// Use to iterate kinds for<br/>
    /// - dynamic resource loading
    /// </summary>
    public static readonly E[] Kinds =
    {
      E.AlbumGuardianBg_08060,
      E.AlbumGuardianBg_08061,
      E.AlbumGuardianBg_31030,
      E.AlbumGuardianBg_31031,
      E.Bg_25001,
      E.Guardian_08060,
      E.Guardian_08061,
      E.Guardian_08062,
      E.Guardian_25050,
      E.Guardian_25051,
      E.Guardian_25052,
      E.Guardian_31030,
      E.Guardian_31031,
      E.Guardian_31032,
      E.Stage_25001,
    };
  }
}
