/*
 * Runs the player's master character: level and skill upgrades paid in gold, timed skills, the
 * auto-hunt and push-buff damage modes, and raid tap tracking and result submission. Start makes
 * this component the singleton, restores pending cooldown-reset flags from disk and registers one
 * chain of event handlers. The ReadyToPlay event then builds GameData and the skill array, after
 * which FixedUpdate drives skills, auto hunt and push buff on every physics step. Most actions
 * arrive as request events and leave as damage events, cache updates, disk writes or server
 * packets. The static Can… queries read the same singleton state that the handlers change, and
 * skill lookups assume ReadyToPlay has already filled _gdSkills.
 */
using CodeStage.AntiCheat.Storage;
using CodeStage.AntiCheat.ObscuredTypes;
using System;
namespace S
{
    using Utl;

    /// <summary>
    /// One instance is claimed in Start after asserting the static slot is empty, and every static
    /// member below reaches state through Instance.
    /// </summary>
    public class Master : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Created in the ReadyToPlay handler, so it is unset until that event arrives; Ud holds
        /// the level, skill times, guardian crew, costume and raid results that the handlers read
        /// and write.
        /// </summary>
        public Telranor.Master.Master GameData;
        /// <summary>
        /// Sent as-is in the ResultRaid request packet; nothing in this class assigns it.
        /// </summary>
        [UnityEngine.HideInInspector]
        public static int RaidKey;

        /// <summary>
        /// Checks whether current gold covers a gain of addLevel levels. The gain is clamped so the
        /// level never passes the maximum: at level 98 with max 100, a request for 5 is priced as
        /// 2. It returns false when already at max, so a zero gain is never priced.
        /// </summary>
        public bool CanMasterLevelUp(int addLevel)
        {
            int maxLevel = DataBase.Master.Damage.MaxLevel();
            if (this.GameData.Ud.Level >= maxLevel)
                return false;
            var level = this.GameData.Ud.Level + addLevel;
            if (level > maxLevel)
                addLevel = maxLevel - this.GameData.Ud.Level;
            // Price receives the current level, the clamped gain and the relic discount truncated
            // to int; the negated cost is passed to CanChangeGold as a withdrawal test.
            var cost = DataBase.Master.Damage.Price(this.GameData.Ud.Level, addLevel,
                (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue));
            bool ret = Storage.Instance.GameData.CanChangeGold(-cost);
            return ret;
        }
        /// <summary>
        /// Learning is gated only by master level against the skill's data-table threshold; no gold
        /// is checked here.
        /// </summary>
        public bool CanSkillLearn(T.Master.SkillKind kind)
        {
            bool ret = this.GameData.Ud.Level >= this.GetSkillGd(kind).Db.CanLearnMasterLevel;
            return ret;
        }
        /// <summary>
        /// Upgrades go one level at a time, are priced at the target level, and are refused once
        /// the next level would pass the per-kind maximum.
        /// </summary>
        public bool CanSkillUpgrade(T.Master.SkillKind kind)
        {
            var gdSkill = this.GetSkillGd(kind);
            var level = gdSkill.Level + 1;
            if (level > DataBase.Master.Skill.MaxLevel(kind))
                return false;
            var cost = gdSkill.Price(level);
            bool ret = Storage.Instance.GameData.CanChangeGold(-cost);
            return ret;
        }
        /// <summary>
        /// MaintainTime is counted down by UpdateSkill while the skill is active and set to 0 by
        /// UnActiveSkill, so an ended skill reports 0.
        /// </summary>
        public float RemainActiveTime(T.Master.SkillKind kind)
        {
            var gdSkill = this.GetSkillGd(kind);
            return gdSkill.MaintainTime;
        }
        public System.TimeSpan RemainCoolTime(T.Master.SkillKind kind)
        {
            var gdSkill = this.GetSkillGd(kind);
            var ts = gdSkill.RemainCoolTime();
            return ts;
        }
        /// <summary>
        /// Static shortcut through the singleton into GetSkillGd, so it depends on ReadyToPlay
        /// having created the skill array.
        /// </summary>
        public static Telranor.Master.Skill GetMasterSkill(T.Master.SkillKind kind)
        {
            return Instance.GetSkillGd(kind);
        }
        /// <summary>
        /// Either mode being on blocks starting either one, and the auto-hunt failure is reported
        /// first when both are on.
        /// </summary>
        public static T.Result.Master CanUseAutoHunt
        {
            get
            {
                if (Instance.IsAutoHunt)
                    return T.Result.Master.Fail_UsingAutoHunt;
                else if (Instance.IsPushBuff)
                    return T.Result.Master.Fail_UsingPushBuff;
                else
                    return T.Result.Master.Success;
            }
        }
        /// <summary>
        /// Same checks in the same order as CanUseAutoHunt, so both queries always give the same
        /// answer.
        /// </summary>
        public static T.Result.Master CanUsePushBuff
        {
            get
            {
                if (Instance.IsAutoHunt)
                    return T.Result.Master.Fail_UsingAutoHunt;
                else if (Instance.IsPushBuff)
                    return T.Result.Master.Fail_UsingPushBuff;
                else
                    return T.Result.Master.Success;
            }
        }
        /// <summary>
        /// The result is Success whichever way CanEnemyDamege answers.
        /// </summary>
        public static T.Result.Master CanUseEnemyDestory
        {
            get
            {
                if (Api.Query.CanEnemyDamege() == false)
                    return T.Result.Master.Success;
                return T.Result.Master.Success;
            }
        }
        public static int OpenSkillCount
        {
            get
            {
                // Walks every kind value EnumRange reports for SkillKind and counts the skills
                // whose IsOpen returns true.
                Utl.Common.Range kindRange = Common.EnumRange<T.Master.SkillKind>();
                int cnt = 0;
                for (int i = kindRange.Begin; i < kindRange.End; ++i)
                {
                    var gdSkill = Master.GetMasterSkill((T.Master.SkillKind)i);
                    if (gdSkill.IsOpen())
                        ++cnt;
                }
                return cnt;
            }
        }
        public static T.Result.Master CanUseSkillCoolTimeReset
        {
            get
            {
                // A reset is only offered when at least one skill is open; otherwise
                // Fail_AnynotOpenSkill is returned before the per-skill scan.
                if (Master.OpenSkillCount <= 0)
                    return T.Result.Master.Fail_AnynotOpenSkill;

                // Starts true and becomes false on the first learned skill that can't be used and
                // has no pending reset. Skills below level 1 are skipped, so unlearned ones never
                // count. If every learned skill is usable or already flagged, the result is
                // Fail_CanUseAllSkill; otherwise Success.
                bool anyCanUse = true;
                Utl.Common.Range kindRange = Common.EnumRange<T.Master.SkillKind>();
                for (int i = kindRange.Begin; i < kindRange.End; ++i)
                {
                    var gdSkill = Master.GetMasterSkill((T.Master.SkillKind)i);
                    if (gdSkill.Level < 1)
                        continue;
                    // _skillReset is indexed by the raw kind value, matching the six slots built
                    // in Start.
                    if (gdSkill.CanUse == false
                        && _skillReset[i] == false)
                        anyCanUse = false;
                }

                if (anyCanUse)
                    return T.Result.Master.Fail_CanUseAllSkill;
                return T.Result.Master.Success;
            }
        }

