/*
 * Gathers read-only game-state questions behind static members, grouped into nested classes for
 * map, master, equipment, guardians, relics, achievements, raid, stage, storage, skill storage and
 * costumes. Most members first check that a backing instance exists and otherwise return a neutral
 * default (false, 0, 1, null or Fail_NotInitInstance), so callers can ask before the game systems
 * are ready. Master, Guardian, SkillStorage and CostumeState keep a private instance that their
 * Init must receive before some of their members return real data; the other classes read the
 * static Instance of the matching S type directly. CanEnemyDamege chains several of these checks
 * into one gate.
 */
using UnityEngine;
using LanveVio;
using UI;

namespace Api
{
    /// <summary>
    /// Component singleton: the static members below never go through Instance, so only code that
    /// needs the component itself depends on Awake having run.
    /// </summary>
    public class Query : MonoBehaviour
    {
        #region Singleton

        /// <summary>
        /// Set once in Awake; Instance and Awake each pass it to a development check first, so the
        /// component is expected to exist exactly once.
        /// </summary>
        private static Query gInstance;
        public static Query Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<Query>(gInstance);
                return gInstance;
            }
        }
        #endregion

        public static bool IsGameStart {get; private set;}

        void Awake()
        {
            // The check runs before the assignment so that a second Query component is caught
            // while the first one is still registered.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Query>(gInstance);

            gInstance = this;
        }

        /// <summary>
        /// Maps each option type to its saved flag in S.LocalDisk; LowMode is the only derived
        /// case, true only when Optimization equals Low, and any type not handled here returns
        /// false.
        /// </summary>
        public static bool OptionValue(T.Option.OptionType type)
        {
            switch (type)
            {
                case T.Option.OptionType.SFX:
                    return S.LocalDisk.Instance.OptionValue.IsSfxOn;
                case T.Option.OptionType.BGM:
                    return S.LocalDisk.Instance.OptionValue.IsBgmOn;
                case T.Option.OptionType.PushMsg:
                    return S.LocalDisk.Instance.OptionValue.IsPushMsg;
                case T.Option.OptionType.Vibrate:
                    return S.LocalDisk.Instance.OptionValue.IsVibrate;
                case T.Option.OptionType.LowMode:
                    return S.LocalDisk.Instance.OptionValue.Optimization == T.Option.Optimization.Low;
                case T.Option.OptionType.DamageClip:
                    return S.LocalDisk.Instance.OptionValue.IsDamageClip;
                case T.Option.OptionType.ShootingStar:
                    return S.LocalDisk.Instance.OptionValue.IsShootingStar;
                case T.Option.OptionType.Voice:
                    {
                        return S.LocalDisk.Instance.OptionValue.IsVoice;
                    }
                default:
                    return false;
            }
        }

        public static bool GetNetworkMode()
        {
            return G.IsNetworkMode;
        }

        public static bool IsEnemyDead()
        {
            if (S.Map.Instance == null)
                return false;
            return S.Map.Instance.IsEnemyDead();
        }

        /// <summary>
        /// Returns true only when every gate passes, in this order: the enemy is alive, the UIVVMgr
        /// flag allows damage, the start sequence has reached Step11_CompleteAll, no stage or area
        /// move is running, and no cut-in animation is playing. It then requires enemy data and
        /// applies the raid rule.
        /// </summary>
        public static bool CanEnemyDamege()
        {
            if(IsEnemyDead())
                return false;
            if (false == TORTEVIO.UI.UIVVMgr.s_CanEnemyDamage)
                return false;
            if (Melvania.Starter.GetStartStep() != Melvania.StartStep.Step11_CompleteAll)
                return false;
            if (Query.Map.IsStageOrAreaMoving())
                return false;
            if (Melvania.Timer.GetState() == T.Timer.State.PlayingCutInAnim)
                return false;

            // Must stay ahead of the raid check below, which reads Enemy.Db.eType.
            if (S.Map.Instance == null || S.Map.Instance.Enemy == null || S.Map.Instance.Enemy.Db == null)
                return false;
            // In a raid stage only a SeasonChampion enemy can be damaged; outside raid stages any
            // enemy that reached this point passes.
            if (Query.Stage.IsRaidStage && S.Map.Instance.Enemy.Db.eType != T.Map.Enemy.EnemyType.SeasonChampion)
                return false;
            

            return true;
        }


        #region Map

        /// <summary>
        /// Map wrappers return false or null while S.Map.Instance is missing instead of
        /// dereferencing it.
        /// </summary>
        public sealed class Map
        {
            public static bool IsStageOrAreaMoving()
            {
                if (S.Map.Instance == null)
                    return false;
                return S.Map.Instance.IsStageOrAreaMoving();
            }

            /// <summary>
            /// The global:: prefix is needed because the nested Query.Stage class would otherwise
            /// shadow the top-level Stage type.
            /// </summary>
            public static global::Stage GetStage()
            {
                if (S.Map.Instance == null)
                    return null;
                return S.Map.Instance.Stage;
            }
        }
        #endregion

        #region Master
        /// <summary>
        /// Static facade over the S.Master given to Init; until Init runs, most members return 0,
        /// false, null or Fail_NotInitInstance. The crew helpers read UserData instead and do not
        /// depend on Init.
        /// </summary>
        public sealed class Master
        {

            #region Main
            private static S.Master _instance;

            public static void Init(S.Master rhs)
            {
                _instance = rhs;
            }

            /// <summary>
            /// Returns 0 both before Init and while GameData is null, so a level of 0 means the
            /// data is not loaded yet.
            /// </summary>
            public static int MasterLevel
            {
                get
                {
                    if (_instance == null)
                        return 0;
                    Telranor.Master.Master master = _instance.GameData;
                    if (master == null)
                        return 0;
                    return master.Ud.Level;
                }
            }

            /// <summary>
            /// Returns 선택안함 whenever user data or its MasterValue is missing, the same value an
            /// unset slot would compare against.
            /// </summary>
            public static T.Guardian.GuardianType GuardianCrews(int index)
            {
                if(UserData.Instance == null)
                    return T.Guardian.GuardianType.선택안함;

                var masterValue = UserData.Instance.MasterValue;
                if(masterValue == null)
                    return T.Guardian.GuardianType.선택안함;

                return masterValue.GetGuardianCrew(index);
            }

            /// <summary>
            /// Scans crew slots 0 to 2 and returns the first slot holding the type; when the type
            /// is in no slot, or user data is missing, the result is also 0, the same as a match in
            /// slot 0.
            /// </summary>
            public static int GuardianCrewIndex(T.Guardian.GuardianType type)
            {
                if(UserData.Instance == null)
                    return 0;
                
                var masterValue = UserData.Instance.MasterValue;
                if(masterValue == null)
                    return 0;

                for (int i = 0; i < 3; i++)
                {
                    if (type == masterValue.GetGuardianCrew(i))
                        return i;
                }

                return 0;
            }

            /// <summary>
            /// AutoTime and PushTime read the Init-set instance and fall back to 0 before Init.
            /// </summary>
            public static float AutoTime
            {
                get
                {
                    if (_instance == null)
                        return 0;
                    return _instance.AutoTime;
                }
            }
            public static float PushTime
            {
                get
                {
                    if (_instance == null)
                        return 0;
                    return _instance.PushTime;
                }
            }
            /// <summary>
            /// The four CanUse properties use the Init-set instance only as a gate: once it exists,
            /// the result comes from static S.Master properties, not from _instance.
            /// </summary>
            public static T.Result.Master CanUseAutoHunt
            {
                get
                {
                    if (_instance == null)
                        return T.Result.Master.Fail_NotInitInstance;
                    return S.Master.CanUseAutoHunt;
                }
            }
            public static T.Result.Master CanUsePushBuff
            {
                get
                {
                    if (_instance == null)
                        return T.Result.Master.Fail_NotInitInstance;
                    return S.Master.CanUsePushBuff;
                }
            }
            public static T.Result.Master CanUseEnemyDestory
            {
                get
                {
                    if (_instance == null)
                        return T.Result.Master.Fail_NotInitInstance;
                    return S.Master.CanUseEnemyDestory;
                }
            }
            public static T.Result.Master CanUseSkillCoolTimeReset
            {
                get
                {
                    if (_instance == null)
                        return T.Result.Master.Fail_NotInitInstance;
                    return S.Master.CanUseSkillCoolTimeReset;
                }
            }

            /// <summary>
            /// Fixed level threshold: 199 gives false, 200 or more gives true, and before Init
            /// MasterLevel is 0, so the answer is false.
            /// </summary>
            public static bool CanRebirth()
            {
                if (Query.Master.MasterLevel >= 200)
                    return true;

                return false;
            }
            #endregion 

            #region Data
            /// <summary>
            /// Null until Init has run, even when S.Master data exists elsewhere.
            /// </summary>
            public static Telranor.Master.Master GetGameData
            {
                get
                {
                    if (_instance == null)
                        return null;
                    return _instance.GameData;
                }
            }

            /// <summary>
            /// Delegates the level-up check for addLevel extra levels to the S.Master instance;
            /// false before Init.
            /// </summary>
            public static bool CanMasterLevelUp(int addLevel)
            {
                if (_instance == null)
                    return false;

                return _instance.CanMasterLevelUp(addLevel);
            }

            /// <summary>
            /// CanUpgradeSkill and CanLearnSkill delegate to CanSkillUpgrade and CanSkillLearn on
            /// the Init-set instance and return false before Init.
            /// </summary>
            public static bool CanUpgradeSkill(T.Master.SkillKind kind)
            {
                if (_instance == null)
                    return false;

                return _instance.CanSkillUpgrade(kind);
            }

            public static bool CanLearnSkill(T.Master.SkillKind kind)
            {
                if (_instance == null)
                    return false;

                return _instance.CanSkillLearn(kind);
            }

            /// <summary>
            /// Calls the static S.Master lookup directly, with no Init check.
            /// </summary>
            public static Telranor.Master.Skill GetMasterSkill(T.Master.SkillKind kind)
            {
                return S.Master.GetMasterSkill(kind);
            }
            public static int GetBlessingLevel(T.Master.BlessingKind kind)
            {
                if (_instance == null)
                    return 0;
                return _instance.GetBlessingLevel(kind);
            }
            /// <summary>
            /// Reports 0 remaining active time before Init.
            /// </summary>
            public static float RemainActiveTime(T.Master.SkillKind kind)
            {
                if (_instance == null)
                    return 0f;
                return _instance.RemainActiveTime(kind);
            }
            public static System.TimeSpan RemainCoolTime(T.Master.SkillKind kind)
            {
                if (_instance == null)
                    return System.TimeSpan.Zero;
                return _instance.RemainCoolTime(kind);
            }

            /// <summary>
            /// Rejecting 선택안함 first means asking about it never matches a crew slot that holds that
            /// value.
            /// </summary>
            public static bool IsGuardianCrew(T.Guardian.GuardianType type)
            {
                if (type == T.Guardian.GuardianType.선택안함)
                    return false;
                if(UserData.Instance == null)
                    return false;

                var masterValue = UserData.Instance.MasterValue;
                if(masterValue == null)
                    return false;

                // Three crew slots, the same range GuardianCrewIndex scans.
                for (int i = 0; i < 3; i++)
                {
                    T.Guardian.GuardianType kind = masterValue.GetGuardianCrew(i);

                    if (type == kind)
                        return true;
                }

                return false;
            }
            #endregion

        }
        #endregion

        #region Equip
        /// <summary>
        /// 저장값 그대로
        /// </summary>
        public sealed class Equip 
        {
            /// <summary>
            /// Looks up equipment by the given id unchanged, with no level adjustment.
            /// </summary>
            public static T.Db.Equipment.Equipment PureMagicStone(int magicStoneId)
            {
                return DataBase.Equipment.EquipmentData(magicStoneId);
            }
            /// <summary>
            /// Changed = Min(magicLevel, guardianLevel)
            /// </summary>
            public static T.Db.Equipment.Equipment ChangedMagicStone(int magicStoneId)
            {
                // The level cap is the current stage number, which defaults to 1 while map data is
                // not loaded.
                int guardianLevel = Query.Stage.CurrentStage;

                T.Storage.Equip type;
                int jobLevel;
                bool bElement;
                int element;

                // Id.FromId fills type, jobLevel, bElement and element from the id; only jobLevel
                // is changed before Id.ToId rebuilds it.
                Id.FromId(magicStoneId, out type, out jobLevel, out bElement, out element);
                // Takes the lower of the two values: jobLevel 50 at stage 30 gives 30, so the
                // level-30 id is looked up; at stage 80 it stays 50 and the id is unchanged.
                int changedLevel = System.Math.Min(jobLevel, guardianLevel);
                int changedEquipId = Id.ToId(type, changedLevel, bElement, element);

                T.Db.Equipment.Equipment magicGd = PureMagicStone(changedEquipId);
                return magicGd;
            }
        }
        #endregion


        #region Guardian
        /// <summary>
        /// Facade over the S.GameSystem.Guardian given to Init. Counts and lookups return 0, false
        /// or null before Init, while the counts themselves come from UserData.Guardian.
        /// </summary>
        public sealed class Guardian
        {
            #region Mian

            private static S.GameSystem.Guardian _instance;
            public static void Init(S.GameSystem.Guardian rhs)
            {
                _instance = rhs;
            }

            /// <summary>
            /// Walks GuardianType values 0 to 40, skips 선택안함, sums the levels and divides by a
            /// fixed 40 with integer division, so a total of 1234 gives 30. Any missing entry,
            /// including every entry before Init, makes the whole result 0.
            /// </summary>
            public static int AvgLevel()
            {
                int total = 0;
                for (int i = 0; i < 41; i++)
                {
                    var gdGuardian = Query.Guardian.GetGameData((T.Guardian.GuardianType)i);
                    if (gdGuardian == null)
                        return 0;
                    if (gdGuardian.Type == T.Guardian.GuardianType.선택안함)
                        continue;
                    total += gdGuardian.Level;
                }
                int avg = total / 40;
                return avg;
            }
            public static bool IsInit()
            {
                if (_instance == null)
                    return false;
                return true;
            }
            /// <summary>
            /// True when that guardian's data is marked open; false before Init.
            /// </summary>
            public static bool CanHire(T.Guardian.GuardianType type)
            {
                return  _instance == null ? false : _instance.GetGameData(type).IsOpen;
            }
            /// <summary>
            /// OpenCount, NotAwakenCount and HireCount use _instance only as a gate and read their
            /// counts from UserData.Guardian.
            /// </summary>
            public static int OpenCount
            {
                get
                {
                    return  _instance == null ? 0 : UserData.Guardian.OpenCount();
                }
            }
            public static int NotAwakenCount
            {
                get
                {
                    return _instance == null ? 0 : UserData.Guardian.NotAwakenCount();
                }
            }
            public static int HireCount
            {
                get
                {
                    return  _instance == null ? 0 : UserData.Guardian.HireCount();
                }
            }
            /// <summary>
            /// Hired guardians not yet in the crew: 10 hired with 3 in the crew gives 7.
            /// </summary>
            public static int SelectCrewCount
            {
                get
                {
                    return  _instance == null ? 0 : UserData.Guardian.HireCount() - _instance.CrewCount();
                }
            }
            /// <summary>
            /// Same rule for the party: 10 hired with 5 in the party gives 5.
            /// </summary>
            public static int SelectPartyCount
            {
                get
                {
                    return  _instance == null ? 0 : UserData.Guardian.HireCount() - _instance.PartyCount();
                }
            }
            /// <summary>
            /// Starts from the servant count reported by Melvania.Ask.Servant.HaveCount and
            /// subtracts each document id from 1 to 30 that is at least Normal grade and is either
            /// in exploration or cannot adventure under UI.G.FocusAdventureKind. Example: a count
            /// of 5 with two such busy ids gives 3. Before Init the result is 0.
            /// </summary>
            public static int SelectServantCount
            {
                get
                {
                    int result = 0;
                    if (_instance != null)
                    {
                        int internal_SelectServantCount = Melvania.Ask.Servant.HaveCount(_instance.Ud);

                        var serverData = UserData.Instance.ServerValue;
                        var guardianData = UserData.Instance.GuardiansValue;

                        for (int documentId = 1; documentId <= 30; documentId++)
                        {
                            // Ids below Normal grade (no servant) never reduce the count.
                            if (guardianData.GetServantGrade(documentId) < T.Guardian.Grade.Normal)
                                continue;

                            bool isAdventure = ExplorationWindow.isInExploration(documentId);
                            // Because of ||, CanAdventure is not evaluated for an id already in
                            // exploration.
                            isAdventure = isAdventure || !Melvania.Ask.Adventure.CanAdventure(serverData, guardianData, documentId, UI.G.FocusAdventureKind);

                            if (isAdventure)
                                internal_SelectServantCount--;
                        }

                        result = internal_SelectServantCount;
                    }
                    return result;
                }
            }

            #endregion
            /// <summary>
            /// Null before Init or when no data exists for the type.
            /// </summary>
            public static Telranor.Guardian.Guardian GetGameData(T.Guardian.GuardianType type)
            {
                Telranor.Guardian.Guardian result = _instance == null ? null : _instance.GetGameData(type);
                return result;
            }
            /// <summary>
            /// False before Init or when the guardian has no data; otherwise the guardian decides
            /// for addLevel extra levels.
            /// </summary>
            public static bool CanUpgrade(T.Guardian.GuardianType kind, int addLevel)
            {
                if (_instance == null)
                    return false;
                Telranor.Guardian.Guardian guardian = _instance.GetGameData(kind);
                if (guardian == null)
                    return false;

                bool result = guardian.CanUpgrade(addLevel);
                return result;
            }
            /// <summary>
            /// Same guards as CanUpgrade; the guardian checks the skill at index for addLevel extra
            /// levels.
            /// </summary>
            public static bool CanUpgradeSKill(T.Guardian.GuardianType kind, int index, int addLevel )
            {
                if (_instance == null)
                    return false;
                Telranor.Guardian.Guardian guardian = _instance.GetGameData(kind);
                if (guardian == null)
                    return false;

                bool result = guardian.CanUpgradeSkill(index, addLevel);
                return result;
            }
            
            /// <summary>
            /// Same guards; the guardian checks whether the skill at index can be learned.
            /// </summary>
            public static bool CanLearnSKill(T.Guardian.GuardianType kind, int index)
            {
                if (_instance == null)
                    return false;
                Telranor.Guardian.Guardian guardian = _instance.GetGameData(kind);
                if (guardian == null)
                    return false;

                bool result = guardian.CanLearnSKill(index);
                return result;
            }
            /// <summary>
            /// Compares the crew count with the EndLength of GuardianCrews from ValidData; false
            /// before Init.
            /// </summary>
            public static bool CanGuardianCrew()
            {
                int max = ValidData.T.Ud.Master.GuardianCrews.EndLength;
                return _instance == null ? false : _instance.CrewCount() < max;
            }
            /// <summary>
            /// Fixed party limit of 5, matching the five slots that SkillStorage.IsPartyMember
            /// scans.
            /// </summary>
            public static bool CanGuardianParty()
            {
                return _instance == null ? false : _instance.PartyCount() < 5;
            }
            /// <summary>
            /// Returns 0 before Init.
            /// </summary>
            public static int GetTotalLevel()
            {
                int total = _instance == null ? 0 : _instance.GetTotalLevel();
                return total;
            }
            /// <summary>
            /// Checks S.GameSystem.Guardian.Instance instead of the Init-set _instance, so this
            /// works whether or not Init has run.
            /// </summary>
            public static T.Result.Gurdian CanUseRandomAwakenGurdian
            {
                get
                {
                    if (S.GameSystem.Guardian.Instance == null)
                        return T.Result.Gurdian.Fail_NotInitInstance;

                    return S.GameSystem.Guardian.Instance.CanUseRandomAwakenGurdian;
                }
            }

        }
        #endregion

        #region Relic

        /// <summary>
        /// Each method returns null, 0 or false while S.RelicSystem.Instance is missing; GetRelic
        /// and GetRelicValue then call static S.RelicSystem members, the others go through the
        /// instance.
        /// </summary>
        public sealed class Relic
        {
            public static Telranor.Relic.Relic GetRelic(T.Relic.RelicType type)
            {
                if (S.RelicSystem.Instance == null)
                    return null;

                return S.RelicSystem.GetRelic(type);
            }

            public static double GetRelicValue(T.Relic.RelicType type)
            {
                if (S.RelicSystem.Instance == null)
                    return 0;
                return S.RelicSystem.GetRelicValue(type);
            }

            public static bool CanSummon()
            {
                if (S.RelicSystem.Instance == null)
                    return false;
                return S.RelicSystem.Instance.CanSummon();
            }
            public static bool CanUpgrade(T.Relic.RelicType type)
            {
                if (S.RelicSystem.Instance == null)
                    return false;
                return S.RelicSystem.Instance.CanUpgrade(type);
            }
        }

        #endregion

        #region Achievement

        /// <summary>
        /// Every lookup returns null and every CanReward returns false while S.Achievement.Instance
        /// is missing. CanReward is overloaded on mission, achievement and event achievement types,
        /// plus an int index that is passed through unchanged.
        /// </summary>
        public sealed class Achievement
        {
            public static Telranor.Achievement.Mission GetMission(T.Achievement.MissionType type)
            {
                if (S.Achievement.Instance == null)
                    return null;
                return S.Achievement.Instance.GetMission(type);
            }
            public static Telranor.Achievement.Achievement GetAchievement(T.Achievement.AchievementType type)
            {
                if (S.Achievement.Instance == null)
                    return null;
                return S.Achievement.Instance.GetAchievement(type);
            }
            public static Telranor.Achievement.EventAchievement GetEventAchievement(T.Achievement.EventAchievementType type)
            {
                if (S.Achievement.Instance == null)
                    return null;
                return S.Achievement.Instance.GetEventAchievement(type);
            }
            public static Telranor.Achievement.ChallengeMission GetChallengMission(T.Achievement.ChallengeMissionType type)
            {
                if (S.Achievement.Instance == null)
                    return null;
                return S.Achievement.Instance.GetChallengeMission(type);
            }
            public static Telranor.Achievement.Transcendence GetTranscendence(int index)
            {
                if (S.Achievement.Instance == null)
                    return null;
                return S.Achievement.Instance.GetTranscendence(index);
            }

            public static bool CanReward(T.Achievement.MissionType kind)
            {
                if (S.Achievement.Instance == null)
                    return false;
                return S.Achievement.Instance.CanReward(kind);
            }
            public static bool CanReward(T.Achievement.AchievementType kind)
            {
                if (S.Achievement.Instance == null)
                    return false;
                return S.Achievement.Instance.CanReward(kind);
            }
            public static bool CanReward(T.Achievement.EventAchievementType kind)
            {
                if (S.Achievement.Instance == null)
                    return false;
                return S.Achievement.Instance.CanReward(kind);
            }
            public static bool CanReward(int index)
            {
                if (S.Achievement.Instance == null)
                    return false;
                return S.Achievement.Instance.CanReward(index);
            }
        }
        #endregion

        #region Raid

        /// <summary>
        /// Returns null while S.Map.Instance is missing.
        /// </summary>
        public sealed class Raid
        {
            //sea : 시즌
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

            /// <summary>
            /// Warp boss data uses the same RaidBoss record type as the raid boss.
            /// </summary>
            public static T.Db.Map.RaidBoss GetWarpBossData()
            {
                if (S.Map.Instance == null)
                    return null;
                return S.Map.Instance.GetWarpBossData();
            }
        }

        #endregion

        #region Stage

        public sealed class Stage
        {
            /// <summary>
            /// 자연 회복 x, 추가 몬스터 x, 별사용 확인 팝업 x
            /// </summary>
            public static bool CanOtherContents
            {
                get
                {
                    // True only on an ordinary stage: none of the raid, servant raid, warp or
                    // reprint modes is active and the map is not in a boss region.
                    return !IsRaidStage && !IsServantRaidStage && !IsWarpStage && !IsReprintStage && !IsBossRegion();
                }
            }

            /// <summary>
            /// Falls back to 1 rather than 0 when map data is missing, so ChangedMagicStone caps
            /// stones at level 1 until the map is loaded.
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

            /// <summary>
            /// Same fallback to 1 as CurrentStage.
            /// </summary>
            public static int CurrentArea
            {
                get
                {
                    if (S.Map.Instance == null)
                        return 1;
                    if (S.Map.Instance.Ud == null)
                        return 1;
                    return S.Map.Instance.Ud.CurrentArea;
                }
            }

            /// <summary>
            /// The instance check is only a gate; the value comes from the static
            /// S.Map.ReprintArea.
            /// </summary>
            public static int ReprintArea
            {
                get
                {
                    if (S.Map.Instance == null)
                        return 1;
                    return S.Map.ReprintArea;
                }
            }

            /// <summary>
            /// Requires the awaken-boss flag and a stage that is a multiple of 10: with the flag
            /// set, stage 40 gives true and stage 45 gives false.
            /// </summary>
            public static bool AwakenBoss
            {
                get
                {
                    if (S.Map.Instance == null)
                        return false;
                    if (S.Map.Instance.Ud == null)
                        return false;
                    return S.Map.Instance.Ud.IsAwakenGuardianBossStage && Query.Stage.CurrentStage % 10 == 0;
                }
            }
            /// <summary>
            /// The four mode properties read static S.Map flags with no instance check in this
            /// class.
            /// </summary>
            public static bool IsRaidStage //Season
            {
                get
                {
                    return S.Map.IsRaidMode;
                }
            }
            public static bool IsWarpStage //Boss
            {
                get
                {
                    return S.Map.IsWarpMode;
                }
            }
            public static bool IsServantRaidStage //Servant
            {
                get
                {
                    return S.Map.IsServantRaidMode;
                }
            }


            public static bool IsReprintStage
            {
                get
                {
                    return S.Map.IsReprintMode;
                }
            }

            /// <summary>
            /// IsBossRegion and IsReprintBossRegion return false while S.Map.Instance is missing.
            /// </summary>
            public static bool IsBossRegion()
            {
                if (S.Map.Instance == null)
                    return false;
                return S.Map.Instance.IsBossRegion();
            }
            public static bool IsReprintBossRegion()
            {
                if (S.Map.Instance == null)
                    return false;
                return S.Map.Instance.IsReprintBossRegion();
            }

            public static string CurrentEnemyName()
            {
                return string.Empty;
            }
        }

        #endregion



        #region Storage
        public sealed class Storage
        {
            /// <summary>
            /// Null while S.Storage.Instance is missing.
            /// </summary>
            public static Telranor.Storage.Storage GetGameData()
            {
                if (S.Storage.Instance == null)
                    return null;
                return S.Storage.Instance.GameData;
            }
        }
        #endregion



        #region SkillStorage
        /// <summary>
        /// The Init-set _instance serves GetSkillValue and GetSkillCoolTimeValue; GetGameData reads
        /// S.SkillStorage.Instance instead.
        /// </summary>
        public sealed class SkillStorage
        {
            private static S.SkillStorage _instance;
            public static void Init(S.SkillStorage rhs)
            {
                Query.SkillStorage._instance = rhs;
            }

            public static Telranor.SkillStorage.SkillStorage GetGameData()
            {
                if (S.SkillStorage.Instance == null)
                    return null;
                return S.SkillStorage.Instance.GameData;
            }

            /// <summary>
            /// Scans party slots 0 to 4 from user data; rejecting 선택안함 first keeps it from matching
            /// a slot that holds that value.
            /// </summary>
            public static bool IsPartyMember(T.Guardian.GuardianType type)
            {
                if (type == T.Guardian.GuardianType.선택안함)
                    return false;

                var skillStorageValue = UserData.Instance.SkillStorageValue;

                for (int partyIndex = 0; partyIndex < 5; partyIndex++)
                {
                    T.Guardian.GuardianType kind = skillStorageValue.GetPartyMember(partyIndex);

                    if (type == kind)
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Only 행운, TAP and DPS have values, read from Skill08Value, Skill09Value and
            /// Skill10Value; any other type, or a call before Init, gives 0.
            /// </summary>
            public static long GetSkillValue(T.SkillStorage.SkillType type)
            {
                if (Query.SkillStorage._instance == null)
                    return 0;
                switch (type)
                {
                    case T.SkillStorage.SkillType.행운:
                        return Query.SkillStorage._instance.Skill08Value;
                    case T.SkillStorage.SkillType.TAP:
                        return Query.SkillStorage._instance.Skill09Value;
                    case T.SkillStorage.SkillType.DPS:
                        return Query.SkillStorage._instance.Skill10Value;
                    default:
                        return 0;
                }
            }
            /// <summary>
            /// Returns 1 rather than 0 before Init.
            /// </summary>
            public static float GetSkillCoolTimeValue(int partyIndex)
            {
                if (_instance == null)
                    return 1f;

                return _instance.GetSkillCoolTimeValue(partyIndex);
            }
        }
        #endregion



        #region CostumeState
        public sealed class CostumeState
        {
            private static S.CostumeState _instance;
            public static void Init(S.CostumeState rhs)
            {
                Query.CostumeState._instance = rhs;
            }

            /// <summary>
            /// Reads S.CostumeState.Instance, not the Init-set field, and is null while that
            /// instance is missing.
            /// </summary>
            public static Telranor.CostumeState.CostumeState GetGameData()
            {
                if (S.CostumeState.Instance == null)
                    return null;
                return S.CostumeState.Instance.GameData;
            }
        }

        #endregion


    }
}
