/*
 * Static lookup facade over the game's balance tables, which live in the shared T.BsData registry
 * and not in this object. Init creates the single instance, and each *Value property reads or
 * writes one table under its IBsData.Kind. The nested classes reach the tables through
 * DataBase.Instance to index or search them and to derive prices, skill values and rewards. Init
 * must run before any lookup, because Instance is null until then and only some Guardian helpers
 * check for that. Most lookups index tables directly, so callers must pass indexes that lie within
 * the table.
 */
using Newtonsoft.Json;
using UnityEngine;
using System.Collections.Generic;
using T.Db.Common;
using T.Db.Map;
using T.Db.Master;
using T.Db.Relic;
using T.Relic;
using T.Storage;
using T.Ud;
using T.Map;
using T.Server;
using T;
using T.Db;
using T.Db.Storage;

public class DataBase
{
	// class
	public sealed class Map
	{
		/// <summary>
		/// Returns the row stored at MimicAppearprobabilityIndex in the map table.
		/// </summary>
		public static int[] MimicAppearprobabilityList(int MimicAppearprobabilityIndex)
		{
			int[] r = DataBase.Instance.MapValue.MimicAppearprobabilityList[MimicAppearprobabilityIndex];
			return r;
		}
		public static T.Db.Map.Stage Stage(int stageIndex)
		{
			// The as cast gives null, not an exception, when the stored entry is not a Stage.
			T.Db.Map.Stage r = DataBase.Instance.MapValue.Stages.StageList[stageIndex] as T.Db.Map.Stage;
			return r;
		}
		/// <summary>
		/// Unlike the other Map lookups this is an instance member, so it needs a Map object. The
		/// count is one past the last index Stage accepts: with 50 stages the valid indexes are 0
		/// to 49.
		/// </summary>
		public int MaxStage()
		{
			return DataBase.Instance.MapValue.Stages.StageList.Count;
		}

		public static T.Db.Map.Enemy Enemy(int enemyId)
		{
			// Looks up by enemy id through Search rather than by list position. The as cast gives
			// null when the result is not an Enemy.
			T.Db.Map.Enemy r = DataBase.Instance.MapValue.Enemies.Search(enemyId) as T.Db.Map.Enemy;
			return r;
		}
		public static T.Db.Map.Enemies Enemies()
		{
			T.Db.Map.Enemies r = DataBase.Instance.MapValue.Enemies as T.Db.Map.Enemies;
			return r;
		}

		// class
		public sealed class Raid
		{
			public static float LimitTime
			{
				get { return DataBase.Instance.CommonValue.RaidLimitTime; }
			}
			public static float ServantRaidLimitTime
			{
				get { return DataBase.Instance.CommonValue.ServantRaidLimitTime; }
			}
			public static T.Db.Map.RaidBoss GetRaidBoss(int seasonNumber)
			{
				// The season number is used directly as a position in BossList, so season 0 reads
				// the first boss.
				T.Db.Map.RaidBoss r = DataBase.Instance.MapValue.Raid.RaidBosses.BossList[seasonNumber] as T.Db.Map.RaidBoss;
				return r;
			}

			/// <summary>
			/// Scans BossList in order and returns the first boss whose cType equals the enum's
			/// integer value. If no boss matches it returns null, and if several match the earlier
			/// one wins.
			/// </summary>
			public static T.Db.Map.RaidBoss GetRaidBoss(T.Champion.Type type) {
				T.Db.Map.RaidBoss r = null;
				for (int i = 0, max = DataBase.Instance.MapValue.Raid.RaidBosses.BossList.Count; i < max; i++) {
					T.Db.Map.RaidBoss boss = DataBase.Instance.MapValue.Raid.RaidBosses.BossList[i] as T.Db.Map.RaidBoss;
					if (boss.cType == (int)type) {
						r = boss;
						break;
					}
				}
				return r;
			}


			public static long MissionCount(RaidRewardType type, RaidType raidType)
			{
				// Daily rewards always need exactly one completion, whatever the raid type. Other
				// reward types take their tap count from the common table, which keeps separate
				// counts for season raids and servant raids.
				if (type == RaidRewardType.Daily) return 1;
				if (raidType == RaidType.SeasonRaid)
				{
					return DataBase.Instance.CommonValue.RaidTapCount;
				}
				else
				{
					return DataBase.Instance.CommonValue.ServantRaidTapCount;
				}
			}
		}
	}