        public static Master Instance
        {
            get
            {
                // Asserts that Start has already assigned the instance before handing it out.
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }
        private static Master gInstance = null;

        /// <summary>
        /// Remaining auto-hunt time, decremented by UpdateAuto and mirrored to disk under the
        /// AutoTime key as a truncated int.
        /// </summary>
        [UnityEngine.HideInInspector]
        public float AutoTime { get; private set; }
        /// <summary>
        /// Remaining push-buff time, handled the same way by UpdatePush under the PushTime key.
        /// </summary>
        [UnityEngine.HideInInspector]
        public float PushTime { get; private set; }
        [UnityEngine.HideInInspector]
        public bool IsAutoHunt { get; private set; }
        [UnityEngine.HideInInspector]
        public bool IsPushBuff { get; private set; }

        /// <summary>
        /// Raid counters for the current run: zeroed on raid accept, incremented by tap damage
        /// responses in raid mode, and the tap count is sent by ResultRaid.
        /// </summary>
        private int _raidCriticalCount;
        private long _raidTapCount;
        /// <summary>
        /// Set by the ReadyToPlay handler; FixedUpdate skips UpdateSkill until then, while
        /// _gdSkills is still unset.
        /// </summary>
        private bool _isReadyToPlay;
        /// <summary>
        /// Each accumulator collects delta time and releases one hit when it reaches its interval,
        /// subtracting the interval so the remainder carries over.
        /// </summary>
        private float _accTimeForCountinuousAttackSkill, _accTimeForPushBuff, _accTimeForAutoHunt;
        /// <summary>
        /// Indexed by SkillKind value; slot 0 stays null because ReadyToPlay fills from index 1.
        /// </summary>
        private Telranor.Master.Skill[] _gdSkills;
        private T.GameObjectEvents _gameObjectEvents;
        
        /// <summary>
        /// Pending cooldown-reset flags per skill kind, persisted to disk so a reset requested
        /// while a skill was active survives a restart and is applied once the skill ends.
        /// </summary>
        private static bool[] _skillReset;
        /// <summary>
        /// Disk key for each flag, formatted with the kind index.
        /// </summary>
        private const string MasterSkillKeyFormat = "MasterSkill_{0}";

        /// <summary>
        /// As a coroutine Start claims the singleton, loads the reset flags, registers handlers,
        /// signals readiness and then yields one frame.
        /// </summary>
        private System.Collections.IEnumerator Start()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
            Api.Query.Master.Init(Master.gInstance);
            IsAutoHunt = false;
            IsPushBuff = false;

            // Six entries cover kind indices 0 to 5, the same size as _gdSkills; a flag with no
            // stored key reads as false.
            _skillReset = new bool[6];
            for(int i = 0; i < _skillReset.Length; ++i)
            {
                _skillReset[i] = Api.Disk.GetBool(string.Format(MasterSkillKeyFormat, i), false);
            }

            // All handlers are chained on one GameObjectEvents bound to this component, and the
            // chain is closed by the EndRegiste call after it.
            _gameObjectEvents = new T.GameObjectEvents(this, -3)
                .Registe<E.ReadyToPlay>((e) =>
                {
                    // Enables UpdateSkill in FixedUpdate; the skill array built below is what it
                    // reads.
                    this._isReadyToPlay = true;

                    this.GameData = new Telranor.Master.Master(T.Master.Type.루티에);
                    this._gdSkills = new Telranor.Master.Skill[6];
                    int max = this._gdSkills.Length;
                    // Starts at 1 so slot 0 stays null; InitSkills skips null slots.
                    for (int i = 1; i < max; ++i)
                    {
                        this._gdSkills[i] = new Telranor.Master.Skill((T.Master.SkillKind)i);
                        //what if current time is earlier than saved time... just reset.
                        if (this._gdSkills[i].UsedTime > System.DateTime.UtcNow)
                            this._gdSkills[i].UsedTime = C.Time.BeginTime;
                    }
                    // Runs after every slot exists, so each skill's activation value and cache
                    // entry are set before the Master_Init cache update.
                    InitSkills();

					Api.Cash.Update(T.Cash.Type.Master_Init);
                })
                .Registe<E.TouchEnemyPanelArea>((e) =>
                {
                    // Tap damage is only requested while the enemy can take damage; FinalDamage
                    // returns whether the hit is critical and writes the damage to the out
                    // parameter.
                    if (Api.Query.CanEnemyDamege())
                    {
                        long damage;
                        var isCritical = Melvania.Ask.Master.FinalDamage(Api.Cash.Master, out damage);
                        Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.Tap, e.ScTouch, isCritical, E.EnemyDamagedEvent.Type.Request));
                    }
                })
                .Registe<E.ActiveSkillRequest>((e) =>
                {
                    // Deactivation requests are ignored here; UnActiveSkill posts such requests
                    // for CountinuousAttack, so they never loop back into ActiveSkill.
                    if (e.Active == false)
                        return;
                    ActiveSkill(e.Kind);
                })
                .Registe<E.SetCashSkill>((e) =>
                {
                    // Restores a mode saved on disk. When both times are positive only auto hunt
                    // is restored, so the two modes stay exclusive after a restart.
                    var autoTime = Api.Disk.GetInt("AutoTime", 0);
                    var pushTime = Api.Disk.GetInt("PushTime", 0);
                    if (autoTime > 0)
                    {
                        this.AutoTime = autoTime;
                        this.IsAutoHunt = true;
                    }
                    else if (pushTime > 0)
                    {
                        this.PushTime = pushTime;
                        this.IsPushBuff = true;
                    }
                })
                .Registe<E.MasterLevelUpRequest>((e) =>
                {
                    this.MasterLevelUpResponse(e.AddLevel);
                })
                .Registe<E.MasterSkillUpgradeRequest>((e) =>
                {
                    // The cache is updated only when the upgrade went through, which is signalled
                    // by a kind other than None.
                    var res = this.MasterSkillUpgradeResponse(e);
                    if(res != T.Master.SkillKind.None)
                        Api.Cash.Update(T.Cash.Type.Master_SkillLevelUp, e.Kind);
                })
                .Registe<E.CoolTimeReset>((e) =>
                {
                    // The same event type carries both request and response; ResetCoolTime posts a
                    // Response, and this check keeps that from triggering another reset.
                    if (e.Type != E.CoolTimeReset.EventType.Request)
                        return;
                    this.ResetCoolTime();
                })
                .Registe<E.RequestAuto>((e) =>
                {
                    // Only activation is handled: the timer is set to 1200 and written to disk at
                    // once so a restart resumes it through SetCashSkill. This handler does not
                    // consult CanUseAutoHunt.
                    if (e.Active)
                    {
                        this.IsAutoHunt = e.Active;
                        this.AutoTime = 1200f;
                        Api.Disk.SetInt("AutoTime", (int)this.AutoTime);
                    }
                })
                .Registe<E.RequestPush>((e) =>
                {
                    // Push buff runs for 60 and is saved the same way; the inactive RequestPush
                    // posted by UpdatePush at expiry falls through the Active check.
                    if (e.Active)
                    {
                        this.IsPushBuff = e.Active;
                        this.PushTime = 60f;
                        Api.Disk.SetInt("PushTime", (int)this.PushTime);
                    }
                })
                .Registe<E.RequestGuardianCrew>((e) =>
                {
                    if (e.IsCrew)
                    {
                        // Joining fills a slot only if it holds 선택안함, and leaving clears it only
                        // if it doesn't, so a join never overwrites another guardian. The cache
                        // update below is posted either way.
                        var gType = this.GameData.Ud.GetGuardianCrew(e.Index);
                        if (gType == T.Guardian.GuardianType.선택안함)
                            this.GameData.Ud.SetGuardianCrew(e.Index, e.GType);
                    }
                    else
                    {
                        var gType = this.GameData.Ud.GetGuardianCrew(e.Index);
                        if (gType != T.Guardian.GuardianType.선택안함)
                            this.GameData.Ud.SetGuardianCrew(e.Index, T.Guardian.GuardianType.선택안함);
                    }

                    Api.Cash.Update(T.Cash.Type.Master_GuardianCrewInfo);
                })
                .Registe<E.RequestMasterCostume>((e) =>
                {
                    // Wear only changes the equipped costume index; every other request kind adds
                    // the costume to the owned set and marks the album icon as new.
                    switch (e.Kind)
                    {
                        case E.RequestMasterCostume.CostumeRequestKind.Wear:
                            {
                                this.GameData.Ud.EquipCostume = e.CostumeIndex;
                                Api.Cash.Update(T.Cash.Type.Master_ChangeEquipCostume);
                            }
                            break;
                        default:
                            {
                                this.GameData.AddCostume(e.CostumeIndex);
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumLimit, true, E.SetNewIcon.SetType.Set));
                                Api.Cash.Update(T.Cash.Type.Master_ChangeHaveCostumes);
                            }
                            break;
                    }
                })
                .Registe<E.RaidAcceptRequest>((e) =>
                {
                    if (e.Kind == E.RaidAcceptRequest.RequestKind.Accept)
                    {
                        // Accepting a raid zeroes the local and stored raid counters; the clear
                        // time starts at 10000 and is replaced by CalculateClearData only once
                        // damage reaches the boss HP.
                        this._raidCriticalCount = 0;
                        this._raidTapCount = 0;

                        this.GameData.Ud.RaidDamage = 0;
                        this.GameData.Ud.RaidTapCount = 0;
                        this.GameData.Ud.RaidClearTime = 10000f;
                    }
                })
                .Registe<E.RaidRemainTime>((e) =>
                {
                    // Each remaining-time event recomputes the clear time, so the stored value
                    // comes from the last event received after the damage threshold was met.
                    this.CalculateClearData(e.RemainTime);
                })
                .Registe<E.UpdateAreaStatus>((e) =>
                {
                    // Only the EndRaid area move starts result submission.
                    if (e.MoveAreaKind != T.Map.Stage.MoveAreaKind.EndRaid)
                        return;
                    this.StartCoroutine(this.ResultRaid());
                })
                .Registe<E.EnemyDamagedEvent>((e) =>
                {
                    // Counts only Response events for tap damage in raid mode, so each tap is
                    // counted once rather than for both its Request and its Response.
                    if (Api.Query.Raid.IsRaidMode
                        &&e.EventType == E.EnemyDamagedEvent.Type.Response
                        && e.EnemyDamageKind == E.EnemyDamageKind.Tap)
                    {
                        ++this._raidTapCount;
                        if (e.IsCritical)
                            ++this._raidCriticalCount;
                    }
                })
                .Registe<E.UpdateCash>((e) =>
                {
                    // Refreshes the master cache when a guardian skill or relic change touches
                    // master stats; other categories and types pass through unchanged.
                    if (e.Category == T.Cash.Category.Guardian)
                    {
                        switch (e.Type)
                        {
                            case T.Cash.Type.Guardian_SkillUp:
                                {
                                    switch (e.GuardianSKillType)
                                    {
                                        case T.Guardian.GuardianSkillType.GuardianAndMasterPercentUp:
                                        case T.Guardian.GuardianSkillType.MasterCriticalUp:
                                        case T.Guardian.GuardianSkillType.MasterCriticalDamageUp:
                                        case T.Guardian.GuardianSkillType.MasterDamagePercentUp:
                                        case T.Guardian.GuardianSkillType.MasterDamageUpByGuardianDamagePlus:
                                            Api.Cash.Update(T.Cash.Type.Master_Update);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    else if(e.Category == T.Cash.Category.Relic)
                    {
                        switch (e.Type)
                        {
                            case T.Cash.Type.Relic_Add:
                            case T.Cash.Type.Relic_Update:
                            case T.Cash.Type.Relic_Remove:
                                {
                                    switch (e.RelicType)
                                    {
                                        case T.Relic.RelicType.MasterDamageUp:
                                        case T.Relic.RelicType.MasterPercentDamageUp:
                                            Api.Cash.Update(T.Cash.Type.Master_Update);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    else if(e.Category == T.Cash.Category.Map)
                    {
                        switch (e.Type)
                        {
                            case T.Cash.Type.Map_Rebirth:
                                {
                                    // On rebirth every skill is synced and forced inactive, which
                                    // ends buffs and continuous attack through UnActiveSkill.
                                    Utl.Common.Range kindRange = Common.EnumRange<T.Master.SkillKind>();
                                    for (int i = kindRange.Begin; i < kindRange.End; ++i)
                                    {
                                        var gdSkill = GetSkillGd((T.Master.SkillKind)i);
                                        gdSkill.Update(); //스킬 지속및 쿨타임 서버와 동기화.
                                        UnActiveSkill(ref gdSkill);
                                    }
                                }
                                break;
                        }
                    }
                })
                .Registe<E.ChangeMainUnit>((e) =>
                {
                    int unitId = e.MainUnitId;
                    var unit = Api.Unit.GetById(unitId);
                    // Guardians send their rank and rebirth level, the master sends Normal and 0,
                    // and any other unit type, or a guardian with no game data, returns without
                    // sending.
                    T.Guardian.Grade grade = T.Guardian.Grade.Normal;
                    int rebirthLevel = 0;
                    int equipCostume = unit.EquipCostume();
                    if (unit.UnitType() == T.Unit.Type.가디언)
                    {
                        Telranor.Guardian.Guardian ggGuardian = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)unit.UnitIndex());
                        if (ggGuardian == null)
                            return;
                        grade = ggGuardian.Rank;
                        rebirthLevel = ggGuardian.RebirthLevel;
                    }
                    else if(unit.UnitType() == T.Unit.Type.마스터)
                    {

                    }
                    else
                    {
                        return;
                    }

                    // The choice is saved locally only in the response callback; the response
                    // content is not inspected, and the costume saved is read from the unit again
                    // at that point.
                    Server.Instance.AddPacket(P.ChangeMainUnit.Req.GetFromPool(unitId, grade, rebirthLevel, equipCostume),
                        (resRaw) =>
                        {
                            Api.Disk.SetInt("Representation", unitId);
                            Api.Disk.SetInt("Costume", unit.EquipCostume());
                            S.UserData.Instance.MasterValue.MainUnit = unitId;
                            UnityEngine.PlayerPrefs.Save();
                        }, 3, 4000);
                })
                ;

            this._gameObjectEvents.EndRegiste();

            // Signals that this component is set up, for code waiting on the S.Master type.
            Api.Process.SendSignal<S.Master>();
            
            yield return null;
        }

        private void FixedUpdate()
        {
            // Skills keep updating during raids once ReadyToPlay has run, while auto hunt and push
            // buff are paused in raid mode, so their timers don't run down there.
            if (_isReadyToPlay)
                UpdateSkill();
            if (Api.Query.Raid.IsRaidMode == true)
                return;
            if (IsAutoHunt)
                UpdateAuto();
            if (IsPushBuff)
                UpdatePush();
        }

        private void UpdatePush()
        {
            // The whole-number time before this step is kept so disk is written only when it
            // drops: 60.00 to 59.98 writes 59, then nothing is written until the time falls below
            // 59.
            var beforeTime = (int)this.PushTime;
            this.PushTime -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            if (this.PushTime > 0)
            {
                // Push damage accrues only while a Touching event exists; the accumulator keeps
                // its value between touches rather than resetting.
                if (Api.Events.IsExistEvent<E.Touching>())
                {
                    _accTimeForPushBuff += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);

                    // At most one hit fires per physics step once 0.025 has accrued, keeping the
                    // remainder: 0.03 fires and leaves 0.005. If steps are longer than 0.025, the
                    // step rate caps the hit rate.
                    float v = 0.025f;
                    if (_accTimeForPushBuff >= v)
                    {
                        var damage = Api.Cash.Master.총_데미지_크리티컬_미적용;
                        Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.PushOrAuto, UnityEngine.Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
                        _accTimeForPushBuff -= v;
                    }
                }
                var currTime = (int)this.PushTime;
                if(beforeTime - currTime > 0)
					Api.Disk.SetInt("PushTime", currTime);
            }
            else
            {
                // At expiry the mode is cleared, the accumulator zeroed, an inactive RequestPush
                // posted and the zero time stored before PlayerPrefs.Save is called.
                this.IsPushBuff = false;
                _accTimeForPushBuff = 0;
                Api.Events.AddEvent(E.RequestPush.GetFromPool(false));
                Api.Disk.SetInt("PushTime", 0);
                UnityEngine.PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Same countdown and disk persistence as UpdatePush, but hits need no touch and fire every
        /// 0.1; at expiry no RequestAuto event is posted.
        /// </summary>
        private void UpdateAuto()
        {
            var beforeTime = (int)this.AutoTime;
            this.AutoTime-= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            if (this.AutoTime > 0)
            {
                this._accTimeForAutoHunt += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);

                float v = 0.1f;
                if (this._accTimeForAutoHunt >= v)
                {
                    var damage = Api.Cash.Master.총_데미지_크리티컬_미적용;
                    Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.PushOrAuto, UnityEngine.Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
                    this._accTimeForAutoHunt -= v;
                }
                var currTime = (int)this.AutoTime;
                if(beforeTime - currTime > 0)
					Api.Disk.SetInt("AutoTime", currTime);
            }
            else
            {
                this.IsAutoHunt = false;
                this._accTimeForAutoHunt = 0;
                Api.Disk.SetInt("AutoTime", 0);
                UnityEngine.PlayerPrefs.Save();
            }
        }

        private void CalculateClearData(float remainTime)
        {
            // Clear time is recorded only once stored raid damage reaches the boss HP. Example:
            // with LimitTime 60 and 15 remaining, it becomes 45.
            var raidHardRankMinDamage = DataBase.Instance.CommonValue.RaidBossHP;
            if (this.GameData.Ud.RaidDamage >= raidHardRankMinDamage)
                this.GameData.Ud.RaidClearTime = DataBase.Map.Raid.LimitTime - remainTime;
        }

        /// <summary>
        /// A reward is claimable when it has not been taken for this session and the raid count for
        /// the type has reached the mission count.
        /// </summary>
        private bool CanReward(T.Map.RaidRewardType type, int session)
        {
            var isRewarded = UserData.Server.IsGetRaidReward(type, session);
            long count = 0;
            long reqCount = 0;
            count = UserData.Server.RaidCount(type);
            reqCount = DataBase.Map.Raid.MissionCount(type);
            var isMission = count >= reqCount;
            return isRewarded == false && isMission;
        }

        /// <summary>
        /// Rebuilds an expected raid damage from cached master stats, relic values and the local
        /// tap counters, then sends it with the recorded RaidDamage in a special packet whose
        /// response callback is empty.
        /// </summary>
        private void CheckRaidDamage()
        {
            var masterDb = DataBase.Instance.MasterValue;
            var rDb = DataBase.Instance.RelicsValue;
            var rUd = UserData.Instance.RelicsValue;
            long masterDamage = Api.Cash.Master.기본_데미지;
            float skillPercentDamege = Api.Cash.Master.일반_퍼뎀;
            long relicMasterDamage = Api.Cash.Master.유물_퍼뎀;
            long addDamage = Api.Cash.Master.추가_데미지;
            long criticalDamegeValue = Api.Cash.Master.크리티컬_퍼뎀;
            long touchAndSkillDamagePerventUp = (long)Melvania.Ask.Master.GetSkillValue(
                T.Master.SkillKind.TapDamageUp, this.GameData.Ud, masterDb.Skills) + (long)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5PercentUp, DataBase.Instance.RelicsValue, rUd);
            // Percentages are applied as integer /100 steps. Example: base 1000, skill percent 50
            // and add 100 give 1600; relic 25 gives 2000; tap-up 10 gives 2200; critical 150 gives
            // 5500 per critical tap. The cast truncates the product before the division.
            var _tempDamage1 = masterDamage + (long)((double)masterDamage * (double)skillPercentDamege) / 100 + addDamage;
            var _tempDamage2 = _tempDamage1 + _tempDamage1 * relicMasterDamage / 100;
            var _tempDamage3 = _tempDamage2 + (_tempDamage2 * touchAndSkillDamagePerventUp) / 100;
            var commonTouchDamage = _tempDamage3;
            var totalTouchCriticalDamage = _tempDamage3 + (_tempDamage3 * criticalDamegeValue) / 100;
            var skillStrikePower = (float)Melvania.Ask.Master.GetSkillValue(T.Master.SkillKind.StrikeAttack, this.GameData.Ud, masterDb.Skills)
                + (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CountUp, rDb, rUd);

            // Non-critical taps are total taps minus critical ones, and each group is priced at
            // its own per-tap damage.
            var missCount = this._raidTapCount - this._raidCriticalCount;
            var dur2 = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2TimeUp, rDb, rUd);
            var dur4 = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4TimeUp, rDb, rUd);

            var tap = commonTouchDamage * missCount + totalTouchCriticalDamage * this._raidCriticalCount;
            var skill1 = commonTouchDamage * (long)skillStrikePower;
            // Continuous attack is priced at its hit rate over 30 plus the relic duration bonus.
            var skill2 = commonTouchDamage * (long)Api.Cash.Master.스킬_CountinuousAttack_HitPerSecond * (30 + dur2);
            // Guardian damage counts as buffed for 30 + dur4 and unbuffed for 30 - dur4.
            var skill4 = (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용 * (30 + dur4)
                + (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_제외 * (30 - dur4);
            var expextedDamage = tap + skill1 + skill2 + skill4;
            Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.RaidDamageHack, expextedDamage, this.GameData.Ud.RaidDamage),
                (resRaw) =>
                {
                }, 3, 4000);
        }

        private System.Collections.IEnumerator ResultRaid()
        {
            var ud = this.GameData.Ud;
            T.Ranking.UserDetail userDetail = null;
            // Ranking detail is built only when this run's point is at least the stored best, so a
            // weaker run sends a null detail.
            long currentRankingPoint = T.Ranking.UserDetail.ComputeRaidRankingPoint(UserData.Instance.ServerValue.RaidHighestDamage, UserData.Instance.ServerValue.RaidBestClearTime);
            float newRankingPoint = T.Ranking.UserDetail.ComputeRaidRankingPoint(ud.RaidDamage, ud.RaidClearTime);
            if (newRankingPoint >= currentRankingPoint)
            {
                // Three crew slots: an empty slot reports 0, otherwise the guardian's cached final
                // damage truncated to int.
                var crewDamage = new int[3];
                for (int i = 0; i < 3; ++i)
                {
                    var g = ud.GetGuardianCrew(i);
                    if (g == T.Guardian.GuardianType.선택안함)
                    {
                        crewDamage[i] = 0;
                    }
                    else
                    {
                        crewDamage[i] = (int)Api.Cash.Guardians.CashingGuardians[(int)g].최종_데미지;
                    }
                }
                userDetail = Melvania.Lib.Ranking.F.MakeUserDetail(UserData.Instance.ServerValue, T.Bs.RankingType.Raid,
                    UserData.Instance.MasterValue,
                    UserData.Instance.GuardiansValue, UserData.Instance.RelicsValue,
                    crewDamage,
                    (long)Api.Cash.Master.총_데미지_버프_제외, (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_제외,
                    ud.RaidClearTime, ud.RaidDamage);
                yield return null;
            }
            bool success = false;
            // The server receives this run's taps plus the stored cumulative tap count.
            long maxRaidTapCount = this._raidTapCount + UserData.Instance.ServerValue.RaidTapCount;
            Server.Instance.AddPacket(P.ResultRaid.Req.GetFromPool(RaidKey, _raidTapCount, ud.RaidDamage, ud.RaidClearTime, maxRaidTapCount, userDetail),
                (resRaw) =>
                {
                    var res = (P.ResultRaid.Res)resRaw;
                    // A null response is treated as Unknown, so the default branch shows the error
                    // popup.
                    if (res == null)
                    {
                        res = new P.ResultRaid.Res();
                        res.Result = T.Server.Err.Unknown;
                    }
                    switch (res.Result)
                    {
                        case T.Server.Err.Success:
                            // Written from the callback into the coroutine's local, which is read
                            // after the signal wait below.
                            success = true;
                            UI.G.RaidResult[0] = true;
                            UI.G.RaidResult[1] = true;
                            if(UserData.Instance.ServerValue.RaidRankRegisteType == T.Server.RaidRankRegisteType.NewAndIntegrate)
                            {
                                UI.G.NewbiRaidResult[0] = true;
                                UI.G.NewbiRaidResult[1] = true;
                            }
                            bool isReward = false;
                            var seasonInfo = Api.Query.Raid.GetSeasonInfo();
                            // Short-circuits: the season check runs only if the daily reward is
                            // not already claimable, and missing season info uses session 0.
                            isReward = isReward || this.CanReward(T.Map.RaidRewardType.Daily, 0);
                            isReward = isReward || this.CanReward(T.Map.RaidRewardType.Season, seasonInfo == null ? 0 : seasonInfo.SeasonInt);
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Raid, isReward, E.SetNewIcon.SetType.Set));
                            Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
                            break;
                        case T.Server.Err.InValidRaidkey:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidRaidKey));
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }
                    // The raid window and the signal are sent for every result, so the coroutine
                    // resumes whether the result succeeded or failed.
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidWindow, E.PopupUIRequest.OpenType.AddPopup));
                    Api.Process.SendSignal("temp raid result");
                }, 3, 9000);

            // Waits until the callback sends the signal; the result window opens two seconds later
            // only on success.
            yield return Utl.Wait.Signal("temp raid result");
            if (success == true)
            {
                yield return Utl.Wait.Seconds(2f);
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidResultWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        /// <summary>
        /// Direct index by kind value with no range check; value 0 maps to the null slot.
        /// </summary>
        public Telranor.Master.Skill GetSkillGd(T.Master.SkillKind kind)
        {
            var index = (int)kind;
            return this._gdSkills[index];
        }

        private void ResetCoolTime()
        {
            // Covers kinds from None + 1 up to index 5, the range filled in _gdSkills.
            int min = (int)T.Master.SkillKind.None + 1;
            int max = 6;
            for (int i = min; i < max; ++i)
            {
                var gdSkill = GetSkillGd((T.Master.SkillKind)i);
                // Active skills are only flagged, with the flag persisted, and UpdateSkill applies
                // the reset when they end; inactive skills have their skill time set to BeginTime
                // at once. A Response CoolTimeReset is posted after the loop.
                if (gdSkill.IsActive)
                {
                    _skillReset[i] = true;
                    Api.Disk.SetBool(string.Format(MasterSkillKeyFormat, i), _skillReset[i]);
                }
                else
                {
                    this.GameData.Ud.SetSkillTime((T.Master.SkillKind)i, Utl.C.Time.BeginTime);
                }
            }
            Api.Events.AddEvent(E.CoolTimeReset.GetFromPool(E.CoolTimeReset.EventType.Response));
        }

        /// <summary>
        /// Stores each skill's current data-table value as its activation value and registers its
        /// kind with the cache; null slots are skipped.
        /// </summary>
        private void InitSkills()
        {
            int max = this._gdSkills.Length;
            for (int tryIndex = 0; tryIndex < max; ++tryIndex)
            {
                if (this._gdSkills[tryIndex] == null)
                    continue;
                this._gdSkills[tryIndex].ValueWhenActived = this._gdSkills[tryIndex].ValueFromDB();
                Api.Cash.Update(T.Cash.Type.Master_AddSkill, this._gdSkills[tryIndex].Kind);
            }
        }

        /// <summary>
        /// The level gain is clamped to the max before the cost is priced, so the charge covers
        /// only the levels granted.
        /// </summary>
        private void MasterLevelUpResponse(int addLevel)
        {
            if (this.CanMasterLevelUp(addLevel))
            {
                var level = this.GameData.Ud.Level + addLevel;
                var maxLevel = DataBase.Master.Damage.MaxLevel();
                if (level > maxLevel)
                    addLevel = maxLevel - this.GameData.Ud.Level;

                var cost = DataBase.Master.Damage.Price(this.GameData.Ud.Level, addLevel,
                (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue));
                // Gold is taken before the level rises, using the same clamped gain that
                // CanMasterLevelUp priced.
                Storage.Instance.GameData.ChangeGold(-cost, T.Storage.ChangeGoldKind.UpgradeMasterSkill);

                this.GameData.Ud.Level += addLevel;

                Api.Cash.Update(T.Cash.Type.Master_LevelUp);
            }
        }

        /// <summary>
        /// Returns the upgraded kind, or None when CanSkillUpgrade refuses; the price and new level
        /// use the same next level that it checked.
        /// </summary>
        private T.Master.SkillKind MasterSkillUpgradeResponse(E.MasterSkillUpgradeRequest e)
        {
            var gdSkill = GetSkillGd(e.Kind);
            var nextLevel = gdSkill.Level + 1;
            if (this.CanSkillUpgrade(gdSkill.Kind))
            {
                var cost = gdSkill.Price(nextLevel);
                Storage.Instance.GameData.ChangeGold(-cost, T.Storage.ChangeGoldKind.UpgradeMasterSkill);

                gdSkill.Level = nextLevel;
                return gdSkill.Kind;
            }
            return T.Master.SkillKind.None;
        }

        /// <summary>
        /// Per kind: sync the skill; an inactive skill applies any pending reset and moves on; an
        /// active skill with time left counts down and, for CountinuousAttack, emits hits; an
        /// active skill at zero is ended. Because the countdown and the end check are separate
        /// branches, a skill reaching zero ends on the following step.
        /// </summary>
        private void UpdateSkill()
        {
            Utl.Common.Range kindRange = Common.EnumRange<T.Master.SkillKind>();
            for (int skillKind = kindRange.Begin; skillKind < kindRange.End; ++skillKind)
            {
                var gdSkill = GetSkillGd((T.Master.SkillKind)skillKind);
                gdSkill.Update(); //스킬 지속및 쿨타임 서버와 동기화.
                if (gdSkill.IsActive == false)
                {
                    // Applied only once the skill is inactive, then cleared in memory and on disk
                    // so it takes effect once.
                    if (_skillReset[skillKind] == true)
                    {
                        this.GameData.Ud.SetSkillTime((T.Master.SkillKind)skillKind, Utl.C.Time.BeginTime);
                        _skillReset[skillKind] = false;
                        Api.Disk.SetBool(string.Format(MasterSkillKeyFormat, skillKind), _skillReset[skillKind]);                        
                    }
                    continue;
                }
                else if (gdSkill.MaintainTime > 0)
                {
                    gdSkill.MaintainTime -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
                    T.Master.SkillKind kind = (T.Master.SkillKind)skillKind;
                    if (kind == T.Master.SkillKind.CountinuousAttack)
                    {
                        _accTimeForCountinuousAttackSkill += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
                        // Interval between hits: at 4 hits per second it is 0.25, and at most one
                        // hit fires per step with the remainder kept.
                        float v = 1 / Api.Cash.Master.스킬_CountinuousAttack_HitPerSecond;
                        if (_accTimeForCountinuousAttackSkill >= v)
                        {
                            var damage = Api.Cash.Master.총_데미지_크리티컬_미적용;
                            Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.MasterSkillCountinuousAttack, UnityEngine.Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
                            _accTimeForCountinuousAttackSkill -= v;
                        }
                    }
                    continue;
                }
                else
                {
                    UnActiveSkill(ref gdSkill);
                }
            }
        }

        /// <summary>
        /// Clears the active flag, undoes kind-specific effects, updates the cache and then zeroes
        /// MaintainTime. CountinuousAttack posts an inactive ActiveSkillRequest, which this class's
        /// handler ignores; GuardanPowerUpBuff posts a zero-value buff removal.
        /// </summary>
        private void UnActiveSkill(ref Telranor.Master.Skill skill)
        {
            skill.IsActive = false;
            switch (skill.Kind)
            {
                case T.Master.SkillKind.CountinuousAttack:
                    {
                        this._accTimeForCountinuousAttackSkill = 0;
                        Api.Events.AddEvent(E.ActiveSkillRequest.GetFromPool(skill.Kind, false));
                    }
                    break;
                case T.Master.SkillKind.CriticalBuff:
                    {
                    }
                    break;
                case T.Master.SkillKind.TapDamageUp:
                    {
                    }
                    break;
                case T.Master.SkillKind.GuardanPowerUpBuff:
                    {
                        Api.Events.AddEvent(E.UpgradeDPSByBuff.GetFromPool(skill.Kind, 0, false));
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
            Api.Cash.Update(T.Cash.Type.Master_UnActiveSkill, skill.Kind);
            skill.MaintainTime = 0;
        }

        /// <summary>
        /// The cut-in plays first and the effect applies only after the CutInEnd signal, while
        /// IsActive and MaintainTime were already set by ActiveSkill.
        /// </summary>
        private System.Collections.IEnumerator PlaySkillIntroAnimation(T.Master.SkillKind kind)
        {
            Api.Events.AddEvent(E.PlayCutIn.GetFromPool(kind));
            yield return Utl.Wait.Signal("CutInEnd");

            this.ActiveSkillImpl(kind);
            yield return null;
        }

        /// <summary>
        /// Marks the skill unusable in the shared G table and then applies its effect; CriticalBuff
        /// and TapDamageUp have no direct action here.
        /// </summary>
        private void ActiveSkillImpl(T.Master.SkillKind kind)
        {
            var gdSkill = this.GetSkillGd(kind);
            Api.Cash.Update(T.Cash.Type.Master_ActiveSkill, kind);
            G.CanUseMasterSkill[(int)gdSkill.Kind] = false;

            switch (gdSkill.Kind)
            {
                case T.Master.SkillKind.StrikeAttack:
                    {
                        // StrikeAttack deals one hit of damage times the skill value plus the
                        // relic count: 1000 × (5 + 2) = 7000.
                        var strikeAttackSkillPower = (float)Melvania.Ask.Master.GetSkillValue(T.Master.SkillKind.StrikeAttack,
                            this.GameData.Ud,
                            DataBase.Instance.MasterValue.Skills);
                        strikeAttackSkillPower += (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CountUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                        // ObscuredLong is the CodeStage anti-cheat type, holding the value
                        // obscured in memory.
                        ObscuredLong damage = Api.Cash.Master.총_데미지_크리티컬_미적용 * (long)strikeAttackSkillPower;
                        Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.MasterStrikeAttack, UnityEngine.Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
                    }
                    break;
                case T.Master.SkillKind.CriticalBuff:
                    {
                    }
                    break;
                case T.Master.SkillKind.TapDamageUp:
                    {
                    }
                    break;
                case T.Master.SkillKind.GuardanPowerUpBuff:
                    {
                        // The buff is posted with the skill's Value and switched off by
                        // UnActiveSkill with value 0.
                        Api.Events.AddEvent(E.UpgradeDPSByBuff.GetFromPool(gdSkill.Kind, gdSkill.Value, true));
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
        }

        private void ActiveSkill(T.Master.SkillKind kind)
        {
            // Ignored while a cut-in is playing or when the skill is already active.
            if (Melvania.Timer.GetState() == T.Timer.State.PlayingCutInAnim)
                return;

            var gdSkill = this.GetSkillGd(kind);
            if (gdSkill.IsActive)
                return;
            int coolTimeDown = 0;
            switch (gdSkill.Kind)
            {
                case T.Master.SkillKind.StrikeAttack:
                    coolTimeDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill1CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.CountinuousAttack:
                    coolTimeDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill2CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.CriticalBuff:
                    coolTimeDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill3CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.GuardanPowerUpBuff:
                    coolTimeDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill4CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
                case T.Master.SkillKind.TapDamageUp:
                    coolTimeDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.Skill5CoolTimeDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                    break;
            }
            gdSkill.IsActive = true;
            gdSkill.CanUse = false;
            // The relic cooldown reduction is applied by backdating UsedTime: with 10, UsedTime is
            // set 10 seconds in the past, so elapsed time measured from it reads 10 seconds
            // longer. The duration comes from the skill level and relics.
            gdSkill.UsedTime = System.DateTime.UtcNow.AddSeconds(-coolTimeDown);
            gdSkill.MaintainTime = Melvania.Ask.Master.GetSkillDuration(kind, this.GameData.Ud,
                DataBase.Instance.MasterValue.Skills, UserData.Instance.RelicsValue, DataBase.Instance.RelicsValue);
            this.StartCoroutine(this.PlaySkillIntroAnimation(kind));
        }
    }
}
