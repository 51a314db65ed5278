// Code generated. DO NOT EDIT!

using UnityEngine;

namespace TORTEVIO.K
{
	public class BS_KR_Season020RSprites
	{
		public enum E
		{
			None = -1,
			AlbumGuardianBg_17030,
			AlbumGuardianBg_17031,
			Bg_20001,
			Guardian_17030,
			Guardian_17031,
			Guardian_17032,
			Guardian_20030,
			Guardian_20031,
			Guardian_20032,
			Stage_20001
		}

		public const int Begin = (int)E.AlbumGuardianBg_17030;
		public const int End = (int)E.Stage_20001 + 1;

		public static int ToIndex(E e) { return (int)e; }

		public static E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 775384348: return E.AlbumGuardianBg_17030;
			case -2074335794: return E.Bg_20001;
			case 992301982: return E.Guardian_17030;
			case -439353587: return E.Guardian_17031;
			case -1871009156: return E.Guardian_17032;
			case 1532729606: return E.Guardian_20030;
			case 101074037: return E.Guardian_20031;
			case -1330581532: return E.Guardian_20032;
			case -656271221: return E.AlbumGuardianBg_17031;
			case 11200599: return E.Stage_20001;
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
					s_names.Add("AlbumGuardianBg_17030", (int)E.AlbumGuardianBg_17030);
					s_names.Add("AlbumGuardianBg_17031", (int)E.AlbumGuardianBg_17031);
					s_names.Add("Bg_20001", (int)E.Bg_20001);
					s_names.Add("Guardian_17030", (int)E.Guardian_17030);
					s_names.Add("Guardian_17031", (int)E.Guardian_17031);
					s_names.Add("Guardian_17032", (int)E.Guardian_17032);
					s_names.Add("Guardian_20030", (int)E.Guardian_20030);
					s_names.Add("Guardian_20031", (int)E.Guardian_20031);
					s_names.Add("Guardian_20032", (int)E.Guardian_20032);
					s_names.Add("Stage_20001", (int)E.Stage_20001);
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
			E.AlbumGuardianBg_17030, E.AlbumGuardianBg_17031, E.Bg_20001, E.Guardian_17030, E.Guardian_17031, E.Guardian_17032, E.Guardian_20030, E.Guardian_20031, E.Guardian_20032, E.Stage_20001
		};
	}
}
