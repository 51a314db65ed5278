/*
 * Keeps per-type unit index ranges, turns map enemy records into unit descriptions, and resolves
 * units by id or by a combined index spanning two types. StaticInit fills gBegins and gEnds, and
 * it must run before IsValidId, End, IdToIndex or GetByIndex read them. GetByIndex maps a combined
 * index onto one type's range and passes the result to Get. IdToIndex scans that same combined
 * space.
 */
using System;

using UnityEngine;
using Sr = System;
using Su = System.Runtime;
using Sx = System.Text;

namespace Api
{
	public sealed class Unit
	{
		/// <summary>
		/// Indexed by T.Unit.Type. Only the 마스터 and 가디언 slots are ever written, so every other type
		/// keeps the empty range 0 to 0.
		/// </summary>
		private static int[] gBegins	= new int[14];	// 각 종류 별 시작 인덱스
		private static int[] gEnds		= new int[14];	// 각 종류 별 끝 인덱스

		public Unit()
		{
		}

		public static void StaticInit()
		{
			// 각 종류별 인덱스 구하기

			var MasterRange = Utl.Common.EnumRange<T.Master.Type>();
			gBegins[(int)T.Unit.Type.마스터] = MasterRange.Begin;
			gEnds[(int)T.Unit.Type.마스터] = MasterRange.End;

			var GuardianRange = Utl.Common.EnumRange<T.Guardian.GuardianType>();
			gBegins[(int)T.Unit.Type.가디언] = GuardianRange.Begin;
			gEnds[(int)T.Unit.Type.가디언] = GuardianRange.End;
		}

		public struct Info
		{
			public T.Unit.Type UnitType;
			public int UnitIndex;
			public int Costume;
		}

		public static Info EnemyDbToUnitInfo(T.Db.Map.Enemy enemyDb)
		{
			var unitInfo = new Info();
			// This is the costume for every type except AGBoss and SeasonChampion, which overwrite
			// it below.
			unitInfo.Costume = 0;
			switch (enemyDb.eType)
			{
			// None, End and unknown types only log an error, which leaves UnitType at its default
			// value.
			case T.Map.Enemy.EnemyType.None:
				{
					Debug.LogError("잘못된 타입");
				}
				break;

			case T.Map.Enemy.EnemyType.Monster:
				{
					unitInfo.UnitType = T.Unit.Type.몬스터;
				}
				break;

			case T.Map.Enemy.EnemyType.MBoss:
				{
					unitInfo.UnitType = T.Unit.Type.중간_보스;
				}
				break;

			case T.Map.Enemy.EnemyType.MBossHigh:
				{
					unitInfo.UnitType = T.Unit.Type.중간_보스_하이;
				}
				break;

			case T.Map.Enemy.EnemyType.GBoss:
			{
				unitInfo.UnitType = T.Unit.Type.가디언;
			}
			break;

			case T.Map.Enemy.EnemyType.AGBoss:
				{
					unitInfo.UnitType = T.Unit.Type.가디언;

					var guardian = Api.Query.Guardian.GetGuardianGameData(UserData.Instance.MapValue.GuardianBoss);
					// Rank 3 and up uses the equipped costume, with 0 mapped to 1. Lower ranks get
					// 1, so this case never yields costume 0.
					if (guardian.Rank >= 3)
					{
						int idx = guardian.EquipCostume();
						if (idx == 0)	idx = 1;
						unitInfo.Costume = idx;
					}
					else
					{
						unitInfo.Costume = 1;
					}
				}
				break;

			case T.Map.Enemy.EnemyType.Mimic:
				{
					unitInfo.UnitType = T.Unit.Type.미믹;
				}
				break;

			case T.Map.Enemy.EnemyType.SeasonChampion:
				{
					unitInfo.UnitType = T.Unit.Type.가디언;
				}
				break;
			case T.Map.Enemy.EnemyType.Death:
				{
					unitInfo.UnitType = T.Unit.Type.사신;
				}
				break;

			case T.Map.Enemy.EnemyType.End:
				{
					Debug.LogError("잘못된 타입");
				}
				break;

			default:
				{
					Debug.LogError("정의 되지 않은 타입");
				}
				break;
			}

			if (enemyDb.eType == T.Map.Enemy.EnemyType.SeasonChampion)
			{
				var seasonInfo = Api.Query.Raid.GetSeasonInfo();
				var GuardianDb = DataBase.Instance.GuardiansValue;
				T.Db.Guardian.SpecialCostume costume = null;
				var raidBosses = DataBase.Instance.MapValue.Raid.RaidBosses.BossList;
				// Missing season info counts as 0, and seasons past the last boss are clamped.
				// With 4 bosses, season 7 becomes 3.
				var Season = (seasonInfo == null) ? 0 : seasonInfo.SeasonInt;
				if (Season > raidBosses.Count - 1)
					Season = raidBosses.Count - 1;
				var serverData = UserData.Instance.ServerValue;
				// RaidAccept above 1 picks the grade 2 costume. The chosen costume entry then
				// replaces both UnitIndex and Costume.
				if (serverData.RaidAccept > 1)
				{
					costume = Melvania.Ask.Guardian.GetRaidCostume(GuardianDb, Season, T.Guardian.SpecialCostumeType.RaidGrade2);
				}
				else
				{
					costume = Melvania.Ask.Guardian.GetRaidCostume(GuardianDb, Season, T.Guardian.SpecialCostumeType.RaidGrade1);
				}
				unitInfo.UnitIndex = costume.UnitIndex;
				unitInfo.Costume = costume.CostumeIndex;
			}
			else
			{
				unitInfo.UnitIndex = enemyDb.Index;
			}
			return unitInfo;
		}