	// class
	public sealed class Master
	{
		// class
		public sealed class Skill
		{
			/// <summary>
			/// Linear scan that returns the first skill of the given kind, or null when the table
			/// has none.
			/// </summary>
			private static T.Db.Master.Skill GetSkill(T.Master.SkillKind type)
			{
				T.Db.Master.Skill skill = null;
				for (int i = 0, max = DataBase.Instance.MasterValue.Skills.SkillList.Count; i < max; i++)
				{
					T.Db.Master.Skill curSkill = DataBase.Instance.MasterValue.Skills.SkillList[i] as T.Db.Master.Skill;
					if (curSkill.sType == type)
					{
						skill = curSkill;
						break;
					}
				}

				return skill;
			}

			public static T.Db.Master.Skill Get(T.Master.SkillKind kind)
			{
				T.Db.Master.Skill skill = GetSkill(kind);
				return skill;
			}

			public static int MaxLevel(T.Master.SkillKind kind)
			{
				T.Db.Master.Skill skill = GetSkill(kind);

				// Values holds one entry per level starting at level 0, so 11 entries give a max
				// level of 10. This dereferences the skill, so the kind must exist in the table.
				return skill.Values.Count-1;
			}
		}

		// class
		public sealed class Blessing
		{
			/// <summary>
			/// Same first-match scan as Skill.GetSkill, keyed on bType; returns null when no entry
			/// matches.
			/// </summary>
			private static T.Db.Master.Blessing GetBlessing(T.Master.BlessingKind type)
			{
				T.Db.Master.Blessing blessing = null;
				for (int i = 0, max = DataBase.Instance.MasterValue.Blessings.BlessingList.Count; i < max; i++)
				{
					T.Db.Master.Blessing curSkill = DataBase.Instance.MasterValue.Blessings.BlessingList[i] as T.Db.Master.Blessing;
					if (curSkill.bType == type)
					{
						blessing = curSkill;
						break;
					}
				}

				return blessing;
			}

			public static T.Db.Master.Blessing Get(T.Master.BlessingKind kind)
			{
				T.Db.Master.Blessing skill = GetBlessing(kind);
				return skill;
			}

			public static int MaxLevel(T.Master.BlessingKind kind)
			{
				T.Db.Master.Blessing skill = GetBlessing(kind);

				// As with skills, the last index of Values is the highest level.
				return skill.Values.Count-1;
			}

			public static List<int> Prices()
			{
				List<int> blessings = DataBase.Instance.MasterValue.Blessings.Prices;
				return blessings;
			}
		}

		// class
		public sealed class Damage
		{
			public static long Value(int level)
			{
				// Values is indexed by level directly, so level 0 reads the first entry.
				long r = DataBase.Instance.MasterValue.Damage.Values[level];
				return r;
			}
			public static int MaxLevel()
			{
				return DataBase.Instance.MasterValue.Damage.Values.Count-1;
			}
			public static bool IsMaxLevel(int currentLevel)
			{
				return currentLevel >= MaxLevel();
			}
			/// <summary>
			/// Sums the prices of levels level+1 through level+addLevel. Each price is reduced by
			/// discount percent, rounded down, but by at least 1 when discount is positive.
			/// Example: level 3, addLevel 2, discount 10, Prices[4]=15, Prices[5]=120. The cuts are
			/// 15*10/100=1 and 120*10/100=12, so the total is 14+108=122. A price of 5 at 10
			/// percent gives a cut of 0, which is raised to 1, so 4 is paid.
			/// </summary>
			public static int Price(int level, int addLevel, int discount)
			{
				int curMaxLevel = MaxLevel();
				// Clamps the request at the table's max level: with max 100, level 98 and addLevel
				// 5, only 2 levels are charged.
				if (level + addLevel > curMaxLevel) addLevel = curMaxLevel - level;

				// Covers a request of zero levels and a current level already at or above the max;
				// both cost nothing.
				if (addLevel < 1) return 0;

				long pay = 0;
				for (int i = 1; i <= addLevel; i++)
				{
					long prices = DataBase.Instance.MasterValue.Damage.Prices[level + i];
					long discountPrice = (prices * discount) / 100;
					if (discount > 0 && discountPrice < 1) discountPrice = 1;

					pay += prices - (int)discountPrice;
				}

				// A discount above 100 makes each term negative, so the total is floored at 0.
				if (pay < 0) pay = 0;
				return (int)System.Math.Min(pay, int.MaxValue);
			}
		}
	}

