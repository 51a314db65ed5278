/*
 * Static query facade that game and UI code calls to read map, master, guardian, relic,
 * achievement, raid, stage and storage state without touching the S.* systems directly. Most
 * members first check that the backing instance exists. When it is missing they return a neutral
 * default (false, 0, 1, null, TimeSpan.Zero or Fail_NotInitInstance), so callers can query before
 * a system has loaded. Master and Guardian keep their own instance reference, which is null until
 * their Init runs; the other nested classes read the systems' Instance properties on every call.
 * CanEnemyDamege combines several of these queries with Melvania start and timer state into one
 * gate.
 */
using UnityEngine;

namespace Api
{
    public class Query : MonoBehaviour
    {
        /// <summary>
        /// The scene's single Query component. Awake stores it, and the Instance getter hands it
        /// out; the nested classes' static members never go through it.
        /// </summary>
        private static Query gInstance = null;

        public static Query Instance
        {
            get {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<Query>(gInstance);
                return gInstance;
            }
        }

		public static bool IsGameStart { get; private set; }


        /// <summary>
        /// The null check runs before the assignment so it sees the previous value. Without that
        /// order, a second Query component would silently replace the first.
        /// </summary>
        private void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Query>(gInstance);
            gInstance = this;
        }

        /// <summary>
        /// Reads the option values stored by S.LocalDisk on every call, so no value is cached here.
        /// LowMode is true only when Optimization equals Low. Any type not listed falls through to
        /// false.
        /// </summary>
        public static bool OptionValue(T.Option.OptionType type)
        {
			switch (type) {
			case T.Option.OptionType.SFX:		return S.LocalDisk.Instance.OptionValue.IsSfxOn;
			case T.Option.OptionType.BGM:		return S.LocalDisk.Instance.OptionValue.IsBgmOn;
			case T.Option.OptionType.PushMsg:		return S.LocalDisk.Instance.OptionValue.IsPushMsg;
			case T.Option.OptionType.Vibrate:		return S.LocalDisk.Instance.OptionValue.IsVibrate;
			case T.Option.OptionType.LowMode:		return S.LocalDisk.Instance.OptionValue.Optimization == T.Option.Optimization.Low;
            case T.Option.OptionType.DamageClip: return S.LocalDisk.Instance.OptionValue.IsDamageClip;
			}

			return false;
        }

        /// <summary>
        /// G.IsNetworkMode is a plain static field that starts as true.
        /// </summary>
        public static bool GetNetworkMode()
        {
            return G.IsNetworkMode;
        }

		public static bool IsEnemyDead()
		{
			return S.Map.Instance.IsEnemyDead ();
		}

        /// <summary>
        /// Checks its gates in order and returns false at the first one that fails, so every
        /// condition must hold before damage is allowed.
        /// </summary>
        public static bool CanEnemyDamege()
        {
            // IsEnemyDead reads S.Map.Instance without a null check, so the map is checked
            // before it is called.
            if (S.Map.Instance == null || IsEnemyDead ()) {
				return false;
			}

			// Damage stays off until the Melvania start sequence reports Step11_CompleteAll.
			if (Melvania.Starter.GetStartStep () != Melvania.StartStep.Step11_CompleteAll) {
				return false;
			}

            // No damage while the stage or area is changing. Map.IsStageOrAreaMoving reports false
            // when no map is loaded.
            if (Query.Map.IsStageOrAreaMoving() == true) {
				return false;
			}
            
            // The cut-in animation state set through Melvania.Timer.SetState also blocks damage.
            if (Melvania.Timer.GetState() == T.Timer.State.PlayingCutInAnim) {
                return false;
            }

            // The enemy and its Db must both exist because the raid check below reads Db.eType.
            if (S.Map.Instance == null || S.Map.Instance.Enemy == null || S.Map.Instance.Enemy.Db == null)
            {
                return false;
            }
            // In raid mode only an enemy whose eType is SeasonChampion can be damaged; outside
            // raid mode any type passes.
            if(Query.Raid.IsRaidMode == true && S.Map.Instance.Enemy.Db.eType != T.Map.Enemy.EnemyType.SeasonChampion)
            {
                return false;
            }
            return true;
        }

        public sealed class Map
        {
            /// <summary>
            /// With no map loaded this reports not moving, which lets CanEnemyDamege move on to its
            /// later gates.
            /// </summary>
            public static bool IsStageOrAreaMoving()
            {
				if (S.Map.Instance == null) {
					return false;
				}

                return S.Map.Instance.IsStageOrAreaMoving ();
            }

