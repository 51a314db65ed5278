/*
 * Gives each of this season's fifteen sprites a fixed slot from 0 to 14: four album backgrounds,
 * one backdrop, nine guardian portraits and one stage image. Names are resolved through a
 * dictionary created on the first non-null request and kept for later calls, and 32-bit hashes
 * through a constant switch. Either path returns E.None for input it does not know. ToIndex turns
 * a result into its slot number, or -1 for None.
 */
namespace TORTEVIO.K
{
	public class BS_KR_Season030RSprites
	{
		public enum E
		{
			None = -1, 
			/// <summary>
			/// Slots 0 to 3 are the four album backgrounds; renumbering any entry changes the slot
			/// that ToIndex, GetByName and Kinds report for it.
			/// </summary>
			AlbumGuardianBg_25040 = 0, 
			AlbumGuardianBg_25041 = 1, 
			AlbumGuardianBg_31020 = 2, 
			AlbumGuardianBg_31021 = 3, 
			Bg_24002 = 4, 
			Guardian_24030 = 5, 
			Guardian_24031 = 6, 
			Guardian_24032 = 7, 
			Guardian_25040 = 8, 
			Guardian_25041 = 9, 
			Guardian_25042 = 10, 
			Guardian_31020 = 11, 
			Guardian_31021 = 12, 
			Guardian_31022 = 13, 
			Stage_24002 = 14, 
		}

		public const int Begin = 0;
		/// <summary>
		/// End is 15, one past the last slot, and doubles as the dictionary's initial capacity so
		/// the dictionary does not grow while it is filled.
		/// </summary>
		public const int End = 15;

		public static int ToIndex(E e)
		{
			return (int)e;
		}

		public static E GetByHash32(int hash)
		{
			// Hash -1474936877 returns E.AlbumGuardianBg_31020, slot 2; a hash that matches no
			// case returns E.None rather than throwing.
			switch (hash)
			{
				case 1388374850:
					return E.AlbumGuardianBg_31021;
				case 316453441:
					return E.Bg_24002;
				case 1060207114:
					return E.Guardian_24030;
				case 1538638666:
					return E.Guardian_25042;
				case 1605292484:
					return E.Guardian_31021;
				case -1892977462:
					return E.Stage_24002;
				case -1803104024:
					return E.Guardian_24032;
				case -1541590695:
					return E.AlbumGuardianBg_25041;
				case -1474936877:
					return E.AlbumGuardianBg_31020;
				case -1324673061:
					return E.Guardian_25041;
				case -1258019243:
					return E.Guardian_31020;
				case -371448455:
					return E.Guardian_24031;
				case -109935126:
					return E.AlbumGuardianBg_25040;
				case 106982508:
					return E.Guardian_25040;
				case 173636915:
					return E.Guardian_31022;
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
					// Each name maps to the int value of its enum member, which the switch below
					// converts back.
					var d = new System.Collections.Generic.Dictionary<string, int>(End);
					d.Add("AlbumGuardianBg_25040", (int)E.AlbumGuardianBg_25040);
					d.Add("AlbumGuardianBg_25041", (int)E.AlbumGuardianBg_25041);
					d.Add("AlbumGuardianBg_31020", (int)E.AlbumGuardianBg_31020);
					d.Add("AlbumGuardianBg_31021", (int)E.AlbumGuardianBg_31021);
					d.Add("Bg_24002", (int)E.Bg_24002);
					d.Add("Guardian_24030", (int)E.Guardian_24030);
					d.Add("Guardian_24031", (int)E.Guardian_24031);
					d.Add("Guardian_24032", (int)E.Guardian_24032);
					d.Add("Guardian_25040", (int)E.Guardian_25040);
					d.Add("Guardian_25041", (int)E.Guardian_25041);
					d.Add("Guardian_25042", (int)E.Guardian_25042);
					d.Add("Guardian_31020", (int)E.Guardian_31020);
					d.Add("Guardian_31021", (int)E.Guardian_31021);
					d.Add("Guardian_31022", (int)E.Guardian_31022);
					d.Add("Stage_24002", (int)E.Stage_24002);
					nameToIndex = d;
				}
				int i;
				// A name not in the table, or one that differs only in letter case, leaves
				// TryGetValue false and falls through to E.None.
				if (nameToIndex.TryGetValue(name, out i))
				{
					switch (i)
					{
						case End: return E.None;
						case 0: return E.AlbumGuardianBg_25040;
						case 1: return E.AlbumGuardianBg_25041;
						case 2: return E.AlbumGuardianBg_31020;
						case 3: return E.AlbumGuardianBg_31021;
						case 4: return E.Bg_24002;
						case 5: return E.Guardian_24030;
						case 6: return E.Guardian_24031;
						case 7: return E.Guardian_24032;
						case 8: return E.Guardian_25040;
						case 9: return E.Guardian_25041;
						case 10: return E.Guardian_25042;
						case 11: return E.Guardian_31020;
						case 12: return E.Guardian_31021;
						case 13: return E.Guardian_31022;
						case 14: return E.Stage_24002;
					}
				}
			}
			return E.None;
		}

		/// <summary>
		/// Listing order equals slot order, so Kinds[4] is E.Bg_24002 and Kinds.Length is End.
		/// </summary>
		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_25040, 
			E.AlbumGuardianBg_25041, 
			E.AlbumGuardianBg_31020, 
			E.AlbumGuardianBg_31021, 
			E.Bg_24002, 
			E.Guardian_24030, 
			E.Guardian_24031, 
			E.Guardian_24032, 
			E.Guardian_25040, 
			E.Guardian_25041, 
			E.Guardian_25042, 
			E.Guardian_31020, 
			E.Guardian_31021, 
			E.Guardian_31022, 
			E.Stage_24002, 
		};
	}
}
