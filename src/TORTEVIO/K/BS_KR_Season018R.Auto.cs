// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season018RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_10040,
			AlbumGuardianBg_10041,
			Bg_09001,
			Guardian_09020,
			Guardian_09021,
			Guardian_09022,
			Guardian_10040,
			Guardian_10041,
			Guardian_10042,
			Stage_09001
		}

		public const int Begin = (int)E.AlbumGuardianBg_10040;
		public const int End = (int)E.Stage_09001 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 767204726: return E.AlbumGuardianBg_10040;
			case 656687545: return E.Bg_09001;
			case 1877621456: return E.Guardian_09020;
			case 445965887: return E.Guardian_09021;
			case 984122360: return E.Guardian_10040;
			case -664450843: return E.AlbumGuardianBg_10041;
			case -985689682: return E.Guardian_09022;
			case -447533209: return E.Guardian_10041;
			case -1879188778: return E.Guardian_10042;
			case -1552743358: return E.Stage_09001;
			default: return E.None;
			}
		}

		private static System.Collections.Generic.Dictionary<string, int> s_names;
		public static E GetByName(string name)
		{
			if (name != null)
			{
				if (s_names == null)
				{
					s_names = new System.Collections.Generic.Dictionary<string, int>(End);
					s_names.Add("AlbumGuardianBg_10040", (int)E.AlbumGuardianBg_10040);
					s_names.Add("AlbumGuardianBg_10041", (int)E.AlbumGuardianBg_10041);
					s_names.Add("Bg_09001", (int)E.Bg_09001);
					s_names.Add("Guardian_09020", (int)E.Guardian_09020);
					s_names.Add("Guardian_09021", (int)E.Guardian_09021);
					s_names.Add("Guardian_09022", (int)E.Guardian_09022);
					s_names.Add("Guardian_10040", (int)E.Guardian_10040);
					s_names.Add("Guardian_10041", (int)E.Guardian_10041);
					s_names.Add("Guardian_10042", (int)E.Guardian_10042);
					s_names.Add("Stage_09001", (int)E.Stage_09001);
				}
				int value;
				if (s_names.TryGetValue(name, out value))
				{
					return (E)value;
				}
			}
			return E.None;
		}

		public static readonly E[] Kinds = new E[End]
		{
			E.AlbumGuardianBg_10040, E.AlbumGuardianBg_10041, E.Bg_09001, E.Guardian_09020, E.Guardian_09021, E.Guardian_09022, E.Guardian_10040, E.Guardian_10041, E.Guardian_10042, E.Stage_09001
		};
	}
}
