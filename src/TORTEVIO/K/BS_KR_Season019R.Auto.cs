// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season019RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_11030,
			AlbumGuardianBg_11031,
			Bg_22002,
			Guardian_11030,
			Guardian_11031,
			Guardian_11032,
			Guardian_22040,
			Guardian_22041,
			Guardian_22042,
			Stage_22002
		}

		public const int Begin = (int)E.AlbumGuardianBg_11030;
		public const int End = (int)E.Stage_22002 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case -663315562: return E.AlbumGuardianBg_11030;
			case -2094971131: return E.AlbumGuardianBg_11031;
			case -1594768961: return E.Bg_22002;
			case -446397928: return E.Guardian_11030;
			case -1878053497: return E.Guardian_11031;
			case 985258230: return E.Guardian_11032;
			case 1535116201: return E.Guardian_22040;
			case 103460632: return E.Guardian_22041;
			case -1328194937: return E.Guardian_22042;
			case 490767432: return E.Stage_22002;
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
					s_names.Add("AlbumGuardianBg_11030", (int)E.AlbumGuardianBg_11030);
					s_names.Add("AlbumGuardianBg_11031", (int)E.AlbumGuardianBg_11031);
					s_names.Add("Bg_22002", (int)E.Bg_22002);
					s_names.Add("Guardian_11030", (int)E.Guardian_11030);
					s_names.Add("Guardian_11031", (int)E.Guardian_11031);
					s_names.Add("Guardian_11032", (int)E.Guardian_11032);
					s_names.Add("Guardian_22040", (int)E.Guardian_22040);
					s_names.Add("Guardian_22041", (int)E.Guardian_22041);
					s_names.Add("Guardian_22042", (int)E.Guardian_22042);
					s_names.Add("Stage_22002", (int)E.Stage_22002);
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
			E.AlbumGuardianBg_11030, E.AlbumGuardianBg_11031, E.Bg_22002, E.Guardian_11030, E.Guardian_11031, E.Guardian_11032, E.Guardian_22040, E.Guardian_22041, E.Guardian_22042, E.Stage_22002
		};
	}
}