            /// <summary>
            /// The global:: prefix selects the top-level Stage type rather than the nested
            /// Query.Stage class. Returns null when no map is loaded.
            /// </summary>
            public static global::Stage GetStage()
            {
				if (S.Map.Instance == null) {
					return null;
				}

                return S.Map.Instance.Stage;
            }
        }

        public sealed class Master
        {
            /// <summary>
            /// Set only through Init. Passing null to Init puts every accessor that checks it back
            /// to its default.
            /// </summary>
            private static S.Master _instance;

            public static void Init(S.Master rhs)
            {
                _instance = rhs;
            }

            /// <summary>
            /// Returns 0 when Init has not run or GameData is missing; otherwise returns
            /// GameData.Ud.Level. CanRebirth builds on this.
            /// </summary>
            public static int MasterLevel
            {
                get {
					if (_instance == null) {
						return 0;
					}

                    var gameData = _instance.GameData;
                    if (gameData == null) {
						return 0;
					}
                    return gameData.Ud.Level;
                }
            }

            /// <summary>
            /// Reads UserData rather than _instance, so it works before Init. Returns 선택안함 when
            /// UserData or MasterValue is missing.
            /// </summary>
            public static T.Guardian.GuardianType GuardianCrews(int index)
            {
                if (UserData.Instance == null)
                {
                    return T.Guardian.GuardianType.선택안함;
                }

                var ud = UserData.Instance.MasterValue;
                if (ud == null)
                {
                    return T.Guardian.GuardianType.선택안함;
                }
                return ud.GetGuardianCrew(index);
            }
            /// <summary>
            /// Scans crew slots 0 to 2 and returns the first slot holding the type. A type found in
            /// no slot, or missing user data, also yields 0, the same value as a match in slot 0.
            /// </summary>
            public static int GuardianCrewIndex(T.Guardian.GuardianType type)
            {
                if (UserData.Instance == null)
                {
                    return 0;
                }

                var ud = UserData.Instance.MasterValue;
                if (ud == null)
                {
                    return 0;
                }
                for (int i = 0; i < 3; ++i)
                {
                    if (type == ud.GetGuardianCrew(i))
                    {
                        return i;
                    }
                }
                return 0;
            }
			/// <summary>
			/// Returns 0 before Init; otherwise returns the instance's AutoTime. PushTime below
			/// follows the same rule.
			/// </summary>
			public static float AutoTime
			{
				get {
					if (_instance == null)
					{
						return (0.0f);
					}
					return (_instance.AutoTime);
				}
			}
			public static float PushTime
			{
				get {
					if (_instance == null)
					{
						return (0.0f);
					}
					return _instance.PushTime;
				}
			}
            /// <summary>
            /// Here and in the next three properties, _instance serves only as a gate: the result
            /// comes from the matching static property on S.Master, not from the stored instance.
            /// </summary>
            public static T.Result.Master CanUseAutoHunt
            {
				get {
                    if (_instance == null)
                    {
                        return T.Result.Master.Fail_NotInitInstance;
                    }
                    return S.Master.CanUseAutoHunt;
				}
			}
            public static T.Result.Master CanUsePushBuff
            {
				get {
                    if (_instance == null)
                    {
                        return T.Result.Master.Fail_NotInitInstance;
                    }
                    return S.Master.CanUsePushBuff;
				}
			}
            public static T.Result.Master CanUseEnemyDestory
            {
				get {
                    if (_instance == null)
                    {
                        return T.Result.Master.Fail_NotInitInstance;
                    }
                    return S.Master.CanUseEnemyDestory;
				}
			}
            public static T.Result.Master CanUseSkillCoolTimeReset
            {
				get {
                    if (_instance == null)
                    {
                        return T.Result.Master.Fail_NotInitInstance;
                    }
                    return S.Master.CanUseSkillCoolTimeReset;
				}
			}

            /// <summary>
            /// Threshold check on MasterLevel. Example: level 199 gives false and 200 gives true.
            /// Before Init, MasterLevel is 0, so this is false.
            /// </summary>
            public static bool CanRebirth()
            {
				if (MasterLevel >= 200) {
					return true;
				}
				return false;                
            }
            public static Telranor.Master.Master GetGameData
            {
                get {
					if (_instance == null) {
						return null;
					}
					return _instance.GameData;
                }
            }

            /// <summary>
            /// This method and the two skill checks below return false before Init and otherwise
            /// defer to the stored S.Master instance.
            /// </summary>
            public static bool CanMasterLevelUp(int addLevel)
            {
				if (_instance == null) {
					return false;
				}

                return _instance.CanMasterLevelUp (addLevel);
            }

