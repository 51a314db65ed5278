/*
 * Drives the battle map: it places the map root under the camera, wires the Enemy, Stage and Bg
 * children, and answers game events for damage, boss challenges, raids, replays, warps and
 * rebirths. Damage events lower the enemy's HP in EnemyDamagedResponse. A kill then pays gold and
 * either moves to the next area through MoveArea or asks the server for a stage change through
 * StageClear_v2. A successful server reply, or a mode switch, runs ReconstructionStage, which
 * shows result popups, rebuilds stage, enemy and background, and then calls MoveArea. MoveArea
 * adjusts the area number and finishes in ReconstructionArea, which updates skills, warnings and
 * area UI. The nested MapInner guards keep the moving flag raised while any of these coroutines is
 * still running, and Update uses that flag to hold back a boss challenge until the move ends.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace S
{
    /// <summary>
    /// Scene singleton MonoBehaviour. The static mode flags below are shared, so other code can
    /// read them through the class without an instance.
    /// </summary>
    public sealed class Map : MonoBehaviour
    {
        /// <summary>
        /// Assigned once in Start; stays null until that coroutine has run.
        /// </summary>
        private static Map gInstance = null;
        /// <summary>
        /// Asserts that Start has already set the instance, so callers must not reach the map
        /// before the scene has started it.
        /// </summary>
        public static Map Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Both Ud and Db are only assigned when ReadyToPlay arrives; handlers that touch them
        /// assume that event came first.
        /// </summary>
        public T.Ud.Map Ud;
        /// <summary>
        /// Enemy, Stage and Bg are not set in the inspector; Start finds them as children of the
        /// map root and gives each a back reference to this map.
        /// </summary>
        public Enemy Enemy;
        public Stage Stage;
        public Bg Bg;
        public T.Db.Map.Map Db;

        /// <summary>
        /// Last raid info the server returned. RaidInfoFromServer reuses it for up to one minute
        /// after _raidInfoReceiveTime.
        /// </summary>
        private T.Map.RaidInfo _raidInfo;
        /// <summary>
        /// Holds the boss record used to build raid and servant raid areas. Only cType is filled,
        /// taken from the resolved season index.
        /// </summary>
        private T.Db.Map.RaidBoss _rBossData;
        /// <summary>
        /// Boss record for the current warp. ReconstructionStage rerolls cType on each Warp rebuild
        /// so that it never repeats the previous value.
        /// </summary>
        private T.Db.Map.RaidBoss _warpData;
        /// <summary>
        /// Boss record for a replay run, built on AcceptReprint from G.ReprintDungeon.Season.
        /// </summary>
        private T.Db.Map.RaidBoss _reprintData;
        /// <summary>
        /// Packet id of a raid-info request that is still in flight, or P.Packet.End when none is
        /// pending; duplicate RaidInfoRequest events are ignored while it is set.
        /// </summary>
        private P.Packet _isConnecting = P.Packet.End;

        /// <summary>
        /// Mode flags are static, so one value is shared by every instance and read through the
        /// static properties. The event handlers and the warp rebuild paths set and clear them.
        /// </summary>
        private static bool _isReprintMode;
        private static bool _isRaidMode;
        private static bool _isServantRaidMode;
        private static bool _isWarpMode;
        /// <summary>
        /// Area counter for replay runs, kept apart from Ud.CurrentArea. MoveArea sets it to 1 on
        /// entry and steps it on each NextAreaReprint.
        /// </summary>
        private static int _reprintArea;

        /// <summary>
        /// Mirrors whether the master's GoldDropUp buff is on, as reported by UpdateCash events;
        /// both gold formulas in EnemyDamagedResponse read it.
        /// </summary>
        private bool _isActiveBuff_6 = false;

        /// <summary>
        /// Set when a boss challenge is asked for during a move; Update starts the challenge once
        /// the move has finished.
        /// </summary>
        private bool _requestChallengeBoss = false;
        /// <summary>
        /// Written only by MapInner, which keeps it true while any guarded coroutine is still
        /// running.
        /// </summary>
        private bool _isMovinAreaOrStage = false;

        /// <summary>
        /// Last remake kind that ReconstructionStage accepted. While it is an Accept kind, only the
        /// matching end kinds can rebuild the stage.
        /// </summary>
        private T.Map.Stage.RemakeStageKind _remakeStageKind;
        private T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Starts at C.Time.BeginTime, so the first request is driven by _raidInfo being null
        /// rather than by the age check.
        /// </summary>
        private System.DateTime _raidInfoReceiveTime = C.Time.BeginTime;

        public bool IsBossRegion()
        {
            return Stage.IsBossRegion(Ud);
        }

        public bool IsGuardianBossRegion()
        {
            // A boss region whose stage is a multiple of ten, for example stage 40 but not stage
            // 43.
            return IsBossRegion() && ((Ud.CurrentStage % 10) == 0);
        }

        public bool IsStageOrAreaMoving()
        {
            return _isMovinAreaOrStage;
        }

        public bool IsEnemyDead()
        {
            return Enemy.IsDead();
        }

        public bool IsReprintBossRegion()
        {
            if (IsReprintMode == false)
                return false;

            // While in replay mode, the boss step is marked by adding Num_10000000 to
            // _reprintArea. Stepping from area 9 gives Num_10000000 + 10, which passes this test.
            return ReprintArea > 10000000;
        }

        public T.Map.RaidInfo GetSeaonInfo()
        {
            return _raidInfo;
        }

        public T.Db.Map.RaidBoss GetRaidBossData()
        {
            return _rBossData;
        }

        public T.Db.Map.RaidBoss GetWarpBossData()
        {
            return _warpData;
        }

        public T.Db.Map.RaidBoss GetReprintBossData()
        {
            return _reprintData;
        }

        public bool IsThemeStartStage()
        {
            // True for the first stage of each block of ten, for example stages 1, 11 and 41.
            return ((Ud.CurrentStage % 10) == 1);
        }

        public static bool IsReprintMode
        {
            get { return _isReprintMode; }
        }

        public static bool IsRaidMode
        {
            get { return _isRaidMode; }
        }

        public static bool IsServantRaidMode
        {
            get { return _isServantRaidMode; }
        }

        public static bool IsWarpMode
        {
            get { return _isWarpMode; }
        }

        public static int ReprintArea
        {
            get { return _reprintArea; }
        }

        /// <summary>
        /// Runs as a coroutine once at startup. Everything up to the final yield happens in the
        /// first frame, including registering the event handlers and raising the Map process
        /// signal.
        /// </summary>
        private IEnumerator Start()
        {
            // 싱글톤 인스턴스는 하나만 생성 가능
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            // Must happen before any handler runs, because several of them go through Instance.
            gInstance = this;

            var mapRootGo = GameObject.FindWithTag(T.Unity.Tags.MapRoot.ToString());
            // Parents the map root to the main camera and puts it 10 units in front of it, so the
            // map follows the camera.
            mapRootGo.transform.parent = Camera.main.transform;
            mapRootGo.transform.position = Camera.main.transform.position + (Vector3.forward * 10);

            // Get Components
            var enemyGo = mapRootGo.transform.Find(typeof(Enemy).Name).gameObject;
            var stageGo = mapRootGo.transform.Find(typeof(Stage).Name).gameObject;
            var bgGo = mapRootGo.transform.Find(typeof(Bg).Name).gameObject;

            Enemy = enemyGo.GetComponent<Enemy>();
            Stage = stageGo.GetComponent<Stage>();
            Bg = bgGo.GetComponent<Bg>();

            // Field settings
            Enemy.Parent = this;
            // Back references let the children reach map state such as Ud.
            Stage.Parent = this;
            Bg.Parent = this;

            // Handlers are chained on one event helper bound to this component, and EndRegiste at
            // the end closes the chain.
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.ReadyToPlay>((e) =>
                {
                    // User and database map data are copied in only here. After that the first
                    // stage build runs with the GameStart kind and no theme change.
                    Ud = UserData.Instance.MapValue;
                    Db = DataBase.Instance.MapValue;

                    // 스테이지 재구성
                    StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.GameStart, Ud.CurrentStage, false));
                })
                .Registe<E.UpdateCash>((e) =>
                {
                    // Only master cash updates for the GoldDropUp buff toggle the flag; every
                    // other update is ignored.
                    if (e.Category != T.Cash.Category.Master)
                        return;

                    if (e.Type == T.Cash.Type.Master_ActiveBuff && e.BuffKind == T.Master.BuffKind.GoldDropUp)
                    {
                        _isActiveBuff_6 = true;
                    }
                    else if (e.Type == T.Cash.Type.Master_UnActiveBuff && e.BuffKind == T.Master.BuffKind.GoldDropUp)
                    {
                        _isActiveBuff_6 = false;
                    }
                })
                .Registe<E.ForceAreaMoveRequest>((e) =>
                {
                    // During a move the challenge is not started right away; it is remembered, and
                    // Update starts it later if it is still allowed then.
                    if (e.Kind == E.ForceAreaMoveRequest.RequestKind.ChallengeBoss && _isMovinAreaOrStage == true)
                    {
                        if (CanChallengeBoss() && Ud.CurrentArea >= T.Map.Area.Num_10)
                            _requestChallengeBoss = true;

                        return;
                    }
                    else if (e.Kind == E.ForceAreaMoveRequest.RequestKind.ChallengeBoss && CanChallengeBoss())
                    {
                        // Not moving and allowed to challenge, so the area is raised into the boss
                        // region at once.
                        StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.ForceChallengeBoss));
                    }
                    else if (e.Kind == E.ForceAreaMoveRequest.RequestKind.GiveUpBossClear && IsBossRegion())
                    {
                        // If the boss is already dead, a stage clear is on its way, so giving up
                        // is ignored.
                        if (IsEnemyDead() == true)
                            return;

                        // Automatic give-ups show a failed-challenge popup, but only for one
                        // publisher build.
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark && e.Automatics == true)
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.FailedBossChallenge));

                        StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.GiveUpBossClear));
                    }
                })
                .Registe<E.EnemyDamagedEvent>((e) =>
                {
                    // Only Request events are handled; the Response events sent from this handler
                    // come back through the same registration and stop here.
                    if (e.EventType != E.EnemyDamagedEvent.Type.Request)
                        return;

                    if (Api.Query.CanEnemyDamege() && e.IsReallyDamaged)
                    {
                        // In a servant raid stage only servant-raid damage counts; taps and other
                        // sources are dropped without a response.
                        if (Api.Query.Stage.IsServantRaidStage == true && e.EnemyDamageKind != E.EnemyDamageKind.ServantRaid)
                            return;

                        // Applies the damage, which may kill the enemy and start a stage change,
                        // before the response event goes out.
                        EnemyDamagedResponse(e.Damage);

                        // Re-emits the hit as a Response so that listeners only see damage that
                        // was really applied.
                        Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(e.Damage, e.EnemyDamageKind, e.ScTouch, e.IsCritical,
                                                                            E.EnemyDamagedEvent.Type.Response));

                        // Only tap and servant-raid hits raise the tap damage counter.
                        if (e.EnemyDamageKind == E.EnemyDamageKind.Tap || e.EnemyDamageKind == E.EnemyDamageKind.ServantRaid)
                            Api.Events.AddEvent(E.TapDamageCount.GetFromPool());
                    }
                    else
                    {
                        // When damage is not allowed, skill stone hits still get a Response event
                        // so their effects can show, but HP is not changed.
                        if (Api.Query.Stage.IsServantRaidStage == true)
                            return;

                        if (e.EnemyDamageKind == E.EnemyDamageKind.SkillStoneOne || e.EnemyDamageKind == E.EnemyDamageKind.SkillStoneCountinuous)
                            Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(e.Damage, e.EnemyDamageKind, e.ScTouch, e.IsCritical,
                                                                                E.EnemyDamagedEvent.Type.Response));
                    }
                })
                .Registe<E.ChangeLanguage>((e) =>
                {
                    // Rebuilds the enemy name in the new language. If the enemy type is unknown,
                    // GetEnemyName leaves the string empty.
                    string name = string.Empty;
                    GetEnemyName(ref name);

                    Api.Events.AddEvent(E.ChangeEnemyName.GetFromPool(name));
                })
                .Registe<E.WarpEndRequest>((e) =>
                {
                    // A warp ends either by giving up or by failing; both rebuild with a theme
                    // change.
                    T.Map.Stage.RemakeStageKind kind;
                    if (e.Kind == E.WarpEndRequest.RequestKind.GiveUpWarp)
                        kind = T.Map.Stage.RemakeStageKind.GiveUpWarp;
                    else
                        kind = T.Map.Stage.RemakeStageKind.FailedWarp;

                    StartCoroutine(ReconstructionStage(kind, Ud.CurrentStage, true));
                })
                .Registe<E.RaidAcceptRequest>((e) =>
                {
                    // 스테이지 재구성
                    switch (e.Kind)
                    {
                        // Raid mode is set before the rebuild starts, so ReconstructionArea's raid
                        // branch and damage handling already see it.
                        case E.RaidAcceptRequest.RequestKind.AcceptRaid:
                            _isRaidMode = true;
                            StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.AcceptRaid, Ud.CurrentStage, true));
                            break;
                        case E.RaidAcceptRequest.RequestKind.GiveUpRaid:
                        case E.RaidAcceptRequest.RequestKind.EndRaid:
                        case E.RaidAcceptRequest.RequestKind.ClearRaid:
                            // Raid mode is cleared before the rebuild, because ReconstructionArea
                            // leaves early while the flag is still set for any kind other than
                            // EndRaid.
                            _isRaidMode = false;

                            T.Map.Stage.RemakeStageKind kind;
                            if (e.Kind == E.RaidAcceptRequest.RequestKind.GiveUpRaid)
                                kind = T.Map.Stage.RemakeStageKind.GiveUpRaid;
                            else if (e.Kind == E.RaidAcceptRequest.RequestKind.EndRaid)
                                kind = T.Map.Stage.RemakeStageKind.EndRaid;
                            else
                                kind = T.Map.Stage.RemakeStageKind.ClearRaid;

                            var master = UserData.Instance.MasterValue;
                            // Stores damage dealt as max HP minus remaining HP, for example 1000
                            // minus 250 gives 750, but only when the stored RaidDamage does not
                            // exceed the enemy's max HP.
                            if (master.RaidDamage <= Instance.Enemy.MaxEnemyHp)
                                UserData.Instance.MasterValue.RaidDamage = Instance.Enemy.MaxEnemyHp - Instance.Enemy.Hp;

                            StartCoroutine(ReconstructionStage(kind, Ud.CurrentStage, true));
                            break;
                        case E.RaidAcceptRequest.RequestKind.AcceptServantRaid:
                            _isServantRaidMode = true;
                            // Refreshes the map stage cache before the servant raid rebuild
                            // starts.
                            Api.Cash.Update(T.Cash.Type.Map_UpdateStage);
                            StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.AcceptServantRaid,
                                                               Ud.CurrentStage, true));
                            break;
                        case E.RaidAcceptRequest.RequestKind.GiveUpServantRaid:
                        case E.RaidAcceptRequest.RequestKind.EndServantRaid:
                        case E.RaidAcceptRequest.RequestKind.ClearServantRaid:
                            _isServantRaidMode = false;

                            T.Map.Stage.RemakeStageKind servantKind;
                            if (e.Kind == E.RaidAcceptRequest.RequestKind.GiveUpServantRaid)
                                servantKind = T.Map.Stage.RemakeStageKind.GiveUpServantRaid;
                            else if (e.Kind == E.RaidAcceptRequest.RequestKind.EndServantRaid)
                                servantKind = T.Map.Stage.RemakeStageKind.EndServantRaid;
                            else
                                servantKind = T.Map.Stage.RemakeStageKind.ClearServantRaid;

                            // Servant raids always overwrite the stored damage with max HP minus
                            // remaining HP, with no comparison against the old value.
                            UserData.Instance.MasterValue.RaidDamage = Instance.Enemy.MaxEnemyHp - Instance.Enemy.Hp;

                            StartCoroutine(ReconstructionStage(servantKind, Ud.CurrentStage, true));
                            break;
                    }
                })
                .Registe<E.ReprintAcceptRequest>((e) =>
                {
                    switch (e.Kind)
                    {
                        case E.ReprintAcceptRequest.RequestKind.AcceptReprint:
                            // Replay mode follows the same pattern as raids: set on accept,
                            // cleared on any end kind, then rebuild.
                            _isReprintMode = true;
                            StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.AcceptReprint, Ud.CurrentStage, true));
                            break;
                        case E.ReprintAcceptRequest.RequestKind.GiveUpReprint:
                        case E.ReprintAcceptRequest.RequestKind.EndReprint:
                        case E.ReprintAcceptRequest.RequestKind.ClearReprint:
                            _isReprintMode = false;

                            T.Map.Stage.RemakeStageKind kind;
                            if (e.Kind == E.ReprintAcceptRequest.RequestKind.GiveUpReprint)
                                kind = T.Map.Stage.RemakeStageKind.GiveUpReprint;
                            else if (e.Kind == E.ReprintAcceptRequest.RequestKind.EndReprint)
                                kind = T.Map.Stage.RemakeStageKind.EndReprint;
                            else
                                kind = T.Map.Stage.RemakeStageKind.ClearReprint;

                            StartCoroutine(ReconstructionStage(kind, Ud.CurrentStage, true));
                            break;
                    }
                })
                .Registe<E.ForceStageAndAreaMoveRequest>((e) =>
                {
                    // Dev moves are dropped while any move is running, not queued.
                    if (_isMovinAreaOrStage == true)
                        return;

                    if (e.Kind == E.ForceStageAndAreaMoveRequest.RequestKind.Dev)
                        StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.ForceDevMove, Ud.CurrentStage, false));
                })
                .Registe<E.Rebirth>((e) =>
                {
                    // A rebirth request goes to the server only if the master can rebirth; the
                    // Response event is sent later from StageClear_v2.
                    if (e.EventType == E.Rebirth.Type.Request && Api.Query.Master.CanRebirth())
                        StageClear_v2(T.Bs.StageChangeType.Rebirth, e.RType);
                })
                .Registe<E.BeginSendPacket>((e) =>
                {
                    // Once startup is complete, sending a stage-change packet puts the timer in
                    // StageChange state. ReconstructionArea checks that state when the player
                    // gives up on a boss.
                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        if (e.Req.Packet == P.Packet.StageChange_v2)
                            Melvania.Timer.SetState(T.Timer.State.StageChange);
                    }
                })
                .Registe<E.EndSendPacket>((e) =>
                {
                    // Only a successful stage-change response puts the timer back to Default; null
                    // or error responses leave it as it is.
                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        if (e.Res != null && e.Res.Result == T.Server.Err.None)
                        {
                            if (e.Res.Packet == P.Packet.StageChange_v2)
                                Melvania.Timer.SetState(T.Timer.State.Default);
                        }
                    }
                })
                .Registe<E.RaidInfoRequest>((e) =>
                {
                    // Ignores repeated raid-info requests while one is in flight.
                    if (_isConnecting == P.Packet.RaidInfo)
                        return;

                    RaidInfoFromServer();
                })
                .Registe<E.AwakenChangeRequest>((e) =>
                {
                    // Only marks the flag; the stage is not rebuilt here.
                    Ud.IsAwakenGuardianBossStage = true;
                });

            // Ends registration; the handlers are active after this call.
            _gameObjectEvents.EndRegiste();

            // Tells the process system that the map is ready.
            Api.Process.SendSignal<Map>();

            yield return null;
        }

        /// <summary>
        /// Polls once per frame so a boss challenge deferred during a move starts as soon as the
        /// move ends, if the challenge is still allowed.
        /// </summary>
        private void Update()
        {
            if (_requestChallengeBoss && _isMovinAreaOrStage == false && CanChallengeBoss())
            {
                StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.ForceChallengeBoss));
                // The request is cleared only when it is acted on; if a challenge is no longer
                // allowed, it stays pending.
                _requestChallengeBoss = false;
            }
        }

        /// <summary>
        /// Sends one StageChange_v2 request for a stage clear, warp or rebirth and applies the
        /// server's answer. On success it merges the returned user data, grants items and currency,
        /// resets progress on rebirth, and starts ReconstructionStage with the matching remake
        /// kind.
        /// </summary>
        private void StageClear_v2(T.Bs.StageChangeType clearType, T.Bs.RebirthType rType = T.Bs.RebirthType.Normal)
        {
            #region 임시 클라 데이터 구성
            T.Ud.Achievements achievements = UserData.Instance.AchievementsValue;
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            T.Ud.Map map = UserData.Instance.MapValue;
            T.Ud.Master master = UserData.Instance.MasterValue;

            // Captured before the request is built so the server gets the state as it was at send
            // time.
            bool isOpenedGuardianBoss = guardians.GetIsOpen(map.GuardianBoss);
            int beforeStage = map.CurrentStage;

            // The request carries the change type, rebirth type, current area, two cached master
            // and map values, the stage before the change, and whether the guardian boss is open.
            var req = P.StageChange_v2.Req.GetFromPool(
                clearType,
                rType,
                map.CurrentArea,
                (int)Api.Cash.Master.미믹_아이템_최소_레벨,
                (int)Api.Cash.Map.시작_구간,
                beforeStage,
                isOpenedGuardianBoss
            );
            #endregion


            #region 저장 데이터 생성
            int clientMissionPoint = Melvania.Ask.MissionPoint.AllMissionPoint(achievements, guardians, master);
            
            // Full client save data and crew damage are attached only when the stage is past the
            // server's highest clear, the client mission points are above the server's, or the
            // change is a rebirth; otherwise both fields are null and the request stays small.
            if (map.CurrentStage > UserData.Instance.ServerValue.HighestClearStage ||
                clientMissionPoint > UserData.Instance.ServerValue.MissionPoint ||
                clearType == T.Bs.StageChangeType.Rebirth)
            {
                T.Ud.Storage storage = UserData.Instance.StorageValue;
                req.ClientSaveData = Melvania.Ask.Server.MakeClientSaveData(achievements, guardians, map, master, storage);

                // Rebirth 처리
                req.CrewDamage = new int[3];
                // Fixed three crew slots; an empty slot sends 0 and a filled slot sends that
                // guardian's cached final damage, truncated to int.
                for (int i = 0; i < 3; i++)
                {
                    T.Guardian.GuardianType gType = master.GetGuardianCrew(i);
                    if (gType == T.Guardian.GuardianType.None)
                    {
                        req.CrewDamage[i] = 0;
                    }
                    else
                    {
                        req.CrewDamage[i] = (int)Api.Cash.Guardians.CashingGuardians[(int)gType].최종_데미지;
                    }
                }
            }
            else
            {
                req.ClientSaveData = null;

                // Rebirth 처리
                req.CrewDamage = null;
            }
            #endregion

            
            // Rebirth 처리
            var packetPacket = "Stage Clear";
            // G.IsRebirth stays true from here until the callback clears it, so the rebirth flag
            // spans the whole round trip.
            if (clearType == T.Bs.StageChangeType.Rebirth)
            {
                G.IsRebirth = true;
                packetPacket = "Rebirth";
            }

            var currentStage = map.CurrentStage;

            // The callback runs when the response arrives; the trailing 4 and 6000 are passed
            // straight to AddPacket.
            Server.Instance.AddPacket(req, ((resRaw) =>
            {
                P.StageChange_v2.Res res = resRaw as P.StageChange_v2.Res;

                // Cleared first, so a null or failed response still ends the rebirth flag.
                if (clearType == T.Bs.StageChangeType.Rebirth)
                    G.IsRebirth = false;

                // A null response is treated as a lost connection: a disconnect popup and no state
                // change.
                if (res == null)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DisconnectServer));
                    return;
                }

                switch (res.Result)
                {
                    case T.Server.Err.None:
                        {
                            T.Map.Stage.RemakeStageKind storageKind;
                            // Taken before the user data below is overwritten, so the rebuild
                            // receives the stage as it was before the change.
                            int beforStage = Ud.CurrentStage;

                            #region 유저 데이터 주입
                            // A response without AllUd only updates the four map fields; a
                            // response with AllUd fully reassigns each section the server sent and
                            // leaves missing sections untouched.
                            if (res.AllUd == null) // 최적화를 위해 값 후처리
                            {
                                // Map
                                UserData.Instance.MapValue.CurrentStage = res.MapCurrentStage;
                                UserData.Instance.MapValue.CurrentArea = res.MapCurrentArea;
                                UserData.Instance.MapValue.GuardianBoss = res.MapGuardianBoss;
                                UserData.Instance.MapValue.IsAwakenGuardianBossStage = res.MapIsAwakenGuardianBossStage;
                            }
                            else
                            {
                                if (res.AllUd.Achievements != null)
                                    UserData.Instance.AchievementsValue.Assign(res.AllUd.Achievements, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.Guardians != null)
                                    UserData.Instance.GuardiansValue.Assign(res.AllUd.Guardians, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.Map != null)
                                    UserData.Instance.MapValue.Assign(res.AllUd.Map, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.Master != null)
                                    UserData.Instance.MasterValue.Assign(res.AllUd.Master, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.Relics != null)
                                    UserData.Instance.RelicsValue.Assign(res.AllUd.Relics, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.Storage != null)
                                    UserData.Instance.StorageValue.Assign(res.AllUd.Storage, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.SkillStorage != null)
                                    UserData.Instance.SkillStorageValue.Assign(res.AllUd.SkillStorage, T.Bs.AssignPolicy.Full);
                                if (res.AllUd.CostumeState != null)
                                    UserData.Instance.CostumeStateValue.Assign(res.AllUd.CostumeState, T.Bs.AssignPolicy.Full);
                            }
                            #endregion

                            // 마석 처리
                            if (res.AddMagicStone != -1
                                && Melvania.Ask.Equip.IsValidEquipId(res.AddMagicStone))
                            {
                                // -1 means no stone; any other value must also be a valid equip id
                                // before it is stored at the given index, announced, and the
                                // inventory re-sorted.
                                UserData.Instance.StorageValue.SetInventory(res.AddMagicStoneIndex, res.AddMagicStone);
                                Api.Events.AddEvent(E.UpdateInventory.GetFromPool(T.Storage.ChangeInventoryKind.AddItem, res.AddMagicStone,
                                                                                  T.Storage.AddInventoryItemKind.GetMagicStoneByBoss));
                                Storage.Instance.GameData.SortInventory();
                            }

                            // 루비 처리
                            if (res.CurrentFreeRuby != -1)
                            {
                                // -1 means unchanged; otherwise the free and paid ruby totals are
                                // set from the server, each with the same AddRuby amount.
                                Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.None,
                                                           res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                            }
                            if (res.CurrentPaidRuby != -1)
                            {
                                Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.None,
                                                           res.CurrentPaidRuby, res.AddRuby, T.Storage.StoreItemType.None);
                            }

                            // 정령의 축복 처리
                            if (res.CurrentVenus != -1)
                            {
                                // On rebirth the added amount goes to the rebirth result UI and
                                // guardian and servant lists are re-sorted; on a normal clear it
                                // is granted as boss-clear venus. Either way the total is then set
                                // to the server's value.
                                if (req.Type == T.Bs.StageChangeType.Rebirth)
                                {
                                    UI.G.RebirthVenusAmount = res.AddVenus;

                                    Api.Events.AddEvent(E.Rebirth.GetFromPool(E.Rebirth.Type.Response, UI.G.RebirthVenusAmount));
                                    Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool(T.Guardian.GuardianSortType.Standard, true,
                                                                                           T.Guardian.SortTargetType.Standard, false));
                                    Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool(T.Guardian.GuardianSortType.Standard, true,
                                                                                           T.Guardian.SortTargetType.PartySelect, false));
                                    Api.Events.AddEvent(E.SortServantsRequest.GetFromPool(T.Guardian.ServantSortType.Standard, true, false));
                                }
                                else
                                {
                                    Storage.Instance.GameData.ChangeVenus(res.AddVenus, T.Storage.ChangeVenusKind.BossClear);
                                }

                                UserData.Instance.StorageValue.Venus = res.CurrentVenus;
                            }

                            // 잠금 및 해금 처리
                            Melvania.Game.F.GuardianRankUpOrOpenOrRankUp(res.OpenGuardian, res.AwakenType, res.AwakenGrade, res.AddCostumeIndex);

                            // 종류별 처리
                            if (res.Type == T.Bs.StageChangeType.Rebirth)
                            {
                                storageKind = T.Map.Stage.RemakeStageKind.Rebirth;


                                // Rebirth applies the master-side reset first, then the loop below
                                // clears guardian progress.
                                Melvania.Updater.Master.Rebirth(UserData.Instance.MasterValue);


                                #region DB 저장 지점, 가디언 강화 값을 리셋시킴
                                // For guardian indices 0 to 40, every skill slot 0 to 6 goes to 0;
                                // opened guardians then get level 1 with skill 0 at level 1, and
                                // unopened ones get level 0.
                                for (int i = 0; i < 41; ++i)
                                {
                                    T.Guardian.GuardianType guardian = (T.Guardian.GuardianType)i;

                                    for (int j = 0; j < 7; ++j)
                                    {
                                        UserData.Instance.GuardiansValue.SetSkillLevel(guardian, j, 0);
                                    }

                                    if (UserData.Instance.GuardiansValue.GetIsOpen(guardian))
                                    {
                                        UserData.Instance.GuardiansValue.SetLevel(guardian, 1);
                                        UserData.Instance.GuardiansValue.SetSkillLevel(guardian, 0, 1);
                                    }
                                    else
                                    {
                                        UserData.Instance.GuardiansValue.SetLevel(guardian, 0);
                                    }
                                }

                                // Gold is wiped and the gold storage level comes from the server,
                                // then the rebirth cache is refreshed.
                                UserData.Instance.StorageValue.Gold = 0L;
                                UserData.Instance.StorageValue.GoldStorageLevel = res.GoldStorageLevel;

                                Api.Cash.Update(T.Cash.Type.Map_Rebirth);
                                #endregion
                            }
                            else if (res.Type == T.Bs.StageChangeType.Warp)
                            {
                                storageKind = T.Map.Stage.RemakeStageKind.Warp;
                            }
                            else
                            {
                                // Any change type other than rebirth or warp rebuilds as a normal
                                // clear.
                                storageKind = T.Map.Stage.RemakeStageKind.Clear;
                            }

                            // 수정구 처리
                            if (res.GetGuardianSoul == true)
                            {
                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.가디언_소울, 1));
                            }

                            // 이벤트샵 코인 처리
                            if (res.AddEvent > 0)
                            {
                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.이벤트샵코인, res.AddEvent));
                                Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                            }

                            // A successful stage change resets both disk counters that a Death
                            // kill in EnemyDamagedResponse updates.
                            Api.Disk.SetInt("DeathKillCount", 0);
                            Api.Disk.SetInt("DeathWait", 0);

                            // 스테이지 재구성
                            StartCoroutine(ReconstructionStage(storageKind, beforStage, res.IsThemeChanged));

                            // 마일스톤 표시
                            UI.G.StageClear[0] = true;
                            UI.G.StageClear[1] = true;

                            // Raises the UI flags that trigger the stage clear and mission point
                            // markers.
                            UI.G.MissionPoint[0] = true;
                            UI.G.MissionPoint[1] = true;

                            // User data is written to disk and PlayerPrefs flushed right after the
                            // server confirmed the change.
                            Utl.BsData.SaveAllUserDataAtDisk();
                            PlayerPrefs.Save();

                            // Rebirth 처리
                            if (clearType == T.Bs.StageChangeType.Rebirth)
                                G.IsRebirth = false;
                        }
                        break;
                    // Error results only show a popup; local stage data is not changed and no
                    // rebuild starts.
                    case T.Server.Err.InvalidReqValue:
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                        break;
                    case T.Server.Err.TimeSetErr:
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.TimeSetErr));
                        break;
                    default:
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        break;
                }
            }), 4, 6000);
        }

        /// <summary>
        /// Rebuilds the stage for one remake kind: gates the kind against the active mode, shows
        /// the result popup and waits for its signal, sends stage status events, resets Stage,
        /// Enemy and Bg, loads the area art, and ends by calling MoveArea with the matching move
        /// kind.
        /// </summary>
        private IEnumerator ReconstructionStage(T.Map.Stage.RemakeStageKind remakeStageKind, int beforeStage, bool IsThemeChanged)
        {
            // While a raid, servant raid or replay is active, any kind except its own three end
            // kinds exits here without changes. For example, a Clear arriving during a raid is
            // dropped.
            if (_remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
            {
                switch (remakeStageKind)
                {
                    case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                    case T.Map.Stage.RemakeStageKind.EndRaid:
                    case T.Map.Stage.RemakeStageKind.ClearRaid:
                        break;
                    default:
                        yield break;
                }
            }
            else if (_remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid)
            {
                switch (remakeStageKind)
                {
                    case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                    case T.Map.Stage.RemakeStageKind.EndServantRaid:
                    case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                        break;
                    default:
                        yield break;
                }
            }
            else if (_remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint)
            {
                switch (remakeStageKind)
                {
                    case T.Map.Stage.RemakeStageKind.GiveUpReprint:
                    case T.Map.Stage.RemakeStageKind.EndReprint:
                    case T.Map.Stage.RemakeStageKind.ClearReprint:
                        break;
                    default:
                        yield break;
                }
            }

            // Recorded only after the gate, so a rejected kind does not change the active mode.
            _remakeStageKind = remakeStageKind;

            // 스테이지 재구성
            using (new MapInner(this))
            {
                // Falls back to GameStart for kinds that no branch below handles, such as
                // GameStart itself.
                T.Map.Stage.MoveAreaKind moveAreaKind = T.Map.Stage.MoveAreaKind.GameStart;
                // Every branch sends UpdateStageStatus with false before it resets anything, and
                // one more with true is sent after all resets.
                bool isLoadFinish = false;

                if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)              // 레이드 입장
                {
                    moveAreaKind = T.Map.Stage.MoveAreaKind.AcceptRaid;

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    // A short pause after the status update before the raid area loads.
                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid)     // 레이드 종료
                {
                    // All three raid end kinds share one move kind; only the popup and the wait
                    // differ.
                    moveAreaKind = T.Map.Stage.MoveAreaKind.EndRaid;

                    // Result Popup Open
                    G.IsTimeOut = false;
                    // Give-up waits a fixed second, while timeout and clear wait for the popup's
                    // TimeOut or Complete signal, so the rebuild holds until the popup is done.
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid)
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.GiveUp, false));

                        yield return Wait.Seconds(1f);
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid)
                    {
                        // G.IsTimeOut is reset to false above and only set true for a raid
                        // timeout.
                        G.IsTimeOut = true;

                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, false));
                        yield return Wait.Signal("TimeOut");
                    }
                    else
                    {
                        // Clear results pass 2 to PlayResult, the same value a repeated warp uses
                        // further down.
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear, 2));

                        yield return Wait.Signal("Complete");
                    }

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid)  // 가디언 레이드 입장
                {
                    moveAreaKind = T.Map.Stage.MoveAreaKind.AcceptServantRaid;

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearServantRaid)    // 가디언 레이드 종료
                {
                    moveAreaKind = T.Map.Stage.MoveAreaKind.EndServantRaid;

                    // Result Popup Open
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid)
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.GiveUp, false));

                        yield return Wait.Seconds(1f);
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid)
                    {
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, false));

                        yield return Wait.Signal("TimeOut");
                    }
                    else
                    {
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear, 2));

                        yield return Wait.Signal("Complete");
                    }

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint)      // 리프린트 입장
                {
                    moveAreaKind = T.Map.Stage.MoveAreaKind.AcceptReprint;
                    // Only cType is set; it is later passed to Stage.RaidArea and Bg.RaidArea to
                    // load the replay area.
                    _reprintData = new T.Db.Map.RaidBoss()
                    {
                        cType = G.ReprintDungeon.Season
                    };

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpReprint
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndReprint
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearReprint)    // 리프린트 종료
                {
                    moveAreaKind = T.Map.Stage.MoveAreaKind.EndReprint;

                    // Result Popup Open
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpReprint)
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.GiveUp, false));

                        yield return Wait.Seconds(1f);
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.EndReprint)
                    {
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, false));

                        yield return Wait.Signal("TimeOut");
                    }
                    else
                    {
                       Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear, 2));

                        yield return Wait.Signal("Complete");
                    }

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.Warp)               // 전령 입장
                {
                    // handle is true only on the first warp of a chain, when warp mode was off;
                    // PlayResult then gets 1 on the first warp and 2 on later ones.
                    bool handle = false;
                    if (_isWarpMode == false)
                    {
                        _isWarpMode = true;
                        handle = true;
                    }

                    // Random.Range with ints excludes the upper bound, so type is between 1 and
                    // 42. When there was a previous warp, the roll repeats until it differs from
                    // that warp's cType.
                    int type = 0;
                    if (_warpData == null)
                        type = Random.Range(1, 43);
                    else
                    {
                        do
                        {
                            type = Random.Range(1, 43);
                        } while (type == _warpData.cType);
                    }

                    _warpData = new T.Db.Map.RaidBoss()
                    {
                        cType = type
                    };

                    moveAreaKind = T.Map.Stage.MoveAreaKind.Warp;

                    // Result Popup Open
                    Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear,
                                                                 handle == false ? 2 : 1));

                    // Waits for the result popup to finish before the stage status changes.
                    yield return Wait.Signal("Complete");

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    yield return Wait.Seconds(0.5f);
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.FailedWarp
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpWarp)      // 전령 실패
                {
                    // Warp mode ends before the popup, so damage handling already treats kills as
                    // normal.
                    _isWarpMode = false;

                    moveAreaKind = T.Map.Stage.MoveAreaKind.EndWarp;

                    // Result Popup Open
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpWarp)
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.GiveUp, false));

                        yield return Wait.Seconds(1f);
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.FailedWarp)
                    {
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut, false));

                        yield return Wait.Signal("TimeOut");
                    }

                    // 영역 재설정
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                    // Stage and Enemy are reset here, but Bg is not; the background reloads later
                    // through Bg.ResetArea.
                    Stage.ResetStage(Ud);
                    Enemy.ResetStage(Ud, remakeStageKind);

                    yield return Wait.Seconds(0.5f);
                }
                else    // 일반 스테이지 Clear, Rebirth
                {
                    // 사전 데이터 처리
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
                    {
                        // A clear that ends a warp jumps beforeStage to the end of its block of
                        // ten: 23 becomes 23 plus 7, which is 30, and 30 becomes 30 plus 10, which
                        // is 40.
                        bool handle = false;
                        if (_isWarpMode == true)
                        {
                            _isWarpMode = false;
                            beforeStage = beforeStage + (10 - (beforeStage % 10));   // 테마의 끝 지점으로 이동
                            handle = true;
                        }

                        moveAreaKind = T.Map.Stage.MoveAreaKind.StageClearOrRebirth;

                        // Result Popup Open
                        if (Melvania.Ask.Map.IsThemeEndStage((Ud.CurrentStage - 1)) || handle)
                        {
                            // The Clear popup gets 1 or 2 when the stage just cleared ends a theme
                            // or a warp ended; otherwise it gets true.
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear,
                                                                        handle == false ? 1 : 2));
                        }
                        else
                            Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear,
                                                                        true));

                        // Stage status is not changed until the popup's Complete signal.
                        yield return Wait.Signal("Complete");

                        // 영역 재설정
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                        yield return Wait.Seconds(0.1f);
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.Rebirth)
                    {
                        // Rebirth sets the area to 1 here; MoveArea's StageClearOrRebirth then
                        // sets it to the cached start value.
                        Ud.CurrentArea = 1;
                        moveAreaKind = T.Map.Stage.MoveAreaKind.StageClearOrRebirth;

                        // 영역 재설정
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                        // 열린 유아이 닫기
                        Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                        // Closes popups and the menu window, waits half a second, then opens the
                        // rebirth result window as an added popup.
                        Api.Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));

                        yield return Wait.Seconds(0.5f);

                        // Result Popup Open
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthResultWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove)
                    {
                        moveAreaKind = T.Map.Stage.MoveAreaKind.ForceDevMove;

                        // 영역 재설정
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                        yield return Wait.Seconds(0.5f);
                    }

                    // 일반적인 처리
                    Stage.ResetStage(Ud);
                    // Every kind that reaches this else branch (clear, rebirth, dev move and any
                    // kind with no branch of its own) resets Stage, Enemy and Bg.
                    Enemy.ResetStage(Ud, remakeStageKind);
                    Bg.ResetStage(Ud);
                }

                // Second status event with isLoadFinish true, sent after the data resets and
                // before the area art loads.
                isLoadFinish = true;
                Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                // 로딩
                if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                    remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid)
                {
                    // Both raid kinds load from _rBossData, which RaidInfoFromServer must have
                    // filled earlier; each load finishes before the next starts.
                    yield return StartCoroutine(Stage.RaidArea(_rBossData));
                    yield return StartCoroutine(Bg.RaidArea(_rBossData));
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                {
                    yield return StartCoroutine(Stage.RaidArea(_warpData));
                    yield return StartCoroutine(Bg.RaidArea(_warpData));
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint)
                {
                    yield return StartCoroutine(Stage.RaidArea(_reprintData));
                    yield return StartCoroutine(Bg.RaidArea(_reprintData));
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.GameStart
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.Rebirth
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpWarp
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.FailedWarp
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearServantRaid
                        || remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpReprint
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.EndReprint
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearReprint
                         || remakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove)
                {
                    // Restores the normal area art for game start, rebirth and every mode end.
                    yield return StartCoroutine(Stage.ResetArea(Ud));
                    yield return StartCoroutine(Bg.ResetArea(Ud));
                }
                else    // Clear 처리
                {
                    // Only a Clear reaches this branch. When the stage just cleared ended a theme,
                    // it waits half a second and clears the loaded resource dictionary before the
                    // new area loads.
                    if (Melvania.Ask.Map.IsThemeEndStage(Ud.CurrentStage - 1))
                    {
                        yield return Wait.Seconds(0.5f);
                        R.LoadResource.DictinoaryClear();
                    }

                    yield return StartCoroutine(Stage.ResetArea(Ud));
                    yield return StartCoroutine(Bg.ResetArea(Ud));
                }

                // Waits for the area move, and with it ReconstructionArea, to finish before
                // refreshing the stage cache; the nested MapInner keeps the moving flag up the
                // whole time.
                yield return StartCoroutine(MoveArea(moveAreaKind));

                // The map stage cache is refreshed only after the move has completed.
                Api.Cash.Update(T.Cash.Type.Map_UpdateStage);
                yield return null;
            }
        }

        /// <summary>
        /// Finishes an area move: sets which master skills can be used, plays boss warnings when
        /// needed, refreshes the map caches, resets the enemy for the area, and sends
        /// UpdateAreaStatus with name, HP and challenge state.
        /// </summary>
        private IEnumerator ReconstructionArea(T.Map.Stage.MoveAreaKind kind)
        {
            var name = string.Empty;

            if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid)                // 레이드 영역 처음 진입시
            {
                // On raid entry Bonus is always enabled, and Sacrifice, Skill_Up, Minigame and
                // RankUp are enabled only when they are not already active.
                G.CanUseMasterSkill[(int)T.Master.SkillKind.Bonus] = true;

                Telranor.Master.Skill skillGd = null;

                skillGd = Master.Instance.GetSkillGd(T.Master.SkillKind.Sacrifice);
                G.CanUseMasterSkill[(int)T.Master.SkillKind.Sacrifice] = !skillGd.IsActive;

                skillGd = Master.Instance.GetSkillGd(T.Master.SkillKind.Skill_Up);
                G.CanUseMasterSkill[(int)T.Master.SkillKind.Skill_Up] = !skillGd.IsActive;

                skillGd = Master.Instance.GetSkillGd(T.Master.SkillKind.Minigame);
                G.CanUseMasterSkill[(int)T.Master.SkillKind.Minigame] = !skillGd.IsActive;

                skillGd = Master.Instance.GetSkillGd(T.Master.SkillKind.RankUp);
                G.CanUseMasterSkill[(int)T.Master.SkillKind.RankUp] = !skillGd.IsActive;
            }
            else                                                            // 일반적인 구간 이동
            {
                // Any other move enables skill indices 0 through 5.
                for (int i = 0; i < 6; ++i)
                {
                    G.CanUseMasterSkill[i] = true;
                }
            }

            // 준비된 정보로 UI 영역 변경
            if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid)                // 레이드 입장
            {
                // The enemy id is read first, then a 3 second pause; the warning plays and the
                // method waits for its EndWarning signal.
                int enemyId = Enemy.GetEnemyId(Ud, Stage, kind);
                yield return Wait.Seconds(3f);
                Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyId));

                yield return Wait.Signal("EndWarning");
                yield return Wait.Seconds(0.25f);

                // 시즌 이름 찾기
                Api.Cash.Update(T.Cash.Type.Map_UpdateArea);
                // The displayed name comes from the season champion name for the raid boss's
                // cType.
                name = Melvania.Game.F.GetSeasonChampionName(_rBossData.cType);

                // Enemy Area Part
                yield return StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                // The enemy reset is awaited here, unlike in the normal branch below.
                yield return null;

                // Update UI
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(10,
                                                                   DataBase.Instance.CommonValue.RaidBossHP, name, true, kind));

            }
            else if (kind == T.Map.Stage.MoveAreaKind.AcceptServantRaid)    // 가디언 레이드 입장
            {
                int enemyId = Enemy.GetEnemyId(Ud, Stage, kind);
                yield return Wait.Seconds(3f);
                Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyId));

                yield return Wait.Signal("EndWarning");
                yield return Wait.Seconds(0.25f);

                // 가디언 이름 찾기
                Api.Cash.Update(T.Cash.Type.Map_UpdateArea);
                // Servant raids always use one fixed champion text instead of a season lookup.
                name = R.Lang.Text(T.SubId.LangChampion.ServantRaid, 1);

                // Enemy Area Part
                yield return StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                yield return null;

                // Update UI
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(10,
                                                                   DataBase.Instance.CommonValue.ServantRaidBossHP, name, true, kind));
            }
            else if (kind == T.Map.Stage.MoveAreaKind.Warp)                 // 전령 퀘스트 성공
            {
                int enemyId = Enemy.GetEnemyId(Ud, Stage, kind);
                yield return Wait.Seconds(3f);
                Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyId, true));

                yield return Wait.Signal("EndWarning");
                yield return Wait.Seconds(0.25f);

                // 전령 이름 찾기
                Api.Cash.Update(T.Cash.Type.Map_UpdateArea);
                name = Melvania.Game.F.GetSeasonChampionName(_warpData.cType);

                // Enemy Area Part
                yield return StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                // Warp status uses the enemy's HP after its reset, while raids use the fixed boss
                // HP from the common database.
                yield return null;

                // Update UI
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(10, Enemy.Hp, name, true, kind));
            }
            else                                                            // 일반적인 구간 이동
            {
                // A plain move is abandoned while raid or servant raid mode is still on, unless it
                // is that mode's end move.
                if (kind != T.Map.Stage.MoveAreaKind.EndRaid && _isRaidMode == true)
                    yield break;

                if (kind != T.Map.Stage.MoveAreaKind.EndServantRaid && _isServantRaidMode == true)
                    yield break;

                // Region data has to be set before the enemy id or the name is read.
                Stage.SetRegionDb(Ud);

                // 흐름에 따른 사전 처리
                if (Ud.CurrentArea >= T.Map.Area.Num_10000000 && kind == T.Map.Stage.MoveAreaKind.NextArea)
                {
                    // Moving into the boss region, marked by the Num_10000000 offset, plays a
                    // warning and waits for it to end.
                    int enemyId = Enemy.GetEnemyId(Ud, Stage, kind);
                    Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyId));

                    yield return Wait.Signal("EndWarning");
                    yield return Wait.Seconds(0.25f);
                }
                else if (ReprintArea >= 10000000 && kind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                {
                    // The replay equivalent of the boss warning uses _reprintArea instead of
                    // Ud.CurrentArea.
                    int enemyId = Enemy.GetEnemyId(Ud, Stage, kind);
                    Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyId));

                    yield return Wait.Signal("EndWarning");
                    yield return Wait.Seconds(0.25f);
                }
                else
                {
                    // Challenging the boss adds no delay here.
                    if (kind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)
                    {
                    }
                    else if (kind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
                    {
                        // Three frames give a pending stage-change send time to switch the timer
                        // to StageChange through the BeginSendPacket handler; if it has, this
                        // give-up stops and the stage-change rebuild takes over.
                        yield return null;  // 스테이지 변경 Ask 처리를 해야하기때문에 순서 주의
                        yield return null;
                        yield return null;

                        if (Melvania.Timer.GetState() == T.Timer.State.StageChange)
                            yield break;
                    }
                    else
                    {
                        // All other moves pause half a second before the area UI changes.
                        yield return Wait.Seconds(0.5f);
                    }
                }

                // 준비된 정보로 UI 영역 변경
                if (kind == T.Map.Stage.MoveAreaKind.NextArea || kind == T.Map.Stage.MoveAreaKind.AcceptReprint || 
                    kind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                {
                    // Forward moves refresh the area cache; every other move rebuilds the map
                    // cache.
                    Api.Cash.Update(T.Cash.Type.Map_UpdateArea);
                }
                else    // 기존 캐쉬 리셋
                {
                    // Only the buff flag depends on state, on whether BossHPDecrease is
                    // active; the stage flags are passed as false.
                    var bossHpDecrease = Melvania.Ask.Buff.IsBuffActive(UserData.Instance.ServerValue, T.Master.BuffKind.BossHPDecrease);

                    Melvania.Updater.CashMap(isRaidStage: false, isWarpStage: false, isServantRaidStage: false, isReprintStage: false,
                        isActiveBuff_1: bossHpDecrease, mapUd: UserData.Instance.MapValue, relicsUd: UserData.Instance.RelicsValue, masterUd: UserData.Instance.MasterValue,
                        mapCash: Api.Cash.Map, guardiansCash: Api.Cash.Guardians);
                }

                // Enemy Area Part
                StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                // Enemy.ResetArea was started without waiting, so the name and HP below are read
                // while that coroutine may still be running.
                GetEnemyName(ref name);

                // Update UI
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(Ud.CurrentArea, Enemy.Hp, name, CanChallengeBoss(), kind));

                // CanChallengeBoss is false inside the boss region, so the challenge button
                // follows the area.
                yield return null;
            }
        }

        /// <summary>
        /// Writes the localized name for the current enemy's type into name. Guardian, boss, mimic
        /// and monster types look up by the database index; story and servant types use fixed text.
        /// Season champions read the raid or warp boss's cType and use 0 when the stage is neither.
        /// </summary>
        public void GetEnemyName(ref string name)
        {
            if (Enemy.Db.eType == T.Map.Enemy.EnemyType.AGBoss
                || Enemy.Db.eType == T.Map.Enemy.EnemyType.GBoss)
            {
                name = R.Lang.Text(T.SubId.LangGuardian.Name, Enemy.Db.Index);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.MBoss)
            {
                name = R.Lang.Text(T.SubId.LangMBoss.Name, Enemy.Db.Index);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.MBossHigh)
            {
                name = R.Lang.Text(T.SubId.LangMBossHigh.Name, Enemy.Db.Index);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.Mimic)
            {
                name = R.Lang.Text(T.SubId.LangMimic.Name, Enemy.Db.Index);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.Monster)
            {
                name = R.Lang.Text(T.SubId.LangMonster.Name, Enemy.Db.Index);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.Death)
            {
                name = R.Lang.Text(T.SubId.LangStory.Name, 2);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.Senagel)
            {
                name = R.Lang.Text(T.SubId.LangStory.Name, 1);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.ServantChampion)
            {
                name = R.Lang.Text(T.SubId.LangChampion.ServantRaid, 1);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.SeasonChampion)
            {
                // Stays 0 when the stage is neither a raid nor a warp stage.
                int windex = 0;        // Sure테이블 값
                if (Api.Query.Stage.IsRaidStage)
                {
                    windex = _rBossData.cType;
                }
                else if (Api.Query.Stage.IsWarpStage)
                {
                    windex = _warpData.cType;
                }

                name = Melvania.Game.F.GetSeasonChampionName(windex);
            }
            else
            {
                // An undefined type logs an error and leaves name as the caller passed it.
                Debug.LogError("정의하지 않은 타입");
            }
        }

        /// <summary>
        /// Adjusts the area number for the move kind inside a MapInner guard, then waits for
        /// ReconstructionArea. Adding or subtracting Num_10000000 moves the area into or out of the
        /// boss region.
        /// </summary>
        private IEnumerator MoveArea(T.Map.Stage.MoveAreaKind kind)
        {
            using (new MapInner(this))
            {
                if (kind == T.Map.Stage.MoveAreaKind.GameStart)                                 // 게임 시작 지점
                {
                    // An area saved inside the boss region resumes below it at game start, and any
                    // area under the cached start value is raised to it.
                    if (Ud.CurrentArea >= T.Map.Area.Num_10000000)   // 보스 구간이다.
                    {
                        Ud.CurrentArea -= T.Map.Area.Num_10000000;     // -1000만
                    }
                    else if (Ud.CurrentArea < (int)Api.Cash.Map.시작_구간)
                    {
                        Ud.CurrentArea = (int)Api.Cash.Map.시작_구간;
                    }
                }
                else if (kind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)                   // 구간 상승
                {
                    // Keeps the area step and adds the boss offset, so ending the challenge can
                    // subtract it again.
                    Ud.CurrentArea += T.Map.Area.Num_10000000;    // +1000만
                }
                else if (kind == T.Map.Stage.MoveAreaKind.NextArea)                             // 다음 구간으로 이동
                {
                    if (Ud.CurrentArea == 9 // 구간 9에서 보스 도전 도중 아니면
                        && UI.G.DoingOtherContents == false)
                    {
                        // From area 9, the boss offset is added before the usual +1, so 9 becomes
                        // Num_10000000 plus 10 and the next area is the boss region.
                        Ud.CurrentArea += T.Map.Area.Num_10000000;    // +1000만
                    }
                    Ud.CurrentArea += 1;          // +1

                    // An area in the range 9999000 to 9999999 is pulled back by 100000, for
                    // example 9999000 becomes 9899000, so the count stays below Num_10000000.
                    if (Ud.CurrentArea >= 9999000 && Ud.CurrentArea < 10000000)
                    {
                        Ud.CurrentArea -= 100000;
                    }
                }
                else if (kind == T.Map.Stage.MoveAreaKind.AcceptReprint)                        // 리프린트 입장
                {
                    // Replay areas always restart from 1.
                    _reprintArea = 1;
                }
                else if (kind == T.Map.Stage.MoveAreaKind.NextAreaReprint)                      // 보스 구간용 리프린트 관리구간 처리
                {
                    // Same step as NextArea, but on the replay counter: 9 becomes Num_10000000
                    // plus 10, which IsReprintBossRegion treats as the boss step.
                    if (_reprintArea == 9) // 구간 9에서 보스 도전
                    {
                        _reprintArea += T.Map.Area.Num_10000000;    // +1000만
                    }
                    _reprintArea++;
                }
                else if (kind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)      // 보스 포기 지점
                {
                    // Giving up removes the boss offset and keeps the underlying area step.
                    Ud.CurrentArea -= T.Map.Area.Num_10000000;
                }
                else if (kind == T.Map.Stage.MoveAreaKind.EndWarp)                      // 전령 도중 포기 지점
                {
                    // Ending a warp keeps the current area unless it is below the cached start
                    // value.
                    if (Ud.CurrentArea < (int)Api.Cash.Map.시작_구간)
                    {
                        Ud.CurrentArea = (int)Api.Cash.Map.시작_구간;
                    }
                }
                else if (kind == T.Map.Stage.MoveAreaKind.StageClearOrRebirth)         // 스테이지 클리어 or 진화 후 구간
                {
                    // After a clear or rebirth the area always restarts at the cached start value,
                    // overwriting the 1 set for rebirth.
                    Ud.CurrentArea = (int)Api.Cash.Map.시작_구간;
                }
                // Waits for the area rebuild, so the guard above stays held until the UI update is
                // done.
                yield return StartCoroutine(ReconstructionArea(kind));
            }
        }

        /// <summary>
        /// Applies one hit to the enemy. On a kill it sends EnemyDead, then by mode either ends the
        /// raid, pays warp gold and sends a warp stage change, steps the replay, or pays normal
        /// gold and moves on or clears the stage. The enemy status UI is updated on every hit,
        /// killing or not.
        /// </summary>
        private void EnemyDamagedResponse(long damage)
        {
            Enemy.Hp -= damage;

            bool isDead = Enemy.IsDead();
            if (isDead)
            {
                // HP is clamped to 0 so overkill never leaves a negative value in the status
                // event.
                Enemy.Hp = 0;
                Api.Events.AddEvent(E.EnemyDead.GetFromPool(Ud.CurrentArea, Enemy.Db.eType, Enemy.transform.position));
                if (IsRaidMode)
                {
                    // A raid kill is turned into a ClearRaid request, which clears raid mode and
                    // rebuilds.
                    Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.ClearRaid));
                }
                else if (IsWarpMode)
                {
                    var currentStage = Ud.CurrentStage;

                    // Pays for every stage left in the current block of ten: stage 23 gives 10
                    // minus 3, which is 7 stages, and stage 30 gives 10.
                    var remainThemeStage = (10 - (currentStage % 10));
                    var decreaseStage = (int)Api.Query.Relic.GetRelicValue(T.Relic.RelicType.DecreaseStage);
                    // With a DecreaseStage relic value of 2, stageFactor is 10 minus 3, which is 7
                    // monster drops per stage.
                    var stageFactor = (10 - (1 + decreaseStage));

                    var allGoldAmount = 0;
                    for (int i = 0; i < remainThemeStage; ++i)
                    {
                        var db = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, (currentStage + i));

                        // One random drop is multiplied by the monster gold multiplier and by
                        // stageFactor, then truncated to int before it is added. With integer
                        // bounds the +1 lets MaxDropGold itself be drawn.
                        var monsterGoldAmount = Random.Range(db.MinDropGold, db.MaxDropGold + 1) * G.MultipleMonsterGold * stageFactor;
                        allGoldAmount += (int)monsterGoldAmount;

                        // Each stage also adds one boss drop times the boss multiplier.
                        var bossGoldAmount = Random.Range(db.MinBossDropGold, db.MaxBossDropGold + 1) * G.MultipleBossGold;
                        allGoldAmount += (int)bossGoldAmount;
                    }

                    // 샤코전사의 유산
                    if (_isActiveBuff_6)
                    {
                        // The buff adds buffValue percent of the total, but never less than 1: 20
                        // percent of 500 adds 100, and 20 percent of 2 adds 1 instead of 0.4.
                        double buffValue = Melvania.Ask.Buff.GetValue(T.Master.BuffKind.GoldDropUp);
                        double result = 0d;
                        if (buffValue > 0)
                        {
                            result = buffValue * allGoldAmount * 0.01d;
                            if (result < 1)
                                result = 1;
                        }

                        allGoldAmount += (int)result;
                    }

                    Storage.Instance.GameData.ChangeGold(allGoldAmount, T.Storage.ChangeGoldKind.DestoryEnemy);

                    // Warp gold is paid before the warp stage change is sent.
                    StageClear_v2(T.Bs.StageChangeType.Warp);
                }
                else if (IsReprintMode)
                {
                    // In replay mode no gold is paid; the boss step ends the replay and any other
                    // kill moves to the next replay area.
                    if (IsReprintBossRegion())
                    {
                        Api.Events.AddEvent(E.ReprintAcceptRequest.GetFromPool(E.ReprintAcceptRequest.RequestKind.ClearReprint));
                    }
                    else
                    {
                        StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.NextAreaReprint));
                    }
                }
                else
                {
                    // goldBonus is a percentage built from the buff, blessing and multiplier terms
                    // below.
                    double goldBonus = 0d;

                    // 샤코전사의 유산
                    if (_isActiveBuff_6)
                    {
                        goldBonus += Melvania.Ask.Buff.GetValue(T.Master.BuffKind.GoldDropUp);
                    }

                    // 기본 골드
                    int gold = Stage.DropGold(Ud);

                    // Exactly one multiplier term is added per enemy type; types not listed, such
                    // as ServantChampion and SeasonChampion, use the monster multiplier.
                    switch (Enemy.Db.eType)
                    {
                        // 황금 미믹 버프값
                        case T.Map.Enemy.EnemyType.Mimic:
                            goldBonus += Melvania.Ask.Blessing.GetValue(UserData.Instance.MasterValue, (T.Master.BlessingKind.MimicGoldUp));
                            // A multiplier of 2 adds 100 percentage points and a multiplier of 1
                            // adds nothing.
                            goldBonus += ((G.MultipleMimicGold - 1) * 100f);
                            break;

                        // 보스
                        case T.Map.Enemy.EnemyType.MBossHigh:
                        case T.Map.Enemy.EnemyType.MBoss:
                        case T.Map.Enemy.EnemyType.GBoss:
                        case T.Map.Enemy.EnemyType.AGBoss:
                        case T.Map.Enemy.EnemyType.Senagel:
                            goldBonus += ((G.MultipleBossGold - 1) * 100f);
                            break;

                        // 일반 몬스터
                        default:
                            goldBonus += ((G.MultipleMonsterGold - 1) * 100f);
                            break;
                    }

                    // Example: gold 200 with a bonus of 50 adds 50 times 200 times 0.01, which is
                    // 100, for 300 in total; gold 1 with a bonus of 10 gives 0.1, raised to 1, so
                    // 2 in total. A bonus of 0 or less adds nothing.
                    double result = 0f;
                    if (goldBonus > 0)
                    {
                        result = goldBonus * gold * 0.01d;
                        if (result < 1)
                            result = 1;
                    }

                    gold += (int)result;

                    // 저장
                    Storage.Instance.GameData.ChangeGold(gold, T.Storage.ChangeGoldKind.DestoryEnemy);

                    // 마석
                    T.Storage.AddInventoryItemKind addItemKind = T.Storage.AddInventoryItemKind.None;
                    switch (Enemy.Db.eType)
                    {
                        // 미믹
                        case T.Map.Enemy.EnemyType.Mimic:
                            addItemKind = T.Storage.AddInventoryItemKind.GetMagicStoneByMimic;
                            break;

                        // 머라드 죽이기
                        case T.Map.Enemy.EnemyType.Death:
                            // A Death kill adds one to the stored kill count and resets the wait
                            // counter; a successful stage change sets both back to 0.
                            var deathKillCount = Api.Disk.GetInt("DeathKillCount", 0);
                            deathKillCount++;
                            Api.Disk.SetInt("DeathWait", 0);
                            Api.Disk.SetInt("DeathKillCount", deathKillCount);
                            break;
                    }

                    if (addItemKind != T.Storage.AddInventoryItemKind.None)
                        Api.Events.AddEvent(E.AddInventoryItem.GetFromPool(addItemKind));

                    // Killing the enemy in the boss region sends a stage clear to the server;
                    // anywhere else the map moves straight to the next area without any server
                    // call.
                    if (Stage.IsBossRegion(Ud))
                    {
                        StageClear_v2(T.Bs.StageChangeType.StageClear);
                    }
                    else
                    {
                        StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.NextArea));
                    }
                }
            }


            // Update UI
            Api.Events.AddEvent(E.UpdateEnemyStatus.GetFromPool(Enemy.Hp, isDead));
        }

        /// <summary>
        /// Read-only wrapper that exposes the private challenge check.
        /// </summary>
        public bool CanChallenge
        {
            get { return CanChallengeBoss(); }
        }

        private bool CanChallengeBoss()
        {
            // A challenge is possible only outside the boss region and from area Num_10 upward.
            return (IsBossRegion() == false && Ud.CurrentArea >= T.Map.Area.Num_10);
        }

        /// <summary>
        /// Opens the raid window, using cached raid info that is under one minute old or fetching
        /// new info first. The fetched season is resolved to one that has a raid costume, and that
        /// season sets _rBossData for the raid area load.
        /// </summary>
        private void RaidInfoFromServer()
        {
            bool isRequest = false;
            // The age is measured from the last successful fetch in UTC, for example a fetch 90
            // seconds ago is sent again.
            if (_raidInfo == null)
            {
                isRequest = true;
            }
            else if ((System.DateTime.UtcNow - _raidInfoReceiveTime).TotalMinutes > 1)
            {
                isRequest = true;
            }

            if (isRequest == true)
            {
                // The returned packet id is kept so that RaidInfoRequest ignores repeats until the
                // callback resets it.
                _isConnecting = Server.Instance.AddPacket(P.RaidInfo.Req.GetFromPool(), ((resRaw) =>
                {
                    P.RaidInfo.Res res = (P.RaidInfo.Res)resRaw;
                    if (res == null)
                    {
                        // A null response is turned into an Unknown result, so it shows the
                        // unknown error popup.
                        res = new P.RaidInfo.Res
                        {
                            Result = T.Server.Err.Unknown
                        };
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.None:
                            {
                                // The receive time is only updated on success, so a failed fetch
                                // is tried again on the next request.
                                _raidInfo = res.RaidInfo;
                                _raidInfoReceiveTime = System.DateTime.UtcNow;
                                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark && !string.IsNullOrEmpty(res.RaidURL))
                                    UI.G.RaidURL = res.RaidURL;

                                // Starting from the server season, the index steps down one at a
                                // time until a RaidGrade1 costume exists for it.
                                int seasonIndex = _raidInfo != null ? _raidInfo.SeasonInt : 0;
                                var costumeDb = Melvania.Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, seasonIndex, T.Guardian.SpecialCostumeType.RaidGrade1);
                                if (costumeDb == null)  // 가디언별 코스튬 인덱스가 오르락 내리락해서 예외 처리
                                {
                                    while (costumeDb == null)
                                    {
                                        seasonIndex--;
                                        costumeDb = Melvania.Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, seasonIndex, T.Guardian.SpecialCostumeType.RaidGrade1);
                                    }
                                }


                                // 패키지 샵 시즌 일치 처리
                                if (_raidInfo.SeasonInt != seasonIndex)
                                {
                                    // When the season had to step down, the raid season type is
                                    // rebuilt as the regular or arcade base plus the resolved
                                    // index.
                                    if (_raidInfo.RegularType == T.Map.RegularType.Regular)
                                        _raidInfo.RaidSeasonType = T.Ranking.RaidSeasonType.Season + seasonIndex;
                                    else
                                        _raidInfo.RaidSeasonType = T.Ranking.RaidSeasonType.ArcadeSeason + seasonIndex;

                                }

                                // The raid boss record uses the resolved index, which is what
                                // AcceptRaid later loads.
                                _rBossData = new T.Db.Map.RaidBoss()
                                {
                                    cType = seasonIndex
                                };

                                // Only a positive season index opens the raid window; 0 or below
                                // shows the not-in-season popup.
                                if (seasonIndex > 0)
                                {
                                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidWindow, E.PopupUIRequest.OpenType.StandAlone));
                                }
                                else
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotRaidSeasonPeriod));
                                }
                            }
                            break;
                        case T.Server.Err.InvalidReqValue:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }

                    // Cleared for every result, so a failed request does not block the next one.
                    _isConnecting = P.Packet.End;
                }), 3, 4000);
            }
            else
            {
                // Cached info that is still fresh opens the raid window with no server call.
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidWindow, E.PopupUIRequest.OpenType.StandAlone));

                _isConnecting = P.Packet.End;
            }
        }

        /// <summary>
        /// Counting guard for the moving flag: the first active guard raises _isMovinAreaOrStage
        /// and the last one disposed lowers it, so nested guards in ReconstructionStage and
        /// MoveArea keep the flag up until the outer coroutine ends.
        /// </summary>
        private sealed class MapInner : System.IDisposable
        {
            private Map _parent;
            private bool _isDispose;
            /// <summary>
            /// Static, so the count is shared by every guard in the process, not kept per map.
            /// </summary>
            private static int gCalledCount = 0;

            public MapInner(Map parent)
            {
                _parent = parent;
                // _isDispose marks a guard that still holds its count; Dispose turns it off so
                // each guard decrements only once.
                _isDispose = true;

                // Only the change from zero guards to one raises the flag; nested guards only add
                // to the count.
                if (gCalledCount == 0)
                    _parent._isMovinAreaOrStage = true;

                ++gCalledCount;
            }

            /// <summary>
            /// The finalizer calls Dispose, so a guard that was never disposed still releases its
            /// count when it is collected.
            /// </summary>
            ~MapInner()
            {
                Dispose();
            }

            public void Dispose()
            {
                // The first Dispose releases the count and later calls do nothing; the flag drops
                // only when the count returns to zero.
                if (_isDispose)
                {
                    --gCalledCount;
                    if (gCalledCount == 0)
                        _parent._isMovinAreaOrStage = false;

                    _isDispose = false;
                }
            }
        }
    }
}
