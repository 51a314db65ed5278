/*
 * Maps each of this season's 18 sprites, named by string or by 32-bit numeric key, to an enum
 * value that doubles as its index. Anything unmatched comes back as None (-1), which callers must
 * screen out before indexing. GetByName fills a shared name-to-index table the first time it gets
 * a non-null name, then translates the stored index back into the enum. Kinds enumerates the same
 * values in ascending order for callers that walk the whole set.
 */
namespace TORTEVIO.K
{
	using UnityEngine;
	public class BS_KR_Season041RSprites
	{
		/// <summary>
		/// Values are dense from 0 to 17 and sorted by name. The name table's indices, the
		/// GetByName cases and the order of Kinds all assume this numbering, so any edit here must
		/// be mirrored in all three.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// Negative, so it can never collide with a real index, and it is absent from Kinds.
			/// </summary>
			None = -1,
			AlbumGuardianBg_05060 = 0,
			AlbumGuardianBg_05061 = 1,
			AlbumGuardianBg_07060 = 2,
			AlbumGuardianBg_07061 = 3,
			Bg_05004 = 4,
			Guardian_05060 = 5,
			Guardian_05061 = 6,
			Guardian_05062 = 7,
			Guardian_07060 = 8,
			Guardian_07061 = 9,
			Guardian_07062 = 10,
			Guardian_11050 = 11,
			Guardian_11051 = 12,
			Guardian_11052 = 13,
			Guardian_33030 = 14,
			Guardian_33031 = 15,
			Guardian_33032 = 16,
			Stage_05004 = 17,
		}

		public const int Begin = ( int )0;
		/// <summary>
		/// Count of entries, not the last one: 17 + 1 = 18. Loops should run while i &lt; End.
		/// </summary>
		public const int End = ( int )17 + 1;

		/// <summary>
		/// Returns the enum's integer unchanged; None comes back as -1 rather than failing.
		/// </summary>
		public static int ToIndex( BS_KR_Season041RSprites.E e )
		{
			return ( int )e;
		}

		/// <summary>
		/// Each constant maps to exactly one entry, since the compiler rejects duplicate case
		/// labels. A key that matches none of the 18 cases, including 0, returns None.
		/// </summary>
		public static BS_KR_Season041RSprites.E GetByHash32( int hash )
		{
			switch( hash )
			{
				case -1942320720:
					return BS_KR_Season041RSprites.E.Guardian_07062;
				case -1400757815:
					return BS_KR_Season041RSprites.E.Guardian_11051;
				case -1255632648:
					return BS_KR_Season041RSprites.E.Guardian_33030;
				case -1207149618:
					return BS_KR_Season041RSprites.E.AlbumGuardianBg_05060;
				case -1080220277:
					return BS_KR_Season041RSprites.E.Stage_05004;
				case -990231984:
					return BS_KR_Season041RSprites.E.Guardian_05060;
				case -727582785:
					return BS_KR_Season041RSprites.E.AlbumGuardianBg_07061;
				case -510665151:
					return BS_KR_Season041RSprites.E.Guardian_07061;
				case 30897754:
					return BS_KR_Season041RSprites.E.Guardian_11050;
				case 176023510:
					return BS_KR_Season041RSprites.E.Guardian_33032;
				case 441424174:
					return BS_KR_Season041RSprites.E.Guardian_05062;
				case 704072784:
					return BS_KR_Season041RSprites.E.AlbumGuardianBg_07060;
				case 920990418:
					return BS_KR_Season041RSprites.E.Guardian_07060;
				case 1129210626:
					return BS_KR_Season041RSprites.E.Bg_05004;
				case 1462553912:
					return BS_KR_Season041RSprites.E.Guardian_11052;
				case 1607679079:
					return BS_KR_Season041RSprites.E.Guardian_33031;
				case 1656162109:
					return BS_KR_Season041RSprites.E.AlbumGuardianBg_05061;
				case 1873079743:
					return BS_KR_Season041RSprites.E.Guardian_05061;
				// Covers every unknown key, so callers never get an out-of-range enum value from
				// this method.
				default:
					return BS_KR_Season041RSprites.E.None;
			}
		}

