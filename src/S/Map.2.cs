/*
 * Runs the battle map: it attaches the enemy, stage and background components under the main
 * camera, listens for game events and drives every stage and area change. Area moves go through
 * MoveArea, which adjusts Ud.CurrentArea and then lets ReconstructionArea refresh caches, the
 * enemy and the UI. Whole-stage rebuilds go through ReconstructionStage, which resets stage, enemy
 * and background before calling MoveArea. A kill flows from the damage event into
 * EnemyDamagedResponse, which either advances the area or calls StageClear; that server round-trip
 * starts ReconstructionStage when it succeeds. MapInner counts nested rebuilds so
 * _isMovinAreaOrStage stays set while any of them runs, and Ud and Db stay null until ReadyToPlay.
 */
using UnityEngine;
using System.Collections;
using Newtonsoft.Json.Linq;
using P.StageChange;
using S.Utl;
using T;
using T.Map;
using T.Unity;
using S.Bs;

namespace S
{
    /// <summary>
    /// Scene singleton: Start assigns the instance, and the Instance property runs a DevCheck
    /// assertion before returning it.
    /// </summary>
    public sealed class Map : MonoBehaviour
    {
        /// <summary>
        /// Start asserts this is still null before assigning it.
        /// </summary>
        private static Map gInstance = null;

        #region ▒▒▒ CashingData ▒▒▒
        /// <summary>
        /// User map progress. It is assigned from UserData on ReadyToPlay and changed directly
        /// here: CurrentArea, CurrentStage, GuardianBoss and the awaken flag.
        /// </summary>
        public T.Ud.Map Ud = null;
        /// <summary>
        /// Enemy, Stage and Bg are found in Start as children of the MapRoot object, named after
        /// their component types, and each gets this Map as its Parent.
        /// </summary>
        public Enemy Enemy = null;
        public Stage Stage = null;
        public Bg Bg = null;

        /// <summary>
        /// Map database, assigned on ReadyToPlay together with Ud.
        /// </summary>
        public T.Db.Map.Map Db = null;
        #endregion

        #region ▒▒▒ Work ▒▒▒
        /// <summary>
        /// Queued boss challenge. It is set when a challenge arrives while a move is running, and
        /// Update consumes it once the move ends and a challenge is still allowed.
        /// </summary>
        bool _requestChallengeBoss = false;
        /// <summary>
        /// True while at least one MapInner holds a count; only MapInner writes it.
        /// </summary>
        bool _isMovinAreaOrStage = false;

        /// <summary>
        /// Kind of the last ReconstructionStage that passed its guard. While it is AcceptRaid, only
        /// raid-ending rebuilds are accepted.
        /// </summary>
        T.Map.Stage.RemakeStageKind _remakeStageKind;
        /// <summary>
        /// Holds the event subscriptions registered in Start.
        /// </summary>
        GameObjectEvents _gameObjectEvents = null;

        // CODE_POINT : 레이드 정보
        T.Map.RaidInfo _raidInfo = null;

        // CODE_POINT : 요청 시간
        System.DateTime _raidInfoReceiveTime = C.Time.BeginTime;

        // CODE_POINT : DB : 정보 보고 변환
        T.Db.Map.RaidBoss _rBossData = null;

        // CODE_POINT : 레이드 모드
        static bool _isRaidMode = false;

        // CODE_POINT : 서버 요청 중
        bool _isConnecting = false;

        public bool IsBossRegion()
        {
            // Delegates to Stage with the current user data, so it needs Ud and only has meaning
            // after ReadyToPlay.
            return Stage.IsBossRegion(Ud);
        }

        public bool IsGuardianBossRegion()
        {
            // True in a boss region on a stage divisible by 10: stage 20 in a boss region is true,
            // stage 25 is false.
            return IsBossRegion() && Ud.CurrentStage % 10 == 0;
        }

        public bool IsStageOrAreaMoving()
        {
            return _isMovinAreaOrStage;
        }

        public bool IsEnemyDead()
        {
            return Enemy.IsDead();
        }

        /// <summary>
        /// Returns the raid info cached by RaidInfoFromServer; it is null until the first
        /// successful response.
        /// </summary>
        public T.Map.RaidInfo GetSeaonInfo()
        {
            return _raidInfo;
        }

        /// <summary>
        /// Raid boss row chosen for the current season in RaidInfoFromServer. The raid area setup
        /// and GetEnemyName for SeasonChampion read it.
        /// </summary>
        public T.Db.Map.RaidBoss GetRaidBossData()
        {
            return _rBossData;
        }

        #region ▒▒▒ Api ▒▒▒

        public static Map Instance
        {
            get
            {
                // 인스턴스가 없을경우, 로드 문제로 오류 발생
                #pragma warning disable 162
                #pragma warning disable 429
                S.Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<Map>(gInstance);
                return gInstance;
                #pragma warning restore 162
                #pragma warning restore 429
            }
        }

        /// <summary>
        /// Backed by a static field, so it is shared by any Map instance and survives replacement
        /// of the instance. Raid accept sets it, and every other RaidAcceptRequest kind clears it.
        /// </summary>
        public static bool IsRaidMode
        {
            get
            {
                return _isRaidMode;
            }
        }
        #endregion

        #endregion

        public bool IsThemeStartStage()
        {
			// True on stages 1, 11, 21 and so on.
			bool result = Ud.CurrentStage % 10 == 1;

            return result;
        }

        /// <summary>
        /// Runs as a coroutine. It registers the singleton, attaches the map root to the main
        /// camera, caches the three child components, subscribes to events, signals and yields one
        /// frame. No stage build happens until ReadyToPlay supplies Ud and Db.
        /// </summary>
        IEnumerator Start()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Map>(gInstance);
            gInstance = this;

            GameObject mapRootGo = GameObject.FindWithTag(Tags.MapRoot.ToString());
            // Parenting the root to the main camera, 10 units ahead on z, keeps the map in front
            // of the camera while the camera moves.
            mapRootGo.transform.parent = Camera.main.transform;
            mapRootGo.transform.position = Camera.main.transform.position + new Vector3(0.0f, 0.0f, 10.0f);
            // Children are looked up by the component class names, so renaming Enemy, Stage or Bg,
            // or their child objects, breaks these lookups.
            GameObject enemyGo = mapRootGo.transform.FindChild(typeof(Enemy).Name).gameObject;
            GameObject stageGo = mapRootGo.transform.FindChild(typeof(Stage).Name).gameObject;
            GameObject bgGo = mapRootGo.transform.FindChild(typeof(Bg).Name).gameObject;

