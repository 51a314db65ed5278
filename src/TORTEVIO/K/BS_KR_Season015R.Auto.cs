// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season015RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_07030,
			AlbumGuardianBg_07031,
			Bg_30001,
			Guardian_07030,
			Guardian_07031,
			Guardian_07032,
			Guardian_30020,
			Guardian_30021,
			Guardian_30022,
			Stage_30001
		}

		public const int Begin = (int)E.AlbumGuardianBg_07030;
		public const int End = (int)E.Stage_30001 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 2135612909: return E.AlbumGuardianBg_07030;
			case 703957340: return E.AlbumGuardianBg_07031;
			case 860402941: return E.Bg_30001;
			case -1942436753: return E.Guardian_07030;
			case 920874974: return E.Guardian_07031;
			case -510780595: return E.Guardian_07032;
			case 2081336852: return E.Guardian_30020;
			case 649681283: return E.Guardian_30021;
			case -781974286: return E.Guardian_30022;
			case -1349027962: return E.Stage_30001;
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
					s_names.Add("AlbumGuardianBg_07030", (int)E.AlbumGuardianBg_07030);
					s_names.Add("AlbumGuardianBg_07031", (int)E.AlbumGuardianBg_07031);
					s_names.Add("Bg_30001", (int)E.Bg_30001);
					s_names.Add("Guardian_07030", (int)E.Guardian_07030);
					s_names.Add("Guardian_07031", (int)E.Guardian_07031);
					s_names.Add("Guardian_07032", (int)E.Guardian_07032);
					s_names.Add("Guardian_30020", (int)E.Guardian_30020);
					s_names.Add("Guardian_30021", (int)E.Guardian_30021);
					s_names.Add("Guardian_30022", (int)E.Guardian_30022);
					s_names.Add("Stage_30001", (int)E.Stage_30001);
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
			E.AlbumGuardianBg_07030, E.AlbumGuardianBg_07031, E.Bg_30001, E.Guardian_07030, E.Guardian_07031, E.Guardian_07032, E.Guardian_30020, E.Guardian_30021, E.Guardian_30022, E.Stage_30001
		};
	}
}