		public static int IdToIndex(int id, T.Unit.Type type0, T.Unit.Type type1)
		{
			int begin	= Begin();
			int end		= End(type0, type1);

			// Returns the first combined index whose unit id matches, or 0 when none does.
			for (int i = begin; i < end; i++)
			{
				T.Unit.IUnit unit = GetByIndex(i, type0, type1);
				if (unit.UnitId() == id)
					return i;
			}

			return 0;
		}

		public static int Begin()
		{
			return 0;
		}

		public static int End(T.Unit.Type type0, T.Unit.Type type1)
		{
			// The range sizes add up. Ranges of 3 and 5 give 8, so combined indices run from 0 to
			// 7.
			int size0	= gEnds[(int)type0] - gBegins[(int)type0];
			int size1	= gEnds[(int)type1] - gBegins[(int)type1];
			int end		= size0 + size1;

			return end;
		}

		public static int End(T.Unit.Type type0, T.Unit.Type type1, T.Unit.Type type2)
		{
			int size0	= gEnds[(int)type0] - gBegins[(int)type0];
			int size1	= gEnds[(int)type1] - gBegins[(int)type1];
			int size2	= gEnds[(int)type2] - gBegins[(int)type2];
			int end		= size0 + size1 + size2;

			return end;
		}

		public static T.Unit.IUnit Get(T.Unit.Type type, int index)
		{
			// Only 가디언, 마스터 and 스토리 resolve to a unit. The master ignores index, and any other
			// type gives null.
			if (type == T.Unit.Type.가디언)
			{
				Telranor.Guardian.Guardian guardian = S.GameSystem.Guardian.Instance.GetGameData((T.Guardian.GuardianType)index);
				return guardian;
			}

			if (type == T.Unit.Type.마스터)
			{
				Telranor.Master.Master master = S.Master.Instance.GameData;
				return master;
			}
			if(type == T.Unit.Type.스토리)
			{
				T.Db.Story.StoryUnitInfo storyUnit = DataBase.Instance.StoryValue.StoryUnitInfo[index];
				return storyUnit;
			}

			return null;
		}

		public static T.Unit.IUnit GetById(int id)
		{
			T.Unit.Type	type	= default(T.Unit.Type);
			int			index	= 0;
			Id.FromId(id, out type, out index);
			return Get(type, index);
		}

		public static bool IsValidId(int id)
		{
			// An id is invalid if it is 0, if it decodes to the default type, or if its index
			// falls outside [begin, end). Types without a filled range always fail.
			if (id == 0)
				return false;

			T.Unit.Type type	= default(T.Unit.Type);
			int			index	= 0;
			Id.FromId(id, out type, out index);

			if (type == default(T.Unit.Type))
				return false;

			int begin	= gBegins[(int)type];
			int end		= gEnds[(int)type];
			if (index < begin || index >= end)
				return false;

			return true;
		}

		public static T.Unit.IUnit GetByIndex(int index, T.Unit.Type type0, T.Unit.Type type1)
		{
			int size0		= gEnds[(int)type0] - gBegins[(int)type0];
			// Indices below type0's size stay in type0, and the rest shift into type1. The chosen
			// type's begin is then added. With a type0 size of 3 and type1 beginning at 10, index
			// 4 gives type1 index 11.
			int adjustIndex	= (index < size0) ? index : index - size0;
			T.Unit.Type type	= (index < size0) ? type0 : type1;
			int adjustIndex2	= adjustIndex + gBegins[(int)type];

			return Get(type, adjustIndex2);
		}
	}
}
