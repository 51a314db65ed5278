/*
 * Maps each of the ten sprites in this season's set to a fixed slot from 0 to 9, found either by
 * name through a dictionary built on first use or by 32-bit hash through a switch. Both lookups
 * return E.None for anything not listed, and Kinds holds the ten slots in order, so Kinds[i]
 * equals (E)i.
 */
namespace TORTEVIO.K
{
	public class BS_KR_Season027RSprites
	{
		public enum E
		{
			/// <summary>
			/// None is -1, so it falls outside the half-open range [Begin, End) that every real
			/// slot occupies.
			/// </summary>
			None = -1, 
			AlbumGuardianBg_28050 = 0, 
			AlbumGuardianBg_28051 = 1, 
			Bg_30002 = 2, 
			Guardian_28050 = 3, 
			Guardian_28051 = 4, 
			Guardian_28052 = 5, 
			Guardian_30030 = 6, 
			Guardian_30031 = 7, 
			Guardian_30032 = 8, 
			Stage_30002 = 9, 
		}

		public const int Begin = 0;
		/// <summary>
		/// End equals the slot count, 10, and also sets the initial capacity of the name
		/// dictionary.
		/// </summary>
		public const int End = 10;

		public static int ToIndex(E e)
		{
			return (int)e;
		}

		public static E GetByHash32(int hash)
		{
			// An unknown hash falls to default and gives E.None; for example -571252628 gives
			// E.Bg_30002, slot 2.
			switch (hash)
			{
				case 848062670:
					return E.AlbumGuardianBg_28050;
				case 1064980304:
					return E.Guardian_28050;
				case 1604157203:
					return E.Guardian_30032;
				case 1514283765:
					return E.Stage_30002;
				case -1798330834:
					return E.Guardian_28052;
				case -1259154524:
					return E.Guardian_30031;
				case -583592899:
					return E.AlbumGuardianBg_28051;
				case 172501045:
					return E.Guardian_30030;
				case -571252628:
					return E.Bg_30002;
				case -366675265:
					return E.Guardian_28051;
				default:
					return E.None;
			}
		}

		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;

		public static E GetByName(string name)
		{
			if (name != null)
			{
				// The dictionary is built on the first call with a non-null name and reused
				// afterwards; a null name returns E.None without building it.
				if (nameToIndex == null)
				{
					var d = new System.Collections.Generic.Dictionary<string, int>(End);
					d.Add("AlbumGuardianBg_28050", (int)E.AlbumGuardianBg_28050);
					d.Add("AlbumGuardianBg_28051", (int)E.AlbumGuardianBg_28051);
					d.Add("Bg_30002", (int)E.Bg_30002);
					d.Add("Guardian_28050", (int)E.Guardian_28050);
					d.Add("Guardian_28051", (int)E.Guardian_28051);
					d.Add("Guardian_28052", (int)E.Guardian_28052);
					d.Add("Guardian_30030", (int)E.Guardian_30030);
					d.Add("Guardian_30031", (int)E.Guardian_30031);
					d.Add("Guardian_30032", (int)E.Guardian_30032);
					d.Add("Stage_30002", (int)E.Stage_30002);
					nameToIndex = d;
				}
				int i;
				// Lookup is exact and case-sensitive, so "Bg_30002" finds slot 2 while "bg_30002"
				// gives E.None.
				if (nameToIndex.TryGetValue(name, out i))
				{
					switch (i)
					{
						case End: return E.None;
						case 0: return E.AlbumGuardianBg_28050;
						case 1: return E.AlbumGuardianBg_28051;
						case 2: return E.Bg_30002;
						case 3: return E.Guardian_28050;
						case 4: return E.Guardian_28051;
						case 5: return E.Guardian_28052;
						case 6: return E.Guardian_30030;
						case 7: return E.Guardian_30031;
						case 8: return E.Guardian_30032;
						case 9: return E.Stage_30002;
					}
				}
			}
			return E.None;
		}

		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_28050, 
			E.AlbumGuardianBg_28051, 
			E.Bg_30002, 
			E.Guardian_28050, 
			E.Guardian_28051, 
			E.Guardian_28052, 
			E.Guardian_30030, 
			E.Guardian_30031, 
			E.Guardian_30032, 
			E.Stage_30002, 
		};
	}
}