            public static bool CanUpgradeSkill(T.Master.SkillKind kind)
            {
				if (_instance == null) {
					return false;
				}
                return _instance.CanSkillUpgrade (kind);
            }

            public static bool CanLearnSkill(T.Master.SkillKind kind)
            {
				if (_instance == null) {
					return false;
				}

                return _instance.CanSkillLearn (kind);
            }

            /// <summary>
            /// Has no Init check and calls S.Master's static GetMasterSkill directly.
            /// </summary>
            public static Telranor.Master.Skill GetMasterSkill(T.Master.SkillKind kind)
            {
                return S.Master.GetMasterSkill(kind);
            }

            /// <summary>
            /// Returns 0 seconds of active time before Init.
            /// </summary>
            public static float RemainActiveTime(T.Master.SkillKind kind)
            {
				if (_instance == null) {
					return 0f;				
				}

                return _instance.RemainActiveTime(kind);
            }

            /// <summary>
            /// Returns a zero span when Init has not run.
            /// </summary>
            public static System.TimeSpan RemainCoolTime(T.Master.SkillKind kind)
            {
                if (_instance == null) {
                    return System.TimeSpan.Zero;
                }
                return _instance.RemainCoolTime(kind);
            }

            /// <summary>
            /// 선택안함 is rejected first so an empty crew slot never counts as a match. Returns false
            /// when UserData or MasterValue is not loaded.
            /// </summary>
            public static bool IsGuardianCrew(T.Guardian.GuardianType type)
            {
                if(type == T.Guardian.GuardianType.선택안함)
                {
                    return false;
                }
                if (UserData.Instance == null)
                {
                    return false;
                }
                var master = UserData.Instance.MasterValue;
                if (master == null)
                {
                    return false;
                }
                for (int i = 0; i < 3; ++i)
                {
                    var crewType = master.GetGuardianCrew(i);
                    if(type == crewType)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public sealed class Equip
        {
            /// <summary>
            /// Looks up the equipment database by the id as given, with no stage adjustment.
            /// </summary>
            public static T.Db.Equipment.Equipment PureMagicStone(int magicStoneId)
            {
                return DataBase.Equipment.EquipmentData(magicStoneId);
            }
            /// <summary>
            /// Caps a magic stone's level at the current stage. It splits the id with Id.FromId,
            /// lowers the level to the stage if it is higher, rebuilds the id with Id.ToId and then
            /// looks it up.
            /// </summary>
            public static T.Db.Equipment.Equipment ChangedMagicStone(int magicStoneId)
            {
                int crntStage = Query.Stage.CurrentStage;
                T.Storage.Equip equip;
                int itemLv = 0;
                bool isRepresentId = false;
                Id.FromId(magicStoneId, out equip, out itemLv, out isRepresentId);

                // Example: a level 50 stone at stage 30 is rebuilt at level 30, while a level 20
                // stone stays at 20. With no map loaded, CurrentStage is 1, so every stone drops
                // to level 1.
                int newItemId = Id.ToId(equip, System.Math.Min(itemLv, crntStage), isRepresentId);
                return PureMagicStone(newItemId);
            }
        }
        public sealed class Guardian
        {
            /// <summary>
            /// Null until Init. Most Guardian members return 0, false or null while it is null.
            /// </summary>
            private static S.GameSystem.Guardian _instance;

            public static void Init(S.GameSystem.Guardian rhs)
            {
                _instance = rhs;
            }

            // 모든 수호신평균 레벨
            public static int AvgLevel()
            {
                int totalLevel = 0;

                for (int i = 0; i < 31; ++i)
                {
                    var db = GetGuardianGameData((T.Guardian.GuardianType)i);
                    if (db == null)
                        return 0;

                    if (db.Type == T.Guardian.GuardianType.선택안함)
                        continue;

                    totalLevel += db.Level;
                }
                return totalLevel / 30;
            }

            public static bool IsInit()
            {
				if (_instance == null) {
					return false;
				}
				return true;
            }

			/// <summary>
			/// Returns false before Init; otherwise returns the IsOpen flag of that type's game
			/// data.
			/// </summary>
			public static bool CanHire(T.Guardian.GuardianType type)
			{
				var canHire = _instance == null ? false: _instance.GetGameData(type).IsOpen;
				return canHire;
			}

            /// <summary>
            /// This count and the two below use _instance only as a gate. The counts themselves
            /// come from UserData.Guardian.
            /// </summary>
            public static int OpenCount
            {
                get {
					var count = _instance == null ? 0 : UserData.Guardian.OpenCount();
					return count;
                }
			}

            public static int NotAwakenCount
            {
                get {
                    var count = _instance == null ? 0 : UserData.Guardian.NotAwakenCount();
					return count;
                }
            }

			public static int HireCount
			{
				get {
					var count = _instance == null ? 0 : UserData.Guardian.HireCount();
					return count;
				}
			}
            
            /// <summary>
            /// Hired guardians minus those already in the crew. Example: 5 hired with 3 in the crew
            /// gives 2.
            /// </summary>
            public static int SelectCrewCount
            {
                get {
                    var count = _instance == null ? 0 : UserData.Guardian.HireCount() - _instance.CrewCount();
                    return count;
                }
            }

			/// <summary>
			/// Returns null before Init. AvgLevel treats a null here as a reason to return 0.
			/// </summary>
			public static Telranor.Guardian.Guardian GetGuardianGameData(T.Guardian.GuardianType type)
			{
				var gameData = _instance == null ? null : _instance.GetGameData(type);
				return gameData;
			}

            /// <summary>
            /// This method and the two skill checks below return false before Init or when the type
            /// has no game data. Otherwise they defer to that guardian's own check.
            /// </summary>
            public static bool CanUpgrade(T.Guardian.GuardianType kind, int addLevel)
            {
				if (_instance == null) {
					return false;
				}

				var ud = _instance.GetGameData (kind);
                if(ud == null)
                {
                    return false;
                }

				var result = ud.CanUpgrade(addLevel);
				return result;                
            }

            public static bool CanUpgradeSKill(T.Guardian.GuardianType kind, int index, int addLevel)
            {
				if (_instance == null) {
					return false;
				}
                
                var ud = _instance.GetGameData (kind);
                if(ud == null)
                {
                    return false;
                }
                var result = ud.CanUpgradeSkill(index, addLevel);
				return result;
            }

			public static bool CanLearnSKill(T.Guardian.GuardianType kind, int index)
			{
				if (_instance == null) {
					return false;
				}
                
                var ud = _instance.GetGameData (kind);
                if(ud == null)
                {
                    return false;
                }
                var result = ud.CanLearnSKill(index);
				return result;              
			}

			/// <summary>
			/// True only while the crew count is strictly below the GuardianCrews.EndLength bound.
			/// With a bound of 3, a crew of 2 gives true and a crew of 3 gives false. Before Init
			/// the result is false.
			/// </summary>
			public static bool CanGuardianCrew()
			{
				var maxCrewCount = ValidData.T.Ud.Master.GuardianCrews.EndLength;
				var canCrew = _instance == null ? false : _instance.CrewCount() < maxCrewCount;
				return canCrew;
			}

            /// <summary>
            /// Returns 0 before Init.
            /// </summary>
            public static int GetTotalLevel()
            {
				var level = _instance == null ? 0 : _instance.GetTotalLevel();
				return level;                
            }

			/// <summary>
			/// Checks S.GameSystem.Guardian.Instance rather than the stored _instance, so the
			/// result does not depend on Init having run.
			/// </summary>
			public static T.Result.Gurdian CanUseRandomAwakenGurdian
			{
				get {
					if (S.GameSystem.Guardian.Instance == null)
					{
						return T.Result.Gurdian.Fail_NotInitInstance;
					}
					return S.GameSystem.Guardian.Instance.CanUseRandomAwakenGurdian;
				}
			}
        }


		public sealed class Relic
		{
			/// <summary>
			/// The Relic queries gate on S.RelicSystem.Instance. GetRelic and GetRelicValue then
			/// call S.RelicSystem's static methods, while CanSummon and CanUpgrade call the
			/// instance.
			/// </summary>
			public static Telranor.Relic.Relic GetRelic(T.Relic.RelicType type)
			{
				if (S.RelicSystem.Instance == null) {
					return null;
				}
				return S.RelicSystem.GetRelic (type);
			}
			/// <summary>
			/// Returns 0 when the relic system is not loaded.
			/// </summary>
			public static double GetRelicValue(T.Relic.RelicType type)
			{
				if (S.RelicSystem.Instance == null) {
					return 0;
				}
				return S.RelicSystem.GetRelicValue (type);
			}
			public static bool CanSummon()
			{
				if (S.RelicSystem.Instance == null) {
					return false;
				}
				return S.RelicSystem.Instance.CanSummon ();
			}
			public static bool CanUpgrade(T.Relic.RelicType type)
			{
				if (S.RelicSystem.Instance == null) {
					return false;
				}
				return S.RelicSystem.Instance.CanUpgrade (type);
			}

		}

		public sealed class Achievement
		{

			/// <summary>
			/// Every Achievement query returns null or false when S.Achievement.Instance is absent;
			/// otherwise it forwards the argument unchanged.
			/// </summary>
			public static Telranor.Achievement.Mission GetMission(T.Achievement.MissionType type)
			{
				if (S.Achievement.Instance == null) {
					return null;
				}
				return S.Achievement.Instance.GetMission (type);
			}

			public static Telranor.Achievement.Achievement GetAchievement(T.Achievement.AchievementType type)
			{
				if (S.Achievement.Instance == null) {
					return null;
				}
				return S.Achievement.Instance.GetAchievement (type);
			}

			public static Telranor.Achievement.Transcendence GetTranscendence(int index)
			{
				if (S.Achievement.Instance == null) {
					return null;
				}
				return S.Achievement.Instance.GetTranscendence (index);
			}

			/// <summary>
			/// The three CanReward overloads are chosen by argument type: MissionType,
			/// AchievementType or an int index.
			/// </summary>
			public static bool CanReward(T.Achievement.MissionType kind)
			{
				if (S.Achievement.Instance == null) {
					return false;
				}
				return S.Achievement.Instance.CanReward (kind);
			}

			public static bool CanReward(T.Achievement.AchievementType kind)
			{
				if (S.Achievement.Instance == null) {
					return false;
				}
				return S.Achievement.Instance.CanReward (kind);
			}
                        
            public static bool CanReward(int index)
            {
                if (S.Achievement.Instance == null) {
					return false;
				}
				return S.Achievement.Instance.CanReward (index);
            }
        }

        public sealed class Raid
        {
            /// <summary>
            /// Reads S.Map's static flag, so it needs no loaded map. Stage.IsRaidStage adds that
            /// requirement.
            /// </summary>
            public static bool IsRaidMode
            {
                get
                {
                    return S.Map.IsRaidMode;
                }
            }

            /// <summary>
            /// Returns null when no map is loaded; otherwise it forwards to the map's GetSeaonInfo.
            /// </summary>
            public static T.Map.RaidInfo GetSeasonInfo()
            {
                if (S.Map.Instance == null)
                    return null;
                return S.Map.Instance.GetSeaonInfo();
            }

            public static T.Db.Map.RaidBoss GetRaidBossData()
            {
                if (S.Map.Instance == null)
                    return null;
                return S.Map.Instance.GetRaidBossData();
            }
        }
        
		public sealed class Stage
		{
            /// <summary>
            /// Defaults to stage 1, not 0, when the map or its Ud is missing. ChangedMagicStone and
            /// AwakenBoss depend on this value.
            /// </summary>
            public static int CurrentStage
            {
                get
                {
					if (S.Map.Instance == null)
						return 1;
					if (S.Map.Instance.Ud == null)
						return 1;
                    return S.Map.Instance.Ud.CurrentStage;
                }
            }

			public static int CurrentArea
			{
				get 
				{
                    if (S.Map.Instance == null)
                        return 1;
                    if(S.Map.Instance.Ud == null)
                        return 1;
                    return S.Map.Instance.Ud.CurrentArea;
				}
			}

            public static bool AwakenBoss
            {
                get {
                    if (S.Map.Instance == null)
                        return false;
					// Needs a Guardian boss flag and a stage divisible by 10. Example: stage 40
					// qualifies, 41 does not. A missing Ud reads as false.
					if (S.Map.Instance.Ud == null)
						return false;
					return S.Map.Instance.Ud.IsAwakenGuardianBossStage && (CurrentStage % 10 == 0);
                }
            }

            /// <summary>
            /// Returns false when no map is loaded, even if S.Map.IsRaidMode is set.
            /// </summary>
            public static bool IsRaidStage
            {
                get
                {
                    if (S.Map.Instance == null) return false;
                    return S.Map.IsRaidMode;
                }
            }

            public static bool IsBossRegion()
            {
                if (S.Map.Instance == null)
                    return false;
                return S.Map.Instance.IsBossRegion();
            }
			public static string CurrentEnemyName()
			{
				return string.Empty;
			}
		}

        public sealed class Storage
        {
            /// <summary>
            /// Returns null until S.Storage has an instance.
            /// </summary>
            public static Telranor.Storage.Storage GetGameData()
            {
				if (S.Storage.Instance == null) {
					return null;
				}

				return S.Storage.Instance.GameData;
            }
        }
    }
}
