/*
 * Converts a sprite name or a 32-bit numeric key for this season into one of 21 enum entries, each
 * of whose integer values is also its index. The hash path is a fixed switch that needs no setup.
 * The name path first builds a shared dictionary on its first non-null call, then switches the
 * stored index back to the enum. Both paths report a miss as None (-1). Kinds lists the entries in
 * index order, so walking it is equivalent to counting from Begin up to End - 1.
 */
namespace TORTEVIO.K
{
	using UnityEngine;
	public class BS_KR_Season042RSprites
	{
		/// <summary>
		/// Numbered 0 to 20 with no gaps. Because the name table stores these same numbers and
		/// Kinds relies on its order, renumbering an entry here without updating both breaks the
		/// lookups.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// The only negative value; ToIndex passes it through as -1.
			/// </summary>
			None = -1,
			AlbumGuardianBg_02060 = 0,
			AlbumGuardianBg_02061 = 1,
			AlbumGuardianBg_22060 = 2,
			AlbumGuardianBg_22061 = 3,
			Bg_22003 = 4,
			Guardian_01060 = 5,
			Guardian_01061 = 6,
			Guardian_01062 = 7,
			Guardian_02060 = 8,
			Guardian_02061 = 9,
			Guardian_02062 = 10,
			Guardian_08070 = 11,
			Guardian_08071 = 12,
			Guardian_08072 = 13,
			Guardian_22060 = 14,
			Guardian_22061 = 15,
			Guardian_22062 = 16,
			Guardian_34030 = 17,
			Guardian_34031 = 18,
			Guardian_34032 = 19,
			Stage_22003 = 20,
		}

		/// <summary>
		/// Together with End this forms the half-open range [0, 21) of valid indices.
		/// </summary>
		public const int Begin = ( int )0;
		/// <summary>
		/// The last value, 20, plus 1 gives 21 entries; a loop such as for (i = Begin; i &lt; End;
		/// i++) visits each once.
		/// </summary>
		public const int End = ( int )20 + 1;

		/// <summary>
		/// No range check: an enum value cast from an out-of-range integer comes back unchanged,
		/// just as None comes back as -1.
		/// </summary>
		public static int ToIndex( BS_KR_Season042RSprites.E e )
		{
			return ( int )e;
		}

		/// <summary>
		/// The 21 cases are in no index order and none repeats, since duplicate labels would not
		/// compile. Keys are compared as plain integers, so a negative key such as -940888137
		/// matches only that exact value.
		/// </summary>
		public static BS_KR_Season042RSprites.E GetByHash32( int hash )
		{
			switch( hash )
			{
				case 220984075:
					return BS_KR_Season042RSprites.E.AlbumGuardianBg_02060;
				case 1795494249:
					return BS_KR_Season042RSprites.E.AlbumGuardianBg_22060;
				case 363838680:
					return BS_KR_Season042RSprites.E.AlbumGuardianBg_22061;
				case 1268542766:
					return BS_KR_Season042RSprites.E.Bg_22003;
				case 913946666:
					return BS_KR_Season042RSprites.E.Guardian_01062;
				case 437901709:
					return BS_KR_Season042RSprites.E.Guardian_02060;
				case 1869557867:
					return BS_KR_Season042RSprites.E.Guardian_02062;
				case -32234188:
					return BS_KR_Season042RSprites.E.Guardian_08070;
				case -1210671494:
					return BS_KR_Season042RSprites.E.AlbumGuardianBg_02061;
				case -1949365061:
					return BS_KR_Season042RSprites.E.Guardian_01061;
				case 580756314:
					return BS_KR_Season042RSprites.E.Guardian_22061;
				case 1399421970:
					return BS_KR_Season042RSprites.E.Guardian_08072;
				case -1731677016:
					return BS_KR_Season042RSprites.E.Guardian_34031;
				case -940888137:
					return BS_KR_Season042RSprites.E.Stage_22003;
				case 1131634711:
					return BS_KR_Season042RSprites.E.Guardian_34032;
				case -300021447:
					return BS_KR_Season042RSprites.E.Guardian_34030;
				case 2012411883:
					return BS_KR_Season042RSprites.E.Guardian_22060;
				case -1463889757:
					return BS_KR_Season042RSprites.E.Guardian_08071;
				case -993753860:
					return BS_KR_Season042RSprites.E.Guardian_02061;
				case -850899255:
					return BS_KR_Season042RSprites.E.Guardian_22062;
				case -517709492:
					return BS_KR_Season042RSprites.E.Guardian_01060;
				// Any other integer, including keys that belong to other seasons' tables, lands
				// here.
				default:
					return BS_KR_Season042RSprites.E.None;
			}
		}