		/// <summary>
		/// Built lazily by GetByName and then kept for the rest of the run; no other member reads
		/// or writes it.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;
		public static BS_KR_Season041RSprites.E GetByName( string name )
		{
			// Skipping null here also avoids handing a null key to the dictionary lookup below.
			if( name != null )
			{
				if( BS_KR_Season041RSprites.nameToIndex == null )
				{
					// Sized to End (18) so that filling it never triggers a rehash. Every index
					// stored here must have a matching case in the switch below, or the lookup
					// will still return None.
					BS_KR_Season041RSprites.nameToIndex = new System.Collections.Generic.Dictionary<string, int>( BS_KR_Season041RSprites.End )
					{
						{ "AlbumGuardianBg_05060", 0 },
						{ "AlbumGuardianBg_05061", 1 },
						{ "AlbumGuardianBg_07060", 2 },
						{ "AlbumGuardianBg_07061", 3 },
						{ "Bg_05004", 4 },
						{ "Guardian_05060", 5 },
						{ "Guardian_05061", 6 },
						{ "Guardian_05062", 7 },
						{ "Guardian_07060", 8 },
						{ "Guardian_07061", 9 },
						{ "Guardian_07062", 10 },
						{ "Guardian_11050", 11 },
						{ "Guardian_11051", 12 },
						{ "Guardian_11052", 13 },
						{ "Guardian_33030", 14 },
						{ "Guardian_33031", 15 },
						{ "Guardian_33032", 16 },
						{ "Stage_05004", 17 },
					};
				}

				int index;
				// Matching is exact and case-sensitive, so " Bg_05004" with a leading space or
				// "BG_05004" both miss.
				if( BS_KR_Season041RSprites.nameToIndex.TryGetValue( name, out index ) )
				{
					// Example: "Guardian_11050" gives index 11, and case 11 returns
					// E.Guardian_11050, whose ToIndex is again 11.
					switch( index )
					{
						case 0:
							return BS_KR_Season041RSprites.E.AlbumGuardianBg_05060;
						case 1:
							return BS_KR_Season041RSprites.E.AlbumGuardianBg_05061;
						case 2:
							return BS_KR_Season041RSprites.E.AlbumGuardianBg_07060;
						case 3:
							return BS_KR_Season041RSprites.E.AlbumGuardianBg_07061;
						case 4:
							return BS_KR_Season041RSprites.E.Bg_05004;
						case 5:
							return BS_KR_Season041RSprites.E.Guardian_05060;
						case 6:
							return BS_KR_Season041RSprites.E.Guardian_05061;
						case 7:
							return BS_KR_Season041RSprites.E.Guardian_05062;
						case 8:
							return BS_KR_Season041RSprites.E.Guardian_07060;
						case 9:
							return BS_KR_Season041RSprites.E.Guardian_07061;
						case 10:
							return BS_KR_Season041RSprites.E.Guardian_07062;
						case 11:
							return BS_KR_Season041RSprites.E.Guardian_11050;
						case 12:
							return BS_KR_Season041RSprites.E.Guardian_11051;
						case 13:
							return BS_KR_Season041RSprites.E.Guardian_11052;
						case 14:
							return BS_KR_Season041RSprites.E.Guardian_33030;
						case 15:
							return BS_KR_Season041RSprites.E.Guardian_33031;
						case 16:
							return BS_KR_Season041RSprites.E.Guardian_33032;
						case 17:
							return BS_KR_Season041RSprites.E.Stage_05004;
					}
				}
			}

			// Reached for a null name, an unknown name, or a stored index that has no case.
			return BS_KR_Season041RSprites.E.None;
		}

		/// <summary>
		/// Eighteen entries in ascending value order, matching End, so Kinds[i] is the entry whose
		/// index is i.
		/// </summary>
		public static readonly BS_KR_Season041RSprites.E[] Kinds = new BS_KR_Season041RSprites.E[]
		{
			BS_KR_Season041RSprites.E.AlbumGuardianBg_05060,
			BS_KR_Season041RSprites.E.AlbumGuardianBg_05061,
			BS_KR_Season041RSprites.E.AlbumGuardianBg_07060,
			BS_KR_Season041RSprites.E.AlbumGuardianBg_07061,
			BS_KR_Season041RSprites.E.Bg_05004,
			BS_KR_Season041RSprites.E.Guardian_05060,
			BS_KR_Season041RSprites.E.Guardian_05061,
			BS_KR_Season041RSprites.E.Guardian_05062,
			BS_KR_Season041RSprites.E.Guardian_07060,
			BS_KR_Season041RSprites.E.Guardian_07061,
			BS_KR_Season041RSprites.E.Guardian_07062,
			BS_KR_Season041RSprites.E.Guardian_11050,
			BS_KR_Season041RSprites.E.Guardian_11051,
			BS_KR_Season041RSprites.E.Guardian_11052,
			BS_KR_Season041RSprites.E.Guardian_33030,
			BS_KR_Season041RSprites.E.Guardian_33031,
			BS_KR_Season041RSprites.E.Guardian_33032,
			BS_KR_Season041RSprites.E.Stage_05004,
		};
	}
}
