/*
 * Drives one "new" badge image. In Start, the serialized _type picks which game events the badge
 * listens to and which rule turns it on or off. Most types recompute the badge from server user
 * data on EndTouch at the Step10_WaitLoadingPanelToInGame start step, and again on related packets
 * or stage changes. The default types instead restore a flag saved on disk and write it back
 * whenever it changes. SetIcon is the single place that stores _iconView and enables the image,
 * and IconClick opens a window chosen by the same type.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MainUI;
using T.Map;
using System;
using UI;
using TORTEVIO;
using TORTEVIO.App;
using K = TORTEVIO.App.K;
using T;
using P;

namespace MainUI
{
    using Cash = T.Cash;
    using SkillStorage = T.SkillStorage;
    using Storage = T.Storage;
    using Achievement = T.Achievement;
    using Server = T.Server;
    using Master = T.Master;
    using Stage = T.Map.Stage;
    using G = UI.G;

    public class NewIcon : MonoBehaviour
    {
        [SerializeField]
        public E.SetNewIcon.TargetType _type;
        
        /// <summary>
        /// Mirrors whether the image is enabled. It is set only through SetIcon and read by
        /// handlers that combine new requests with the current state.
        /// </summary>
        private bool _iconView = false;
        /// <summary>
        /// Disk key used by the default types; it stays null unless the default branch of Start
        /// assigns it.
        /// </summary>
        private string _diskKey = null;

        private UnityEngine.UI.Image _newIcon = null;

        /// <summary>
        /// Time of the last explore refresh made by CheckExploreComplete.
        /// </summary>
        DateTime _checkTime = new DateTime();

        GameObjectEvents _gameObjectEvents = null;

        void Start()
        {
            // Start expects an Image on the same object, and every SetIcon call writes to it.
            _newIcon = GetComponent<UnityEngine.UI.Image>();

            // Each case builds its own event set. Every case, including the default, assigns
            // _gameObjectEvents, so EndRegiste at the end of Start always has an object to close.
            switch(_type)
            {
                case E.SetNewIcon.TargetType.EventAchievement:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.SetNewIcon e) => {
                            // Each badge reacts only to SetNewIcon events carrying its own type.
                            if (e.NewType != _type)
                                return;

                            var view = false;

                            // With SetType.Set the event sets the badge outright. Any
                            // other condition can only turn it on, so a visible badge receiving
                            // View false under a special condition stays visible.
                            switch(e.SType)
                            {
                                case E.SetNewIcon.SetType.Set:
                                    view = e.View;
                                    break;

                                default:
                                    view = _iconView || e.View;
                                    break;
                            }
                            
                            var isDiff = false;

                            // SetIcon runs only when IsDifference reports that the new value
                            // differs from the current one.
                            Utl.Common.IsDifference(_iconView, view, ref isDiff);

                            if (isDiff == true)
                                SetIcon(view);
                        }).
                        Registe((E.EndTouch e) => {
                            // Only at the waiting-for-game start step: the badge is cleared first,
                            // then recomputed from event data for the listed publishers and left
                            // off for all others.
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                            {
                                SetIcon(false);

                                switch(Act.Publisher)
                                {
                                    case K.Publisher.Ludic:
                                    case K.Publisher.CalmeRix:
                                    case K.Publisher.Shark:
                                        SetIconEventNewIcon();
                                        break;
                                }
                            }
                        }).
                        Registe((E.UpdateEventAchievement e) => {
                            // Only the two listed publishers react. A maxed achievement triggers a
                            // full recount, while a rewardable one just turns the badge on without
                            // checking the others.
                            switch (Act.Publisher)
                            {
                                case K.Publisher.CalmeRix:
                                case K.Publisher.Shark:
                                    break;
                                default:
                                    return;
                            }
                            if (e.EventAchievement.IsMaxStep() == true)
                            {
                                SetIconEventNewIcon();
                            }
                            else if (Api.Query.Achievement.CanReward(e.EventAchievement.Type) == true)
                            {
                                SetIcon(true);
                            }
                        }).
                        Registe((E.UpdateServerConnectUI e) => {
                            if (Act.Publisher == K.Publisher.Ludic)
                            {
                                // For this publisher, each of these packet results triggers a full
                                // event recount.
                                if (e.PacketType == Packet.AchievementComplete
                                    || e.PacketType == Packet.ResultRaid
                                    || e.PacketType == Packet.ResultMiniGame
                                    || e.PacketType == Packet.Advanture
                                    || e.PacketType == Packet.SpecialEvent)
                                {
                                    SetIconEventNewIcon();
                                }
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.TutorialLock:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.EndTouch e) => {
                            // The tutorial-lock badge follows IsTutorialLock at the start step.
                            // After a stage clear it is rechecked only while still visible, so a
                            // stage clear can turn it off but never back on.
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                SetIcon(Melvania.Game.F.IsTutorialLock());
                        }).
                        Registe((E.UpdateStageStatus e) => {
                            switch (e.RemakeStageKind)
                            {
                                case Stage.RemakeStageKind.Clear:

                                    if (_iconView == true)
                                        SetIcon(Melvania.Game.F.IsTutorialLock());

                                    break;
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.BanCashBtn:
                    // Starts hidden. It turns on while a raid, servant raid or reprint is accepted
                    // and IsFinish is false, and hides when any of them is given up, ended or
                    // cleared. On a stage clear or game start it follows the tutorial lock.
                    SetIcon(false);

                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.UpdateStageStatus e) => {
                            switch (e.RemakeStageKind)
                            {
                                case Stage.RemakeStageKind.AcceptRaid:
                                case Stage.RemakeStageKind.AcceptServantRaid:
                                case Stage.RemakeStageKind.AcceptReprint:
                                    if (e.IsFinish == false)
                                        SetIcon(true);
                                    break;

                                case Stage.RemakeStageKind.GiveUpRaid:
                                case Stage.RemakeStageKind.EndRaid:
                                case Stage.RemakeStageKind.ClearRaid:
                                case Stage.RemakeStageKind.GiveUpServantRaid:
                                case Stage.RemakeStageKind.EndServantRaid:
                                case Stage.RemakeStageKind.ClearServantRaid:
                                case Stage.RemakeStageKind.GiveUpReprint:
                                case Stage.RemakeStageKind.EndReprint:
                                case Stage.RemakeStageKind.ClearReprint:
                                    SetIcon(false);
                                    break;

                                case Stage.RemakeStageKind.Clear:
                                case Stage.RemakeStageKind.GameStart:
                                    SetIcon(Melvania.Game.F.IsTutorialLock());
                                    break;
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.BuffEx:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.UpdateCash e) => {
                            // Only master-category cash changes matter; activating or deactivating
                            // a buff triggers a recount over all buff kinds.
                            if (e.Category != Cash.Category.Master)
                                return;

                            switch (e.Type)
                            {
                                case Cash.Type.Master_ActiveBuff:
                                case Cash.Type.Master_UnActiveBuff:
                                    SetIconActiveBuff();
                                    break;
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.ExplorEx:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.EndTouch e) => {
                            // Checks once at the start step and starts the polling coroutine;
                            // adventure packets also trigger a check.
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                            {
                                SetIconExploreComplete();
                                StartCoroutine(CheckExploreComplete());
                            }
                        }).
                        Registe((E.UpdateServerConnectUI e) => {
                            if (e.PacketType == Packet.Advanture)
                                SetIconExploreComplete();
                        });
                    break;

                case E.SetNewIcon.TargetType.MiniEx:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.EndTouch e) => {
                            // Rechecked at the start step and after each mini-game result packet.
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                            {
                                SetMiniGameIcon();
                            }
                        }).
                        Registe((E.UpdateServerConnectUI e) => {
                            if (e.PacketType == Packet.ResultMiniGame)
                                SetMiniGameIcon();
                        });
                    break;

                case E.SetNewIcon.TargetType.RaidEx:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.EndTouch e) => {
                            if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                            {
                                var condition = true;

                                // For one publisher the badge stays off until the current UTC
                                // time, shifted by nine hours, reaches a fixed cutoff. All other
                                // publishers go straight to the raid count.
                                if (Act.Publisher == K.Publisher.Ludic)
                                {
                                    var nowDt = DateTime.UtcNow.AddHours(9);
                                    var targetDt = new DateTime(2018, 4, 6);
                                    condition = nowDt >= targetDt ? true : false;
                                }

                                if (condition == true)
                                    SetRaidIcon();
                                else
                                    SetIcon(condition);
                            }
                        }).
                        Registe((E.EndSendPacket e) => {
                            // A null response is skipped before its packet is read.
                            if (e.Res == null) return;
                            if (e.Res.Packet == Packet.ResultReprint)
                            {
                                SetRaidIcon();
                            }
                        }).
                        Registe((E.UpdateStageStatus e) => {
                            // Accepting a raid or servant raid, or clearing a reprint, recounts
                            // raid entries only when IsFinish is false.
                            if (e.RemakeStageKind == Stage.RemakeStageKind.AcceptRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.AcceptServantRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.ClearReprint)
                            {
                                if (e.IsFinish == false)
                                    SetRaidIcon();
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.SkillStoneDPS:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.UpdateCash e) => {
                            if (e.Category != Cash.Category.SkillStorage)
                                return;

                            // An init clears the badge for any stone type. After that, only DPS
                            // stones turn it on or off.
                            if (e.Type == Cash.Type.SkillStorage_Init)
                            {
                                SetIcon(false);
                                return;
                            }

                            if (e.SkillStoneType != SkillStorage.SkillType.DPS)
                                return;

                            switch (e.Type)
                            {
                                case Cash.Type.SkillStorage_ActiveSkill:
                                    SetIcon(true);
                                    break;

                                case Cash.Type.SkillStorage_UnActiveSkill:
                                    SetIcon(false);
                                    break;
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.DeathCount:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.SetNewIcon e) => {
                            if (e.NewType != _type)
                                return;

                            var view = false;

                            // Same rule as the achievement badge: None sets the value, and other
                            // conditions can only add to it.
                            switch(e.SType)
                            {
                                case E.SetNewIcon.SetType.Set:
                                    view = e.View;
                                    break;

                                default:
                                    view = _iconView || e.View;
                                    break;
                            }
                            
                            var isDiff = false;

                            Utl.Common.IsDifference(_iconView, view, ref isDiff);

                            if (isDiff == true)
                                SetIcon(view);
                        }).
                        Registe((E.UpdateStageStatus e) => {
                            // Any of these stage changes hides the death-count badge when IsFinish
                            // is false; only a SetNewIcon event turns it back on.
                            if (e.RemakeStageKind == Stage.RemakeStageKind.Clear
                                || e.RemakeStageKind == Stage.RemakeStageKind.Warp
                                || e.RemakeStageKind == Stage.RemakeStageKind.GiveUpWarp
                                || e.RemakeStageKind == Stage.RemakeStageKind.FailedWarp
                                || e.RemakeStageKind == Stage.RemakeStageKind.Rebirth
                                || e.RemakeStageKind == Stage.RemakeStageKind.AcceptRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.ClearRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.EndRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.GiveUpRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.AcceptServantRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.ClearServantRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.EndServantRaid
                                || e.RemakeStageKind == Stage.RemakeStageKind.GiveUpServantRaid)
                            {
                                if (e.IsFinish == false)
                                    SetIcon(false);
                            }
                        });
                    break;

                case E.SetNewIcon.TargetType.InventoryCount:
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.UpdateStorageStatus e) => {
                            // Recomputed when storage is initialised, after a rebirth response,
                            // and on every inventory update.
                            if (e.Kind == Storage.UpdateStorageKind.InitStorage)
                                SetInventroyCountIcon();
                        }).
                        Registe((E.Rebirth e) => {
                            if (e.EventType == E.Rebirth.Type.Response)
                                SetInventroyCountIcon();
                        }).
                        Registe((E.UpdateInventory e) => {
                            SetInventroyCountIcon();
                        });
                    break;

                default:
                    // Types below End, other than the one excluded here, take their disk key from
                    // C.Ui.NewIconDiskKey by enum value. When the table is too short, the enum
                    // name is used instead; a type whose value equals the table length, for
                    // example, uses its name.
                    if (_type < E.SetNewIcon.TargetType.End && _type != E.SetNewIcon.TargetType.ZenDesk)
                    {
                        if ((int)_type >= C.Ui.NewIconDiskKey.Length)
                            _diskKey = _type.ToString();
                        else
                            _diskKey = C.Ui.NewIconDiskKey[(int)_type];
                    }

                    // The saved flag is restored before any event arrives, so the badge starts
                    // from the last stored value.
                    _iconView = Api.Disk.GetBool(_diskKey, false);
                    
                    SetIcon(_iconView);
                    
                    _gameObjectEvents = new GameObjectEvents(this, 0).
                        Registe((E.SetNewIcon e) => 
                        {
                            if (e.NewType != _type)
                                return;

                            var view = false;

                            // As in the other SetNewIcon handlers, a special condition never hides
                            // a visible badge. Unlike them, the change is also written to disk.
                            switch(e.SType)
                            {
                                case E.SetNewIcon.SetType.Set:
                                    view = e.View;
                                    break;

                                default:
                                    view = _iconView || e.View;
                                    break;
                            }
                            
                            var isDiff = false;

                            Utl.Common.IsDifference(_iconView, view, ref isDiff);

                            if (isDiff == true)
                            {
                                SetIcon(view);
                                // Saved after SetIcon has updated _iconView, so the stored flag
                                // matches the shown state.
                                Api.Disk.SetBool(_diskKey, _iconView);
                            }
                        }).
                        Registe((E.EndSendPacket e) => {
                            if (e.Res == null) return;
                            
                            // Only QuestMission badges recompute from mission, achievement and
                            // transcendence rewards. This happens here after an
                            // achievement-complete packet, below after a scene-start update at the
                            // waiting-for-game step, and after a rebirth response.
                            if (e.Res.Packet == Packet.AchievementComplete && _type == E.SetNewIcon.TargetType.QuestMission)
                            {
                                SetIconMissionIcon();
                            }
                        }).
                        Registe((E.UpdateSceneStart e) => {
                            if (_type == E.SetNewIcon.TargetType.QuestMission)
                            {
                                if (e.IsUpdateType == true)
                                {
                                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                    {
                                        SetIconMissionIcon();
                                    }
                                }
                            }
                        }).
                        Registe((E.Rebirth e) => {
                            if (e.EventType == E.Rebirth.Type.Response)
                                if (_type == E.SetNewIcon.TargetType.QuestMission)
                                    SetIconMissionIcon();
                        });
                    break;
            }
            
            _gameObjectEvents.EndRegiste();
        }

        public void IconClick()
        {
            // While the tutorial lock is on, a click only posts a disabled click event and opens
            // nothing.
            if (Melvania.Game.F.IsTutorialLock() == true)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            InformationType infoType;

            switch (_type)
            {
                case E.SetNewIcon.TargetType.DeathCount:
                    infoType = InformationType.MonsterHP;

                    break;

                // The inventory badge opens the inventory window directly instead of the
                // information window.
                case E.SetNewIcon.TargetType.InventoryCount:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InventoryWindow, E.PopupUIRequest.OpenType.AddPopup));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    return;

                case E.SetNewIcon.TargetType.ExplorEx:
                    infoType = InformationType.Explore;

                    break;

                case E.SetNewIcon.TargetType.BuffEx:
                    infoType = InformationType.BuffInfo;
                    break;

                // Other types only reset the focused information type and open nothing.
                default:
                    G.FocusInfoType = InformationType.None;
                    return;
            }

            // DeathCount, ExplorEx and BuffEx reach here with their information type set, and then
            // open the information window.
            G.FocusInfoType = infoType;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        /// <summary>
        /// Polls for as long as the coroutine runs. It wakes every 10 seconds and refreshes the
        /// explore badge once at least 30 seconds have passed since the last refresh, so with
        /// steady frames a refresh comes on every third wake.
        /// </summary>
        IEnumerator CheckExploreComplete()
        {
            _checkTime = DateTime.UtcNow;
            DateTime now = DateTime.UtcNow;
            TimeSpan ts = now - _checkTime;
            int checkDelay = 10;

            while (true)
            {
                yield return Wait.Seconds(checkDelay);

                now = DateTime.UtcNow;
                ts = now - _checkTime;
                
                if (ts.TotalSeconds >= 30)
                {
                    _checkTime = now;
                    SetIconExploreComplete();
                }
            }
        }

        void SetIcon(bool b)
        {
            _iconView = b;
            _newIcon.enabled = _iconView;
        }

        /// <summary>
        /// The badge shows when the item count has reached or passed the current inventory size;
        /// for example, 50 items with a size of 50 shows it.
        /// </summary>
        private void SetInventroyCountIcon()
        {
            var sdata = S.Storage.Instance.GameData;
            var inventoryLimit = Melvania.Ask.Storage.GetCurrentInventorySize(sdata.Ud);
            SetIcon(sdata.InventoryCount >= inventoryLimit ? true : false);
        }

        /// <summary>
        /// Each of the three loops stops at its first hit and excludes its upper bound. They look
        /// for, in turn: missions that can be rewarded and are not complete, achievements that can
        /// be rewarded and are not at max step, and transcendences up to the data count that can be
        /// rewarded and are not complete.
        /// </summary>
        private void SetIconMissionIcon()
        {
            bool mission = false;
            bool achievement = false;
            bool transcendence = false;

            int min = (int)Achievement.MissionType.탭_공격_횟수;
            int max = (int)Achievement.MissionType.End;

            for (int i = min; i < max; i++)
            {
                mission |= Api.Query.Achievement.CanReward((Achievement.MissionType)i) && !Api.Query.Achievement.GetMission((Achievement.MissionType)i).Complete;

                if (mission == true)
                    break;
            }

            min = (int)Achievement.AchievementType.골드_획득;
            max = (int)Achievement.AchievementType.End;

            for (int i = min; i < max; i++)
            {
                var achievMent = Api.Query.Achievement.GetAchievement((Achievement.AchievementType)i);
                
                achievement |= Api.Query.Achievement.CanReward((Achievement.AchievementType)i) == true && achievMent.IsMaxStep() == false;

                if (achievement == true)
                    break;
            }

            min = 0;
            max = DataBase.Instance.AchievementsValue.Transcendences.Count;

            for (int i = min; i < max; i++)
            {
                transcendence |= Api.Query.Achievement.CanReward(i) == true && !Api.Query.Achievement.GetTranscendence(i).Complete;

                if (transcendence == true)
                    break;
            }

            // Equivalent to mission || achievement || transcendence. The result is saved to disk
            // only when it changes.
            var view = mission || achievement ? true : transcendence;
            var isDiff = false;

            Utl.Common.IsDifference(_iconView, view, ref isDiff);

            if (isDiff == true)
            {
                SetIcon(view);
                Api.Disk.SetBool(_diskKey, _iconView);
            }
        }

        /// <summary>
        /// Visible when any adventure kind from Level1 up to, but not including, End has an item to
        /// take.
        /// </summary>
        private void SetIconExploreComplete()
        {
            T.Ud.Server server = UserData.Instance.ServerValue;

            bool view = false;
            int idx = (int)Server.AdventureKind.Level1;
            int last = (int)Server.AdventureKind.End;

            for (int i = idx; i < last; i++)
            {
                view |= Melvania.Ask.Adventure.CanTakeItem((Server.AdventureKind)i, server);

                if (view == true)
                    break;
            }
            
            SetIcon(view);
        }

        /// <summary>
        /// Visible while any buff kind from BossHPDecrease up to, but not including, End is active.
        /// </summary>
        private void SetIconActiveBuff()
        {
            T.Ud.Server server = UserData.Instance.ServerValue;

            bool view = false;
            int idx = (int)Master.BuffKind.BossHPDecrease;
            int last = (int)Master.BuffKind.End;

            for (int i = idx; i < last; i++)
            {
                view |= Melvania.Ask.Buff.IsBuffActive(server, (Master.BuffKind)i);

                if (view == true)
                    break;
            }
            
            SetIcon(view);
        }

        private void SetMiniGameIcon()
        {
            T.Ud.Server ud = UserData.Instance.ServerValue;
            
            var view = false;

            // A null mini-game list leaves the badge off. Otherwise, any mini-game whose count is
            // below three shows it.
            if (G.MiniGameArray != null)
                for (int i = 0; i < G.MiniGameArray.Length; i++)
                    view |= Melvania.Ask.User.GetMiniGameCount(ud, G.MiniGameArray[i]) < 3;

            SetIcon(view);
        }

        private void SetRaidIcon()
        {
            T.Ud.Server ud = UserData.Instance.ServerValue;
            // Visible when the season raid accept count is below one. One publisher also counts
            // reprint dungeons below three accepts, and the free package type counts servant raids
            // below one.
            var view = Melvania.Ask.User.GetRaidAccept(ud, Server.RaidType.SeasonRaid) < 1;

            if (Act.Publisher == K.Publisher.CalmeRix)
                view |= Melvania.Ask.User.GetRaidAccept(ud, Server.RaidType.ReprintDungeon) < 3;

            if (G.PakageType == T.Map.RegularType.Free)
                view |= Melvania.Ask.User.GetRaidAccept(ud, Server.RaidType.ServantRaid) < 1;

            SetIcon(view);
        }

        private void SetIconEventNewIcon()
        {
            bool view = false;

            switch (Act.Publisher)
            {
                case K.Publisher.CalmeRix:
                case K.Publisher.Shark:
                    // Walks every event achievement type after None, up to End. A type is skipped while its day index is beyond the event day
                    // count, so a type with day index 3 is skipped while the count is 2.
                    int start = (int)Achievement.EventAchievementType.스테이지_50층_돌파;
                    int end = (int)Achievement.EventAchievementType.End;

                    bool isLock = false;
                    // Read once before the loop and compared with each type's day index.
                    int eventDayCount = Melvania.Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue, Melvania.Ask.GameEvent.EventType.이벤트_일수);
                    int DayCount = 0;

                    Achievement.EventAchievementType type = Achievement.EventAchievementType.None;
                    Telranor.Achievement.EventAchievement eventAchievement;

                    for (int i = start; i < end; i++)
                    {
                        type = (Achievement.EventAchievementType)i;
                        eventAchievement = Api.Query.Achievement.GetEventAchievement(type);
                        DayCount = Melvania.Ask.Achievement.GetEventAchievementDayIndex(type);
                        isLock = eventDayCount < DayCount;

                        if (isLock)
                            continue;

                        // && binds before ||, so this reads view || (CanReward && not at max
                        // step).
                        view = view || Api.Query.Achievement.CanReward(type) == true && eventAchievement.IsMaxStep() == false;

                        if (view == true)
                            break;
                    }
                    break;

                default:
                    T.Ud.Server ud = UserData.Instance.ServerValue;
                    
                    // Other publishers show the badge when any server event type from the first
                    // shop item up to, but not including, the reset (구매_초기화) can be bought.
                    start = (int)Melvania.Ask.Server.EventType.코스튬_쿠폰;
                    end = (int)Melvania.Ask.Server.EventType.구매_초기화;

                    for (int i = start; i < end; i++)
                    {
                        if (Melvania.Ask.Server.CanBuyItem(ud, (Melvania.Ask.Server.EventType)i) == true)
                        {
                            view = true;
                            break;
                        }
                    }
                    break;
            }
            
            SetIcon(view);
        }
    }
}
