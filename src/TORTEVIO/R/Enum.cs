/*
 * Holds index tables and lookups for resource kinds and sprite parameters. The nested LoadPolicy
 * and R classes map enum values to dense indices with Begin/End bounds. The IsValid overloads loop
 * over those bounds, so validity follows Begin and End rather than the enum declarations.
 * ActAutoGen routes sprite groups by name and sets sprites from atlases fetched by numeric id
 * through SpriteAtlas.F. Act builds a parameter list and answers type-to-name and text-to-info
 * lookups against it.
 */
using System;

using UnityEngine;
using TORTEVIO.VVAttribute.T;
using System.Collections.Generic;
using TORTEVIO.Hash;

namespace TORTEVIO.R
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
		#region LoadPolicy
		public sealed class LoadPolicy
		{
			public LoadPolicy()
			{
			}

			/// <summary>
			/// Begin 0 and End 3 (exclusive) make indices 0, 1 and 2 the valid range.
			/// </summary>
			public static int Begin => 0;
			public static int End => 3;

			public static int EnumToIndex(K.LoadPolicy e)
			{
				// A direct cast, so the index equals the enum's underlying value.
				return (int)e;
			}
			public static K.LoadPolicy GetByIndex(int index)
			{
				return (K.LoadPolicy)index;
			}
		}
		#endregion

		#region R
		public sealed class R
		{
			public R()
			{
			}

			public static int Begin => 1;
			public static int End => 2;

			/// <summary>
			/// Unlisted values map to 0, the same index as None.
			/// </summary>
			public static int EnumToIndex(K.R e)
			{
				switch (e)
				{
					case K.R.None: return 0;
					case K.R.Sprite: return 1;
					case K.R.End: return 2;
				}
				// Reached for any value not in the switch.
				return 0;
			}
			public static K.R GetByIndex(int index)
			{
				switch (index)
				{
					case 0: return K.R.None;
					case 1: return K.R.Sprite;
					case 2: return K.R.End;
				}
				return K.R.None;
			}
		}
		#endregion

		public static bool IsValid(K.FindResult kind)
		{
			// Accepts values whose integer lies in 0 through 3; for example, 4 returns false.
			for (var i = 0; i < 4; ++i)
			{
				if (i == (int)kind)
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsValid(K.LoadPolicy kind)
		{
			// Checks the raw integer against 0..2, so any value cast from 3 or more, or from a
			// negative number, is rejected.
			for (int i = LoadPolicy.Begin; i < LoadPolicy.End; ++i)
			{
				if (i == (int)kind)
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsValid(K.R kind)
		{
			// Only index 1 is tried, so Sprite is the only valid value; None and End return false.
			for (int i = R.Begin; i < R.End; ++i)
			{
				if (R.GetByIndex(i) == kind)
				{
					return true;
				}
			}
			return false;
		}
	}


	public abstract class ActAutoGen
	{
		protected ActAutoGen()
		{
		}

		public class SpriteGroupsRuntimeDatas
		{
			public SpriteGroupsRuntimeDatas() { }
		}

		public class SpriteGroup
		{
			/// <summary>
			/// Every name, matched or not, returns the single shared Crew instance.
			/// </summary>
			public static ISpriteAtals FindSpriteGroupByName(string name)
			{
				switch (name)
				{
					case "Crew":
						return s_Crew;
				}
				return s_Crew;
			}

			private static Crew s_Crew = new Crew();

		}


		public class Sprite
		{
			public static class Color
			{
				public static UnityEngine.Sprite GetColor(TORTEVIO.Sprite.K.Color color)
				{
					return TORTEVIO.Sprite.F.GetColor(color);
				}
			}
			public static class Common
			{
				/// <summary>
				/// Built once when the class loads and shared by every SetAlbumFrame call.
				/// </summary>
				private static TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo s_AlbumFrame_0 = new TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo("AlbumFrame_", 10, 17, 5);
				public static void SetAlbumFrame(ref UnityEngine.Sprite lhs, global::T.Guardian.Grade grade)
				{
					// 12124 is the same id that SpriteAtlas.T.Common passes to its base, so this
					// reads that atlas.
					var atlas = TORTEVIO.SpriteAtlas.F.GetByIndex(12124);
					// The grade's integer value is used as the sprite index within the atlas.
					TORTEVIO.SpriteAtlas.F.SetSprite(atlas, ref lhs, (int)grade, s_AlbumFrame_0);
				}

				private static TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo s_AwakenGage_0 = new TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo("AlbumFrame_", 10, 17, 5);
				public static void SetAwakenGage(ref UnityEngine.Sprite lhs, K.AwakenGage gage)
				{
					var atlas = TORTEVIO.SpriteAtlas.F.GetByIndex(12124);
					TORTEVIO.SpriteAtlas.F.SetSprite(atlas, ref lhs, (int)gage, s_AwakenGage_0);
				}
			}

			public static class Crew
			{
				private static TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo s_Crew_0 = new TORTEVIO.SpriteAtlas.T.GetSpriteFromAtlasInfo("Crew_", 10, 17, 5);
				public static void SetCrew(ref UnityEngine.Sprite lhs, int index)
				{
					// 10212 matches the id SpriteAtlas.T.Crew passes to its base.
					var atlas = TORTEVIO.SpriteAtlas.F.GetByIndex(10212);
					TORTEVIO.SpriteAtlas.F.SetSprite(atlas, ref lhs, index, s_Crew_0);
				}
			}
		}
	}






	public sealed class Act : Act_AutoGen
	{
		/// <summary>
		/// Four fixed entries: three typed by enum and one by an integer range 1 to 46.
		/// </summary>
		public List<TSample.ParamInfo> s_List = new List<TSample.ParamInfo>()
		{
			new TSample.ParamInfo("Grade", typeof(global::T.Guardian.Grade))
			, new TSample.ParamInfo("GuardianType", typeof(global::T.Guardian.GuardianType))
			, new TSample.ParamInfo("GuardianSkill", typeof(global::T.Guardian.GuardianSkillType))
			, new TSample.ParamInfo("MagicStonGrade", new TSample.IntParamInfo(1, 46))
		};


		public Act()
		{
			// Adds special parameters for indices 0, 1 and 2 (LoadPolicy.End is 3), so the list
			// ends with seven entries.
			for (int i = 0; i < Enum.LoadPolicy.End; ++i)
			{
				s_List.Add(TSample.ParamInfo.GetSpecialParam((K.SpecialParam)i));
			}
		}

		/// <summary>
		/// Returns the first entry whose ParamType equals type, or an empty string when none does.
		/// </summary>
		protected override string ParamInfoTypeToTextInner(Type type)
		{
			foreach (var data in s_List)
			{
				if (data.ParamType == type)
					return data.Name;
			}
			return string.Empty;
		}

		protected override TSample.ParamInfo FindParamInfoInner(string text, int begin, int count)
		{
			// Hashes only count characters of text starting at begin, so the caller picks the
			// slice to match.
			var dest = new Hash32(0, text, begin, count);
			foreach (var data in s_List)
			{
				// Matches on hash alone, returning the first entry in list order or null when
				// nothing matches.
				if (dest.Hash == data.Hash)
				{
					return data;
				}
			}
			return null;
		}
	}


}
