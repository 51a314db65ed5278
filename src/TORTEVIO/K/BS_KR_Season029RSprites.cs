/*
 * Holds the lookup table for another thirteen-sprite season set and places each sprite at a fixed
 * slot from 0 to 12. GetByHash32 resolves a 32-bit hash with a single switch, while GetByName
 * resolves a string through a dictionary filled once on first use. Both return E.None on a miss.
 * Kinds and the enum share the same order, so either can be used to enumerate the slots.
 */
namespace TORTEVIO.K
{
	public class BS_KR_Season029RSprites
	{
		public enum E
		{
			None = -1, 
			/// <summary>
			/// Entries are numbered in ascending ordinal order of their names, and GetByName and
			/// Kinds follow this same numbering.
			/// </summary>
			AlbumGuardianBg_11040 = 0, 
			AlbumGuardianBg_11041 = 1, 
			Bg_26003 = 2, 
			Guardian_11040 = 3, 
			Guardian_11041 = 4, 
			Guardian_11042 = 5, 
			Guardian_13040 = 6, 
			Guardian_13041 = 7, 
			Guardian_13042 = 8, 
			Guardian_26070 = 9, 
			Guardian_26071 = 10, 
			Guardian_26072 = 11, 
			Stage_26003 = 12, 
		}

		public const int Begin = 0;
		/// <summary>
		/// Begin and End bound the half-open slot range [0, 13), so a loop from Begin while i &lt;
		/// End visits every sprite once.
		/// </summary>
		public const int End = 13;

		public static int ToIndex(E e)
		{
			return (int)e;
		}

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
				// For example, hash -1413410629 returns E.Stage_26003, slot 12; any other unlisted
				// value returns E.None.
				case 1722815927:
					return E.AlbumGuardianBg_11040;
				case 291160358:
					return E.AlbumGuardianBg_11041;
				case 796020274:
					return E.Bg_26003;
				case 1939733561:
					return E.Guardian_11040;
				case 508077992:
					return E.Guardian_11041;
				case 987644825:
					return E.Guardian_13042;
				case 1062709742:
					return E.Guardian_26072;
				case -1875666902:
					return E.Guardian_13041;
				case -1800601985:
					return E.Guardian_26071;
				case -1413410629:
					return E.Stage_26003;
				case -444011333:
					return E.Guardian_13040;
				case -368946416:
					return E.Guardian_26070;
				case -923577577:
					return E.Guardian_11042;
				default:
					return E.None;
			}
		}

		/// <summary>
		/// Shared by all callers once built, it stays null until GetByName first receives a
		/// non-null name.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> nameToIndex;

		public static E GetByName(string name)
		{
			if (name != null)
			{
				if (nameToIndex == null)
				{
					var d = new System.Collections.Generic.Dictionary<string, int>(End);
					d.Add("AlbumGuardianBg_11040", (int)E.AlbumGuardianBg_11040);
					d.Add("AlbumGuardianBg_11041", (int)E.AlbumGuardianBg_11041);
					d.Add("Bg_26003", (int)E.Bg_26003);
					d.Add("Guardian_11040", (int)E.Guardian_11040);
					d.Add("Guardian_11041", (int)E.Guardian_11041);
					d.Add("Guardian_11042", (int)E.Guardian_11042);
					d.Add("Guardian_13040", (int)E.Guardian_13040);
					d.Add("Guardian_13041", (int)E.Guardian_13041);
					d.Add("Guardian_13042", (int)E.Guardian_13042);
					d.Add("Guardian_26070", (int)E.Guardian_26070);
					d.Add("Guardian_26071", (int)E.Guardian_26071);
					d.Add("Guardian_26072", (int)E.Guardian_26072);
					d.Add("Stage_26003", (int)E.Stage_26003);
					nameToIndex = d;
				}
				int i;
				if (nameToIndex.TryGetValue(name, out i))
				{
					// For example, "Guardian_13041" is stored as 7 and comes back as
					// E.Guardian_13041.
					switch (i)
					{
						case End: return E.None;
						case 0: return E.AlbumGuardianBg_11040;
						case 1: return E.AlbumGuardianBg_11041;
						case 2: return E.Bg_26003;
						case 3: return E.Guardian_11040;
						case 4: return E.Guardian_11041;
						case 5: return E.Guardian_11042;
						case 6: return E.Guardian_13040;
						case 7: return E.Guardian_13041;
						case 8: return E.Guardian_13042;
						case 9: return E.Guardian_26070;
						case 10: return E.Guardian_26071;
						case 11: return E.Guardian_26072;
						case 12: return E.Stage_26003;
					}
				}
			}
			return E.None;
		}

		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_11040, 
			E.AlbumGuardianBg_11041, 
			E.Bg_26003, 
			E.Guardian_11040, 
			E.Guardian_11041, 
			E.Guardian_11042, 
			E.Guardian_13040, 
			E.Guardian_13041, 
			E.Guardian_13042, 
			E.Guardian_26070, 
			E.Guardian_26071, 
			E.Guardian_26072, 
			E.Stage_26003, 
		};
	}
}
