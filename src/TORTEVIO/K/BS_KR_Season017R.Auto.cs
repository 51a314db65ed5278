// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season017RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_04040,
			AlbumGuardianBg_04041,
			Bg_26002,
			Guardian_04040,
			Guardian_04041,
			Guardian_04042,
			Guardian_26040,
			Guardian_26041,
			Guardian_26042,
			Stage_26002
		}

		public const int Begin = (int)E.AlbumGuardianBg_04040;
		public const int End = (int)E.Stage_26002 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 1654910795: return E.AlbumGuardianBg_04040;
			case 223255226: return E.AlbumGuardianBg_04041;
			case 1871828429: return E.Guardian_04040;
			case 440172860: return E.Guardian_04041;
			case 1062593709: return E.Guardian_26040;
			case -2067291453: return E.Bg_26002;
			case -991482709: return E.Guardian_04042;
			case -369061860: return E.Guardian_26041;
			case -1800717429: return E.Guardian_26042;
			case 18244940: return E.Stage_26002;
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
					s_names.Add("AlbumGuardianBg_04040", (int)E.AlbumGuardianBg_04040);
					s_names.Add("AlbumGuardianBg_04041", (int)E.AlbumGuardianBg_04041);
					s_names.Add("Bg_26002", (int)E.Bg_26002);
					s_names.Add("Guardian_04040", (int)E.Guardian_04040);
					s_names.Add("Guardian_04041", (int)E.Guardian_04041);
					s_names.Add("Guardian_04042", (int)E.Guardian_04042);
					s_names.Add("Guardian_26040", (int)E.Guardian_26040);
					s_names.Add("Guardian_26041", (int)E.Guardian_26041);
					s_names.Add("Guardian_26042", (int)E.Guardian_26042);
					s_names.Add("Stage_26002", (int)E.Stage_26002);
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
			E.AlbumGuardianBg_04040, E.AlbumGuardianBg_04041, E.Bg_26002, E.Guardian_04040, E.Guardian_04041, E.Guardian_04042, E.Guardian_26040, E.Guardian_26041, E.Guardian_26042, E.Stage_26002
		};
	}
}
