/*
 * Lets callers reach this season's 16 sprites by name or by 32-bit numeric key and get back an
 * enum value that is also the entry's index. Lookup by key is a standalone switch. Lookup by name
 * builds a dictionary on its first non-null call, keeps it for later calls, and translates the
 * dictionary's index into the enum. Every miss returns None (-1). Kinds gives the full list in
 * index order.
 */
namespace TORTEVIO.K
{
	using UnityEngine;
	public class BS_KR_Season043RSprites
	{
		/// <summary>
		/// Contiguous from 0 to 15; the name table, the GetByName switch and Kinds all use this
		/// numbering, so the four must be edited together.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// Chosen outside 0..15 so that no real index can be mistaken for a miss.
			/// </summary>
			None = -1,
			AlbumGuardianBg_23060 = 0,
			AlbumGuardianBg_23061 = 1,
			Bg_24003 = 2,
			Guardian_23060 = 3,
			Guardian_23061 = 4,
			Guardian_23062 = 5,
			Guardian_24040 = 6,
			Guardian_24041 = 7,
			Guardian_24042 = 8,
			Guardian_28070 = 9,
			Guardian_28071 = 10,
			Guardian_28072 = 11,
			Guardian_35030 = 12,
			Guardian_35031 = 13,
			Guardian_35032 = 14,
			Stage_24003 = 15,
		}

		public const int Begin = ( int )0;
		/// <summary>
		/// The last value, 15, plus 1 gives 16, the number of entries and the name table's
		/// capacity.
		/// </summary>
		public const int End = ( int )15 + 1;

		/// <summary>
		/// Returns -1 for None, which is not a valid position in any array sized by End.
		/// </summary>
		public static int ToIndex( BS_KR_Season043RSprites.E e )
		{
			return ( int )e;
		}

		/// <summary>
		/// A fixed table of 16 integer keys in no index order; an unlisted key, such as one from a
		/// different season's table, returns None.
		/// </summary>
		public static BS_KR_Season043RSprites.E GetByHash32( int hash )
		{
			switch( hash )
			{
				case 1319449881:
					return BS_KR_Season043RSprites.E.AlbumGuardianBg_23061;
				case 1536367515:
					return BS_KR_Season043RSprites.E.Guardian_23061;
				case 2014683034:
					return BS_KR_Season043RSprites.E.Guardian_24041;
				case 1542275986:
					return BS_KR_Season043RSprites.E.Guardian_28070;
				case 655589754:
					return BS_KR_Season043RSprites.E.Guardian_35030;
				case 2087245912:
					return BS_KR_Season043RSprites.E.Guardian_35032;
				case 970334265:
					return BS_KR_Season043RSprites.E.Stage_24003;
				case -1543861846:
					return BS_KR_Season043RSprites.E.AlbumGuardianBg_23060;
				case -1326944212:
					return BS_KR_Season043RSprites.E.Guardian_23060;
				case 104711946:
					return BS_KR_Season043RSprites.E.Guardian_23062;
				case -848628693:
					return BS_KR_Season043RSprites.E.Guardian_24040;
				case 583027465:
					return BS_KR_Season043RSprites.E.Guardian_24042;
				case 110620417:
					return BS_KR_Season043RSprites.E.Guardian_28071;
				case -1321035152:
					return BS_KR_Season043RSprites.E.Guardian_28072;
				case -776065815:
					return BS_KR_Season043RSprites.E.Guardian_35031;
				case -1115202128:
					return BS_KR_Season043RSprites.E.Bg_24003;
				default:
					return BS_KR_Season043RSprites.E.None;
			}
		}