		/// <summary>
		/// Starts null and is filled once by GetByName; every later call reuses the same instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;
		public static BS_KR_Season042RSprites.E GetByName( string name )
		{
			// A null name returns None without touching the dictionary, which would otherwise
			// reject a null key.
			if( name != null )
			{
				if( BS_KR_Season042RSprites.nameToIndex == null )
				{
					// The capacity of 21 comes from End, so it grows only if entries are added
					// here without updating End. Adding the same name twice would throw when the
					// table is first built, not when the code compiles.
					BS_KR_Season042RSprites.nameToIndex = new System.Collections.Generic.Dictionary<string, int>( BS_KR_Season042RSprites.End )
					{
						{ "AlbumGuardianBg_02060", 0 },
						{ "AlbumGuardianBg_02061", 1 },
						{ "AlbumGuardianBg_22060", 2 },
						{ "AlbumGuardianBg_22061", 3 },
						{ "Bg_22003", 4 },
						{ "Guardian_01060", 5 },
						{ "Guardian_01061", 6 },
						{ "Guardian_01062", 7 },
						{ "Guardian_02060", 8 },
						{ "Guardian_02061", 9 },
						{ "Guardian_02062", 10 },
						{ "Guardian_08070", 11 },
						{ "Guardian_08071", 12 },
						{ "Guardian_08072", 13 },
						{ "Guardian_22060", 14 },
						{ "Guardian_22061", 15 },
						{ "Guardian_22062", 16 },
						{ "Guardian_34030", 17 },
						{ "Guardian_34031", 18 },
						{ "Guardian_34032", 19 },
						{ "Stage_22003", 20 },
					};
				}

				int index;
				// A miss leaves the index unused and falls to the None return; only exact,
				// case-sensitive matches succeed.
				if( BS_KR_Season042RSprites.nameToIndex.TryGetValue( name, out index ) )
				{
					// Example: "Guardian_34030" gives index 17, and case 17 returns
					// E.Guardian_34030. The numbers in this switch must stay aligned with the
					// table above and with the enum.
					switch( index )
					{
						case 0:
							return BS_KR_Season042RSprites.E.AlbumGuardianBg_02060;
						case 1:
							return BS_KR_Season042RSprites.E.AlbumGuardianBg_02061;
						case 2:
							return BS_KR_Season042RSprites.E.AlbumGuardianBg_22060;
						case 3:
							return BS_KR_Season042RSprites.E.AlbumGuardianBg_22061;
						case 4:
							return BS_KR_Season042RSprites.E.Bg_22003;
						case 5:
							return BS_KR_Season042RSprites.E.Guardian_01060;
						case 6:
							return BS_KR_Season042RSprites.E.Guardian_01061;
						case 7:
							return BS_KR_Season042RSprites.E.Guardian_01062;
						case 8:
							return BS_KR_Season042RSprites.E.Guardian_02060;
						case 9:
							return BS_KR_Season042RSprites.E.Guardian_02061;
						case 10:
							return BS_KR_Season042RSprites.E.Guardian_02062;
						case 11:
							return BS_KR_Season042RSprites.E.Guardian_08070;
						case 12:
							return BS_KR_Season042RSprites.E.Guardian_08071;
						case 13:
							return BS_KR_Season042RSprites.E.Guardian_08072;
						case 14:
							return BS_KR_Season042RSprites.E.Guardian_22060;
						case 15:
							return BS_KR_Season042RSprites.E.Guardian_22061;
						case 16:
							return BS_KR_Season042RSprites.E.Guardian_22062;
						case 17:
							return BS_KR_Season042RSprites.E.Guardian_34030;
						case 18:
							return BS_KR_Season042RSprites.E.Guardian_34031;
						case 19:
							return BS_KR_Season042RSprites.E.Guardian_34032;
						case 20:
							return BS_KR_Season042RSprites.E.Stage_22003;
					}
				}
			}

			// The single exit for null names, unknown names and unmapped indices.
			return BS_KR_Season042RSprites.E.None;
		}

		/// <summary>
		/// Holds 21 elements in value order, so Kinds.Length equals End and Kinds[ToIndex(e)]
		/// returns e.
		/// </summary>
		public static readonly BS_KR_Season042RSprites.E[] Kinds = new BS_KR_Season042RSprites.E[]
		{
			BS_KR_Season042RSprites.E.AlbumGuardianBg_02060,
			BS_KR_Season042RSprites.E.AlbumGuardianBg_02061,
			BS_KR_Season042RSprites.E.AlbumGuardianBg_22060,
			BS_KR_Season042RSprites.E.AlbumGuardianBg_22061,
			BS_KR_Season042RSprites.E.Bg_22003,
			BS_KR_Season042RSprites.E.Guardian_01060,
			BS_KR_Season042RSprites.E.Guardian_01061,
			BS_KR_Season042RSprites.E.Guardian_01062,
			BS_KR_Season042RSprites.E.Guardian_02060,
			BS_KR_Season042RSprites.E.Guardian_02061,
			BS_KR_Season042RSprites.E.Guardian_02062,
			BS_KR_Season042RSprites.E.Guardian_08070,
			BS_KR_Season042RSprites.E.Guardian_08071,
			BS_KR_Season042RSprites.E.Guardian_08072,
			BS_KR_Season042RSprites.E.Guardian_22060,
			BS_KR_Season042RSprites.E.Guardian_22061,
			BS_KR_Season042RSprites.E.Guardian_22062,
			BS_KR_Season042RSprites.E.Guardian_34030,
			BS_KR_Season042RSprites.E.Guardian_34031,
			BS_KR_Season042RSprites.E.Guardian_34032,
			BS_KR_Season042RSprites.E.Stage_22003,
		};
	}
}
