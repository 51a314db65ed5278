/*
 * Single entry point to the game's static tables. Init creates the one DataBase instance, and each
 * table property casts the object BsData holds under its Kind, so the tables live in BsData rather
 * than in the instance. The nested static classes read those tables by stage, level, enum value or
 * id, mostly by direct indexing, so an index outside a table throws instead of falling back. Until
 * Init runs, Instance is null and any lookup that reaches it throws, except SkillValue,
 * SkillUpgradePrices and MaxRebirthExp, which return 0.
 */
using System.Collections.Generic;
using T;
using T.Db.Achievement;
using T.Db.Equipment;
using T.Db.Guardian;
using T.Db.Map;
using T.Db.Master;
using T.Db.Common;
using T.Db.Storage;
using UI;
using T.Db.Story;
using T.Db.Relic;
using System;

using T.Db.Rebirth;
using T.Db.Server;

public class DataBase {
	/// <summary>
	/// Set only by Init. Calling Init again replaces it, but the tables stay in BsData, so no table
	/// data is lost.
	/// </summary>
	static DataBase gInstance;     

	public DataBase(){
	}

	public static DataBase Instance {
		get {
			return gInstance;
		}
	}

	void CheckVaild <T> (List<T> dbs, int max) where T : IEquatable <T>, IComparable <T> {		
	}

	public static void Init(){
		gInstance = new DataBase ();
	}

	/// <summary>
	/// Every table property follows this pattern: the getter casts whatever BsData.Get returns for
	/// its Kind, so a different type in that slot throws InvalidCastException, and the setter
	/// overwrites the slot.
	/// </summary>
	public T.Db.Master.Master MasterValue{
		get { return (T.Db.Master.Master)BsData.Get (IBsData.Kind.Db_Master); }
		set { BsData.Set (IBsData.Kind.Db_Master, value); }
	}

	public Guardians GuardiansValue {
		get { return (Guardians)BsData.Get(IBsData.Kind.Db_Guardian); }
		set { BsData.Set(IBsData.Kind.Db_Guardian, value); }
	}

	public T.Db.Map.Map MapValue{
		get { return (T.Db.Map.Map)BsData.Get(IBsData.Kind.Db_Map); }
		set { BsData.Set(IBsData.Kind.Db_Map, value); }
	}

	public T.Db.Storage.Storage StorageValue
	{
		get { return (T.Db.Storage.Storage)BsData.Get(IBsData.Kind.Db_Storage); }
		set { BsData.Set(IBsData.Kind.Db_Storage, value); }
	}

    public Common CommonValue
    {
        get { return (Common)BsData.Get(IBsData.Kind.Db_Common); }
        set { BsData.Set(IBsData.Kind.Db_Common, value); }
    }

    public Achs AchievementsValue
	{
		get { return (Achs)BsData.Get(IBsData.Kind.Db_Achievement); }
		set { BsData.Set(IBsData.Kind.Db_Achievement, value); }
	}

	public Relics RelicsValue
	{
		get { return (Relics)BsData.Get(IBsData.Kind.Db_Relic); }
		set { BsData.Set(IBsData.Kind.Db_Relic, value); }
	}

    public Equipments EquipmentsValue
    {
        get { return (Equipments)BsData.Get(IBsData.Kind.Db_Equipment); }
        set { BsData.Set(IBsData.Kind.Db_Equipment, value); }
    }

	public T.Db.Story.Story StoryValue
	{
		get { return (T.Db.Story.Story)BsData.Get(IBsData.Kind.Db_Story); }
		set { BsData.Set(IBsData.Kind.Db_Story, value); }
	}

	public Rebirth RebirthValue
	{
		get { return (Rebirth)BsData.Get(IBsData.Kind.Db_Rebirth); }
        set { BsData.Set(IBsData.Kind.Db_Rebirth, value); }
	}

    public Server ServerValue
    {
        get { return (Server)BsData.Get(IBsData.Kind.Db_Server); }
        set { BsData.Set(IBsData.Kind.Db_Server, value); }
    }

	public static T.Db.Common.Common Common(){
		return DataBase.Instance.CommonValue;
	}

	public static T.Db.Storage.Storage Storage() {
		return DataBase.Instance.StorageValue;
	}

	public sealed class Map {
		public Map () {
		}

		public static int[] MimicAppearprobabilityList(int MimicAppearprobabilityIndex) {
			int[] data = DataBase.Instance.MapValue.MimicAppearprobabilityList[MimicAppearprobabilityIndex];
			return data;
		}

		public static Stage Stage (int stageIndex) {
			Stage stage = DataBase.Instance.MapValue.Stages.StageList[stageIndex];
			return stage;
		}

		/// <summary>
		/// Unlike its siblings, this needs a Map instance. The count is one past the last index
		/// that Stage accepts.
		/// </summary>
		public int MaxStage () {
			return DataBase.Instance.MapValue.Stages.StageList.Count;
		}

		public static Enemy Enemy (int enemyId) {
			Enemy enemy = DataBase.Instance.MapValue.Enemies.Search (enemyId);
			return enemy;
		}

