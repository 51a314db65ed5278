// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season016RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_18020,
			AlbumGuardianBg_18021,
			AlbumGuardianBg_25030,
			AlbumGuardianBg_25031,
			Bg_05001,
			Guardian_05030,
			Guardian_05031,
			Guardian_05032,
			Guardian_18020,
			Guardian_18021,
			Guardian_18022,
			Guardian_25030,
			Guardian_25031,
			Guardian_25032,
			Stage_05001
		}

		public const int Begin = (int)E.AlbumGuardianBg_18020;
		public const int End = (int)E.Stage_05001 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case -655135940: return E.AlbumGuardianBg_18020;
			case -2086791509: return E.AlbumGuardianBg_18021;
			case 1798900681: return E.AlbumGuardianBg_25030;
			case 367245112: return E.AlbumGuardianBg_25031;
			case 1129210037: return E.Bg_05001;
			case 441308141: return E.Guardian_05030;
			case -990347428: return E.Guardian_05031;
			case 1872964299: return E.Guardian_05032;
			case -438218306: return E.Guardian_18020;
			case -1869873875: return E.Guardian_18021;
			case 993437852: return E.Guardian_18022;
			case 2015818315: return E.Guardian_25030;
			case 584162746: return E.Guardian_25031;
			case -847492823: return E.Guardian_25032;
			case -1080220866: return E.Stage_05001;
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
					s_names.Add("AlbumGuardianBg_18020", (int)E.AlbumGuardianBg_18020);
					s_names.Add("AlbumGuardianBg_18021", (int)E.AlbumGuardianBg_18021);
					s_names.Add("AlbumGuardianBg_25030", (int)E.AlbumGuardianBg_25030);
					s_names.Add("AlbumGuardianBg_25031", (int)E.AlbumGuardianBg_25031);
					s_names.Add("Bg_05001", (int)E.Bg_05001);
					s_names.Add("Guardian_05030", (int)E.Guardian_05030);
					s_names.Add("Guardian_05031", (int)E.Guardian_05031);
					s_names.Add("Guardian_05032", (int)E.Guardian_05032);
					s_names.Add("Guardian_18020", (int)E.Guardian_18020);
					s_names.Add("Guardian_18021", (int)E.Guardian_18021);
					s_names.Add("Guardian_18022", (int)E.Guardian_18022);
					s_names.Add("Guardian_25030", (int)E.Guardian_25030);
					s_names.Add("Guardian_25031", (int)E.Guardian_25031);
					s_names.Add("Guardian_25032", (int)E.Guardian_25032);
					s_names.Add("Stage_05001", (int)E.Stage_05001);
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
			E.AlbumGuardianBg_18020, E.AlbumGuardianBg_18021, E.AlbumGuardianBg_25030, E.AlbumGuardianBg_25031, E.Bg_05001, E.Guardian_05030, E.Guardian_05031, E.Guardian_05032, E.Guardian_18020, E.Guardian_18021, E.Guardian_18022, E.Guardian_25030, E.Guardian_25031, E.Guardian_25032, E.Stage_05001
		};
	}
}