            this.Enemy = enemyGo.GetComponent<Enemy>(); 
            this.Stage = stageGo.GetComponent<Stage>();
            this.Bg = bgGo.GetComponent<Bg>();

            // Back-references are set before any event can start a rebuild.
            this.Enemy.Parent = this; 
            this.Stage.Parent = this;
            this.Bg.Parent = this;
            
        #region ▒▒▒ SubScriber ▒▒▒

            // The subscriptions are chained on one GameObjectEvents and closed with EndRegiste
            // below.
            _gameObjectEvents = new GameObjectEvents(this).Registe<E.ReadyToPlay>(
                (e) => 
                {
                    // Ud and Db get their values here. The first build passes the stored current
                    // stage as its before stage.
                    this.Ud = UserData.Instance.MapValue;
                    this.Db = DataBase.Instance.MapValue;
                    StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.GameStart, Ud.CurrentStage));
                }
            ).Registe<E.ForceAreaMoveRequest>(
                (e) =>
                {
                    // CODE_POINT : 구간 준비 중 
                    if (_isMovinAreaOrStage == true)
                    {
                        // CODE_POINT : 중간 보스 도전 예약
                        if (CanChallengeBoss() == true && Ud.CurrentArea >= 10)
                        {
                            // A move is running, so the challenge is queued instead of dropped;
                            // Update starts it later.
                            _requestChallengeBoss = true;
                        }

                        // Any other request that arrives during a move is dropped.
                        return;
                    }
                    else
                    {
                        // CODE_POINT : 일반 구간에서만 보스 구간을 도전 할 수 있다.
                        if (e.Kind == E.ForceAreaMoveRequest.RequestKind.ChallengeBoss && CanChallengeBoss() == true)
                        {
                            // Allowed only outside a boss region from area 10 on
                            // (CanChallengeBoss).
                            StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.ForceChallengeBoss));
                        }
                        else if (e.Kind == E.ForceAreaMoveRequest.RequestKind.GiveUpBossChallenge && IsBossRegion() == true)
                        {
                            // Giving up applies only inside a boss region; MoveArea removes the
                            // boss offset from CurrentArea.
                            StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.GiveUpBossClear));
                        }
                    }
                }
            ).Registe<E.EnemyDamagedEvent>(
                (e) =>
                {
                    // CODE_POINT : 데미지 요청을 처리하고 응답 이벤트 제공
                    if (e.EventType == E.EnemyDamagedEvent.Type.Request)
                    {
                        // Damage applies only when the query allows it and the event carries real
                        // damage. Otherwise the request is ignored and no response is posted.
                        if (Api.Query.CanEnemyDamege() == true && e.IsReallyDamaged == true)
                        {
                            // The HP change is applied first, so the UpdateEnemyStatus event it
                            // posts is queued ahead of the Response event below.
                            EnemyDamagedResponse(e.Damage);
                            
                            Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(e.Damage, e.EnemyDamageKind, e.ScTouch, e.IsCritical, E.EnemyDamagedEvent.Type.Response));

                            // Tap hits also post a tap damage count event.
                            if (e.EnemyDamageKind == E.EnemyDamageKind.Tap)
                            {
                                Api.Events.AddEvent(E.TapDamageCount.GetFromPool());
                            }
                        }
                    }
                }
            ).Registe<E.ChangeLanguage>(
                (e) =>
                {
                    string enemyName = string.Empty;

                    // Starts empty; GetEnemyName leaves it empty for enemy types it does not
                    // handle.
                    GetEnemyName(ref enemyName);

                    Api.Events.AddEvent(E.ChangeEnemyName.GetFromPool(enemyName));
                }
            ).Registe<E.RaidAcceptRequest>((e) =>
            {
                // Accepting turns raid mode on before the rebuild, and that rebuild then locks out
                // every kind except the raid endings.
                if(e.Kind == E.RaidAcceptRequest.RequestKind.AcceptRaid)
                {
                    // CODE_POINT : 레이드 모드를 켜다.
                    _isRaidMode = true;

                    StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.AcceptRaid, Ud.CurrentStage, true));
                }
                else 
                {
                    // CODE_POINT : 레이드 모드를 끈다.
                    _isRaidMode = false;

                    T.Map.Stage.RemakeStageKind stageKind;

                    // Any kind other than GiveUpRaid or EndRaid is treated as ClearRaid.
                    if(e.Kind == E.RaidAcceptRequest.RequestKind.GiveUpRaid)
                    {
                        stageKind = T.Map.Stage.RemakeStageKind.GiveUpRaid;
                    }
                    else if(e.Kind == E.RaidAcceptRequest.RequestKind.EndRaid) 
                    {
                        stageKind = T.Map.Stage.RemakeStageKind.EndRaid;
                    }
                    else 
                    {
                        stageKind = T.Map.Stage.RemakeStageKind.ClearRaid;
                    }

                    // Records the HP lost: max 1000 with 250 left records 750. After a kill, Hp
                    // has been clamped to 0, so the full max is recorded.
                    UserData.Instance.MasterValue.RaidDamage = S.Map.Instance.Enemy.MaxEnemyHp - S.Map.Instance.Enemy.Hp;

                    StartCoroutine(ReconstructionStage(stageKind, Ud.CurrentStage, true));
                }
            }).Registe<E.ForceStageAndAreaMoveRequest>(
                (e) =>
                {
                    // CODE_POINT : 구간 준비 중
                    if (_isMovinAreaOrStage == true)
                    {
                        // Dev moves that arrive during a rebuild are dropped, not queued.
                        return;
                    }
                    else
                    {
                        // CODE_POINT : 스테이지 그리고 구간을 강제 이동 한다 (테스트 전용)
                        if(e.Kind == E.ForceStageAndAreaMoveRequest.RequestKind.DevMove)
                        {
                            // Rebuilds the stored current stage without a server call.
                            StartCoroutine(ReconstructionStage(T.Map.Stage.RemakeStageKind.ForceDevMove, Ud.CurrentStage));
                        }
                    }
                }
            ).Registe<E.Rebirth>(
                (e) => 
                {
                    if (e.EventType == E.Rebirth.Type.Request)
                    {
                        // The Rebirth type makes StageClear send full user data snapshots, and a
                        // successful response resets the run.
                        if (Api.Query.Master.CanRebirth() == true)
                        {
                            // CODE_POINT : 서버로 리버스를 요청한다.
                            StageClear(T.Bs.StageChangeType.Rebirth, e.RType);
                        }
                    }
                }
            ).Registe<E.BeginSendPacket>(
                (e) =>
                {
                    // The timer state changes only once startup has reached its final step.
                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        if (e.Req.Packet == P.Packet.StageChange)
                        {
                            Melvania.Timer.SetState(T.Timer.State.StageChange);
                        }
                    }
                }
            ).Registe<E.EndSendPacket>(
                (e) =>
                {
                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        // Only a successful StageChange response puts the timer back to Default.
                        // ReconstructionArea reads the StageChange state when it handles a boss
                        // give-up.
                        if (e.Res != null && e.Res.Result == T.Server.Err.Success)
                        {
                            if (e.Res.Packet == P.Packet.StageChange)
                            {
                                Melvania.Timer.SetState(T.Timer.State.Default);
                            }
                        }
                    }
                }
            ).Registe<E.RaidInfoRequest>(
                (e) =>
                {
                    // Drops repeat requests while a raid info packet is pending.
                    if(_isConnecting == true)
                    {
                        return;
                    }

                    RaidInfoFromServer();
                }
            ).Registe<E.AwakenChangeRequest>((e) =>
            {
                // Arms the awaken path that StageClear checks on its next call.
                this.Ud.IsAwakenGuardianBossStage = true;
            });
            _gameObjectEvents.EndRegiste();
        #endregion

            // Sent after all subscriptions are registered.
            Api.Process.SendSignal<S.Map>();

            yield return null;

        }

        /// <summary>
        /// Polls the queued boss challenge every frame. It is consumed only when no move is running
        /// and the current area still allows a challenge; otherwise it stays pending.
        /// </summary>
        void Update()
        {
            if (_requestChallengeBoss == true)
            {
                if(_isMovinAreaOrStage == false && CanChallengeBoss() == true)
                {
                    StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.ForceChallengeBoss));
                    _requestChallengeBoss = false;
                }
            }
        }

        #region ▒▒▒ Work Function ▒▒▒
        /// <summary>
        /// Sends a StageChange request and applies the result in the callback. The request carries
        /// guardian damage, the change type, and either full snapshots (rebirth or awaken) or diffs
        /// against the Old copies of user data, after which the change records are reset. On
        /// success it updates user data and starts ReconstructionStage; failures only open a popup,
        /// and the map stays where it is.
        /// </summary>
        void StageClear(T.Bs.StageChangeType clearType, T.Bs.RebirthType rType = T.Bs.RebirthType.Normal)
        {
            // CODE_POINT : 수호신의 최종 데미지로 가공 받은 캐싱 파일만 제공한다.
            int[] maxDamages = new int[3];
            var ud = UserData.Instance;
            // One entry per guardian crew slot. Empty slots send 0; the others send the cached
            // 최종_데미지 truncated to int.
            for (int i = 0; i < 3; ++i)
            {
                var guardianType = ud.MasterValue.GetGuardianCrew(i);
                if (guardianType == T.Guardian.GuardianType.선택안함)
                {
                    maxDamages[i] = 0;
                }
                else
                {
                    maxDamages[i] = (int)(Api.Cash.Guardians.CashingGuardians[(int)(guardianType)].최종_데미지);
                }   
            }
            var isAwaken = false;
            var awakenGuardianType = T.Guardian.GuardianType.선택안함;
            // Awaken needs the flag set by AwakenChangeRequest, a stage divisible by 10 and an
            // AwakenGage of at least 50000.
            if (ud.MapValue.IsAwakenGuardianBossStage == true && 
                ud.MapValue.CurrentStage % 10 == 0 && 
                ud.ServerValue.AwakenGage >= 50000)
            {
                isAwaken = true;
                awakenGuardianType = ud.MapValue.GuardianBoss;
                // The guardian boss is written to disk and saved before the request. It is cleared
                // to 0 only after a response that is not treated as a disconnect.
                Api.Disk.SetInt("AwakenGuadianInfoStore",
                    (int)ud.MapValue.GuardianBoss);
                UnityEngine.PlayerPrefs.Save();

            }
            JObject achievementJ = null, masterJ = null, guardianJ = null, mapJ = null, relicJ = null, storageJ = null;
            // Rebirth and awaken send complete snapshots; a normal clear sends only the fields
            // changed since the Old values.
            if (clearType == T.Bs.StageChangeType.Rebirth ||
                isAwaken == true)
            {
                achievementJ = JObject.FromObject(ud.AchievementsValue);
                masterJ = JObject.FromObject(ud.MasterValue);
                guardianJ = JObject.FromObject(ud.GuardiansValue);
                mapJ = JObject.FromObject(ud.MapValue);
                relicJ = JObject.FromObject(ud.RelicsValue);
                storageJ = JObject.FromObject(ud.StorageValue);
            }
            else
            {
                achievementJ = ud.AchievementsValue.GetChangeDatas(ud.OldAchievementsValue);
                masterJ = ud.MasterValue.GetChangeDatas(ud.OldMasterValue);
                guardianJ = ud.GuardiansValue.GetChangeDatas(ud.OldGuardiansValue);
                mapJ = ud.MapValue.GetChangeDatas(ud.OldMapValue);
                relicJ = ud.RelicsValue.GetChangeDatas(ud.OldRelicsValue);
                storageJ = ud.StorageValue.GetChangeDatas(ud.OldStorageValue);
            }

            // Read before the request so the callback can tell whether the gauge changed.
            var beforeAwakenGame = UserData.Instance.ServerValue.AwakenGage;
            // Change tracking is reset right after the diffs are built, before any response
            // arrives.
            UserDataRecords.Instance.ResetUserDataChangedForStageChange();
            // 본진 만들다.
            var totalGuardianLevel = Ask.Guardian.TotalLevel(ud.GuardiansValue);
            // Computed from pre-rebirth values because the success path overwrites stage, level
            // and guardians.
            var venusPoint = Ask.Relic.VenusPoint(
                ud.MapValue.CurrentStage, 
                ud.MasterValue.Level,
                totalGuardianLevel,
                ud.RelicsValue,
                rType);
            Req _req = Req.GetFromPool(clearType, achievementJ, masterJ, guardianJ, mapJ, relicJ, storageJ, maxDamages, rType, (int)Api.Cash.Master.미믹_아이템_최소_레벨, UserDataRecords.gUserRecord);
            Server.Instance.AddPacket(_req, (resRaw) =>
            {
                Res _res = resRaw as Res;
                // A missing or differently typed response opens the disconnect popup and skips the
                // disk cleanup below.
                if (_res == null)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DisconnectServer));
                    return;
                }
                else if (isAwaken == true && _res.Result != T.Server.Err.Success)
                {
                    // A failed awaken clear is also shown as a disconnect, and the stored awaken
                    // info stays on disk.
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DisconnectServer));
                    return;
                }

                Api.Disk.SetInt("AwakenGuadianInfoStore", 0);
                UnityEngine.PlayerPrefs.Save();

                switch (_res.Result)
                {
                    case T.Server.Err.Success:
                        {
                            UserData.OldAssign(false);
                            // CODE_POINT : 서버에 요청 이 성공 했다. 이제 UD를 재 조율한다.
                            T.Map.Stage.RemakeStageKind _reMakeKind;
                            // Read before the stage fields change, so the rebuild can report the
                            // stage it left.
                            var beforeStage = this.Ud.CurrentStage;

                            if (_res.Type == T.Bs.StageChangeType.Rebirth)
                            {
                                _reMakeKind = T.Map.Stage.RemakeStageKind.Rebirth;

                                if (rType == T.Bs.RebirthType.Multiple)
                                {
                                    // A Multiple rebirth records 500 rubies used.
                                    S.UserDataRecords.gUserRecord.AccUseRuby_MultyVenus(500);
                                }

                                // With no data, the unknown error popup opens, but the rebuild
                                // below still runs as a Rebirth.
                                if (_res.AllUd == null)
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                }
                                else
                                {
                                    // Each part is assigned only when the server sent it; parts it
                                    // left out keep their local values.
                                    if(_res.AllUd.Achievements != null)
                                    {
                                        UserData.Instance.AchievementsValue.Assign(_res.AllUd.Achievements);
                                    }

                                    if (_res.AllUd.Guardians != null)
                                    {
                                        UserData.Instance.GuardiansValue.Assign(_res.AllUd.Guardians);
                                    }

                                    if (_res.AllUd.Map != null)
                                    {
                                        UserData.Instance.MapValue.Assign(_res.AllUd.Map);
                                    }
                                    
                                    if (_res.AllUd.Master != null)
                                    {
                                        UserData.Instance.MasterValue.Assign(_res.AllUd.Master);
                                    }

                                    if (_res.AllUd.Relics != null)
                                    {
                                        UserData.Instance.RelicsValue.Assign(_res.AllUd.Relics);
                                    }
                                    
                                    if (_res.AllUd.Storage != null)
                                    { 
                                        UserData.Instance.StorageValue.Assign(_res.AllUd.Storage);
                                    }

                                    // Caches are rebuilt after the assignments and before the
                                    // venus amount is published.
                                    Api.Cash.Update(T.Cash.Type.Map_Rebirth);
                                    UI.G.RebirthVenusAmount = venusPoint;
                                    Api.Events.AddEvent(E.Rebirth.GetFromPool(E.Rebirth.Type.Response, venusPoint));

                                    Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool(T.Guardian.GuardianSortType.Standard, true));

                                    // Stage and area are forced to 1 whatever the server map held;
                                    // ReconstructionStage sets them on Ud again.
                                    UserData.Instance.MapValue.CurrentStage = 1;
                                    UserData.Instance.MapValue.CurrentArea = 1;
                                }
                            }
                            else
                            {
                                _reMakeKind = T.Map.Stage.RemakeStageKind.Clear;
                                #region ▒▒▒ Storage Venus ▒▒▒
                                // Only positive amounts are added.
                                if (_res.AddStorageVenus > 0)
                                {
                                    // CODE_POINT : 구간 클리어 보상 스토리지 베너스 추가
                                    Storage.Instance.GameData.ChangeVenus(_res.AddStorageVenus, T.Storage.ChangeVenusKind.BossClear);
                                }
                                #endregion

                                // A normal clear takes area, stage and guardian boss from the
                                // response.
                                Ud.CurrentArea = _res.MapCurrentArea;
                                Ud.CurrentStage = _res.MapCurrentStage;
                                Ud.GuardianBoss = _res.MapGuardianBoss;
                            }

                            // The rank-up is requested only when the gauge differs from the value
                            // read before the request.
                            if (isAwaken && beforeAwakenGame != UserData.Instance.ServerValue.AwakenGage)
                            {
                                Ud.IsAwakenGuardianBossStage = false;
                                Api.Events.AddEvent(E.RankUpGuardianRequest.GetFromPool(awakenGuardianType, false));
                            }

                            #region ▒▒▒ Magic Stone ▒▒▒
                            // An item is added only when the id is neither 0 nor the no-equipment
                            // id.
                            if (_res.AddMagicStone != C.Storage.gNotHasEquipment.Id() &&
                                _res.AddMagicStone != 0)
                            {
                                // CODE_POINT : 새로운 인벤토리 추가
                                Storage.Instance.AddMagicStone(T.Storage.AddInventoryItemKind.GetMagicStoneByBoss, _res.AddMagicStone);
                            }
                            #endregion

                            // Both Death counters restart after any successful stage change.
                            Api.Disk.SetInt("DeathKillCount", 0);
                            Api.Disk.SetInt("DeathWait", 0);

                            // CODE_POINT : 구간 정보 갱신과 함께, 캐싱데이타 재생성
                            StartCoroutine(ReconstructionStage(_reMakeKind, beforeStage, _res.IsThemeChanged));

                            // CODE_POINT : 보스 클리어
                            UI.G.StageClear[0] = true;
                            // Both StageClear UI flags are set, then user data, records and
                            // PlayerPrefs are saved.
                            UI.G.StageClear[1] = true;
                            Utl.BsData.SaveAllUserDataAtDisk();
                            Utl.BsData.SaveUserRecord();
                            UnityEngine.PlayerPrefs.Save();
                        }
                        break;
                    // Each known error has its own popup; every other result falls to UnknownErr.
                    case T.Server.Err.InvalidReqValue:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                        }
                        break;
                    case T.Server.Err.TimeSetErr:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.TimeSetErr));
                        }
                        break;
                    default:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        }
                        break;
                }
            },4,6000);
        }
        /// <summary>
        /// Rebuilds the whole stage for a remake kind. Raid entry and raid exits play their
        /// transitions; the other kinds reset Stage, Enemy and Bg. Then the areas are reset and
        /// MoveArea runs with the matching move kind. A MapInner is held for the whole run, and
        /// beforeStage is only passed on in UpdateStageStatus events.
        /// </summary>
        IEnumerator ReconstructionStage(T.Map.Stage.RemakeStageKind remakeStageKind, int beforeStage, bool IsThemeChanged = false)
        { 
            // CODE_POINT : 레이드 중에는 레이드 종료 요청만 받는다
            if (_remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid && 
                !(remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid || remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid || remakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid))
            {
                // During a raid, a rebuild that does not end it, such as a stage clear, is dropped
                // silently and the stored kind is kept.
                yield break;
            }

            // Stored after the guard, so accepting a raid locks out later rebuilds until
            // GiveUpRaid, EndRaid or ClearRaid arrives.
            _remakeStageKind = remakeStageKind;

            using (new MapInner(this))
            {
                // GameStart is the default move kind, and GameStart rebuilds keep it.
                var moveAreaKind = T.Map.Stage.MoveAreaKind.GameStart;

                // Status events sent before the component resets report isLoadFinish as false; one
                // with true follows after them.
                var isLoadFinish = false;
               
                // CODE_POINT : 레이드 완료 / 성공 / 실패
                if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
                {
                    // CODE_POINT : 레이드 시작
                    moveAreaKind = T.Map.Stage.MoveAreaKind.AcceptRaid;
                    
                    // Raid entry skips the Stage, Enemy and Bg resets; it only notifies and pauses
                    // half a second.
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                    yield return Wait.Seconds(0.5f);
                }
                else if(remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid ||
                        remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid || 
                        remakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid)
                {
                    // All three raid endings share the EndRaid move kind.
                    moveAreaKind = T.Map.Stage.MoveAreaKind.EndRaid;

                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid)
                    {
                        // CODE_POINT : 레이드 패배
                        yield return Wait.Seconds(1f); // 이펙트 지속시간을 고려
                    }
                    else if (remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid)
                    {
                        // CODE_POINT : 레이드 시간초과
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.TimeOut));
                        // Waits until the TimeOut signal is raised after the result event.
                        yield return Utl.Wait.Signal("TimeOut");
                    }
                    else
                    {
                        // CODE_POINT : 레이드 성공
                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear));
                        yield return Utl.Wait.Signal("Complete");
                    }

                    // Raid endings also skip the component resets.
                    Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                    yield return Wait.Seconds(0.5f); // 패배 이펙트 + Fade Out을 고려
                }
                else
                {
                    // CODE_POINT : 클리어
                    if (remakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
                    {
                        // Clear waits for the Complete signal before updating the status.
                        moveAreaKind = T.Map.Stage.MoveAreaKind.StageClearOrRebirth;

                        Api.Events.AddEvent(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear));
                        yield return Utl.Wait.Signal("Complete");

                        // CODE_POINT : 현재 구간 체력 갱신 0 에서 다음 스테이지 체력으로 변경
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                        yield return Wait.Seconds(0.1f);

                    }
                    else if(remakeStageKind == T.Map.Stage.RemakeStageKind.Rebirth)
                    {
                        //CODE_POINT : 리버스 상황
                        Ud.CurrentStage = 1;
                        // Stage and area are set to 1 before the status event, so listeners see
                        // the reset values.
                        Ud.CurrentArea = 1;
                        moveAreaKind = T.Map.Stage.MoveAreaKind.StageClearOrRebirth;

                        // CODE_POINT : 스테이지 갱신 0 스테이지로 초기화
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                        yield return Wait.Seconds(0.5f);

                        //CODE_POINT : 리셋 결과 창 오픈
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthResultWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    else if(remakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove)
                    {
                        moveAreaKind = T.Map.Stage.MoveAreaKind.ForceDevMove;

                        // CODE_POINT : 스테이지 갱신 0 스테이지로 초기화
                        Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));
                        yield return Wait.Seconds(0.5f);
                    }


                    // Only the non-raid kinds reach these resets; Enemy also receives the remake
                    // kind.
                    Stage.ResetStage(Ud);
                    Enemy.ResetStage(Ud, remakeStageKind);
                    Bg.ResetStage(Ud);
                }

                // From here on, the status event reports the load as finished.
                isLoadFinish = true;
                Api.Events.AddEvent(E.UpdateStageStatus.GetFromPool(remakeStageKind, beforeStage, Ud.CurrentStage, isLoadFinish));

                if (remakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
                {
                    // Raid entry builds its areas from _rBossData, so RaidInfoFromServer must have
                    // succeeded first.
                    yield return StartCoroutine(Stage.RaidArea(_rBossData));
                    yield return StartCoroutine(Bg.RaidArea(_rBossData));
                }
                else if (remakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid ||
                        remakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid || 
                        remakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid ||
                        remakeStageKind == T.Map.Stage.RemakeStageKind.Rebirth ||
                        remakeStageKind == T.Map.Stage.RemakeStageKind.GameStart ||
                        remakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove)
                {
                    // Raid endings, rebirth, game start and dev moves reset the areas straight
                    // away; Clear goes to the last branch.
                    yield return StartCoroutine(Stage.ResetArea(Ud));
                    yield return StartCoroutine(Bg.ResetArea(Ud));
                }
                else
                {
                    // CODE_POINT : 테마가 끝난 스테이지 다음이라면 0.5초 동안 시간을 가진다
                    if(Melvania.Ask.Map.IsThemeEndStage(Ud.CurrentStage - 1) == true)
                    {
                        // A Clear that has moved past a theme's last stage pauses 0.5 s first.
                        yield return Wait.Seconds(0.5f);
                    }
                    yield return StartCoroutine(Stage.ResetArea(Ud));
                    yield return StartCoroutine(Bg.ResetArea(Ud));
                }
                
                // MoveArea runs inside this method's MapInner, so the counter reaches zero only
                // after it returns.
                yield return StartCoroutine(MoveArea(moveAreaKind));

                // CODE_POINT : 마스터 / 가디언 캐쉬를 갱신 한다.
                Api.Cash.Update(T.Cash.Type.Map_UpdateStage);

                yield return null;
            }
        }

        /// <summary>
        /// Refreshes area state after MoveArea has changed CurrentArea. It sets which master skills
        /// may be used, waits for the warning or delay that fits the move kind, updates caches,
        /// restarts the enemy and posts UpdateAreaStatus. Raid entry has its own path built on the
        /// raid boss; while raid mode is on, every other kind except EndRaid stops early.
        /// </summary>
        IEnumerator ReconstructionArea(T.Map.Stage.MoveAreaKind kind)
        {
            string enemyName = string.Empty;

            // CODE_POINT : 레이드 시작 / 종료시 마스터 Active 갱신
            if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid)
            {
                // CODE_POINT : 레이드 모드 시작 시 마스터 스킬 제어
                UI.G.CanUseMasterSkill[1] = true;
                // During raid entry, slot 1 is enabled and slots 2 to 5 only when that skill is
                // not active; slot 0 is left as it was.
                for(var i = 2; i < 6; ++i)
                {
                    var masterSkill = Master.Instance.GetSkillGd((T.Master.SkillKind)i);

                    UI.G.CanUseMasterSkill[i] = !masterSkill.IsActive;
                }
            }
            else
            {
                // CODE_POINT : 레이드 모드가 끝나면 모든 마스터 스킬 사용 가능하다
                for(var i = 0; i < 6; ++i)
                {
                    // Any other move kind enables all six slots.
                    UI.G.CanUseMasterSkill[i] = true;
                }
            }

            // CODE_POINT : 레이드 시작 / 마지막 구간 일때
            if (kind == T.Map.Stage.MoveAreaKind.AcceptRaid)
            {
                var enemyID = Enemy.GetEnemyId(Ud, Stage, kind);

                // Raid entry waits 3 s before the warning, then waits for the EndWarning signal
                // and another 0.25 s.
                yield return Wait.Seconds(3f);
                
                Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyID));
                yield return Wait.Signal("EndWarning");
                yield return Wait.Seconds(0.25f);

                Api.Cash.Update(T.Cash.Type.Map_UpdateArea);

                // The raid boss name comes from the champion language table, indexed by the boss's
                // cType.
                enemyName = R.Lang.Text(T.SubId.LangChampion.Name, (int)(_rBossData.cType));

                yield return StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                yield return null;

                // The area is reported as 10 and the HP as the common raid boss HP, not Enemy.Hp.
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(10, DataBase.Instance.CommonValue.RaidBossHP, enemyName, true, kind));
            }
            else
				#pragma warning disable 429
            {
                // Blocks regular area moves during a raid. All raid endings use EndRaid, which
                // always passes.
                if (kind != T.Map.Stage.MoveAreaKind.EndRaid && _isRaidMode == true)
                {
                    yield break;
                }

                // SetRegionDb runs before the enemy id lookup and the cache update below.
                Stage.SetRegionDb(Ud);
                // Entering a boss area by NextArea (an area carrying the 10000000 offset) shows
                // the warning first.
                if (Ud.CurrentArea >= 10000000 &&
                    kind == T.Map.Stage.MoveAreaKind.NextArea)
                {
                    // CODE_POINT : 자율 중간 보스 입장이라면, 코드 입장 시간을 더 늘려 준다.
                    var enemyID = Enemy.GetEnemyId(Ud, Stage, kind);

                    Api.Events.AddEvent(E.PlayWarning.GetFromPool(enemyID));
                    yield return Wait.Signal("EndWarning");
                    yield return Wait.Seconds(0.25f);
                }
                else if (kind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)
                {
                    // CODE_POINT : 보스 도전은 기다리지 않고 바로 진행한다.
                }
                else if (kind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
                {
                    // Waits three frames, then restores the boss area and returns if a stage-change packet is in flight.
                    // BeginSendPacket sets that timer state, so a give-up racing a StageChange
                    // does not rebuild over it.
                    yield return null;
                    yield return null; // 방장 중간/가디언 보스 포기시 늦게 시전
                    yield return null;
                    if(Melvania.Timer.GetState() == T.Timer.State.StageChange) // 중도 포기 중이라면 리턴한다.
                    {
                        // Example: MoveArea turned 10000012 into 12; this puts 10000012 back and
                        // skips the enemy reset.
                        Ud.CurrentArea += 10000000;
                        yield break;
                    }
                }
                else
                {
                    // Every other kind waits half a second.
                    yield return Utl.Wait.Seconds(0.5f);
                }
                
                // CODE_POINT : 구간 정보 갱신에 맞게 캐쉬UD를 갱신 해준다.

                if (kind == T.Map.Stage.MoveAreaKind.NextArea)
                {
                    // NextArea uses the regular area cache update; the other kinds call
                    // Updater.CashMap directly with the map, relic and cache data.
                    Api.Cash.Update(T.Cash.Type.Map_UpdateArea);
                }
                else // CODE_POINT : 보스구간 참가시 몬스터 체력 및 진행도 갱신이 오래걸림;
                {
                    Melvania.Updater.CashMap(false, UserData.Instance.MapValue, UserData.Instance.RelicsValue, Api.Cash.Map, Api.Cash.Guardians);
                }
            
                //CODE_POINT : Guardian은 전투력 업에 필요해서 미리 구해야한다
                StartCoroutine(Enemy.ResetArea(Ud, Stage, kind));
                // Enemy.ResetArea is started without waiting. StartCoroutine runs it up to its
                // first yield before returning, so the Enemy.Hp read below reflects what it has
                // set by then.
                GetEnemyName(ref enemyName);
                // CanChallengeBoss is evaluated after the area change.
                Api.Events.AddEvent(E.UpdateAreaStatus.GetFromPool(Ud.CurrentArea, Enemy.Hp, enemyName, CanChallengeBoss(), kind));// 위로 올려 보스 체력이 순간 이동 하는 애러인 사항 해결
                yield return null;
                yield break;
            }
				#pragma warning restore 429
            
        }

        /// <summary>
        /// Picks the language table by Enemy.Db.eType and looks the name up by Enemy.Db.Index.
        /// </summary>
        void GetEnemyName(ref string name)
        {
            if (Enemy.Db.eType == T.Map.Enemy.EnemyType.AGBoss ||
                Enemy.Db.eType == T.Map.Enemy.EnemyType.GBoss )
            {
                name = R.Lang.Text(T.SubId.LangGuardian.Name, Enemy.Db.Index);
            }
            else if ( Enemy.Db.eType == T.Map.Enemy.EnemyType.MBoss)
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
                // Death always uses entry 2 of the story table, not the enemy index.
                name = R.Lang.Text(T.SubId.LangStory.Name, 2);
            }
            else if (Enemy.Db.eType == T.Map.Enemy.EnemyType.SeasonChampion)
            {
                // SeasonChampion reads _rBossData, which stays null until raid info has been
                // received.
                name = R.Lang.Text(T.SubId.LangChampion.Name, (int)(_rBossData.cType));
            }
            else
            {
                // Unhandled types log an error and leave the name unchanged.
                UnityEngine.Debug.LogError("정의하지 않은 타입");
            }
        }

        #endregion

        #region ▒▒▒ Request / Response Function ▒▒▒

        /// <summary>
        /// Adjusts Ud.CurrentArea for the move kind, then runs ReconstructionArea, all inside a
        /// MapInner. A boss area is marked by adding 10000000 to the area number; GameStart and
        /// GiveUpBossClear remove it again.
        /// </summary>
        IEnumerator MoveArea(T.Map.Stage.MoveAreaKind kind)
        {
            using (new MapInner(this))
            {
                // CODE_POINT : 게임 시작시 보스, 레이드 구간이면 일반 구간으로 설정
                if (kind == T.Map.Stage.MoveAreaKind.GameStart)
                {
                    // Game start drops a stored boss offset (10000012 becomes 12) and raises areas
                    // below 시작_구간 up to it.
                    if(Ud.CurrentArea >= 10000000)
                    {
				        Ud.CurrentArea -= 10000000;
                    }
                    else if(Ud.CurrentArea < (int)Api.Cash.Map.시작_구간)
                    {
                        Ud.CurrentArea = (int)Api.Cash.Map.시작_구간;
                    }
                }
                // CODE_POINT : 강제로 보스 구간을 도전
                else if (kind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)
                {
                    // The fight then starts without the usual wait in ReconstructionArea.
                    Ud.CurrentArea += 10000000;
                }
                // CODE_POINT : 일반 적임
                else if (kind == T.Map.Stage.MoveAreaKind.NextArea)
                {
                    // CODE_POINT : 9구간 이후 보스 구간 증가
                    if (Ud.CurrentArea == 9 &&
                        UI.G.DoingOtherContents == false)
                    {
                        // From area 9, outside other contents, the increment lands on 10000010,
                        // the boss area; otherwise area 9 becomes 10.
                        Ud.CurrentArea += 10000000;
                    }

                    Ud.CurrentArea++;

                    // CODE_POINT : 다음 보스가 실패해서 일반 구간인데 보스 타입인 구간이
                    //              아닌 구간의 경우적.
                    if (Ud.CurrentArea >= 9999000 && Ud.CurrentArea < 10000000)
                    {
                        // Areas from 9999000 to 9999999 are lowered by 100000: 9999010 becomes
                        // 9899010.
                        Ud.CurrentArea -= 100000;
                    }
                }
                else if (kind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
                {
                    // Undoes the offset added on entry: 10000010 becomes 10.
                    Ud.CurrentArea -= 10000000;
                }
                else if(kind == T.Map.Stage.MoveAreaKind.StageClearOrRebirth)
                {
                    // Stage clear and rebirth restart at 시작_구간.
                    Ud.CurrentArea = (int)Api.Cash.Map.시작_구간;
                }
                yield return StartCoroutine(ReconstructionArea(kind));
            }
        }
        #endregion

        #region ▒▒▒ Response ▒▒▒

        /// <summary>
        /// Subtracts the damage from Enemy.Hp and hands off on a kill. In raid mode that means a
        /// ClearRaid request; otherwise it posts kill events, gold and drops, then calls StageClear
        /// in a boss region or moves to the next area. It always finishes with an UpdateEnemyStatus
        /// event.
        /// </summary>
        void EnemyDamagedResponse(long damage)
        {
            Enemy.Hp -= damage;

            var isDead = Enemy.IsDead();

            if (isDead == true)
            {
                // Clamped so overkill leaves no negative HP: 30 HP hit for 50 ends at 0.
                Enemy.Hp = 0;

                // Reads the query's raid flag, not _isRaidMode.
                if(Api.Query.Raid.IsRaidMode == true)
                {
                    // The ClearRaid handler records the damage and rebuilds out of the raid.
                    Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.ClearRaid)); // 죽이면 일단 클리어
                }
                else
                {
                    // CODE_POINT : 몬스터를 잡다.
                    Api.Events.AddEvent(E.EnemyDead.GetFromPool(Ud.CurrentArea, Enemy.Db.eType, Enemy.transform.position));

                    // CODE_POINT : 몬스터를 잡아 골드를 얻는다.
                    Storage.Instance.GameData.ChangeGold(Stage.DropGold(Ud), T.Storage.ChangeGoldKind.DestoryEnemy);

                    // CODE_POINT : 몬스터 드랍 테이블 관련
                    var _kind = T.Storage.AddInventoryItemKind.None;

                    // Only Mimic sets an inventory kind. Death and GBoss act directly, and other
                    // types add nothing.
                    switch (Enemy.Db.eType)
                    {
                        // CODE_POINT : 미믹을 잡다.
                        case T.Map.Enemy.EnemyType.Mimic:
                            _kind = T.Storage.AddInventoryItemKind.GetMagicStoneByMimic;
                            break;

                        // CODE_POINT 특별 몬스터 이벤트
                        case T.Map.Enemy.EnemyType.Death:
                            // Stores the Death kill count on disk and resets its spawn wait.
                            var _deathKillCount = Api.Disk.GetInt("DeathKillCount", 0);
                            ++_deathKillCount;
                            // CODE_POINT : 몬스터가 스폰하는 시간 리셋
                            Api.Disk.SetInt("DeathWait", 0);
                            // CODE_POINT : 이팩트 처리를 위해 누적 처치 횟수 저장.
                            Api.Disk.SetInt("DeathKillCount", _deathKillCount);
                            break;

                        // CODE_POINT : 가디언 보스를 잡으면 가디언 오픈을 요청한다.
                        case T.Map.Enemy.EnemyType.GBoss:
                            // Requests opening the guardian stored as Ud.GuardianBoss.
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool(Ud.GuardianBoss));

                            break;
                    }

                    if (_kind != T.Storage.AddInventoryItemKind.None)
                    {
                        Api.Events.AddEvent(E.AddInventoryItem.GetFromPool(_kind));
                    }
                    

                    // CODE_POINT : 보스 구간이면 보스 클리어를, 보스구간이 아니면 다음 구간으로 이동한다.
                    if (Stage.IsBossRegion(Ud) == true)
                    {
                        // CODE_POINT : 구간 클리어를 하다.
                        StageClear(T.Bs.StageChangeType.StageClear);
                    }
                    else
                    {
                        // CODE_POINT : 결과를 원하는 UI에게 뿌려준다.

                        StartCoroutine(MoveArea(T.Map.Stage.MoveAreaKind.NextArea));
                    }
                }
            }


            // CODE_POINT : Enemy 체력 OK이벤트 제공
            Api.Events.AddEvent(E.UpdateEnemyStatus.GetFromPool(Enemy.Hp, isDead));
        }

        #endregion


        bool CanChallengeBoss()
        {
            // True outside a boss region from area 10 on: area 12 is true, area 9 is false.
            var result = IsBossRegion() == false && Ud.CurrentArea >= 10;

            return result;
        }

        /// <summary>
        /// Opens the raid window, fetching raid info from the server first when none is cached or
        /// the cached info is more than a minute old. A successful response stores the info, its
        /// time and the season's raid boss row; errors open popups instead of the window.
        /// </summary>
        private void RaidInfoFromServer()
        {
            // CODE_POINT : 전역 레이드 정보가 없을 경우 서버에 요청 한다.
            bool toRequest = false;
            if (_raidInfo == null)
            {
                toRequest = true;
            }
            else if ((System.DateTime.UtcNow - _raidInfoReceiveTime).TotalMinutes > 1)
            {
                // CODE_POINT : 1분 동안 값 재요청을 막는다. (업데이트 통제.)
                toRequest = true;
            }

            if (toRequest == true)
            {
               // _isConnecting takes AddPacket's return value and is cleared in the callback,
               // which stops RaidInfoRequest from sending again meanwhile.
               _isConnecting = Server.Instance.AddPacket(P.RaidInfo.Req.GetFromPool(), (resRaw) =>
                {
                    P.RaidInfo.Res res = resRaw as P.RaidInfo.Res;

                    // A null or differently typed response is handled as Unknown and ends in the
                    // UnknownErr popup.
                    if (res == null)
                    {
                        res = new P.RaidInfo.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.Success:
                            _raidInfo = res.RaidInfo;
                            _raidInfoReceiveTime = System.DateTime.UtcNow;

                            // CODE_POINT : 시즌별 지정된 시즌 정보  보여주기
                            System.Collections.Generic.List<T.Db.Map.RaidBoss> maxSeasonRaidBoss = DataBase.Instance.MapValue.Raid.RaidBosses.BossList;

                            // Missing info counts as season 0.
                            var seasonInt = _raidInfo == null ? 0 : _raidInfo.SeasonInt;

                            // Seasons past the end of the table use the last boss: season 7 with 5
                            // bosses uses index 4.
                            if (seasonInt > maxSeasonRaidBoss.Count - 1)
                            {
                                seasonInt = maxSeasonRaidBoss.Count - 1;
                            }

                            _rBossData = DataBase.Map.Raid.GetRaidBoss(seasonInt);

                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidWindow, E.PopupUIRequest.OpenType.StandAlone));
                            break;
                        case T.Server.Err.InvalidReqValue:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }

                    // Cleared for every result, so the next request can go out.
                    _isConnecting = false;
                }, 3, 4000);
            }
            else
            {    
                // Recent info reopens the window without a request.
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RaidWindow, E.PopupUIRequest.OpenType.StandAlone));
                _isConnecting = false;
            }
        }
        
        /// <summary>
        /// Scope guard that counts nested rebuilds in a static counter. The first constructor sets
        /// the parent's _isMovinAreaOrStage, and the Dispose that brings the count back to zero
        /// clears it. It wraps coroutine bodies in using blocks, so the flag drops only when the
        /// outermost rebuild finishes.
        /// </summary>
        private sealed class MapInner : System.IDisposable
        {
            /// <summary>
            /// Static, so counts from different Map instances share one total.
            /// </summary>
            static int gCalledCount = 0;
            Map _parent;
            /// <summary>
            /// True while this instance still holds a count.
            /// </summary>
            bool _isDispose = false;

            public MapInner(Map parent)
            {
                _parent = parent;
                _isDispose = true;

                if (gCalledCount == 0)
                {
                    _parent._isMovinAreaOrStage = true;
                }
                ++gCalledCount;
            }
            /// <summary>
            /// The finalizer calls Dispose, so an instance that is never disposed still releases
            /// its count when it is collected.
            /// </summary>
            ~MapInner()
            {
                Dispose();
            }
            public void Dispose()
            {
                // This guard keeps repeated Dispose calls from decrementing more than once.
                if (_isDispose == true)
                {
                    --gCalledCount;
                    
                    if(gCalledCount == 0)
                    {
                        _parent._isMovinAreaOrStage = false;
                    }

                    _isDispose = false;
                }
            }
        }
    }
}