		/// <summary>
		/// Assigned on the first GetByName call that passes a non-null name and never reset
		/// afterwards.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;
		public static BS_KR_Season043RSprites.E GetByName( string name )
		{
			// A null name goes straight to the None return, and the table stays unbuilt.
			if( name != null )
			{
				if( BS_KR_Season043RSprites.nameToIndex == null )
				{
					// Built with capacity End (16), so it never grows. A repeated name would make
					// the initializer throw when the table is first built.
					BS_KR_Season043RSprites.nameToIndex = new System.Collections.Generic.Dictionary<string, int>( BS_KR_Season043RSprites.End )
					{
						{ "AlbumGuardianBg_23060", 0 },
						{ "AlbumGuardianBg_23061", 1 },
						{ "Bg_24003", 2 },
						{ "Guardian_23060", 3 },
						{ "Guardian_23061", 4 },
						{ "Guardian_23062", 5 },
						{ "Guardian_24040", 6 },
						{ "Guardian_24041", 7 },
						{ "Guardian_24042", 8 },
						{ "Guardian_28070", 9 },
						{ "Guardian_28071", 10 },
						{ "Guardian_28072", 11 },
						{ "Guardian_35030", 12 },
						{ "Guardian_35031", 13 },
						{ "Guardian_35032", 14 },
						{ "Stage_24003", 15 },
					};
				}

				int index;
				// Case-sensitive ordinal lookup: "stage_24003" in lower case misses and yields
				// None.
				if( BS_KR_Season043RSprites.nameToIndex.TryGetValue( name, out index ) )
				{
					// Example: "Stage_24003" gives index 15, which returns E.Stage_24003, and
					// ToIndex of that result is 15 again.
					switch( index )
					{
						case 0:
							return BS_KR_Season043RSprites.E.AlbumGuardianBg_23060;
						case 1:
							return BS_KR_Season043RSprites.E.AlbumGuardianBg_23061;
						case 2:
							return BS_KR_Season043RSprites.E.Bg_24003;
						case 3:
							return BS_KR_Season043RSprites.E.Guardian_23060;
						case 4:
							return BS_KR_Season043RSprites.E.Guardian_23061;
						case 5:
							return BS_KR_Season043RSprites.E.Guardian_23062;
						case 6:
							return BS_KR_Season043RSprites.E.Guardian_24040;
						case 7:
							return BS_KR_Season043RSprites.E.Guardian_24041;
						case 8:
							return BS_KR_Season043RSprites.E.Guardian_24042;
						case 9:
							return BS_KR_Season043RSprites.E.Guardian_28070;
						case 10:
							return BS_KR_Season043RSprites.E.Guardian_28071;
						case 11:
							return BS_KR_Season043RSprites.E.Guardian_28072;
						case 12:
							return BS_KR_Season043RSprites.E.Guardian_35030;
						case 13:
							return BS_KR_Season043RSprites.E.Guardian_35031;
						case 14:
							return BS_KR_Season043RSprites.E.Guardian_35032;
						case 15:
							return BS_KR_Season043RSprites.E.Stage_24003;
					}
				}
			}

			// Shared fallback for a null name, a missing name, or an index with no case.
			return BS_KR_Season043RSprites.E.None;
		}

		/// <summary>
		/// Sixteen entries from index 0 to 15, matching End, so iterating Kinds visits each sprite
		/// exactly once.
		/// </summary>
		public static readonly BS_KR_Season043RSprites.E[] Kinds = new BS_KR_Season043RSprites.E[]
		{
			BS_KR_Season043RSprites.E.AlbumGuardianBg_23060,
			BS_KR_Season043RSprites.E.AlbumGuardianBg_23061,
			BS_KR_Season043RSprites.E.Bg_24003,
			BS_KR_Season043RSprites.E.Guardian_23060,
			BS_KR_Season043RSprites.E.Guardian_23061,
			BS_KR_Season043RSprites.E.Guardian_23062,
			BS_KR_Season043RSprites.E.Guardian_24040,
			BS_KR_Season043RSprites.E.Guardian_24041,
			BS_KR_Season043RSprites.E.Guardian_24042,
			BS_KR_Season043RSprites.E.Guardian_28070,
			BS_KR_Season043RSprites.E.Guardian_28071,
			BS_KR_Season043RSprites.E.Guardian_28072,
			BS_KR_Season043RSprites.E.Guardian_35030,
			BS_KR_Season043RSprites.E.Guardian_35031,
			BS_KR_Season043RSprites.E.Guardian_35032,
			BS_KR_Season043RSprites.E.Stage_24003,
		};
	}
}
