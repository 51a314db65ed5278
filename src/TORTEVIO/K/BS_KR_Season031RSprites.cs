/*
 * Indexes the eighteen sprites of this season's set as slots 0 through 17: four album backgrounds,
 * one backdrop, twelve guardian portraits and one stage image. A lookup takes a sprite's name
 * string or its 32-bit hash and returns an E value, with E.None for anything unknown. The name
 * path fills a static dictionary on first use and reads from it afterwards, while the hash path
 * keeps no state. Kinds lists the same eighteen values in slot order for callers that enumerate
 * the set.
 */
namespace TORTEVIO.K
{
	public class BS_KR_Season031RSprites
	{
		public enum E
		{
			/// <summary>
			/// None is -1 and never appears in Kinds or in the name dictionary.
			/// </summary>
			None = -1, 
			AlbumGuardianBg_22050 = 0, 
			AlbumGuardianBg_22051 = 1, 
			AlbumGuardianBg_32020 = 2, 
			AlbumGuardianBg_32021 = 3, 
			Bg_01001 = 4, 
			Guardian_01040 = 5, 
			Guardian_01041 = 6, 
			Guardian_01042 = 7, 
			Guardian_15040 = 8, 
			Guardian_15041 = 9, 
			Guardian_15042 = 10, 
			Guardian_22050 = 11, 
			Guardian_22051 = 12, 
			Guardian_22052 = 13, 
			Guardian_32020 = 14, 
			Guardian_32021 = 15, 
			Guardian_32022 = 16, 
			Stage_01001 = 17, 
		}

		public const int Begin = 0;
		/// <summary>
		/// Eighteen sprites give End 18; adding one means raising End and extending the enum, the
		/// hash switch, the dictionary, the index switch and Kinds together.
		/// </summary>
		public const int End = 18;

		public static int ToIndex(E e)
		{
			return (int)e;
		}

		public static E GetByHash32(int hash)
		{
			// Hash 1601732529 returns E.Bg_01001, slot 4, and -607698374 returns E.Stage_01001,
			// slot 17; anything else returns E.None.
			switch (hash)
			{
				case 1601732529:
					return E.Bg_01001;
				case 1057936552:
					return E.Guardian_22052;
				case 1467211069:
					return E.Guardian_15040;
				case 1129248116:
					return E.Guardian_32022;
				case 1868306553:
					return E.Guardian_01041;
				case 436650984:
					return E.Guardian_01042;
				case -2022292809:
					return E.AlbumGuardianBg_22051;
				case -1950981245:
					return E.AlbumGuardianBg_32021;
				case -1805375175:
					return E.Guardian_22051;
				case -1734063611:
					return E.Guardian_32021;
				case -1396100069:
					return E.Guardian_15042;
				case -995005174:
					return E.Guardian_01040;
				case -607698374:
					return E.Stage_01001;
				case -590637240:
					return E.AlbumGuardianBg_22050;
				case -519325676:
					return E.AlbumGuardianBg_32020;
				case -373719606:
					return E.Guardian_22050;
				case -302408042:
					return E.Guardian_32020;
				case 35555500:
					return E.Guardian_15041;
				default:
					return E.None;
			}
		}

		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;

		public static E GetByName(string name)
		{
			// A null name short-circuits to E.None before the dictionary is touched, so
			// TryGetValue never receives a null key.
			if (name != null)
			{
				if (nameToIndex == null)
				{
					// The table is filled in a local and assigned to nameToIndex only after all
					// eighteen entries are added.
					var d = new System.Collections.Generic.Dictionary<string, int>(End);
					d.Add("AlbumGuardianBg_22050", (int)E.AlbumGuardianBg_22050);
					d.Add("AlbumGuardianBg_22051", (int)E.AlbumGuardianBg_22051);
					d.Add("AlbumGuardianBg_32020", (int)E.AlbumGuardianBg_32020);
					d.Add("AlbumGuardianBg_32021", (int)E.AlbumGuardianBg_32021);
					d.Add("Bg_01001", (int)E.Bg_01001);
					d.Add("Guardian_01040", (int)E.Guardian_01040);
					d.Add("Guardian_01041", (int)E.Guardian_01041);
					d.Add("Guardian_01042", (int)E.Guardian_01042);
					d.Add("Guardian_15040", (int)E.Guardian_15040);
					d.Add("Guardian_15041", (int)E.Guardian_15041);
					d.Add("Guardian_15042", (int)E.Guardian_15042);
					d.Add("Guardian_22050", (int)E.Guardian_22050);
					d.Add("Guardian_22051", (int)E.Guardian_22051);
					d.Add("Guardian_22052", (int)E.Guardian_22052);
					d.Add("Guardian_32020", (int)E.Guardian_32020);
					d.Add("Guardian_32021", (int)E.Guardian_32021);
					d.Add("Guardian_32022", (int)E.Guardian_32022);
					d.Add("Stage_01001", (int)E.Stage_01001);
					nameToIndex = d;
				}
				int i;
				if (nameToIndex.TryGetValue(name, out i))
				{
					// For example, "Guardian_32021" is stored as 15 and returns E.Guardian_32021.
					switch (i)
					{
						case End: return E.None;
						case 0: return E.AlbumGuardianBg_22050;
						case 1: return E.AlbumGuardianBg_22051;
						case 2: return E.AlbumGuardianBg_32020;
						case 3: return E.AlbumGuardianBg_32021;
						case 4: return E.Bg_01001;
						case 5: return E.Guardian_01040;
						case 6: return E.Guardian_01041;
						case 7: return E.Guardian_01042;
						case 8: return E.Guardian_15040;
						case 9: return E.Guardian_15041;
						case 10: return E.Guardian_15042;
						case 11: return E.Guardian_22050;
						case 12: return E.Guardian_22051;
						case 13: return E.Guardian_22052;
						case 14: return E.Guardian_32020;
						case 15: return E.Guardian_32021;
						case 16: return E.Guardian_32022;
						case 17: return E.Stage_01001;
					}
				}
			}
			return E.None;
		}

		/// <summary>
		/// Kinds[17] is E.Stage_01001, the last slot, and the array length matches End.
		/// </summary>
		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_22050, 
			E.AlbumGuardianBg_22051, 
			E.AlbumGuardianBg_32020, 
			E.AlbumGuardianBg_32021, 
			E.Bg_01001, 
			E.Guardian_01040, 
			E.Guardian_01041, 
			E.Guardian_01042, 
			E.Guardian_15040, 
			E.Guardian_15041, 
			E.Guardian_15042, 
			E.Guardian_22050, 
			E.Guardian_22051, 
			E.Guardian_22052, 
			E.Guardian_32020, 
			E.Guardian_32021, 
			E.Guardian_32022, 
			E.Stage_01001, 
		};
	}
}
