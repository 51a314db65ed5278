/*
 * Gives each of one season's eighteen pictures a fixed number from 0 to 17 and resolves an integer
 * hash or a text name back to that member. The hash path is a single switch with no shared state.
 * The name path relies on a static dictionary that the first GetByName call fills and later calls
 * only read. Every failed lookup yields E.None rather than throwing. Kinds supplies all members in
 * index order for code that walks the whole season.
 */
namespace TORTEVIO.K
{
  public class BS_KR_Season037RSprites
  {
    public enum E
    {
      None = -1,
      AlbumGuardianBg_28060 = 0,
      AlbumGuardianBg_28061 = 1,
      AlbumGuardianBg_38020 = 2,
      AlbumGuardianBg_38021 = 3,
      Bg_01002 = 4,
      Guardian_01050 = 5,
      Guardian_01051 = 6,
      Guardian_01052 = 7,
      Guardian_28060 = 8,
      Guardian_28061 = 9,
      Guardian_28062 = 10,
      Guardian_29040 = 11,
      Guardian_29041 = 12,
      Guardian_29042 = 13,
      Guardian_38020 = 14,
      Guardian_38021 = 15,
      Guardian_38022 = 16,
      Stage_01002 = 17,
    }

    public const int Begin = (int)E.AlbumGuardianBg_28060; // idx=0

    /// <summary>
    /// End is 17 + 1 = 18. The member values are contiguous from 0, so this is both the exclusive
    /// upper bound and the member count.
    /// </summary>
    public const int End = (int)E.Stage_01002 + 1; // idx=18

    public static int ToIndex(E e) => (int)e;

    public static E GetByHash32(int hash)
    {
      // The case labels do not follow enum order: Guardian_01051 is tested before Bg_01002. Each
      // constant is distinct, so only the exact value matters, not where its case sits.
      switch (hash)
      {
        case -1060773137: return E.AlbumGuardianBg_28060; // AlbumGuardianBg_28060
        case 1802538590: return E.AlbumGuardianBg_28061; // AlbumGuardianBg_28061
        case 919374234: return E.AlbumGuardianBg_38020; // AlbumGuardianBg_38020
        case -512281335: return E.AlbumGuardianBg_38021; // AlbumGuardianBg_38021
        case -40529254: return E.Guardian_01051; // Guardian_01051
        case 170076960: return E.Bg_01002; // Bg_01002
        case -2039353943: return E.Stage_01002; // Stage_01002
        case -1472184823: return E.Guardian_01052; // Guardian_01052
        case 2019456224: return E.Guardian_28061; // Guardian_28061
        case -1727019270: return E.Guardian_38022; // Guardian_38022
        case 1391126315: return E.Guardian_01050; // Guardian_01050
        case 587800655: return E.Guardian_28062; // Guardian_28062
        case -1797195553: return E.Guardian_29041; // Guardian_29041
        case 1066116174: return E.Guardian_29042; // Guardian_29042
        case -843855503: return E.Guardian_28060; // Guardian_28060
        case -295363701: return E.Guardian_38021; // Guardian_38021
        case 1136291868: return E.Guardian_38020; // Guardian_38020
        case -365539984: return E.Guardian_29040; // Guardian_29040
      }
      // Any integer without a case, whether negative or positive, ends here as E.None.
      return E.None;
    }

    /// <summary>
    /// This stays null until the first GetByName call with a non-null name. After that it always
    /// holds eighteen entries that map each name to its value.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, int> _name2Index;

    public static E GetByName(string name)
    {
      // This check must come before the dictionary is touched, because TryGetValue throws
      // ArgumentNullException when given a null key.
      if (name == null) return E.None;

      if (_name2Index is null)
      {
        // The capacity End (18) covers all entries, so the dictionary does not resize while it is
        // being filled. Each number added equals that member's enum value, which is what lets the
        // switch below map it straight back.
        _name2Index = new System.Collections.Generic.Dictionary<string, int>(End);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.AlbumGuardianBg_28060), 0);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.AlbumGuardianBg_28061), 1);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.AlbumGuardianBg_38020), 2);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.AlbumGuardianBg_38021), 3);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Bg_01002), 4);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_01050), 5);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_01051), 6);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_01052), 7);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_28060), 8);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_28061), 9);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_28062), 10);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_29040), 11);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_29041), 12);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_29042), 13);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_38020), 14);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_38021), 15);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Guardian_38022), 16);
        _name2Index.Add(nameof(BS_KR_Season037RSprites.E.Stage_01002), 17);
      }

      // The lookup is ordinal and case-sensitive. For example, "Guardian_29040" finds 11, while a
      // name with different casing, extra spaces or an empty string finds nothing.
      if (_name2Index.TryGetValue(name, out int index))
      {
        // This turns the stored number back into its member, for example 11 into E.Guardian_29040.
        // A number with no case drops through to the final return.
        switch(index)
        {
          case 0: return E.AlbumGuardianBg_28060;
          case 1: return E.AlbumGuardianBg_28061;
          case 2: return E.AlbumGuardianBg_38020;
          case 3: return E.AlbumGuardianBg_38021;
          case 4: return E.Bg_01002;
          case 5: return E.Guardian_01050;
          case 6: return E.Guardian_01051;
          case 7: return E.Guardian_01052;
          case 8: return E.Guardian_28060;
          case 9: return E.Guardian_28061;
          case 10: return E.Guardian_28062;
          case 11: return E.Guardian_29040;
          case 12: return E.Guardian_29041;
          case 13: return E.Guardian_29042;
          case 14: return E.Guardian_38020;
          case 15: return E.Guardian_38021;
          case 16: return E.Guardian_38022;
          case 17: return E.Stage_01002;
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
      E.AlbumGuardianBg_28060,
      E.AlbumGuardianBg_28061,
      E.AlbumGuardianBg_38020,
      E.AlbumGuardianBg_38021,
      E.Bg_01002,
      E.Guardian_01050,
      E.Guardian_01051,
      E.Guardian_01052,
      E.Guardian_28060,
      E.Guardian_28061,
      E.Guardian_28062,
      E.Guardian_29040,
      E.Guardian_29041,
      E.Guardian_29042,
      E.Guardian_38020,
      E.Guardian_38021,
      E.Guardian_38022,
      E.Stage_01002,
    };
  }
}
