/*
 * Resolves this season's sprites from either a name string or a 32-bit numeric key to one enum
 * value, and that value's integer is also the entry's position. Both lookups return None (-1) on
 * any miss, so callers must test for None before using ToIndex as an array index. The name table
 * is built on the first GetByName call that passes a non-null name, and every later call shares
 * it. Kinds holds every entry in value order, so Kinds[ToIndex(e)] == e for each e other than
 * None.
 */
namespace TORTEVIO.K
{
	using UnityEngine;
	public class BS_KR_Season040RSprites
	{
		/// <summary>
		/// Values run from 0 to 14 with no gaps, one per sprite, in the same order as the name
		/// table, the GetByName switch and Kinds. Inserting an entry shifts every later value, so
		/// all of these must change together.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// Lies outside the Begin..End range, so it never appears in Kinds or in the name
			/// table.
			/// </summary>
			None = -1,
			AlbumGuardianBg_04070 = 0,
			AlbumGuardianBg_04071 = 1,
			AlbumGuardianBg_32030 = 2,
			AlbumGuardianBg_32031 = 3,
			Bg_27002 = 4,
			Guardian_04070 = 5,
			Guardian_04071 = 6,
			Guardian_04072 = 7,
			Guardian_27050 = 8,
			Guardian_27051 = 9,
			Guardian_27052 = 10,
			Guardian_32030 = 11,
			Guardian_32031 = 12,
			Guardian_32032 = 13,
			Stage_27002 = 14,
		}

		public const int Begin = ( int )0;
		/// <summary>
		/// Exclusive upper bound: the last value, 14, plus 1 gives 15, which is the entry count and
		/// also the name table's capacity.
		/// </summary>
		public const int End = ( int )14 + 1;

		/// <summary>
		/// Plain cast, so None yields -1; check for None before indexing an array of length End.
		/// </summary>
		public static int ToIndex( BS_KR_Season040RSprites.E e )
		{
			return ( int )e;
		}

		/// <summary>
		/// Exact match against fixed keys, listed in no particular order. Nothing here derives a
		/// key, so any key the caller builds differently falls through to None.
		/// </summary>
		public static BS_KR_Season040RSprites.E GetByHash32( int hash )
		{
			switch( hash )
			{
				case 1866805813:
					return BS_KR_Season040RSprites.E.AlbumGuardianBg_32030;
				case 1871944462:
					return BS_KR_Season040RSprites.E.Guardian_04072;
				case 1541025261:
					return BS_KR_Season040RSprites.E.Guardian_27052;
				case 2083723447:
					return BS_KR_Season040RSprites.E.Guardian_32030;
				case 973856141:
					return BS_KR_Season040RSprites.E.Stage_27002;
                case -1322286466:
					return BS_KR_Season040RSprites.E.Guardian_27051;
				case -1208284899:
					return BS_KR_Season040RSprites.E.AlbumGuardianBg_04071;
				case 435150244:
					return BS_KR_Season040RSprites.E.AlbumGuardianBg_32031;
				case -1111680252:
					return BS_KR_Season040RSprites.E.Bg_27002;
				case 440288304:
					return BS_KR_Season040RSprites.E.Guardian_04070;
				case -991367265:
					return BS_KR_Season040RSprites.E.Guardian_04071;
				case 652067878:
					return BS_KR_Season040RSprites.E.Guardian_32031;
				case 109369103:
					return BS_KR_Season040RSprites.E.Guardian_27050;
				case 223370670:
					return BS_KR_Season040RSprites.E.AlbumGuardianBg_04070;
				case -779587691:
					return BS_KR_Season040RSprites.E.Guardian_32032;
				default:
					return BS_KR_Season040RSprites.E.None;
			}
		}