	// class
	public sealed class Guardian
	{
		public static long HireGuardianPrices()
		{
			// The index is one past the hire count, so the first hire (count 0) reads entry 1 and
			// entry 0 is never read here.
			int idx = UserData.Guardian.HireCount() + 1;
			long pay = DataBase.Instance.GuardiansValue.HireGuardianPrices[idx];
			long r = pay;
			if (r < 0) r = 0;

			return r;
		}

		/// <summary>
		/// Level 0 costs nothing. Higher levels are capped at the last entry of
		/// C.Guardian.MaxGuardianLevel, so every level beyond that cap reuses the cap's price.
		/// Negative table prices become 0.
		/// </summary>
		public static long GetLevelUpgradePrice(int level)
		{
			if (level == 0)
				return 0;

			int max = Mathf.Min(C.Guardian.MaxGuardianLevel[C.Guardian.MaxGuardianLevel.Length - 1], level);
			long pay = DataBase.Instance.GuardiansValue.LevelUpgradePrices[max];
			if (pay < 0) return 0;
			return pay;
		}

		/// <summary>
		/// The result is StartValues[index] plus IncreaseValues[0..skillLevel] inclusive. The sum
		/// stops early once i reaches the length of SkillUpPrices[index], so the price table bounds
		/// how many increments count. Example: start 5, increases 0, 2, 2, level 2: 5+0+2+2=9.
		/// Level 0 always yields 0.
		/// </summary>
		public static double SkillValue(T.Guardian.GuardianSkillType type, int index, int skillLevel)
		{
			DataBase database = DataBase.Instance;
			// Returns 0 before Init has created the instance.
			if (database == null) return 0;

			T.Db.Guardian.Guardians guardians = database.GuardiansValue;

			double startValue			= guardians.SkillDatas[(int)type].StartValues[index];
			double accumulationValue	= 0;

			for (int i = 0; i <= skillLevel; i++)
			{
				if (i >= guardians.SkillUpPrices[index].Length)
				{
					break;
				}		
				accumulationValue += guardians.SkillDatas[(int)type].IncreaseValues[i];
			}

			double r = skillLevel == 0 ? 0 : startValue + accumulationValue;
			return r;
		}

		/// <summary>
		/// Adds SkillUpPrices[index][skillLevel+i] for each of the addLevel steps, after clamping
		/// the request at the SkillLevels max. The discount applies only when the starting
		/// skillLevel is above 0. Example: prices 100 and 200, discount 20, addLevel 2. Starting
		/// from level 0 this costs 300, while the same steps from level 1 would be discounted. When
		/// addLevel is 0 or less the loop does not run and 0 is returned.
		/// </summary>
		public static long SkillUpgradePrices(int index, int skillLevel, int addLevel, int discount)
		{
			DataBase database = DataBase.Instance;
			if (database == null) return 0;

			T.Db.Guardian.Guardians guardians = database.GuardiansValue;

			long pay = 0;
			int curMaxLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
			if (skillLevel + addLevel > curMaxLevel) addLevel = curMaxLevel - skillLevel;
			for (int i = 1; i <= addLevel; i++)
			{
				long price = guardians.SkillUpPrices[index][skillLevel + i];

				if (skillLevel > 0)
				{
					long discountPrice = (price * discount) / 100;
					if (discount > 0 && discountPrice < 1) discountPrice = 1;

					pay += price - discountPrice;
				}
				else
				{
					pay += price;
				}
			}

			if (pay < 0) pay = 0;

			return pay;
		}

		public static int MaxRebirthExp(int level)
		{
			DataBase database = DataBase.Instance;
			if (database == null) return 0;

			T.Db.Guardian.Guardians guardians = database.GuardiansValue;

			// Levels past the end of the table yield 1 rather than an indexing error.
			if (level < guardians.MaxRebirthExp.Count)
			{
				return guardians.MaxRebirthExp[level];
			}

			return 1;
		}