		public static Enemies Enemies () {
			Enemies enemies = DataBase.Instance.MapValue.Enemies;
			return enemies;
		}

		public sealed class Raid {
			public static float LimitTime {
				get {
					return DataBase.Instance.CommonValue.RaidLimitTime;
				}
			}

			public Raid () { }			

			/// <summary>
			/// seasonNumber is used directly as a zero-based index into BossList.
			/// </summary>
			public static RaidBoss GetRaidBoss(int seasonNumber) {
				RaidBoss raidBoss = DataBase.Instance.MapValue.Raid.RaidBosses.BossList[seasonNumber];
				return raidBoss;
			}

			public static RaidBoss GetRaidBoss(Champion.Type type) {
				// Linear scan that keeps the first boss whose cType matches. The result is null
				// when none does, so callers must check it.
				RaidBoss result = null;
				var max = DataBase.Instance.MapValue.Raid.RaidBosses.BossList.Count;

				for (var i = 0; i < max; ++i) {
					var raidBoss = DataBase.Instance.MapValue.Raid.RaidBosses.BossList [i];

					if (raidBoss.cType == type) {
						result = raidBoss;
						break;
					}
				}

				return result;
			}

			public static long MissionCount(T.Map.RaidRewardType type) {
				// Daily rewards count as one mission; any other type uses RaidTapCount from the
				// common table.
				return (type == T.Map.RaidRewardType.Daily) ? 1 : DataBase.Instance.CommonValue.RaidTapCount;
			}
		}
	}

	public sealed class Master {
		public Master () {}

		public sealed class Skill {
			public Skill () { }

            static T.Db.Master.Skill GetSkill(T.Master.SkillKind type)
			{
                // Returns the first skill in list order whose sType matches, or null when none
                // does.
                T.Db.Master.Skill result = null;
				var max = DataBase.Instance.MasterValue.Skills.SkillList.Count;

				for (var i = 0; i < max; ++i) {
					var skill = DataBase.Instance.MasterValue.Skills.SkillList [i];

					if (skill.sType == type) {
						result = skill;
						break;
					}
				}

				return result;
			}

			public static T.Db.Master.Skill Get (T.Master.SkillKind kind) {
				var skill = GetSkill (kind);
				return skill;
			}

			public static int MaxLevel (T.Master.SkillKind kind) {
				var skill = GetSkill (kind);
				// Levels index Values from 0, so 11 entries give a top level of 10. A kind with no
				// skill throws here because GetSkill returned null.
				return skill.Values.Count - 1;
			}
		}

		public sealed class Damage {
			public Damage () {}
  
			public static long Value (int level) {
				long damage = DataBase.Instance.MasterValue.Damage.Values[level];
				return damage;
			}

			public static int MaxLevel () {
				return DataBase.Instance.MasterValue.Damage.Values.Count - 1;
			}

			/// <summary>
			/// True at or above the top level, so levels past the table also count as maxed.
			/// </summary>
			public static bool IsMaxLevel (int currentLevel) {
				return currentLevel >= MaxLevel();
			}

			public static int Price (int level, int addLevel, int discount) {
				// If the purchase would pass the top level, addLevel is cut back. For example,
				// level 8 with addLevel 5 and a top level of 10 leaves addLevel 2, which sums
				// Prices[9] and Prices[10].
				var minLevel = level + addLevel;
				var maxLevel = MaxLevel ();

				if (minLevel > maxLevel) {
					addLevel = maxLevel - level;
				}

				// Covers a level already at or past the top and a non-positive addLevel: there is
				// nothing to buy, so the price is 0.
				if (addLevel < 1) {
					return 0;
				}

				long totalPrice = 0;

				for (var i = 1; i <= addLevel; ++i) {
					long price = DataBase.Instance.MasterValue.Damage.Prices [level + i];
					// discount is a percentage taken off each step using long integer division.
					// Price 50 at discount 1 gives 0, which the next check lifts to 1, so a
					// positive discount always removes at least one.
					var discountPrice = price * discount / 100;

					if (discount > 0 && discountPrice < 1) {
						discountPrice = 1;
					}

					// The running total is kept as a long and capped at int.MaxValue on return.
					totalPrice += price - (int)discountPrice;
				}

				return (int)Math.Min (totalPrice, int.MaxValue);
			}
		}
	}

	public sealed class Guardian {
		public Guardian () {}

		public static long HireGuardianPrices () {
			// Reads the price of the next hire: with 2 hires so far, it reads index 3.
			int hireCount = UserData.Guardian.HireCount() + 1;
			long price = DataBase.Instance.GuardiansValue.HireGuardianPrices[hireCount];

			long result = price;

			return result;
		}

		public static long GetLevelUpgradePrice (int level) {
			if (level == 0)
				return 0;

			// Levels above 1000 all pay the price at index 1000, so the table needs at least 1001
			// entries.
			var index = Math.Min(1000, level);
			long upgradePrice = DataBase.Instance.GuardiansValue.LevelUpgradePrices[index];
			return upgradePrice;
		}

