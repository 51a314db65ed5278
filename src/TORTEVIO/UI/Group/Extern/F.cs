/*
 * Holds per-group extern call hooks as static classes whose static constructors call MakeDefault
 * before first use. CommonPopup keeps one Action<int> slot: MakeDefault fills it through
 * DefaultAction, Set replaces it by function name, and Aaa forwards its argument to whatever
 * delegate is stored.
 */
using UnityEngine;
using TORTEVIO.VVAttribute.T;

namespace TORTEVIO.UI.Group.Extern
{
	public static class F
	{
		public static class MainBottom
		{
			public static void MakeDefault()
			{
			}
			public static void Set(string funcName, System.Delegate del) { }

			static MainBottom()
			{
				MakeDefault();
			}

		}

		public static class MainUpper
		{
			public static void MakeDefault()
			{
			}
			public static void Set(string funcName, System.Delegate del) { }

			static MainUpper()
			{
				MakeDefault();
			}
		}

		public static class CenterRanking
		{
			public static void MakeDefault()
			{
			}
			public static void Set(string funcName, System.Delegate del) { }

			static CenterRanking()
			{
				MakeDefault();
			}
		}

		public static class CommonPopup
		{
			public static System.Action<int> s_Aaa;

			public static void MakeDefault()
			{
				DefaultAction<int>.MakeDefault(ref s_Aaa);
			}
			public static void Set(string funcName, System.Delegate del)
			{
				// Only "Aaa" is recognized and other names are ignored; a delegate that is not an
				// Action<int> throws InvalidCastException.
				switch (funcName)
				{
					case "Aaa":
						s_Aaa = (System.Action<int>)del;
						break;
				}
			}

			static CommonPopup()
			{
				MakeDefault();
			}
			[GeneratedUIGroupExternCall]
			public static void Aaa(int a)
			{
				// Calls whatever delegate Set stored last; if Set stored null, this throws
				// NullReferenceException.
				s_Aaa(a);
			}
		}
	}
}