		/// <summary>
		/// Returns the first costume that matches both the season and the Limit type. Returns null
		/// when none matches or before Init.
		/// </summary>
		public static T.Db.Guardian.SpecialCostume GetSeasonCostumeData(int season)
		{
			DataBase database = DataBase.Instance;
			if (database == null) return null;

			T.Db.Guardian.Guardians guardians = database.GuardiansValue;

			for (int i = 0, max = guardians.SpecialCostume.Length; i < max; i++)
			{
				if(guardians.SpecialCostume[i].Season == season && guardians.SpecialCostume[i].SpecialCostumeType == T.Guardian.SpecialCostumeType.Limit)
				{
					return guardians.SpecialCostume[i];
				}
			}
			return null;
		}
    }
	public sealed class Achievement
	{
		public static T.Db.Achievement.Challenge ChallengeData(T.Achievement.ChallengeMissionType type)
		{
			// The enum's integer value is used as a position, so the table order must match the
			// enum order; the same holds for the next two lookups.
			T.Db.Achievement.Challenge challenge = DataBase.Instance.AchievementsValue.Challenges[(int)type];
			return challenge;
		}
		public static T.Db.Achievement.Achievement AchievementData(T.Achievement.AchievementType type)
		{
			T.Db.Achievement.Achievement achievement = DataBase.Instance.AchievementsValue.Achievements[(int)type];
			return achievement;
		}
		public static T.Db.Achievement.Mission MissionData(T.Achievement.MissionType type)
		{
			T.Db.Achievement.Mission mission = DataBase.Instance.AchievementsValue.Missions[(int)type];
			return mission;
		}
		public static T.Db.Achievement.Transcendence TranscendenceData(int index)
		{
			T.Db.Achievement.Transcendence transCendence = DataBase.Instance.AchievementsValue.Transcendences[index];
            return transCendence;
		}
	}
	public sealed class Relic
	{
		public static T.Db.Relic.Relic GetRelic(RelicType type)
		{
			// The table order must follow RelicType, since the enum value is the index.
			T.Db.Relic.Relic Type = DataBase.Instance.RelicsValue.RelicInfo[(int)type];
			return Type;
		}
		public static int SummonPrice(int openCount)
		{
			// openCount indexes Prices directly; ResetPrice reads Rubys with the same index.
			return DataBase.Instance.RelicsValue.Prices[openCount];
		}
		public static int ResetPrice(int openCount)
		{
			return DataBase.Instance.RelicsValue.Rubys[openCount];
		}

		/// <summary>
		/// Adds the relic's Prices from index 0 through Level inclusive: Level 2 returns
		/// Prices[0]+Prices[1]+Prices[2].
		/// </summary>
		public static int GetRetireReward(RelicType type, int Level)
		{
			T.Db.Relic.Relic Type = GetRelic(type);

			int gold = 0;
			for(int i = 0; i <= Level; i++)
			{
				gold += Type.Prices[i];
			}

			return gold;
		}
	}

	public sealed class Equipment
	{
		public static T.Db.Equipment.Equipment EquipmentData(int id)
		{
			// Id 0 returns C.Storage.gNotHasEquipment, and an id with no matching type and level
			// falls back to the first entry, so this does not return null for unknown ids.
			T.Db.Equipment.Equipment equipment = DataBase.Instance.EquipmentsValue.GetEquipment(id);
			return equipment;
		}
	}

	public sealed class Story
	{
		public static T.Db.Story.MainPart GetMainPart()
		{
			T.Db.Story.MainPart mainPart = DataBase.Instance.StoryValue.MainStory;
			return mainPart;
		}
		public static T.Db.Story.SubPart GetSubPart()
		{
			T.Db.Story.SubPart subPart = DataBase.Instance.StoryValue.SubStory;
			return subPart;
		}
	}