		/// <summary>
		/// Null until the first GetByName call with a non-null name, then reused without being
		/// rebuilt.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;
		public static BS_KR_Season040RSprites.E GetByName( string name )
		{
			// A null name returns None at once and leaves the table unbuilt.
			if( name != null )
			{
				if( BS_KR_Season040RSprites.nameToIndex == null )
				{
					// Capacity End (15) holds every pair without resizing. The initializer adds
					// each pair in turn, so a repeated name here would throw on the first call.
					BS_KR_Season040RSprites.nameToIndex = new System.Collections.Generic.Dictionary<string, int>( BS_KR_Season040RSprites.End )
					{
						{ "AlbumGuardianBg_04070", 0 },
						{ "AlbumGuardianBg_04071", 1 },
						{ "AlbumGuardianBg_32030", 2 },
						{ "AlbumGuardianBg_32031", 3 },
						{ "Bg_27002", 4 },
						{ "Guardian_04070", 5 },
						{ "Guardian_04071", 6 },
						{ "Guardian_04072", 7 },
						{ "Guardian_27050", 8 },
						{ "Guardian_27051", 9 },
						{ "Guardian_27052", 10 },
						{ "Guardian_32030", 11 },
						{ "Guardian_32031", 12 },
						{ "Guardian_32032", 13 },
						{ "Stage_27002", 14 },
					};
				}

				int index;
				// The default string comparer is ordinal and case-sensitive, so "bg_27002" misses
				// and yields None.
				if( BS_KR_Season040RSprites.nameToIndex.TryGetValue( name, out index ) )
				{
					// Example: "Bg_27002" gives index 4, which selects E.Bg_27002. An index with
					// no matching case leaves the switch and reaches the None return.
					switch( index )
					{
						case 0:
							return BS_KR_Season040RSprites.E.AlbumGuardianBg_04070;
						case 1:
							return BS_KR_Season040RSprites.E.AlbumGuardianBg_04071;
						case 2:
							return BS_KR_Season040RSprites.E.AlbumGuardianBg_32030;
						case 3:
							return BS_KR_Season040RSprites.E.AlbumGuardianBg_32031;
						case 4:
							return BS_KR_Season040RSprites.E.Bg_27002;
						case 5:
							return BS_KR_Season040RSprites.E.Guardian_04070;
						case 6:
							return BS_KR_Season040RSprites.E.Guardian_04071;
						case 7:
							return BS_KR_Season040RSprites.E.Guardian_04072;
						case 8:
							return BS_KR_Season040RSprites.E.Guardian_27050;
						case 9:
							return BS_KR_Season040RSprites.E.Guardian_27051;
						case 10:
							return BS_KR_Season040RSprites.E.Guardian_27052;
						case 11:
							return BS_KR_Season040RSprites.E.Guardian_32030;
						case 12:
							return BS_KR_Season040RSprites.E.Guardian_32031;
						case 13:
							return BS_KR_Season040RSprites.E.Guardian_32032;
						case 14:
							return BS_KR_Season040RSprites.E.Stage_27002;
					}
				}
			}

			return BS_KR_Season040RSprites.E.None;
		}

		/// <summary>
		/// Listed in value order 0..14, so its length equals End and position i holds the value i.
		/// </summary>
		public static readonly BS_KR_Season040RSprites.E[] Kinds = new BS_KR_Season040RSprites.E[]
		{
			BS_KR_Season040RSprites.E.AlbumGuardianBg_04070,
			BS_KR_Season040RSprites.E.AlbumGuardianBg_04071,
			BS_KR_Season040RSprites.E.AlbumGuardianBg_32030,
			BS_KR_Season040RSprites.E.AlbumGuardianBg_32031,
			BS_KR_Season040RSprites.E.Bg_27002,
			BS_KR_Season040RSprites.E.Guardian_04070,
			BS_KR_Season040RSprites.E.Guardian_04071,
			BS_KR_Season040RSprites.E.Guardian_04072,
			BS_KR_Season040RSprites.E.Guardian_27050,
			BS_KR_Season040RSprites.E.Guardian_27051,
			BS_KR_Season040RSprites.E.Guardian_27052,
			BS_KR_Season040RSprites.E.Guardian_32030,
			BS_KR_Season040RSprites.E.Guardian_32031,
			BS_KR_Season040RSprites.E.Guardian_32032,
			BS_KR_Season040RSprites.E.Stage_27002,
		};
	}
}