		public static double SkillValue (T.Guardian.GuardianSkillType type, int index, int skillLevel)
		{
			if (DataBase.Instance == null)
				return 0;

			var guardian = DataBase.Instance.GuardiansValue;

			var startValue = guardian.SkillDatas[(int)type].StartValues[index];
			var increaseValue = 0.0;

			// Sums IncreaseValues[0..skillLevel] for this type, stopping once i reaches the length
			// of SkillUpPrices[index]. For example, skillLevel 2 with a longer price row gives
			// StartValues[index] + inc[0] + inc[1] + inc[2]. At level 0 the loop still runs, but
			// the method returns 0.
			for (var i = 0; i <= skillLevel; ++i) {
				if (i >= guardian.SkillUpPrices [index].Length) {
					break;
				}

				increaseValue += guardian.SkillDatas [(int)type].IncreaseValues [i];
			}

			return skillLevel == 0 ? 0 : startValue + increaseValue;
		}

		public static long SkillUpgradePrices (int index, int skillLevel, int addLevel, int discount)
		{
			if (DataBase.Instance == null)
				return 0;

			var guardian = DataBase.Instance.GuardiansValue;
			
			long total = 0;

			// addLevel is clipped so that skillLevel + addLevel stays within the SkillLevels cap
			// from ValidData. A non-positive addLevel leaves the loop empty, and the method
			// returns 0.
			var maxSkillLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;

			if (skillLevel + addLevel > maxSkillLevel) {
				addLevel = maxSkillLevel - skillLevel;
			}

			for (var i = 1; i <= addLevel; ++i) {
				long price = guardian.SkillUpPrices [index] [skillLevel + i];

				// The discount depends on the starting skillLevel, not on each step. Buying from 0
				// pays full price for every level in the batch, so going from 0 to 3 sums three
				// undiscounted prices.
				if (skillLevel > 0) {
					var discountPrice = price * discount / 100;

					if (discount > 0 && discountPrice < 1) {
						discountPrice = 1;
					}

					total += price - discountPrice;
				} else {
					total += price;
				}
			}

			return total;
		}

		public static int MaxRebirthExp (int level) {
			if (DataBase.Instance == null)
				return 0;

			var guardian = DataBase.Instance.GuardiansValue;

			// Levels past the table return 1.
			if (level < guardian.MaxRebirthExp.Count) {
				return guardian.MaxRebirthExp [level];
			}

			return 1;
		}
	}

	public sealed class Achievement {
		public Achievement () {
		}

		public static T.Db.Achievement.Achievement AchievementData (T.Achievement.AchievementType type) {
			// The enum's integer value is the position in the table, so enum order must match
			// table order. The same holds for MissionData and GetRelic.
			var achievement = DataBase.Instance.AchievementsValue.Achievements[(int)type];
			return achievement;
		}

		public static T.Db.Achievement.Mission MissionData(T.Achievement.MissionType type) {
			var mission = DataBase.Instance.AchievementsValue.Missions[(int)type];
			return mission;
		}

		public static T.Db.Achievement.Transcendence TranscendenceData(int index) {
			var trans = DataBase.Instance.AchievementsValue.Transcendences[index];
			return trans;
		}
	}

	public sealed class Relic {
		public Relic () {
		}

		public static T.Db.Relic.Relic GetRelic (T.Relic.RelicType type) {
			var relic = DataBase.Instance.RelicsValue.RelicInfo[(int)type];
			return relic;
		}

		public static int SummonPrice (int openCount) {
			// openCount indexes Prices directly; ResetPrice reads Rubys the same way.
			return DataBase.Instance.RelicsValue.Prices[openCount];
		}

		public static int ResetPrice (int openCount) {
			return DataBase.Instance.RelicsValue.Rubys[openCount];
		}

		public static int GetRetireReward(T.Relic.RelicType type, int Level) {
			var relic = GetRelic(type);
			var goldCount = 0;
			// Sums Prices[0] through Prices[Level] inclusive in an int. For example, Level 2
			// returns Prices[0] + Prices[1] + Prices[2].
			for (int i = 0; i <= Level; i++)
			{
				goldCount += relic.Prices[i];
			}
			return goldCount;
		}
	}

    public sealed class Equipment
    {
        public Equipment() {
        }

        public static T.Db.Equipment.Equipment EquipmentData(int id) {
            var equipment = DataBase.Instance.EquipmentsValue.GetEquipment(id);
            return equipment;
        }
    }

	public sealed class Story {
		public Story () {
		}

		public static MainPart GetMainPart () {
			var mainPart = DataBase.Instance.StoryValue.MainStory;
			return mainPart;
		}

		public static SubPart GetSubPart () {
			// The sub story is chosen by the UnitIndex of the unit that Api.Unit.GetById returns
			// for UI.G.FocusUnitId.
			var unit = Api.Unit.GetById(UI.G.FocusUnitId);
			var subpart = DataBase.Instance.StoryValue.SubStory[unit.UnitIndex()];
			return subpart;
		}
	}
}
