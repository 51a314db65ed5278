/*
 * Gives each of one season's thirteen pictures a fixed number from 0 to 12 and lets code reach a
 * member by integer hash, by exact name or by walking Kinds. GetByName builds its name dictionary
 * on first use and keeps it in a static field for every later call. Both lookups answer E.None
 * when nothing matches.
 */
namespace TORTEVIO.K
{
  public class BS_KR_Season038RSprites
  {
    public enum E
    {
      /// <summary>
      /// None sits at -1, below Begin, so it can never be mistaken for a valid index.
      /// </summary>
      None = -1,
      AlbumGuardianBg_13050 = 0,
      AlbumGuardianBg_13051 = 1,
      Bg_06002 = 2,
      Guardian_06040 = 3,
      Guardian_06041 = 4,
      Guardian_06042 = 5,
      Guardian_13050 = 6,
      Guardian_13051 = 7,
      Guardian_13052 = 8,
      Guardian_26060 = 9,
      Guardian_26061 = 10,
      Guardian_26062 = 11,
      Stage_06002 = 12,
    }

    public const int Begin = (int)E.AlbumGuardianBg_13050; // idx=0

    /// <summary>
    /// End = 12 + 1 = 13, one past the last member and equal to the member count.
    /// </summary>
    public const int End = (int)E.Stage_06002 + 1; // idx=13

    public static int ToIndex(E e) => (int)e;

    public static E GetByHash32(int hash)
    {
      // Only exact integer equality selects a case, and the order of the cases does not affect the
      // result. Values not listed reach the E.None return.
      switch (hash)
      {
        case 1725202522: return E.AlbumGuardianBg_13050; // AlbumGuardianBg_13050
        case 293546953: return E.AlbumGuardianBg_13051; // AlbumGuardianBg_13051
        case -1556265234: return E.Stage_06002; // Stage_06002
        case 653165669: return E.Bg_06002; // Bg_06002
        case -511916465: return E.Guardian_06040; // Guardian_06040
        case -1943572034: return E.Guardian_06041; // Guardian_06041
        case 919739693: return E.Guardian_06042; // Guardian_06042
        case 1942120156: return E.Guardian_13050; // Guardian_13050
        case 510464587: return E.Guardian_13051; // Guardian_13051
        case -921190982: return E.Guardian_13052; // Guardian_13052
        case 1539889391: return E.Guardian_26060; // Guardian_26060
        case -1323421747: return E.Guardian_26062; // Guardian_26062
        case 108233822: return E.Guardian_26061; // Guardian_26061
      }
      return E.None;
    }

    private static System.Collections.Generic.Dictionary<string, int> _name2Index;

    public static E GetByName(string name)
    {
      // A null name returns at once. This keeps it out of TryGetValue, which throws on null keys,
      // and leaves the dictionary unbuilt.
      if (name == null) return E.None;

      if (_name2Index is null)
      {
        // The capacity is End (13). nameof gives the literal member names as keys. Add throws on a
        // duplicate, so every key must stay unique.
        _name2Index = new System.Collections.Generic.Dictionary<string, int>(End);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.AlbumGuardianBg_13050), 0);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.AlbumGuardianBg_13051), 1);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Bg_06002), 2);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_06040), 3);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_06041), 4);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_06042), 5);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_13050), 6);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_13051), 7);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_13052), 8);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_26060), 9);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_26061), 10);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Guardian_26062), 11);
        _name2Index.Add(nameof(BS_KR_Season038RSprites.E.Stage_06002), 12);
      }

      // The match is ordinal and case-sensitive. For example, "Bg_06002" finds 2 and the switch
      // returns E.Bg_06002, while "bg_06002" finds nothing.
      if (_name2Index.TryGetValue(name, out int index))
      {
        switch(index)
        {
          case 0: return E.AlbumGuardianBg_13050;
          case 1: return E.AlbumGuardianBg_13051;
          case 2: return E.Bg_06002;
          case 3: return E.Guardian_06040;
          case 4: return E.Guardian_06041;
          case 5: return E.Guardian_06042;
          case 6: return E.Guardian_13050;
          case 7: return E.Guardian_13051;
          case 8: return E.Guardian_13052;
          case 9: return E.Guardian_26060;
          case 10: return E.Guardian_26061;
          case 11: return E.Guardian_26062;
          case 12: return E.Stage_06002;
        }
      }

      return E.None;
    }

    /// <summary>
    /// Use to iterate kinds for<br/>
    /// - dynamic resource loading
    /// </summary>
    public static readonly E[] Kinds =
    {
      E.AlbumGuardianBg_13050,
      E.AlbumGuardianBg_13051,
      E.Bg_06002,
      E.Guardian_06040,
      E.Guardian_06041,
      E.Guardian_06042,
      E.Guardian_13050,
      E.Guardian_13051,
      E.Guardian_13052,
      E.Guardian_26060,
      E.Guardian_26061,
      E.Guardian_26062,
      E.Stage_06002,
    };
  }
}