	public sealed class Puzzle
	{
		public static T.Db.Puzzle.Thumbnail GetThumbnail(T.Puzzle.ThumbnailType thumb , int index)
		{
			// First entry that matches both type and index wins; null when none match. Frames and
			// Achievements below use the same scan.
			for (int i = 0, max = DataBase.Instance.PuzzleValue.Thumbnails.Length; i < max ; i++)
			{
				T.Db.Puzzle.Thumbnail thumbnail = DataBase.Instance.PuzzleValue.Thumbnails[i];
				if(thumbnail.Type == thumb && thumbnail.ThumbNailIndex == index)
				{
					return thumbnail;
				}
			}
			return null;
		}
		public static T.Db.Puzzle.Frame GetFrame(T.Puzzle.FrameType frame, int index)
		{
			for (int i = 0, max = DataBase.Instance.PuzzleValue.Frames.Length; i < max; i++)
			{
				T.Db.Puzzle.Frame frames = DataBase.Instance.PuzzleValue.Frames[i];
				if (frames.Type == frame && frames.FrameIndex == index)
				{
					return frames;
				}
			}
			return null;
		}
		public static T.Db.Puzzle.Achievement GetAchievement(T.Puzzle.AchievementType achieve)
		{
			for (int i = 0, max = DataBase.Instance.PuzzleValue.Achievements.Length; i < max; i++)
			{
				T.Db.Puzzle.Achievement achievements = DataBase.Instance.PuzzleValue.Achievements[i];
				if (achievements.AchievementType == achieve)
				{
					return achievements;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Null until Init runs.
	/// </summary>
	private static DataBase gInstance;
	public DataBase()
	{
	}
	public static DataBase Instance
	{
		get { return gInstance; }
	}
	private void CheckVaild<T1>(List<T1> dbs, int max) where T1 : System.IEquatable<T1>, System.IComparable<T1>
	{
	}

	/// <summary>
	/// Each call replaces the instance. Because the tables are held in T.BsData, data already set
	/// there is not lost.
	/// </summary>
	public static void Init()
	{
		gInstance = new DataBase();
	}

	/// <summary>
	/// Every get goes back to the registry, and the as cast gives null when the stored entry is not
	/// a Master. The setter stores under the same kind, so any instance sees the new table. The
	/// properties below follow this pattern.
	/// </summary>
	public T.Db.Master.Master MasterValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Master) as T.Db.Master.Master; }
		set { T.BsData.Set(IBsData.Kind.Db_Master, value); }
	}

	public T.Db.Guardian.Guardians GuardiansValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Guardian) as T.Db.Guardian.Guardians; }
		set { T.BsData.Set(IBsData.Kind.Db_Guardian, value); }
	}

	public T.Db.Map.Map MapValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Map) as T.Db.Map.Map; }
		set { T.BsData.Set(IBsData.Kind.Db_Map ,value); }
	}

	public T.Db.Storage.Storage StorageValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Storage) as T.Db.Storage.Storage; }
		set { T.BsData.Set(IBsData.Kind.Db_Storage, value); }
	}

	public T.Db.Common.Common CommonValue
	{
		get { return T.BsData.Get(IBsData.Kind.Db_Common) as T.Db.Common.Common; }
		set { T.BsData.Set(IBsData.Kind.Db_Common, value); }

	}

	public T.Db.Achievement.Achs AchievementsValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Achievement) as  T.Db.Achievement.Achs;}
		set	{ T.BsData.Set(IBsData.Kind.Db_Achievement, value); }
	}
	public T.Db.Relic.Relics RelicsValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Relic) as T.Db.Relic.Relics; }
		set { T.BsData.Set(IBsData.Kind.Db_Relic, value); }
	}
	public T.Db.Equipment.Equipments EquipmentsValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Equipment) as T.Db.Equipment.Equipments; }
		set { T.BsData.Set(IBsData.Kind.Db_Equipment, value); }
	}
	public T.Db.Story.Story StoryValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Story) as T.Db.Story.Story; }
		set { T.BsData.Set(IBsData.Kind.Db_Story, value); }
	}
	public T.Db.Rebirth.Rebirth RebirthValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Rebirth) as T.Db.Rebirth.Rebirth; }
		set { T.BsData.Set(IBsData.Kind.Db_Rebirth, value); }
	}
	public T.Db.Server.Server ServerValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Server) as T.Db.Server.Server; }
		set { T.BsData.Set(IBsData.Kind.Db_Server, value); }
	}
	public T.Db.Puzzle.Datas PuzzleValue
	{
		get { return 	 T.BsData.Get(IBsData.Kind.Db_Puzzle) as T.Db.Puzzle.Datas; }
		set { T.BsData.Set(IBsData.Kind.Db_Puzzle, value); }
	}
	/// <summary>
	/// Goes through Instance, so a call before Init throws a NullReferenceException.
	/// </summary>
	public static T.Db.Common.Common Common()
	{
		return Instance.CommonValue;
	}
	public static T.Db.Storage.Storage Storage()
	{
		return Instance.StorageValue;
	}

}
