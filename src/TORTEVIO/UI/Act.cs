/*
 * Maps UI window groups and layer leagues to dense indices for the UI Act. Group and League each
 * translate between an enum value and an index through explicit switches, with Begin and End
 * bounding the usable range. The IsValid overloads accept only values whose index lies inside
 * those bounds, so None is never valid. Group also parses a name into its value, with None as the
 * fallback. Act reports the group count, the group type and the group names.
 */
using System;

using UnityEngine;
using TORTEVIO.VVAttribute.T;
using TORTEVIO.Hash;

namespace TORTEVIO.UI
{
	public abstract class Act_AutoGen : SIAct
	{
		protected Act_AutoGen()
		{
		}
	}

	public class Enum
	{
		public Enum()
		{
		}

		#region Group
		public sealed class Group
		{
			public Group()
			{
			}

			/// <summary>
			/// Begin skips index 0 (None); End 18 is one past UserDetailWindow at 17.
			/// </summary>
			public static int Begin => 1;
			public static int End => 18;

			/// <summary>
			/// Indices follow alphabetical name order; any value not listed maps to 0, the same as
			/// None.
			/// </summary>
			public static int EnumToIndex(K.Group e)
			{
				switch (e)
				{
					case K.Group.None: return 0;
					case K.Group.AdventureWindow: return 1;
					case K.Group.CatchGameWindow: return 2;
					case K.Group.ContentsWindow: return 3;
					case K.Group.ExplorationWindow: return 4;
					case K.Group.GuardianInfoWindow: return 5;
					case K.Group.MainBottom: return 6;
					case K.Group.MainStoryWindow: return 7;
					case K.Group.MainUpper: return 8;
					case K.Group.MineGameWindow: return 9;
					case K.Group.MiniGameWindow: return 10;
					case K.Group.MissionWindow: return 11;
					case K.Group.MyInfoWindow: return 12;
					case K.Group.OptionWindow: return 13;
					case K.Group.RaidWindow: return 14;
					case K.Group.RankingWindow: return 15;
					case K.Group.Tutorial: return 16;
					case K.Group.UserDetailWindow: return 17;
				}
				return 0;
			}

			/// <summary>
			/// Negative indices and indices above 17 return None.
			/// </summary>
			public static K.Group GetByIndex(int index)
			{
				switch (index)
				{
					case 0: return K.Group.None;
					case 1: return K.Group.AdventureWindow;
					case 2: return K.Group.CatchGameWindow;
					case 3: return K.Group.ContentsWindow;
					case 4: return K.Group.ExplorationWindow;
					case 5: return K.Group.GuardianInfoWindow;
					case 6: return K.Group.MainBottom;
					case 7: return K.Group.MainStoryWindow;
					case 8: return K.Group.MainUpper;
					case 9: return K.Group.MineGameWindow;
					case 10: return K.Group.MiniGameWindow;
					case 11: return K.Group.MissionWindow;
					case 12: return K.Group.MyInfoWindow;
					case 13: return K.Group.OptionWindow;
					case 14: return K.Group.RaidWindow;
					case 15: return K.Group.RankingWindow;
					case 16: return K.Group.Tutorial;
					case 17: return K.Group.UserDetailWindow;
				}
				return K.Group.None;
			}

			/// <summary>
			/// Enum.IsDefined with a string is case-sensitive, accepts exact member names only and
			/// throws on null.
			/// </summary>
			public static bool IsDefined(string name)
			{
				return System.Enum.IsDefined(typeof(K.Group), name);
			}

			public static K.Group Parse(string name)
			{
				// Checking first keeps Enum.Parse from throwing on unknown names: "RaidWindow"
				// gives RaidWindow, while "raidwindow" gives None.
				if (!IsDefined(name))
				{
					return K.Group.None;
				}
				var ret = (K.Group)System.Enum.Parse(typeof(K.Group), name);
				return ret;
			}
		}
		#endregion

		#region League
		public sealed class League
		{
			public League()
			{
			}

			public static int Begin => 1;
			public static int End => 4;

			public static int EnumToIndex(K.League e)
			{
				switch (e)
				{
					case K.League.None: return 0;
					case K.League.MainPopup: return 1;
					case K.League.MainUI: return 2;
					case K.League.NotDefined: return 3;
				}
				return 0;
			}

			public static K.League GetByIndex(int index)
			{
				switch (index)
				{
					case 0: return K.League.None;
					case 1: return K.League.MainPopup;
					case 2: return K.League.MainUI;
					case 3: return K.League.NotDefined;
				}
				return K.League.None;
			}
		}
		#endregion

		public static bool IsValid(K.Group kind)
		{
			// Tries indices 1 through 17, so None and any undeclared value return false;
			// MainUpper, for example, matches at i = 8.
			for (int i = Group.Begin; i < Group.End; ++i)
			{
				if (Group.GetByIndex(i) == kind)
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsValid(K.Animation kind)
		{
			// Only PreShow, PreUnshow and Show pass; None and any other value return false.
			for (int i = 1; i < 4; ++i)
			{
				K.Animation value = K.Animation.None;
				switch (i)
				{
					case 1: value = K.Animation.PreShow; break;
					case 2: value = K.Animation.PreUnshow; break;
					case 3: value = K.Animation.Show; break;
				}
				if (value == kind)
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsValid(K.League kind)
		{
			// Indices 1 through 3 accept MainPopup, MainUI and NotDefined; None is rejected.
			for (int i = League.Begin; i < League.End; ++i)
			{
				if (League.GetByIndex(i) == kind)
				{
					return true;
				}
			}
			return false;
		}
	}






	public sealed class Act : Act_AutoGen
	{
		public Act()
		{
		}

		/// <summary>
		/// Returns 18, the exclusive End bound, so the valid indices run 0 through 17.
		/// </summary>
		protected override int GetGroupLengthInner() => Enum.Group.End;
		protected override Type GetGroupTypeInner() => typeof(K.Group);
		/// <summary>
		/// System.Enum.GetNames sorts the names by underlying value and includes None.
		/// </summary>
		protected override string[] GroupNamesInner()
		{
			var ret = System.Enum.GetNames(typeof(K.Group));
			return ret;
		}
	}
}
