/*
 * Maps the thirteen sprites of this season's set to slots 0 through 12: two album backgrounds, a
 * backdrop, nine guardian portraits and a stage image. A caller turns a sprite's name or its
 * 32-bit hash into an E value, then uses ToIndex to get the slot number. Either lookup gives
 * E.None when nothing matches, and Kinds walks the same slots in ascending order.
 */
namespace TORTEVIO.K
{
	public class BS_KR_Season028RSprites
	{
		public enum E
		{
			/// <summary>
			/// Enum values are the slot numbers themselves, which is why ToIndex is a plain cast;
			/// None maps to -1.
			/// </summary>
			None = -1, 
			AlbumGuardianBg_07040 = 0, 
			AlbumGuardianBg_07041 = 1, 
			Bg_04002 = 2, 
			Guardian_04050 = 3, 
			Guardian_04051 = 4, 
			Guardian_04052 = 5, 
			Guardian_07040 = 6, 
			Guardian_07041 = 7, 
			Guardian_07042 = 8, 
			Guardian_29030 = 9, 
			Guardian_29031 = 10, 
			Guardian_29032 = 11, 
			Stage_04002 = 12, 
		}

		public const int Begin = 0;
		public const int End = 13;

		/// <summary>
		/// Returns -1 for E.None, so a caller indexing an array of End entries has to check for it
		/// first.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}

		public static E GetByHash32(int hash)
		{
			// Each case label must be a distinct constant or the switch won't compile; the order
			// of the labels has no effect on the result.
			switch (hash)
			{
				case 1394648780:
					return E.Guardian_04052;
				case 1875350894:
					return E.Guardian_07042;
				case 1543295823:
					return E.Guardian_29030;
				case 827479660:
					return E.Stage_04002;
				case -1468662947:
					return E.Guardian_04051;
				case -1320015315:
					return E.Guardian_29032;
				case -1258056733:
					return E.Bg_04002;
				case -1204878467:
					return E.AlbumGuardianBg_07041;
				case -987960833:
					return E.Guardian_07041;
				case -37007378:
					return E.Guardian_04050;
				case 111640254:
					return E.Guardian_29031;
				case 443694736:
					return E.Guardian_07040;
				case 226777102:
					return E.AlbumGuardianBg_07040;
				default:
					return E.None;
			}
		}

		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;

		public static E GetByName(string name)
		{
			if (name != null)
			{
				if (nameToIndex == null)
				{
					// Add throws on a repeated key, so a name listed twice would make the first
					// lookup fail instead of building the table.
					var d = new System.Collections.Generic.Dictionary<string, int>(End);
					d.Add("AlbumGuardianBg_07040", (int)E.AlbumGuardianBg_07040);
					d.Add("AlbumGuardianBg_07041", (int)E.AlbumGuardianBg_07041);
					d.Add("Bg_04002", (int)E.Bg_04002);
					d.Add("Guardian_04050", (int)E.Guardian_04050);
					d.Add("Guardian_04051", (int)E.Guardian_04051);
					d.Add("Guardian_04052", (int)E.Guardian_04052);
					d.Add("Guardian_07040", (int)E.Guardian_07040);
					d.Add("Guardian_07041", (int)E.Guardian_07041);
					d.Add("Guardian_07042", (int)E.Guardian_07042);
					d.Add("Guardian_29030", (int)E.Guardian_29030);
					d.Add("Guardian_29031", (int)E.Guardian_29031);
					d.Add("Guardian_29032", (int)E.Guardian_29032);
					d.Add("Stage_04002", (int)E.Stage_04002);
					nameToIndex = d;
				}
				int i;
				if (nameToIndex.TryGetValue(name, out i))
				{
					// The stored index is turned back into E by value; for example
					// "Guardian_29030" is stored as 9 and returns E.Guardian_29030.
					switch (i)
					{
						case End: return E.None;
						case 0: return E.AlbumGuardianBg_07040;
						case 1: return E.AlbumGuardianBg_07041;
						case 2: return E.Bg_04002;
						case 3: return E.Guardian_04050;
						case 4: return E.Guardian_04051;
						case 5: return E.Guardian_04052;
						case 6: return E.Guardian_07040;
						case 7: return E.Guardian_07041;
						case 8: return E.Guardian_07042;
						case 9: return E.Guardian_29030;
						case 10: return E.Guardian_29031;
						case 11: return E.Guardian_29032;
						case 12: return E.Stage_04002;
					}
				}
			}
			return E.None;
		}

		/// <summary>
		/// Kinds holds one entry per slot in ascending order, so its length equals End, 13.
		/// </summary>
		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_07040, 
			E.AlbumGuardianBg_07041, 
			E.Bg_04002, 
			E.Guardian_04050, 
			E.Guardian_04051, 
			E.Guardian_04052, 
			E.Guardian_07040, 
			E.Guardian_07041, 
			E.Guardian_07042, 
			E.Guardian_29030, 
			E.Guardian_29031, 
			E.Guardian_29032, 
			E.Stage_04002, 
		};
	}
}
