/*
 * Runs the scripted tutorials on the main game screen, and also handles the main-screen buttons
 * and the gold and ruby reward claims. Once startup reaches Step9_LoadReadyLocalData, RegisteEvent
 * subscribes handlers for game events. A handler either nominates a tutorial through SetTutorial,
 * which only writes _focusTutorial, or sets a per-step flag when FocusTutorial and the tutorial
 * group's ReadingIndex both match an expected pair. On each update, UpdateTutorial may drop the
 * nominated tutorial; otherwise it queues a progress packet, shows the tutorial group and starts
 * the matching Tutorial_Step_N coroutine. Each coroutine alternates text lines, element focus and
 * polling of flags or game state, then calls EndTutorial, which resets the shared statics, chains
 * any follow-up tutorial and clears the focus last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using T;
using P;
using UI;
using E;
using TORTEVIO;
using TORTEVIO.UI;
using TORTEVIO.UI.K;
using TORTEVIO.UI.Group.Tutorial;
using TORTEVIO.ThirdPary;
using TORTEVIO.UnityShare;
using TORTEVIO.App;
using TORTEVIO.Network;
using TORTEVIO.Tutorial;
using Utl;
using Telranor;

namespace TORTEVIO.UI
{
    /// <summary>
    /// Sealed manager built on the generated UIVVMgr_AutoGen base. One instance holds the per-step
    /// flags, the focused tutorial and the running coroutine handle. The progress flag and the four
    /// s_ switches are static, so they are shared by every instance and readable without one.
    /// </summary>
    public sealed class UIVVMgr : UIVVMgr_AutoGen
    {
        /// <summary>
        /// Static switches that the step coroutines change while a tutorial runs: enemy damage, a
        /// bounce switch, a timer stop and a star stop. Their initial values match what
        /// UseOnlyTutoValueReset restores, so after any tutorial ends they return to these
        /// defaults. Of the four, only s_CanEnemyBouce is never changed in this class except by
        /// that reset.
        /// </summary>
        public static bool s_CanEnemyDamage = true;
        public static bool s_CanEnemyBouce = true;
        public static bool s_TimerStop = false;
        public static bool s_StopStar = false;

        /// <summary>
        /// Puts all four static switches back to their initial values. EndTutorial calls it first,
        /// so a step that turned damage off or stopped the timer cannot leave the switch set after
        /// the step ends or is skipped. It does not touch s_Step_4_HitCount or any of the per-step
        /// flags; each coroutine resets its own flags when it starts.
        /// </summary>
        public static void UseOnlyTutoValueReset()
        {
            s_CanEnemyDamage = true;
            s_CanEnemyBouce = true;

            s_TimerStop = false;
            s_StopStar = false;
        }


        /// <summary>
        /// The tutorial currently nominated or running; None when nothing is pending. Almost every
        /// event handler compares it, together with TutoGroup.ReadingIndex, against an expected
        /// pair before setting a completion flag. This keeps an event from one step's context from
        /// unblocking another step's wait.
        /// </summary>
        public TORTEVIO.Tutorial.Tutorial FocusTutorial { get { return _focusTutorial; } }
        /// <summary>
        /// True from the moment UpdateTutorial starts a step coroutine until the last line of
        /// EndTutorial. UpdateTutorial, SetDefaultTutorialMessage, the Guardian_Open handler and
        /// Step_6_Sub read it to avoid starting or interfering with a second tutorial while one
        /// runs.
        /// </summary>
        public static bool IsProgressTutorial { get { return _isProgressTutorial; } }

        /// <summary>
        /// Looks up the tutorial group in _groups by the index of K.Group.Tutorial and caches it.
        /// The as cast gives null if that slot holds another type. A null result is not cached, so
        /// the lookup runs again on the next access instead of being stuck at null.
        /// </summary>
        private Group.Tutorial.Tutorial TutoGroup { get { return null == _tutoGroup ? _tutoGroup = _groups[Enum.Group.EnumToIndex(K.Group.Tutorial)] as Group.Tutorial.Tutorial : _tutoGroup; } }
        /// <summary>
        /// Holds the event subscriptions. It stays null until RegisteEvent runs, and UpdateTutorial
        /// uses that null as its cue to register itself if the deferred coroutine has not done so
        /// yet.
        /// </summary>
        private global::T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Written by SetTutorial. Cleared to None by UpdateTutorial when a nominated tutorial is
        /// dropped, and by EndTutorial after the follow-up chaining has read it.
        /// </summary>
        private TORTEVIO.Tutorial.Tutorial _focusTutorial;
        private static bool _isProgressTutorial;
        private Group.Tutorial.Tutorial _tutoGroup;
        /// <summary>
        /// Handle of the running step coroutine, kept so that a forced EndTutorial, such as from
        /// the skip button, can stop the step wherever it is waiting. EndTutorial sets it back to
        /// null.
        /// </summary>
        private Coroutine _tutoCoroutine;
        /// <summary>
        /// Static gate read by SetTutorial. While it is false, the basic tutorials (steps 1 to 6
        /// and Step_10_마석) cannot be nominated at all. A static bool starts as false, and nothing
        /// in this class sets it, so another part of the program must turn it on for those
        /// tutorials to run.
        /// </summary>
        public static bool CanDoBasicTutorial;

        /// <summary>
        /// Per-step completion flags. Event handlers write them, and the matching Tutorial_Step_N
        /// coroutine polls them in a wait loop. Each coroutine clears its own flags before its
        /// first wait, so a flag left set by an earlier run or a stray event cannot end a wait
        /// early. Step1_2 and Step10_3 are counters rather than flags; the waits end at 2 and at 3
        /// respectively.
        /// </summary>
        private int Step1_2;
        private bool Step3_1;
        /// <summary>
        /// Static counter, reset to 0 when Tutorial_Step_4 starts and raised by the TapDamageCount
        /// handler while Step_4_보스안내 is at reading index 1.
        /// </summary>
        private static int s_Step_4_HitCount;
        private bool Step6_1;
        private bool Step6_2;
        private bool Step6_3;
        private bool Step8_1;
        private bool Step8_2;
        private bool Step8_3;
        private bool Step8_4;
        /// <summary>
        /// Public, unlike the other step flags. Tutorial_Step_9 clears it, and the MenuWindow
        /// handler sets it when Step_9_환생 is at reading index 2 and menu index 1 is chosen.
        /// </summary>
        public bool Step9_1;
        private bool Step10_1;
        private bool Step10_2;
        private int Step10_3;
        private bool Step10_4;
        private bool Step12_1;
        private bool Step20_1;
        private bool Step20_2;
        private bool Step22_1;
        private bool Step22_2;
        private bool Step22_3;
        private bool Step22_4;
        private bool Step23_1;
        private bool Step24_1;
        private bool Step24_2;
        private bool Step24_3;
        private bool Step24_4;
        private bool Step24_5;
        private bool Step24_6;
        private bool Step24_7;
        private bool Step24_8;
        private bool Step25_1;
        private bool Step26_1;
        private bool Step26_2;
        private bool Step26_3;
        private bool Step26_4;
        private bool Step26_5;
        private bool Step26_6;

        public static GameObject s_tempForCompute;

        /// <summary>
        /// Last stage number received from UpdateStageStatus; -1 until the first such event.
        /// UpdateAreaStatus only nominates tutorials while it is 10 or less, UpdateStageStatus uses
        /// the same limit for hint refreshes, and a forced end of Step_5 chains to Step_6 only when
        /// it is above 5.
        /// </summary>
        private int _stage = -1;

        /// <summary>
        /// Runs the base start, then moves event registration into a coroutine. The subscriptions
        /// therefore do not exist until startup has reached the local-data step.
        /// </summary>
        protected override void VV_Start()
        {
            base.VV_Start();
            StartCoroutine(RegisteEventAsnc());
        }

        /// <summary>
        /// Polls once per frame until the starter reports Step9_LoadReadyLocalData or later, then
        /// registers. If startup is already past that step, the loop body never runs and
        /// registration happens during the StartCoroutine call itself, with no frame of delay.
        /// </summary>
        private IEnumerator RegisteEventAsnc()
        {
            while (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step9_LoadReadyLocalData)
                yield return null;

            RegisteEvent();
        }

        /// <summary>
        /// Builds the whole subscription chain in one fluent expression and ends it with
        /// EndRegiste. There are two kinds of handler. Nominators call SetTutorial, which only
        /// records the kind for the next UpdateTutorial. Completion signals set a StepN flag only
        /// when FocusTutorial and TutoGroup.ReadingIndex match, so the same event at another point
        /// of the script, or in another tutorial, is ignored.
        /// </summary>
        private void RegisteEvent()
        {
            _gameObjectEvents = new global::T.GameObjectEvents(this)
                                .Registe<UpdateSceneStart>((e) =>
                                {
                                    // A scene update refreshes the hint only when it is an
                                    // update-type event and startup has fully completed. Passing
                                    // true makes SetDefaultTutorialMessage return without change
                                    // while a tutorial is running.
                                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                                        SetDefaultTutorialMessage(true);
                                })                                
                                .Registe<ShowTutorial>((e) =>
                                {
                                    // A request for None is dropped here. Any other kind still has
                                    // to pass SetTutorial's startup, basic-tutorial and
                                    // already-done checks before it is recorded.
                                    if (e.Type_v2 == TORTEVIO.Tutorial.Tutorial.None) return;
                                    SetTutorial(e.Type_v2);
                                })
                                .Registe<UpdateInventory>((e) =>
                                {
                                    // Only item additions are examined here. The other branch
                                    // counts ItemSortedOrRebirth changes into Step10_3 while
                                    // Step_10_마석 is at reading index 2, and Tutorial_Step_10 waits
                                    // until that count reaches 3. For example, three such changes
                                    // after the magic-stone inventory is focused end that wait.
                                    if(e.Kind == global::T.Storage.ChangeInventoryKind.AddItem)
                                    {
                                        // The NotExistMsgId item id is skipped, so an addition
                                        // carrying it never nominates a tutorial.
                                        if (e.ChangedItemId == global::C.Storage.NotExistMsgId) return;
                                        switch(e.AddKind)
                                        {
                                            case global::T.Storage.AddInventoryItemKind.GetMagicStoneByBoss:
                                            case global::T.Storage.AddInventoryItemKind.GetMagicStoneByMimic:
                                                // Magic stones from a boss or a mimic nominate
                                                // Step_10_마석 only when the player owns at least one
                                                // guardian. That tutorial later opens a guardian's
                                                // info window, and with no guardian there would be
                                                // nothing to open.
                                                int haveGuardianCount = Melvania.Ask.Guardian.HaveCount(UserData.Instance.GuardiansValue);
                                                if(0 < haveGuardianCount)                                                                
                                                    SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_10_마석);

                                                break;
                                        }
                                    }
                                    else if(e.Kind == global::T.Storage.ChangeInventoryKind.ItemSortedOrRebirth && 
                                        FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_10_마석 && 
                                        TutoGroup.ReadingIndex == 2)
                                        Step10_3++;
                                })
                                .Registe<PopupWindowResponse>((e) =>
                                {
                                    // Only popups that are closing are examined; open responses
                                    // fall through untouched. Depending on the window, a close
                                    // either nominates a tutorial or completes a step wait, as the
                                    // branches below show.
                                    if (e.IsOpen == false)
                                    {
                                        // Closing the evaluation window nominates Step_8_성물_뽑기.
                                        // SetTutorial drops the nomination once that tutorial is
                                        // marked done, so later closes have no effect.
                                        if (e.PopupWindowType == WindowType.EvaluationWindow)
                                        {
                                            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_8_성물_뽑기);
                                        }
                                        else if (e.PopupWindowType == WindowType.GetItemWindow)
                                        {
                                            // Closing the item-get window nominates Step_10_마석
                                            // only when the magic-stone inventory was the focused
                                            // inventory at that moment, under the same
                                            // guardian-count rule as the inventory handler.
                                            if (global::UI.G.FocusInventory == Telranor.Storage.InventoryType.MagicStone)
                                            {
                                                int haveGuardianCount = Melvania.Ask.Guardian.HaveCount(UserData.Instance.GuardiansValue);
                                                if (0 < haveGuardianCount)
                                                    SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_10_마석);
                                            }
                                        }
                                        else if(e.PopupWindowType == WindowType.RelicWindow)
                                        {
                                            // The close response for the relic window at Step_8_1
                                            // reading index 2 sets Step8_2. Tutorial_Step_8_1
                                            // waits for this only after Step8_4, which the
                                            // matching close request sets, so request and response
                                            // unblock two waits in a row.
                                            if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_8_1_성물_획득 &&
                                                TutoGroup.ReadingIndex == 2)
                                                Step8_2 = true;
                                        }
                                        else if(e.PopupWindowType == WindowType.RelicUpgradeWindow)
                                        {
                                            // Closing the relic upgrade window at Step_24 reading
                                            // index 12 sets Step24_7, the wait that follows the
                                            // OK-button focus in Tutorial_Step_24.
                                            if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착 &&
                                                TutoGroup.ReadingIndex == 12)
                                                Step24_7 = true;
                                        }
                                    }
                                })
                                .Registe<PopupWindowRequest>((e) =>
                                {
                                    // A request to close the relic window, at Step_8_1 reading
                                    // index 2, sets Step8_4. This is the first wait in
                                    // Tutorial_Step_8_1, and it ends when the player presses the
                                    // focused close button.
                                    if (e.PopupWindowType == WindowType.RelicWindow &&
                                        FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_8_1_성물_획득 &&
                                        e.IsOpen == false &&
                                        TutoGroup.ReadingIndex == 2)
                                        Step8_4 = true;
                                })
                                .Registe<UpdateCash>((e) =>
                                {
                                    // Adding a relic nominates Step_8_1_성물_획득 only when the relic
                                    // count is then exactly 1, so only the first relic obtained
                                    // triggers it. The false argument is passed to HasCount as
                                    // given.
                                    if(e.Category == global::T.Cash.Category.Relic &&
                                        e.Type == global::T.Cash.Type.Relic_Add)
                                    {
                                        var relicCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
                                        if (relicCount == 1)
                                            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_8_1_성물_획득);
                                    }
                                    else if(e.Category == global::T.Cash.Category.SkillStorage)
                                    {
                                        // A party-member change counts as the Step22_3 action only
                                        // at Step_22 reading index 7, the point where
                                        // Tutorial_Step_22 focuses the plus button.
                                        if(e.Type == global::T.Cash.Type.SkillStorage_ChangePartyMember)
                                        {
                                            if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_22_컴페니언_안내 &&
                                                TutoGroup.ReadingIndex == 7)
                                                Step22_3 = true;
                                        }
                                        else if(e.Type == global::T.Cash.Type.SkillStorage_ChangeEquipSkill)
                                        {
                                            // Skill stone equip changes drive three waits of
                                            // Tutorial_Step_24. Reading index 4 and index 8 both
                                            // set Step24_3, because the script waits for an equip
                                            // twice and clears the flag in between. Index 5 sets
                                            // Step24_4, which the yes/no popup handler can also
                                            // set at that same index.
                                            if(FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착)
                                            {
                                                if (TutoGroup.ReadingIndex == 4 || TutoGroup.ReadingIndex == 8)
                                                    Step24_3 = true;
                                                else if (TutoGroup.ReadingIndex == 5)
                                                    Step24_4 = true;
                                            }
                                                    
                                        }
                                    }
                                    else if(e.Category == global::T.Cash.Category.Guardian)
                                    {
                                        // Changing a guardian's sealed stone at Step_26 reading
                                        // index 3 sets Step26_5.
                                        if(e.Type == global::T.Cash.Type.Guardian_ChangeSealed)
                                        {
                                            if (FocusTutorial == Tutorial.Tutorial.Step_26_봉인석_장착 &&
                                                TutoGroup.ReadingIndex == 3)
                                                Step26_5 = true;
                                        }
                                        else if(e.Type == global::T.Cash.Type.Guardian_Open)
                                        {                                            
                                            // Opening a guardian while no tutorial runs and Step_6
                                            // is not done queues a ShowTutorial event rather than
                                            // calling SetTutorial directly, so the request goes
                                            // through the ShowTutorial handler. The OpenCount
                                            // below 2 check limits this to a total of 0 or 1 open
                                            // guardians. For example, the first guardian opened
                                            // gives a count of 1 and fires; the second gives 2 and
                                            // does not.
                                            if (_isProgressTutorial == false &&
                                                IsDoneTutorial(TORTEVIO.Tutorial.Tutorial.Step_6_가디언_육성안내) == false)
                                            {
                                                var openCount = Api.Query.Guardian.OpenCount;
                                                if (openCount < 2)
                                                    Api.Events.AddEvent(ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_6_가디언_육성안내));
                                            }
                                        }
                                    }
                                })
                                .Registe<EnemyDead>((e) =>
                                {
                                    // At Step_1 reading index 2, a kill before the second tap sets
                                    // Step1_2 to 3, which satisfies the 2 <= Step1_2 wait. For
                                    // example, one tap followed by the kill gives 3, and the step
                                    // moves on. During Step_6, any kill after reading index 3 sets
                                    // Step6_2, which Step_6_Sub waits on.
                                    if(FocusTutorial == Tutorial.Tutorial.Step_1_게임_방법_안내)
                                    {
                                        if (TutoGroup.ReadingIndex == 2 && Step1_2 < 2)
                                            Step1_2 = 3;
                                    }
                                    else if(FocusTutorial == Tutorial.Tutorial.Step_6_가디언_육성안내)
                                    {
                                        if (TutoGroup.ReadingIndex > 3)
                                            Step6_2 = true;
                                    }
                                })
                                .Registe<PopupUIRequest>((e) =>
                                {
                                    // A request to open the guardian info window completes the
                                    // open-info wait in three tutorials. Step_6 expects reading
                                    // index 7, while Step_10 and Step_26 expect index 2. These
                                    // request flags come before the window finishes opening; the
                                    // completed-open flags are set in the CompleteOpenPopup
                                    // handler.
                                    if(e.Type == WindowType.GuardianInfoWindow)
                                    {
                                        if(FocusTutorial == Tutorial.Tutorial.Step_6_가디언_육성안내)
                                        {
                                            if (TutoGroup.ReadingIndex == 7)
                                                Step6_3 = true;
                                        }
                                        else if(FocusTutorial == Tutorial.Tutorial.Step_10_마석)
                                        {
                                            if (TutoGroup.ReadingIndex == 2)
                                                Step10_4 = true;
                                        }
                                        else if(FocusTutorial == Tutorial.Tutorial.Step_26_봉인석_장착)
                                        {
                                            if (2 == TutoGroup.ReadingIndex)
                                                Step26_4 = true;
                                        }
                                    }
                                    else if(e.Type == WindowType.MakeAlchemyWindow)
                                    {
                                        // Requesting the alchemy window at Step_24 reading index
                                        // 13 sets Step24_8, the last interactive wait of
                                        // Tutorial_Step_24, on the focused upgrade button.
                                        if (FocusTutorial == Tutorial.Tutorial.Step_24_스킬석_장착 &&
                                            TutoGroup.ReadingIndex == 13)
                                            Step24_8 = true;
                                    }
                                })
                                .Registe<CompleteOpenPopup>((e) =>
                                {
                                    // Runs after a popup has finished opening. For many windows
                                    // the first open nominates that window's own tutorial, and
                                    // SetTutorial drops it once that tutorial is done. Other
                                    // windows complete step waits only when focus and index match.
                                    // The empty cases open with no tutorial effect.
                                    switch(e.PopupWindowType)
                                    {
                                        // The yes/no popup opening at Step_24 reading index 5 sets
                                        // Step24_4, the same flag an unequip sets at that index,
                                        // so either event ends the unequip wait.
                                        case WindowType.YesNoWindow:
                                            if (FocusTutorial == Tutorial.Tutorial.Step_24_스킬석_장착 &&
                                            TutoGroup.ReadingIndex == 5)
                                                Step24_4 = true;
                                            break;
                                        case WindowType.MyInfoWindow:
                                            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_20_크루);
                                            break;
                                        case WindowType.OptionWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_28_계정_연동);
                                            break;
                                        // Opening the guardian info window completes the wait that
                                        // follows the request flag. Step10_2 follows Step10_4 and
                                        // Step26_2 follows Step26_4, so each script first sees the
                                        // request and then waits for the open to finish before
                                        // focusing inside the window.
                                        case WindowType.GuardianInfoWindow:
                                            if (FocusTutorial == Tutorial.Tutorial.Step_10_마석)
                                            {
                                                if (TutoGroup.ReadingIndex == 2)
                                                    Step10_2 = true;
                                            }
                                            else if (FocusTutorial == Tutorial.Tutorial.Step_26_봉인석_장착)
                                            {
                                                if (TutoGroup.ReadingIndex == 2)
                                                    Step26_2 = true;
                                            }
                                            break;
                                        case WindowType.RelicWindow:
                                            // The relic window finishing its open at Step_8_1
                                            // reading index 6 sets Step8_3, the final wait before
                                            // the sell button is shown.
                                            if (FocusTutorial == Tutorial.Tutorial.Step_8_1_성물_획득 &&
                                            TutoGroup.ReadingIndex == 6)
                                                Step8_3 = true;
                                            break;
                                        case WindowType.ExplorationWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_15_탐험);
                                            break;
                                        case WindowType.RelicEnchantWindow:
                                            break;
                                        case WindowType.RelicUpgradeWindow:
                                            // The relic upgrade window finishing its open at
                                            // Step_24 reading index 10 sets Step24_6, ending the
                                            // wait on the focused explain element.
                                            if (FocusTutorial == Tutorial.Tutorial.Step_24_스킬석_장착 &&
                                            TutoGroup.ReadingIndex == 10)
                                                Step24_6 = true;
                                            break;
                                        case WindowType.MissionsWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_11_업적);
                                            break;
                                        case WindowType.SubContentsWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_13_컨텐츠);
                                            break;
                                        case WindowType.SubStoryWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_27_코믹_스토리);
                                            break;
                                        case WindowType.AdventureWindow:
                                        case WindowType.ScenarioWindow:
                                        case WindowType.StoryWindow:
                                            break;
                                        case WindowType.RelicAnimWindow:
                                            // The relic animation window opening at Step_26
                                            // reading index 7 sets Step26_6.
                                            if (FocusTutorial == Tutorial.Tutorial.Step_26_봉인석_장착 &&
                                            TutoGroup.ReadingIndex == 7)
                                                Step26_6 = true;
                                            break;
                                        case WindowType.MainStoryWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_17_스토리);
                                            break;
                                        case WindowType.MiniGameWindow:
                                            SetTutorial(Tutorial.Tutorial.Step_16_미니게임);
                                            break;
                                        // The raid type that was focused when the window opened
                                        // decides the tutorial. SeasonRaid nominates Step_14_레이드,
                                        // and any other type nominates Step_18_서번트_레이드.
                                        case WindowType.RaidWindow:
                                            if (global::UI.G.FocusRaidType == global::T.Server.RaidType.SeasonRaid)
                                                SetTutorial(Tutorial.Tutorial.Step_14_레이드);
                                            else
                                                SetTutorial(Tutorial.Tutorial.Step_18_서번트_레이드);
                                            break;
                                        // The alchemy window finishing its open completes the
                                        // make-button wait of two tutorials: Step_23 at reading
                                        // index 3 and Step_25 at reading index 5.
                                        case WindowType.MakeAlchemyWindow:
                                            if(FocusTutorial == Tutorial.Tutorial.Step_23_스킬석_생성)
                                            {
                                                if (TutoGroup.ReadingIndex == 3)
                                                    Step23_1 = true;
                                            }
                                            else if(FocusTutorial == Tutorial.Tutorial.Step_25_봉인석_생성)
                                            {
                                                if (TutoGroup.ReadingIndex == 5)
                                                    Step25_1 = true;
                                            }
                                            break;
                                    }
                                })
                                .Registe<SelectMenu>((e) =>
                                {
                                    // Any menu selection event at Step_20 reading index 3 sets
                                    // Step20_1, the first crew-button wait. The event's contents
                                    // are not checked.
                                    if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_20_크루 && TutoGroup.ReadingIndex == 3)
                                        Step20_1 = true;
                                })
                                .Registe<RequestGuardianCrew>((e) =>
                                {
                                    // A crew request at Step_20 reading index 7 sets Step20_2, the
                                    // second crew-button wait.
                                    if (FocusTutorial == Tutorial.Tutorial.Step_20_크루 && TutoGroup.ReadingIndex == 7)
                                        Step20_2 = true;
                                })
                                .Registe<PopupConfirm>((e) =>
                                {
                                    // Only a confirmed UnEquipSkillStone popup counts; a cancel
                                    // leaves the flag alone. It sets Step24_5 at Step_24 reading
                                    // index 5.
                                    if(e.ConfirmPopupType == ConfirmPopupType.UnEquipSkillStone && e.State == PopupConfirmState.Confirm)
                                    {
                                        if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착 &&
                                            TutoGroup.ReadingIndex == 5)
                                            Step24_5 = true;
                                    }
                                })
                                .Registe<MenuWindow>((e) =>
                                {
                                    // Menu switches complete the press-this-menu waits. Each
                                    // tutorial expects one menu index at one reading index: for
                                    // example, Step_3 needs menu 1 at reading index 1, and Step_6
                                    // needs menu 0 there. For Step_22, menu 10 at reading index 6
                                    // sets Step22_2, and menu -1 at reading index 9 sets Step22_4.
                                    // The step coroutines send that same -1 index when they reset
                                    // the menu.
                                    if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_3_루티에_육성_안내)
                                    {
                                        if (TutoGroup.ReadingIndex == 1 && e.Index == 1)
                                            Step3_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_6_가디언_육성안내)
                                    {
                                        if (TutoGroup.ReadingIndex == 1 && e.Index == 0)
                                            Step6_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_8_성물_뽑기)
                                    {
                                        if (TutoGroup.ReadingIndex == 1 && e.Index == 2)
                                            Step8_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_9_환생)
                                    {
                                        if (TutoGroup.ReadingIndex == 2 && e.Index == 1)
                                            Step9_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_10_마석)
                                    {
                                        if (TutoGroup.ReadingIndex == 2 && e.Index == 0)
                                            Step10_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_12_서번트)
                                    {
                                        if (TutoGroup.ReadingIndex == 1 && e.Index == 5)
                                            Step12_1 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_22_컴페니언_안내)
                                    {
                                        if (TutoGroup.ReadingIndex == 6)
                                        {
                                            if (e.Index == 10)
                                                Step22_2 = true;                                            
                                        }
                                            
                                        else if(TutoGroup.ReadingIndex == 9 && e.Index == -1)
                                            Step22_4 = true;
                                    }
                                    else if (FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착)
                                    {
                                        if (TutoGroup.ReadingIndex == 3 && e.Index == 11)
                                            Step24_2 = true;
                                        
                                    }
                                    else if(FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_26_봉인석_장착)
                                    {
                                        if (TutoGroup.ReadingIndex == 2 && e.Index == 0)
                                            Step26_1 = true;
                                    }
                                })
                                .Registe<TutorialAction>((e) =>
                                {
                                    // A generic TutorialAction event counts as the expected tap at
                                    // three points: Step_22 reading index 5, Step_24 reading index
                                    // 2 and Step_26 reading index 2. These are the first
                                    // interactive waits of those scripts.
                                    if(FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_22_컴페니언_안내)
                                    {
                                        if (TutoGroup.ReadingIndex == 5) Step22_1 = true;
                                    }
                                    else if(FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착)
                                    {
                                        if (TutoGroup.ReadingIndex == 2) Step24_1 = true;
                                    }
                                    else if(FocusTutorial == TORTEVIO.Tutorial.Tutorial.Step_26_봉인석_장착)
                                    {
                                        if (2 == TutoGroup.ReadingIndex) Step26_3 = true;
                                    }
                                })
                                .Registe<UpdateStageStatus>((e) =>
                                {
                                    // The stage is recorded before any filtering, so _stage stays
                                    // current even for game-start events that return right after.
                                    _stage = e.CurrentStage;

                                    // Game-start remakes do not refresh the hint. Only later stage
                                    // changes do.
                                    if (e.RemakeStageKind == global::T.Map.Stage.RemakeStageKind.GameStart)
                                        return;

                                    // Beyond stage 10 the early-game hint is no longer refreshed.
                                    // The same limit is used in UpdateAreaStatus.
                                    if (10 < _stage)
                                        return;

                                    // The refresh only happens while the tutorial lock is on, and
                                    // only when no tutorial is running, because true is passed.
                                    if(Melvania.Game.F.IsTutorialLock())
                                        SetDefaultTutorialMessage(true);
                                })
                                .Registe<UpdateAreaStatus>((e) =>
                                {
                                    // Nominates the early tutorials when the player moves between
                                    // areas. Game-start moves, a pending or running focus, stages
                                    // above 10 and players with any rebirth are all excluded.
                                    if (e.MoveAreaKind == global::T.Map.Stage.MoveAreaKind.GameStart)
                                        return;

                                    if (FocusTutorial != TORTEVIO.Tutorial.Tutorial.None)
                                        return;

                                    if (10 < _stage)
                                        return;

                                    // A rebirth count above zero blocks these nominations for
                                    // good, so a player who has already rebirthed never gets
                                    // Step_2 through Step_5 from area moves.
                                    if (0 < UserData.Instance.ServerValue.RebirthCount)
                                        return;

                                    // Areas below 10000000 nominate Step_2 until it is done, then
                                    // Step_3, except on stage 3. For example, a move on stage 1
                                    // with Step_2 done nominates Step_3_루티에_육성_안내, which
                                    // SetTutorial still drops if Step_3 is done or
                                    // CanDoBasicTutorial is false.
                                    if(e.CurrentArea < 10000000)
                                    {
                                        if (_stage == 3)
                                            return;

                                        if(IsDoneTutorial(TORTEVIO.Tutorial.Tutorial.Step_2_골드_및_골드_보관함_안내))
                                            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_3_루티에_육성_안내);
                                        else
                                            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_2_골드_및_골드_보관함_안내);
                                    }
                                    else
                                    {
                                        // For areas at or above 10000000, stage 3 nominates
                                        // nothing, stage 5 nominates Step_5_가디언_획득_및_안내, and every
                                        // other stage up to 10 nominates Step_4_보스안내.
                                        switch (_stage) //보스일 경우
                                        {
                                            case 3:
                                                return;
                                            case 5:
                                                SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_5_가디언_획득_및_안내);
                                                return;
                                            default:
                                                SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_4_보스안내);
                                                return;
                                        }

                                    }
                                })
                                .Registe<TapDamageCount>((e) =>
                                {
                                    // Counts taps in two places: for Step_1 at reading index 2,
                                    // where the script waits for two, and into the static counter
                                    // for Step_4 at reading index 1.
                                    if (FocusTutorial == Tutorial.Tutorial.Step_1_게임_방법_안내 && TutoGroup.ReadingIndex == 2)
                                        Step1_2++;

                                    if (FocusTutorial == Tutorial.Tutorial.Step_4_보스안내 && TutoGroup.ReadingIndex == 1)
                                        s_Step_4_HitCount++;
                                })
                                ;

            // Ends the fluent chain. The builder built above is already stored in
            // _gameObjectEvents, which is what UpdateTutorial checks for null.
            _gameObjectEvents.EndRegiste();
        }

        public override System.Type GetMyType()
        {
            return typeof(UIVVMgr);
        }

        protected override void CalledFromCenterRanking(Group.CenterRanking.FromGroupInner.MgrCalTest1 param)
        {
            
        }

        protected override void CalledFromCenterRanking(Group.CenterRanking.FromGroupInner.MgrCallTest2 param)
        {
           
        }

        /// <summary>
        /// Returns the shared IUIVVMgr instance held by the generic template type, rather than this
        /// object.
        /// </summary>
        protected override IUIVVMgr GetInstance()
        {
            return UnityShare.IIVVMgrBehaviourTemplete<IUIVVMgr>.Instance;
        }

        /// <summary>
        /// Static access to the registered manager. The as cast gives null if the registered
        /// manager is not a UIVVMgr.
        /// </summary>
        public static UIVVMgr Me
        {
            get { return IUIVVMgr.GetMgr() as UIVVMgr; }
        }

        /// <summary>
        /// Picks a hint from the current stage and the tutorials already done, and sends it as a
        /// TutorialMessage event. With checkTuto true it does nothing while a tutorial runs.
        /// EndTutorial passes false because _isProgressTutorial is still true when it calls this.
        /// </summary>
        private void SetDefaultTutorialMessage(bool checkTuto = true)
        {
            if (checkTuto && UIVVMgr.IsProgressTutorial)
                return;

            var message = Lang.UI.TutorialMessage.None;
            // While the tutorial lock is off, the method clears the hint with None and returns, so
            // a stale early-game hint does not stay on screen.
            if (Melvania.Game.F.IsTutorialLock())
            {
                int currentStage = Api.Query.Stage.CurrentStage;
                int currentArea = Api.Query.Stage.CurrentArea;
                // Below stage 2, the hint follows the most advanced done tutorial among Step_4,
                // Step_3 and Step_1, checked in that order. For example, Step_3 done but Step_4
                // not gives the second message. If none of the three is done, message stays None.
                if(currentStage < 2)
                {
                    if (IsDoneTutorial(Tutorial.Tutorial.Step_4_보스안내))
                        message = Lang.UI.TutorialMessage.제한_시간_내에_보스_몬스터를_쓰러뜨려보자;
                    else if (IsDoneTutorial(Tutorial.Tutorial.Step_3_루티에_육성_안내))
                        message = Lang.UI.TutorialMessage.몬스터를_쓰러뜨려_보스라운드까지_가보자;
                    else if (IsDoneTutorial(Tutorial.Tutorial.Step_1_게임_방법_안내))
                        message = Lang.UI.TutorialMessage.몬스터를_쓰러뜨려_다음_라운드로_가보자;
                }
                else if(currentStage < 6)
                {
                    // Stages 2 to 5 pick between two hints depending on whether Step_5 is done.
                    // Stage 6 and above, while still locked, always get the same hint.
                    if (IsDoneTutorial(Tutorial.Tutorial.Step_5_가디언_획득_및_안내))
                        message = Lang.UI.TutorialMessage.제한_시간_내에_가디언_보스를_쓰러뜨려_보자;
                    else
                        message = Lang.UI.TutorialMessage.몬스터를_쓰러뜨려_5스테이지_보스라운드까지_가보자;
                }
                else
                    message = Lang.UI.TutorialMessage.스테이지10을_클리어_해보자;
            }
            else
            {
                // With the lock off, the hint is cleared directly and the method returns, skipping
                // the final send.
                Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));                    
                return;
            }                

            // When no rule matched, nothing is sent, so the hint already shown is left in place
            // rather than cleared.
            if (Lang.UI.TutorialMessage.None != message)
                Api.Events.AddEvent(TutorialMessage.GetFromPool(message));
        }

        /// <summary>
        /// Casts the enum to its int value and asks Bs.Ask.Server whether the server user data
        /// marks it done. SetTutorial, UpdateAreaStatus, SetDefaultTutorialMessage and the
        /// Guardian_Open handler all depend on it.
        /// </summary>
        private bool IsDoneTutorial(TORTEVIO.Tutorial.Tutorial tutorial)
        {
            var resultValue = Melvania.Ask.Server.GetIsDoneTutorial(UserData.Instance.ServerValue, (int)tutorial);
            return resultValue;
        }

        /// <summary>
        /// Records a nomination and nothing more; the tutorial only starts on UpdateTutorial's next
        /// run. A later call replaces a pending nomination that has not started yet.
        /// </summary>
        private void SetTutorial(TORTEVIO.Tutorial.Tutorial tutorial)
        {   
            // Nominations made before startup has completed every step are discarded, not
            // deferred.
            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step11_CompleteAll)
                return;

            // These seven basic tutorials also need CanDoBasicTutorial to be true. All other kinds
            // skip this gate.
            if (tutorial == Tutorial.Tutorial.Step_1_게임_방법_안내 ||
                tutorial == Tutorial.Tutorial.Step_2_골드_및_골드_보관함_안내 ||
                tutorial == Tutorial.Tutorial.Step_3_루티에_육성_안내 ||
                tutorial == Tutorial.Tutorial.Step_4_보스안내 ||
                tutorial == Tutorial.Tutorial.Step_5_가디언_획득_및_안내 ||
                tutorial == Tutorial.Tutorial.Step_6_가디언_육성안내 ||
                tutorial == Tutorial.Tutorial.Step_10_마석)
            {
                if (UIVVMgr.CanDoBasicTutorial == false)
                    return;
            }

            // A tutorial already marked done is never stored, so repeated triggers such as
            // reopening a window are harmless once the tutorial has been completed.
            if (IsDoneTutorial(tutorial) == false)
                _focusTutorial = tutorial;
        }

        /// <summary>
        /// Per-update driver. It registers events late if needed and returns while nothing is
        /// nominated or a tutorial is running. Otherwise it applies the per-kind skip rules,
        /// reports progress, prepares the tutorial group and starts the matching coroutine.
        /// </summary>
        private void UpdateTutorial()
        {
            // Before local data is ready, nothing runs, not even registration.
            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step9_LoadReadyLocalData)
                return;

            // Fallback registration for when this runs before the deferred coroutine has
            // registered.
            if (_gameObjectEvents == null)
                RegisteEvent();

            // _isProgressTutorial keeps a new nomination waiting until EndTutorial has finished
            // the current one.
            if (Tutorial.Tutorial.None == _focusTutorial || _isProgressTutorial)
                return;

            var isSkipThisTuto = true;
            switch (_focusTutorial)
            {
                case TORTEVIO.Tutorial.Tutorial.Step_8_성물_뽑기:
                case TORTEVIO.Tutorial.Tutorial.Step_19_나자르:
                    // Step_8_성물_뽑기 and Step_19_나자르 are kept only while the lobby is open;
                    // otherwise they are dropped.
                    isSkipThisTuto = false == G.IsLobbyOpen;
                    break;
                case Tutorial.Tutorial.Step_24_스킬석_장착:
                    var skillStorage = Api.Query.SkillStorage.GetGameData();
                    // Step_24_스킬석_장착 is dropped when the skill storage holds fewer than two
                    // stones. With two or more, the loop scans the five equip slots for a valid
                    // skill stone id.
                    isSkipThisTuto = (2 > skillStorage.InventoryCount);
                    if (false == isSkipThisTuto)
                    {
                        bool hasEquipSkillStone = false;
                        for (int i = 0; i < 5; ++i)
                        {
                            if (Melvania.Ask.Equip.IsValidEquipId(skillStorage.Ud.GetEquipSkillStone(i)))
                            {
                                hasEquipSkillStone = true;
                                break;
                            }
                        }
                        isSkipThisTuto = isSkipThisTuto && !hasEquipSkillStone;
                    }
                    break;
                case Tutorial.Tutorial.Step_26_봉인석_장착:
                    // Step_26_봉인석_장착 is dropped when fewer than two sealed stones are held.
                    // Otherwise the loop reads guardian types 1 to 40, the end value 41 being
                    // exclusive, looking for any guardian with a valid sealed stone id.
                    isSkipThisTuto = Api.Query.Storage.GetGameData().SealedInventoryCount < 2;
                    if(false == isSkipThisTuto)
                    {
                        var firstGuardianType = 1;
                        var endGuardianType = 41;
                        bool hasEquipSealed = false;
                        Telranor.Guardian.Guardian guardian = null;
                        for (int i = firstGuardianType; i < endGuardianType; ++i)
                        {
                            guardian = Api.Query.Guardian.GetGameData((global::T.Guardian.GuardianType)i);
                            if(Melvania.Ask.Equip.IsValidEquipId(guardian.SealedStoneId))
                            {
                                hasEquipSealed = true;
                                break;
                            }
                        }            

                        isSkipThisTuto = isSkipThisTuto && !hasEquipSealed;
                    }
                    break;
                case Tutorial.Tutorial.Step_28_계정_연동:
                    // Step_28_계정_연동 is dropped for guest logins.
                    isSkipThisTuto = global::UI.G.LoginType == Api.Game.LogInType.Guest;
                    break;
            }

            if (true == isSkipThisTuto)
            {
                // A dropped tutorial is cleared without sending the progress packet, so the same
                // kind can be nominated and checked again later.
                _focusTutorial = Tutorial.Tutorial.None;
                return;
            }

            // The progress request is queued when the tutorial starts, before any of its text is
            // shown, rather than when it ends.
            SendTutorialPacket();

            // Clears any hint message so it does not sit on top of the tutorial text.
            Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));

            // The group is shown only if it is not already displaying over the game screen, which
            // avoids re-showing it on back-to-back tutorials.
            if (false == TutoGroup.IsDisplayGameScreen())
            {
                ShowGroup(K.Group.Tutorial);
                TutoGroup.Show(false);
            }

            // Uses a higher canvas sorting order while the lobby is open and a lower one
            // otherwise. The value is written only when it differs, so unchanged frames do no
            // canvas work.
            if (G.IsLobbyOpen)
            {
                if (TutoGroup.Canvas.sortingOrder != 10041)
                    TutoGroup.Canvas.sortingOrder = 10041;
            }
            else if (TutoGroup.Canvas.sortingOrder != 10001)
                TutoGroup.Canvas.sortingOrder = 10001;

            // The group receives the tutorial kind as its int value before the first text line is
            // read.
            TutoGroup.ReadyTurorial((int)_focusTutorial);
            // Set before the coroutine starts, so every later UpdateTutorial call returns early
            // and cannot start a second step alongside this one.
            _isProgressTutorial = true;

            // Each kind has its own coroutine, which receives the kind it was started for. The
            // handle is kept so that a forced end can stop it.
            switch (_focusTutorial)
            {
                case Tutorial.Tutorial.Step_1_게임_방법_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_1(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_2_골드_및_골드_보관함_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_2(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_3_루티에_육성_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_3(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_4_보스안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_4(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_5_가디언_획득_및_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_5(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_6_가디언_육성안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_6(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_7_슈팅스타: _tutoCoroutine = StartCoroutine(Tutorial_Step_7(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_8_성물_뽑기: _tutoCoroutine = StartCoroutine(Tutorial_Step_8(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_8_1_성물_획득: _tutoCoroutine = StartCoroutine(Tutorial_Step_8_1(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_9_환생: _tutoCoroutine = StartCoroutine(Tutorial_Step_9(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_10_마석: _tutoCoroutine = StartCoroutine(Tutorial_Step_10(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_11_업적: _tutoCoroutine = StartCoroutine(Tutorial_Step_11(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_12_서번트: _tutoCoroutine = StartCoroutine(Tutorial_Step_12(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_13_컨텐츠: _tutoCoroutine = StartCoroutine(Tutorial_Step_13(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_14_레이드: _tutoCoroutine = StartCoroutine(Tutorial_Step_14(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_15_탐험: _tutoCoroutine = StartCoroutine(Tutorial_Step_15(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_16_미니게임: _tutoCoroutine = StartCoroutine(Tutorial_Step_16(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_17_스토리: _tutoCoroutine = StartCoroutine(Tutorial_Step_17(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_18_서번트_레이드: _tutoCoroutine = StartCoroutine(Tutorial_Step_18(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_19_나자르: _tutoCoroutine = StartCoroutine(Tutorial_Step_19(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_20_크루: _tutoCoroutine = StartCoroutine(Tutorial_Step_20(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_21_컨텐츠_개방_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_21(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_22_컴페니언_안내: _tutoCoroutine = StartCoroutine(Tutorial_Step_22(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_23_스킬석_생성: _tutoCoroutine = StartCoroutine(Tutorial_Step_23(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_24_스킬석_장착: _tutoCoroutine = StartCoroutine(Tutorial_Step_24(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_25_봉인석_생성: _tutoCoroutine = StartCoroutine(Tutorial_Step_25(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_26_봉인석_장착: _tutoCoroutine = StartCoroutine(Tutorial_Step_26(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_27_코믹_스토리: _tutoCoroutine = StartCoroutine(Tutorial_Step_27(_focusTutorial)); break;
                case Tutorial.Tutorial.Step_28_계정_연동: _tutoCoroutine = StartCoroutine(Tutorial_Step_28(_focusTutorial)); break;
            }
        }

        /// <summary>
        /// Queues a TutorialProgress request for the focused tutorial. The callback runs when the
        /// response arrives, which can be after the tutorial has finished or changed, so it does
        /// not read _focusTutorial.
        /// </summary>
        private void SendTutorialPacket()
        {
            var server = Server.Instance;
            var req = TutorialProgress.Req.GetFromPool((int)_focusTutorial);
            // A null response is replaced with one carrying Err.Unknown, so it goes through the
            // failure branch instead of throwing on the result read.
            System.Action<P.IRes> process = (P.IRes resRaw) =>
            {
                var res = (TutorialProgress.Res)resRaw;
                if (res == null) // 이런경우가 생기면 반드시 실패 처리해야 한다
                {
                    res = new TutorialProgress.Res();
                    res.Result = global::T.Server.Err.Unknown;
                }

                var result = res.Result;
                // Any result other than Success makes the callback return at once.
                if (result != global::T.Server.Err.Success)
                {
                    //	실패처리
                    return;
                }

                var serverUd = UserData.Instance.ServerValue;                
            };

            // Hands the request and callback to the shared server queue; this method returns
            // without waiting for the reply.
            server.AddPacket(req, process);
        }
        /// <summary>
        /// Each update of the manager runs the tutorial driver. This is the only place
        /// UpdateTutorial is called.
        /// </summary>
        protected override void VVMgr_Update()
        {
            UpdateTutorial();
        }

        /// <summary>
        /// Yields one frame before checking, so text started by the caller just before has a frame
        /// to turn IsReadingText on. Without it, the check could see false in the same frame and
        /// return before the line has begun. After that it polls every frame until reading ends.
        /// </summary>
        private IEnumerator WaitReadingEnd()
        {
            yield return null;
            while (true)
            {
                if (false == TutoGroup.IsReadingText) yield break;
                yield return null;
            }
        }
        
        /// <summary>
        /// Teaches tapping. Two lines are read with damage off. The player then taps until two taps
        /// are counted, or a kill sets the count to 3. After the tap element is explained, the step
        /// waits for the area to change, and it ends by explaining the HP bar frame.
        /// </summary>
        private IEnumerator Tutorial_Step_1(TORTEVIO.Tutorial.Tutorial kind)
        {                                   
            // Every step records its start time only to pass it to EndTutorial.
            DateTime startTime = DateTime.UtcNow;
            // Closing popups and sending menu index -1 first clears the screen, so the focus
            // highlights are not covered.
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));    

            var ins = MainUI.MainUISprites.Instance;
            // Reset before the tap wait so taps from before this step do not count toward the two
            // needed.
            Step1_2 = 0;

            // Enemies cannot take damage while the first two lines are read, so an accidental tap
            // cannot kill the enemy during the text.
            s_CanEnemyDamage = false;
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            
            // Each ReadingTextOrDestoryTutorial call starts the next line of this kind's script,
            // and WaitReadingEnd holds the step until the player has finished reading it.
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // Waits half a second after the text closes before damage is turned back on.
            yield return Wait.Seconds(0.5f);            
            s_CanEnemyDamage = true;

            // With the raycast background off, the player's taps can reach the game screen during
            // the tap wait.
            TutoGroup.ShowRaycastBG(false);
            Api.Events.AddEvent(
                TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.화면을_TAP해서_몬스터를_공격해보자));
            // Ends once Step1_2 is 2 or more, from two counted taps or from the kill handler
            // setting it to 3.
            while (true)
            {
                if(2 <= Step1_2) break;
                yield return null;
            }

            // Damage is stopped again and the step pauses one second before the next explanation.
            s_CanEnemyDamage = false;
            yield return Wait.Seconds(1f);

            Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));
            TutoGroup.ShowRaycastBG(true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);

            // The focus is attached to the tap damage element while this line is read, then
            // removed once reading ends.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_TapDamage);
            yield return StartCoroutine(WaitReadingEnd());
            // The unshow call after every WaitReadingEnd removes the highlight before the next
            // line, so no focus is left on an element the line no longer talks about.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            TutoGroup.ShowRaycastBG(false);
            s_CanEnemyDamage = true;
            Api.Events.AddEvent(
                TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.화면을_TAP해서_몬스터를_쓰러뜨려보자));

            // Captures the area before the player attacks, so any change of CurrentArea, as
            // happens after the kill, ends the wait.
            var beforeArea = UserData.Instance.MapValue.CurrentArea;
            while (true)
            {
                if (beforeArea != UserData.Instance.MapValue.CurrentArea)
                    break;
                yield return null;
            }
            Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));

            // Damage stops and the raycast background returns, so input is blocked again before
            // the HP bar is explained.
            s_CanEnemyDamage = false;
            TutoGroup.ShowRaycastBG(true);
            yield return Wait.Seconds(1f);

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            // The HP bar frame stays focused across the last three lines; the focus is only
            // removed after the third.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_HPBarFrame);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            yield return null;
            // The frame yielded just before lets the last text close before EndTutorial takes the
            // group down.
            EndTutorial(startTime);            
        }

        /// <summary>
        /// Narration only. One line is read with focus on gold and one with focus on storage, then
        /// five plain lines follow. No player action is awaited.
        /// </summary>
        private IEnumerator Tutorial_Step_2(TORTEVIO.Tutorial.Tutorial kind)
        {            
            DateTime startTime = DateTime.UtcNow;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));            
            s_CanEnemyDamage = false;
            var ins = MainUI.MainUISprites.Instance;

                        
            TutoGroup.ReadingTextOrDestoryTutorial(kind);

            // Two frames pass after the first line starts and after the close events are queued,
            // before the focus is attached to the gold element.
            yield return null;
            yield return null;
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Gold);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Storage);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
                        
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
                        
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            // Normal end: EndTutorial runs the group's own finishing call instead of forcing a
            // hide.
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Teaches master growth. It waits for menu 1 to open, grants 100 gold and waits for the
        /// master level to change, then grants 300 gold and waits for the StrikeAttack skill level
        /// to change, with text between.
        /// </summary>
        private IEnumerator Tutorial_Step_3(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Cleared before the menu wait, so only a menu switch made during this step can set
            // it.
            Step3_1 = false;
            var ins = MainUI.MainUISprites.Instance;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // The focus calls made before a wait for the player's action pass true as the third
            // argument; most calls that only accompany text pass false there.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Menu2Btn, true, true, false);
            while (true)
            {
                if (Step3_1)
                    break;
                yield return null;
            }            
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();            
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);

            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Master_LeveLUp, true, true, true);
            // Grants 100 gold, through the SellItem change kind, immediately before the level-up
            // button is focused and the level wait begins.
            S.Storage.Instance.GameData.ChangeGold(100, global::T.Storage.ChangeGoldKind.SellItem);

            // Captures the level before the wait, so any change to MasterValue.Level, such as the
            // player's level-up, ends it.
            var beforeMasterLevel = UserData.Instance.MasterValue.Level;
            while (true)
            {
                if (beforeMasterLevel != UserData.Instance.MasterValue.Level)
                    break;
                yield return null;
            }

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Master_SkillUp, true, true, true);
            // Grants 300 gold before the skill-up wait, in the same way as before the level-up.
            S.Storage.Instance.GameData.ChangeGold(300, global::T.Storage.ChangeGoldKind.SellItem);

            // Reads the starting level through GetMasterSkill and compares it each frame against
            // MasterValue.SkillLevel1.
            var skill1 = Api.Query.Master.GetMasterSkill(global::T.Master.SkillKind.StrikeAttack);
            var beforeMasterSkillLevel = skill1.Level;
            // isMax is read once before the loop. When the skill is already at max, its level
            // cannot change, so the loop leaves after one frame instead of waiting forever.
            bool isMax = skill1.IsMaxLevel();
            while (true)
            {
                if (beforeMasterSkillLevel != UserData.Instance.MasterValue.SkillLevel1)
                    break;
                yield return null;
                if (isMax) break;
            }
            
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Covers the challenge button. It focuses the button and waits for an area below 10000000,
        /// reads four lines, focuses the button again and waits for an area at or above 10000000,
        /// then lets the player fight until the stage number changes.
        /// </summary>
        private IEnumerator Tutorial_Step_4(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            var ins = MainUI.MainUISprites.Instance;
            // The static hit counter starts at zero for this run, and the TapDamageCount handler
            // raises it while reading index 1 is active.
            s_Step_4_HitCount = 0;
            // The timer is stopped only while text is read, and it runs again while the player has
            // to act.
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            
            // The timer resumes before the player is asked to press the challenge button.
            s_TimerStop = false;
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_ChallengeBtn, true, true, true);
            // Polls the area directly instead of waiting for a flag, so any move below 10000000
            // ends the wait, whatever caused it.
            while(true)
            {
                if (UserData.Instance.MapValue.CurrentArea < 10000000)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_ChallengeBtn, true, true, true);

            // The second wait is the reverse: it ends once the area is at or above 10000000.
            while (true)
            {
                if (10000000 <= UserData.Instance.MapValue.CurrentArea)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // The timer is stopped for one line only, then resumed before the fight message is
            // shown.
            s_TimerStop = true;
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.ShowRaycastBG(false);

            s_TimerStop = false;
            Api.Events.AddEvent(
                TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.제한_시간_내에_보스_몬스터를_쓰러뜨려보자));
            // Any change of CurrentStage ends the fight wait, and the last line is read before the
            // step ends.
            var beforeStage = UserData.Instance.MapValue.CurrentStage;
            while (true)
            {
                if(beforeStage != UserData.Instance.MapValue.CurrentStage)
                    break;
                yield return null;
            }
            Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Guardian fight. Two lines are read with damage and the timer stopped, then both are
        /// released and the step waits for the stage to change. It ends by explaining the tap DPS
        /// element and nominates Step_6 after EndTutorial.
        /// </summary>
        private IEnumerator Tutorial_Step_5(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
            var ins = MainUI.MainUISprites.Instance;

            // Damage and timer are both held while the first two lines are read.
            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Both are released before the raycast background is removed, so the fight is live as
            // soon as the player can touch the screen.
            s_CanEnemyDamage = true;
            s_TimerStop = false;

            TutoGroup.ShowExplain(false);
            TutoGroup.ShowRaycastBG(false);
            Api.Events.AddEvent(TutorialMessage.GetFromPool(
                Lang.UI.TutorialMessage.제한_시간_내에_가디언_보스를_쓰러뜨려_보자));
            // As in Step_4, the fight wait ends on any stage number change.
            var beforeStage = UserData.Instance.MapValue.CurrentStage;
            while (true)
            {
                if (beforeStage != UserData.Instance.MapValue.CurrentStage)
                    break;
                yield return null;
            }
            Api.Events.AddEvent(TutorialMessage.GetFromPool(Lang.UI.TutorialMessage.None));
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            // The DPS element is focused while the line is read; the next line passes true as its
            // third argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_TapDPS);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);

            // Runs after EndTutorial has set _focusTutorial to None, so this nomination is the
            // next one UpdateTutorial sees. SetTutorial still drops it if Step_6 is done or basic
            // tutorials are disabled.
            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_6_가디언_육성안내);
        }
        /// <summary>
        /// Guardian training. The script waits for menu 0, grants 100 gold and waits for the first
        /// sorted guardian's level to change, then starts Step_6_Sub. After four lines it waits for
        /// the info window request, grants 100 gold, waits for the guardian's first skill level to
        /// change and chains Step_22.
        /// </summary>
        private IEnumerator Tutorial_Step_6(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
            // All three Step_6 flags start cleared. Step_6_Sub clears Step6_2 again when it
            // starts.
            Step6_1 = false;
            Step6_2 = false;
            Step6_3 = false;
            var pins = MainUI.MainUISprites.Instance;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;

            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // Menu 0 at reading index 1 sets Step6_1 in the MenuWindow handler.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Menu1Btn, true, true, false);
            while(true)
            {
                if (Step6_1)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            // Gold is granted right after the level-up button is focused, before the level wait.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Guardian_LevelUp, true, true, true);
            S.Storage.Instance.GameData.ChangeGold(100, global::T.Storage.ChangeGoldKind.SellItem);

            // The guardian watched is the first entry of S.GameSystem.Guardian.SortList. The loop
            // re-reads gd.Level every frame and ends on any change.
            var gType = S.GameSystem.Guardian.SortList[0];
            var gd = Api.Query.Guardian.GetGameData(gType);

            var beforeGuardianLevel = gd.Level;
            while (true)
            {
                if (beforeGuardianLevel != gd.Level)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // Starts a second coroutine that runs alongside this one. Its handle is not stored in
            // _tutoCoroutine.
            StartCoroutine(Step_6_Sub());
            // Damage is turned on so an enemy can die after reading index 3, which sets Step6_2
            // and lets Step_6_Sub turn damage off again.
            s_CanEnemyDamage = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // Step6_3 is set by the info window request at reading index 7, which is the line
            // reached after the four lines above.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Guardian_Info, true, true, false);
            while(true)
            {
                if (Step6_3)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // The skill-up button comes from the lanveVio sprites, because it sits in the
            // guardian info window rather than on the main screen.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Guardian_SkillUp, true, true, true);
            S.Storage.Instance.GameData.ChangeGold(100, global::T.Storage.ChangeGoldKind.SellItem);

            // Waits for the first skill of the same guardian to change level, using the same
            // re-read pattern as the level wait.
            var beforeGuardianSkillLevel = gd.Skills[0].Level;
            while (true)
            {
                if (beforeGuardianSkillLevel != gd.Skills[0].Level)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            yield return null;
            // A second skill-up element is focused for the final line, which passes true as its
            // third argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Guardian_SkillUp2, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
            // As in Step_5, the follow-up is nominated after EndTutorial has cleared the focus.
            SetTutorial(TORTEVIO.Tutorial.Tutorial.Step_22_컴페니언_안내);
        }

        /// <summary>
        /// Waits for the first enemy kill after Step_6 passes reading index 3, then one more frame.
        /// It turns damage off again only if a tutorial is still in progress, so it never changes
        /// the switch after a tutorial has ended.
        /// </summary>
        private IEnumerator Step_6_Sub()
        {
            // Cleared at the start, so a kill from before this point cannot satisfy the wait.
            Step6_2 = false;
            while(true)
            {
                if (Step6_2)
                    break;
                yield return null;
            }

            // The extra frame lets the kill that set the flag finish before damage is turned off.
            yield return null;
            if(_isProgressTutorial)
                s_CanEnemyDamage = false;
        }
        /// <summary>
        /// Shooting star explanation. Damage is stopped and s_StopStar is set, then three lines are
        /// read with focus on the shooting star element. EndTutorial's reset turns s_StopStar off
        /// again.
        /// </summary>
        private IEnumerator Tutorial_Step_7(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
            var ins = MainUI.MainUISprites.Instance;

            s_CanEnemyDamage = false;
            // s_StopStar is only set by this step; UseOnlyTutoValueReset returns it to false.
            s_StopStar = true;

            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // The focus is placed before the line starts and stays across all three lines;
            // EndTutorial removes it.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_ShootingStar);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Relic summon. The script waits for menu 2 at reading index 1, then reads lines focused
        /// on the SOL text and the relic summon element. The player only needs to switch the menu.
        /// </summary>
        private IEnumerator Tutorial_Step_8(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Cleared so that only a menu switch during this run ends the wait.
            Step8_1 = false;
            var ins = MainUI.MainUISprites.Instance;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            s_CanEnemyDamage = false;
            // Damage and the timer stay stopped until EndTutorial's reset.
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // Menu 2 at reading index 1 sets Step8_1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Menu3Btn, true, true, false);
            while(true)
            {
                if (Step8_1)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // The focus calls that accompany text here pass false as the third argument, as the
            // ones before player waits do not.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_SOLText, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);

            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            // The summon element is focused for the last two lines.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_Relic_Summon);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// First relic obtained. The script waits for the relic window close request (Step8_4) and
        /// then its close response (Step8_2). It explains level-up and info, waits for the relic
        /// window to reopen (Step8_3), and ends on the sell button.
        /// </summary>
        private IEnumerator Tutorial_Step_8_1(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // All three flags are cleared before the first wait. Step8_4 is satisfied first even
            // though it is cleared last.
            Step8_2 = false;
            Step8_3 = false;
            Step8_4 = false;
            var pins = MainUI.MainUISprites.Instance;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // The close button of the relic info window is focused while the script waits for the
            // close request.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_RelicInfo_Close, true, true, true);
            while(true)
            {
                if (Step8_4)
                    break;
                yield return null;
            }

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();


            // No focus is shown during this wait, which ends when the close response arrives after
            // the request.
            while(true)
            {
                if (Step8_2)
                    break;
                yield return null;
            }

            // The level-up element and then the info element are each focused for one line.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Relic_LevelUp, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Relic_Info, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            // The info element is focused again, and the step waits until the relic window has
            // finished reopening at reading index 6.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(pins.Tuto_Relic_Info, true, true, false);
            
            while (true)
            {
                if (Step8_3)
                    break;
                yield return null;
            }

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            // The sell button of the relic info window is focused for the last three lines.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_RelicInfo_Sell, true, false, true);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }
        /// <summary>
        /// Rebirth explanation. It scrolls the menu so the rebirth item is in view, then reads four
        /// lines focused on it. No player action is awaited.
        /// </summary>
        private IEnumerator Tutorial_Step_9(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Cleared here; the MenuWindow handler can set it at reading index 2 with menu 1.
            Step9_1 = false;
            var ins = MainUI.MainUISprites.Instance;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // The parent of the rebirth item gives the position and height used for the scroll.
            var rectTrans = ins.Tuto_ValradexRebirthParent.transform as RectTransform;
            // Scroll Y is the negated local Y of the parent minus its height. For example, a
            // parent at y = -800 with height 120 gives 800 - 120 = 680.
            var scrollYPos = -rectTrans.localPosition.y - (rectTrans.sizeDelta.y);
            var oriPos = ins.Tuto_ValradexMenuScroll.transform.localPosition;
            // Only the Y of the scroll content is replaced; its X and Z are kept from oriPos.
            ins.Tuto_ValradexMenuScroll.transform.localPosition = new Vector3(oriPos.x, scrollYPos, oriPos.z);
            
            // The focus follows the rebirth item at its new scrolled position.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(ins.Tuto_ValradexRebirth);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Magic stone handling. The script waits for menu 0, then the info request, then the info
        /// open. It focuses the magic-stone inventory and waits for three sort changes, then
        /// explains equip, sell and lock. If the focused guardian has no stone, it adds an equip
        /// and unequip practice, and it ends with a forced end that chains Step_21.
        /// </summary>
        private IEnumerator Tutorial_Step_10(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // All four flags are cleared. Step10_3 is a counter, so it starts from 0.
            Step10_1 = false;
            Step10_2 = false;
            Step10_3 = 0;
            Step10_4 = false;
            var mins = MainUI.MainUISprites.Instance;
            var fins = LanveVio.LanveVioSprite.Instance;

            // Damage and the timer are stopped before the popups are closed.
            s_CanEnemyDamage = false;
            s_TimerStop = true;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);

            // Menu 0 at reading index 2 sets Step10_1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Menu1Btn, true, true, false);
            while(true)
            {
                if (Step10_1)
                    break;
                yield return null;
            }

            // The info element stays focused until the info window request sets Step10_4.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Guardian_Info, true, true, false);
            while(true)
            {
                if (Step10_4)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // Waits with no focus until the guardian info window has finished opening.
            while(true)
            {
                if (Step10_2)
                    break;
                yield return null;
            }

            // The inventory is focused until three ItemSortedOrRebirth changes have been counted
            // while reading index 2 is active.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Inven, true, true, true);
            while(true)
            {
                if (3 <= Step10_3)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // Three frames pass after the focus is removed before the equip element inside the
            // window is focused.
            yield return null;
            yield return null;
            yield return null;
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Equip, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Sell, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Lock, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            // The guardian is taken from the unit focused in G.FocusUnitId. A unit of another type
            // logs an error, leaves gd null and skips the practice part.
            Telranor.Guardian.Guardian gd = null;            
            global::T.Unit.IUnit unit = Api.Unit.GetById(global::UI.G.FocusUnitId);
            if (global::T.Unit.Type.가디언 != unit.UnitType())
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                gd = unit as Telranor.Guardian.Guardian;
            }
            // The practice part runs only when the guardian has the not-has-equipment id as its
            // magic stone, that is, nothing is equipped.
            if (gd != null && gd.MagicStoneId == global::C.Storage.gNotHasEquipment.Id())
            {
                var storage = S.Storage.Instance.GameData;
                // The stone considered is the first in display order. If it is locked, the
                // practice part is skipped.
                var magicStoneID = storage.GetInventoryByDisplayIndex(0);
                if (false == Api.Id.EquipIdToIsLock(magicStoneID))
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Equip, true, false, true);
                    TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
                    yield return StartCoroutine(WaitReadingEnd());
                    TutoGroup.ShowExplain(false);

                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Equip, true, true, true);
                    // Ends as soon as the guardian's magic stone id is no longer the empty id,
                    // that is, once any stone is equipped.
                    while(true)
                    {
                        if (gd.MagicStoneId != global::C.Storage.gNotHasEquipment.Id())
                            break;
                        yield return null;
                    }
                    TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

                    TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                    yield return StartCoroutine(WaitReadingEnd());

                    TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                    yield return StartCoroutine(WaitReadingEnd());

                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MagicStone_Unequip, true, false, true);
                    TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
                    yield return StartCoroutine(WaitReadingEnd());
                }
                
            }

            yield return null;
            // Forced end: the group is hidden and this coroutine is stopped. For this kind,
            // EndTutorial then queues Step_21 through ShowTutorial.
            EndTutorial(startTime, true);
        }
        /// <summary>
        /// Mission window tour. Lines are read with focus on the top and bottom areas, and the
        /// script waits for panel touches between focus changes. No game-state change is awaited.
        /// </summary>
        private IEnumerator Tutorial_Step_11(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            // Damage and the timer stay stopped for the whole tour.
            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            // The top element is focused before the line that passes true as its third argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Mission_Top1, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            // Each touch loop yields two frames, then checks IsTouchPanel. Only on its first pass
            // does it move the focus to the next element, so the highlight is set once and later
            // passes only poll. If a touch is detected on the first check, the loop exits before
            // the focus moves.
            var view = true;
            while(true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if (view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Mission_Top2, true, false, false);
                    view = false;
                }
            }
            
            // The bottom element is focused for one line before the two further touch loops.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Mission_Bottom1, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            view = true;
            while(true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if (view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Mission_Bottom2, true, false, false);
                    view = false;
                }
            }

            // The third touch loop works the same way, moving the focus to Bottom3 on its first
            // pass.
            view = true;
            while (true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if (view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Mission_Bottom3, true, false, false);
                    view = false;
                }
            }
            // Removes the last highlight before the closing line.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Servant explanation. The script waits for menu 5, then reads lines focused on the
        /// servant info and awaken elements.
        /// </summary>
        private IEnumerator Tutorial_Step_12(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Cleared so that only a menu switch during this run counts.
            Step12_1 = false;
            var mins = MainUI.MainUISprites.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            // The menu 6 button element is focused while the script waits for menu index 5 at
            // reading index 1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Menu6Btn, true, true, false);

            while(true)
            {
                if (Step12_1)
                    break;
                yield return null;
            }

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The focus moves between the two servant elements with one line each; the last line
            // keeps the awaken focus.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Servant_Info);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Servant_Awake);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Contents window tour, built like the mission tour, with one touch loop and then two
        /// focused lines.
        /// </summary>
        private IEnumerator Tutorial_Step_13(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            // The top element is focused before the line that passes true as its third argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Contents_Top1, true, false, false);
            
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            
            // One touch loop, which moves the focus to Top2 on its first pass.
            bool view = true;
            while(true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if(view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Contents_Top2, true, false, false);
                    view = false;
                }
            }

            // Bottom and change elements each get one focused line; the change element's call
            // passes true as its fourth argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Contents_Bottom, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Contents_change, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Season raid explanation. Three plain lines are followed by focused lines on ranking,
        /// start, reward info, daily and season. No player action is awaited.
        /// </summary>
        private IEnumerator Tutorial_Step_14(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;
            
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Every focus call in this step passes false as its third and fourth arguments.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Ranking, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Start, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_RewardInfo, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Daliy, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Season, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Exploration tour. Focused lines on the percent element are followed by two touch loops
        /// on bottom elements and a final line on the start element.
        /// </summary>
        private IEnumerator Tutorial_Step_15(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            // The percent element stays focused across three lines.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Explor_Percent, true, false, false);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Explor_Bottom1, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            // Two touch loops follow the same pattern as the mission tour, moving to Bottom2 and
            // then Bottom3.
            var view = true;
            while(true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel() == true) break;
                if(view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Explor_Bottom2, true, false, false);
                    view = false;
                }
            }

            view = true;
            while (true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel() == true) break;
                if (view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Explor_Bottom3, true, false, false);
                    view = false;
                }
            }
            
            // The start element is focused for the closing line.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Explor_Start, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }
        /// <summary>
        /// Mini-game tour. It has three touch loops that move the focus from Top2 to Bottom2 and
        /// then Bottom3, with a closing line once the focus is removed.
        /// </summary>
        private IEnumerator Tutorial_Step_16(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // The first element is focused for a line, then the first touch loop moves the focus
            // to Top2.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MiniGame_Top1, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            // The view flag is set true before each touch loop, so each loop moves the focus once.
            var view = true;
            while (true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if(view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MiniGame_Top2, true, false, false);
                    view = false;
                }
            }

            // Bottom1 is focused for one line before the second loop.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MiniGame_Bottom1, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            view = true;

            while (true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if(view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MiniGame_Bottom2, true, false, false);
                    view = false;
                }
            }
            // Third loop, which moves the focus to Bottom3.
            view = true;
            while (true)
            {
                yield return null;
                yield return null;
                if (TutoGroup.IsTouchPanel()) break;
                if(view)
                {
                    TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_MiniGame_Bottom3, true, false, false);
                    view = false;
                }
            }
            // The highlight is removed before the closing line.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            yield return null;
            EndTutorial(startTime);
        }
        /// <summary>
        /// Story explanation: two plain lines with damage and the timer stopped.
        /// </summary>
        private IEnumerator Tutorial_Step_17(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }
        /// <summary>
        /// Other raid explanation. It has the same focus sequence as Step_14, but two plain lines
        /// open it instead of three.
        /// </summary>
        private IEnumerator Tutorial_Step_18(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Ranking, start, reward info, daily and season elements are each focused for one
            // line.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Ranking, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Start, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_RewardInfo, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Daliy, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Raid_Season, true, false, false);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }

        /// <summary>
        /// Lobby explanation, kept only while the lobby is open. It reads three plain lines, then
        /// two lines focused on the button and the top buttons.
        /// </summary>
        private IEnumerator Tutorial_Step_19(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var mins = MainUI.MainUISprites.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            // Popups and menus are closed so the lobby elements are not covered.
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Both focus calls pass true as their fourth argument.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Nazar_Button, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Nazar_TopBtns, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Crew explanation. When no crew slot is filled, the player is walked through the crew
        /// button twice, each time with a wait. When any slot is already filled, the interactive
        /// part is skipped, and in both cases the step ends with a forced end.
        /// </summary>
        private IEnumerator Tutorial_Step_20(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Both crew flags are cleared before the check.
            Step20_1 = false;
            Step20_2 = false;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Starts false and becomes true if any of the three crew slots holds a type other than
            // 선택안함.
            bool hasCrew = false;
            global::T.Guardian.GuardianType gType = global::T.Guardian.GuardianType.선택안함;
            // Scans all three slots without breaking early. The result is the same whichever slot
            // is filled.
            for(int i = 0; i < 3; ++i)
            {
                gType = Api.Query.Master.GuardianCrews(i);
                if(global::T.Guardian.GuardianType.선택안함 != gType)
                {
                    hasCrew = true;
                }
            }

            // The whole interactive part below is guarded by this check.
            if (hasCrew == false)
            {
                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());
                TutoGroup.ShowExplain(false);

                // The crew button is focused until a menu selection at reading index 3 sets
                // Step20_1.
                TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Crew_Btn, true, true, true);
                while(true)
                {
                    if (Step20_1)
                        break;
                    yield return null;
                }
                TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ShowExplain(false);
                // The same button is focused again until a crew request at reading index 7 sets
                // Step20_2.
                TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Crew_Btn, true, true, true);
                while (true)
                {
                    if (Step20_2)
                        break;
                    yield return null;
                }
                TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                // Focused once more for a line that passes false as its third argument.
                TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Crew_Btn, true, false, true);
                TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
                yield return StartCoroutine(WaitReadingEnd());
                TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());

                TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
                yield return StartCoroutine(WaitReadingEnd());
            }

            yield return null;
            // Forced end: the group is hidden and the coroutine stopped. No follow-up is chained
            // for this kind.
            EndTutorial(startTime, true);
        }
        /// <summary>
        /// Content unlock explanation: one plain line, then one line each focused on the hide
        /// button and the menu 4 button.
        /// </summary>
        private IEnumerator Tutorial_Step_21(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var mins = MainUI.MainUISprites.Instance;            

            s_CanEnemyDamage = false;
            s_TimerStop = true;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            // Both focus calls pass false as their third argument, so the player only reads.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_HideBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Menu4Btn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Companion explanation. Four player actions are awaited in order: the extend button tap,
        /// menu 10, a party member change and the close (menu -1). Lines on the skill stone panel
        /// follow.
        /// </summary>
        private IEnumerator Tutorial_Step_22(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // All four flags start cleared. Each handler sets its flag only at its own reading
            // index: 5, 6, 7 and 9.
            Step22_1 = false;
            Step22_2 = false;
            Step22_3 = false;
            Step22_4 = false;
            var mins = MainUI.MainUISprites.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;
            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The companion panel is focused for one line, then the focus is removed for the next
            // line.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_Panel, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);            
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_ExtendBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);

            // Waits on the extend button until a TutorialAction at reading index 5 sets Step22_1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_ExtendBtn, true, true, true);
            while(true)
            {
                if (Step22_1)
                    break;
                yield return null;
            }

            // The select button is focused for a line and then for the wait. It ends when menu
            // index 10 arrives at reading index 6.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_SelectBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_SelectBtn, true, true, true);
            while(true)
            {
                if (Step22_2)
                    break;
                yield return null;
            }

            // The plus button wait ends when a party member change at reading index 7 sets
            // Step22_3.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_PlusBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_PlusBtn, true, true, true);
            while(true)
            {
                if (Step22_3)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The close button wait ends when menu index -1 arrives at reading index 9.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_CloseBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_CloseBtn, true, true, true);
            while (true)
            {
                if (Step22_4)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The skill stone panel is focused for the last two lines, and EndTutorial removes the
            // focus.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_Panel, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Skill stone creation. Two plain lines are read, the make button is focused and the step
        /// waits for the alchemy window to finish opening. It ends with lines on the upgrade
        /// button.
        /// </summary>
        private IEnumerator Tutorial_Step_23(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Step23_1 = false;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            // The make button is first focused for a line, then focused again with true as the
            // third argument for the wait.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_MakeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            // Step23_1 is set when the alchemy window opens at reading index 3.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_MakeBtn, true, true, true);
            while (true)
            {
                if (Step23_1)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // The upgrade button is focused for the last two lines.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_UpgradeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);            
        }
        /// <summary>
        /// Skill stone equipping, the longest script. It waits in order for the extend tap, menu
        /// 11, an equip, an unequip, a second equip, the explain element, the OK button and the
        /// upgrade button. Each flag is tied to one reading index in the handlers.
        /// </summary>
        private IEnumerator Tutorial_Step_24(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;
            var mins = MainUI.MainUISprites.Instance;
            // All eight flags start cleared. Step24_3 and Step24_4 are cleared again after their
            // first use.
            Step24_1 = false;
            Step24_2 = false;
            Step24_3 = false;
            Step24_4 = false;
            Step24_5 = false;
            Step24_6 = false;
            Step24_7 = false;
            Step24_8 = false;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            // The companion extend button is reused as the entry point; a TutorialAction at
            // reading index 2 sets Step24_1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_ExtendBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Companion_ExtendBtn, true, true, true);
            while(true)
            {
                if (Step24_1)
                    break;
                yield return null;
            }


            // Menu 11 at reading index 3 sets Step24_2.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_SelectBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_SelectBtn, true, true, true);
            while(true)
            {
                if (Step24_2)
                    break;
                yield return null;
            }

            // The equip button is focused, and the first equip at reading index 4 sets Step24_3.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_EquipBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_EquipBtn, true, true, true);
            while(true)
            {
                if (Step24_3)
                    break;
                yield return null;
            }
            // Cleared right away, so the second equip wait further down needs a fresh equip at
            // reading index 8 instead of passing at once.
            Step24_3 = false;

            // The unequip wait accepts either an equip-skill change or the yes/no popup opening,
            // both at reading index 5.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_UnEquipBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_UnEquipBtn, true, true, true);
            while(true)
            {
                if (Step24_4)
                    break;
                yield return null;
            }
            // Cleared after the unequip wait ends.
            Step24_4 = false;

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_Lock, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_SellBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            // The second equip wait on the same button needs a new Step24_3, set at reading index
            // 8.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_EquipBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_EquipBtn, true, true, true);
            while(true)
            {
                if (Step24_3)
                    break;
                yield return null;
            }

            // The focus is removed before the plain line that precedes the explain element.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The explain element is focused until the relic upgrade window finishes opening at
            // reading index 10.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_Explain, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_Explain, true, true, true);
            while(true)
            {
                if (Step24_6)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The OK button of the lanveVio is focused until the relic upgrade window closes at
            // reading index 12.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_OKBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_OKBtn, true, true, true);
            while(true)
            {
                if (Step24_7)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            // The main-screen upgrade button is focused until the alchemy window request at
            // reading index 13.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_UpgradeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_SkillStone_UpgradeBtn, true, true, true);
            while(true)
            {
                if (Step24_8)
                    break;
                yield return null;
            }
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            // A quarter-second pause after the focus is removed, before the same-named button from
            // the lanveVio is focused.
            yield return Wait.Seconds(0.25f);

            // That button is focused only for the line, then removed before the two closing lines.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_UpgradeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }
        /// <summary>
        /// Sealed stone creation. It reads four plain lines, focuses the seal make button and waits
        /// for the alchemy window at reading index 5, then ends with a line on the upgrade button.
        /// </summary>
        private IEnumerator Tutorial_Step_25(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            Step25_1 = false;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            // The make button is focused first for a line, then for the wait.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_MakeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_MakeBtn, true, true, true);
            while(true)
            {
                if (Step25_1)
                    break;
                yield return null;
            }

            // The upgrade button reuses the skill stone element, focused for one line.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_SkillStone_UpgradeBtn, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }

        /// <summary>
        /// Sealed stone equipping. The script waits for menu 0, the info request, the info open and
        /// a TutorialAction. It then explains equip, unequip, lock and upgrade without further
        /// waits.
        /// </summary>
        private IEnumerator Tutorial_Step_26(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            // Six flags are cleared. Step26_5 and Step26_6 are set by handlers, but this script
            // never waits on them.
            Step26_1 = false;
            Step26_2 = false;
            Step26_3 = false;
            Step26_4 = false;
            Step26_5 = false;
            Step26_6 = false;
            var mins = MainUI.MainUISprites.Instance;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            Api.Events.AddEvent(ClosePopup.GetFromPool());
            Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ShowExplain(false);
            // Menu 0 at reading index 2 sets Step26_1.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Menu1Btn, true, true, false);
            while(true)
            {
                if (Step26_1)
                    break;
                yield return null;
            }

            // The info element is focused until the info request at reading index 2 sets Step26_4.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(mins.Tuto_Guardian_Info, true, true, false);
            while(true)
            {
                if (Step26_4)
                    break;
                yield return null;
            }

            // The focus is removed, then the script waits with no highlight until the window
            // finishes opening (Step26_2).
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            while(true)
            {
                if (Step26_2)
                    break;
                yield return null;
            }
            // The sealed inventory is focused until a TutorialAction at reading index 2 sets
            // Step26_3.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Inven, true, true, true);
            while(true)
            {
                if (Step26_3)
                    break;
                yield return null;
            }

            // Three frames pass after the focus is removed before elements inside the window are
            // focused.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            yield return null;
            yield return null;
            yield return null;

            // The equip element is focused both before and after the line starts.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Equip, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Equip, true, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            // Unequip, lock and upgrade are each focused for one line. The upgrade step ends with
            // the focus removed before its wait.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Unequip, true, false, true);

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Lock, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());
            // The upgrade element is focused for one line, then focused again while the next line
            // starts, and removed before that line's wait.
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Upgrade, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false, true);
            yield return StartCoroutine(WaitReadingEnd());
            TutoGroup.ShowExplain(false);
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Seal_Upgrade, true, false, true);
            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            yield return StartCoroutine(WaitReadingEnd());


            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, false);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }


        /// <summary>
        /// Comic story explanation: two plain lines with damage and the timer stopped.
        /// </summary>
        private IEnumerator Tutorial_Step_27(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind);
            yield return StartCoroutine(WaitReadingEnd());

            yield return null;
            EndTutorial(startTime);
        }

        /// <summary>
        /// Account link explanation, dropped for guest logins in UpdateTutorial. Two lines are read
        /// focused on the link button, plus a third line for one publisher value. The step ends
        /// with a forced end.
        /// </summary>
        private IEnumerator Tutorial_Step_28(TORTEVIO.Tutorial.Tutorial kind)
        {
            DateTime startTime = DateTime.UtcNow;
            var fins = LanveVio.LanveVioSprite.Instance;

            s_CanEnemyDamage = false;
            s_TimerStop = true;

            //  로그인하기
            TutoGroup.SetFocusFollowrAndLaycastBgTransparent(fins.Tuto_Link_LinkBtn);
            // The link button stays focused across all lines; the forced end removes it.
            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
            yield return StartCoroutine(WaitReadingEnd());

            // The extra line is read only when the app's publisher equals this particular
            // K.Publisher value.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                TutoGroup.ReadingTextOrDestoryTutorial(kind, true, true);
                yield return StartCoroutine(WaitReadingEnd());
            }

            yield return null;
            // Forced end: the group is hidden and the coroutine stopped. No follow-up is chained
            // for this kind.
            EndTutorial(startTime, true);
        }
        

        /// <summary>
        /// Shared shutdown for every step and for the skip button. It resets the statics, removes
        /// the focus and either forces the group down or lets it finish. Then it checks ViewState,
        /// hides the group, chains follow-ups, refreshes the hint and clears focus and progress
        /// last. Until that last line, handlers and UpdateTutorial still treat the tutorial as
        /// running.
        /// </summary>
        private void EndTutorial(DateTime startTime, bool allowForceDestory = false)
        {
            // Restores damage, bounce, timer and star before anything else, so a skip in the
            // middle of a step leaves none of them changed.
            UseOnlyTutoValueReset();
            // Removes any focus highlight, whichever path follows.
            TutoGroup.UnshowFocusBGAndLaycastBgNoTransparent();
            // A forced end hides the group and stops the step coroutine. A normal end calls the
            // group's read-or-destroy for the focused tutorial instead.
            if (allowForceDestory)
            {
                TutoGroup.Show(false);
                // From the skip button, this halts the step wherever it is waiting, so its later
                // lines, flags and follow-up SetTutorial calls do not run.
                if (null != _tutoCoroutine)
                    StopCoroutine(_tutoCoroutine);
            }
            else
                TutoGroup.ReadingTextOrDestoryTutorial(_focusTutorial);

            // The group's language is reset to its default before the ViewState check.
            TutoGroup.ResetDefaultLang();

            // After either path, the group is expected back in Invisible. Any other state is logged
            // with the tutorial name, and execution continues.
            if (TutoGroup.ViewState != Group.Tutorial.ViewState.Invisible)
                Debug.LogErrorFormat("Tutorial {0}이 정상 종료 되지 않았다", _focusTutorial.ToString());
            
            // The group stops displaying over the game screen before ShowGroup is called for the
            // tutorial key.
            TutoGroup.UndisplayGameScreen(false);
            ShowGroup(K.Group.Tutorial);
            // The handle is cleared so a later forced end does not stop a finished coroutine.
            _tutoCoroutine = null;

            // Most kinds show the default hint afterwards. Step_5 and Step_6 turn it off on a
            // normal end.
            bool isDefaultMessage = true;
            // Reads _focusTutorial before it is cleared below. Forced ends queue follow-ups
            // through ShowTutorial events. Normal ends of Step_5 and Step_6 chain from their own
            // coroutines through SetTutorial instead.
            switch(_focusTutorial)
            {
                case Tutorial.Tutorial.Step_5_가디언_획득_및_안내:
                    isDefaultMessage = false;
                    // A forced end of Step_5 chains to Step_6 only when _stage is above 5. For
                    // example, skipping on stage 6 queues Step_6, while skipping on stage 5 queues
                    // nothing.
                    if(allowForceDestory && 5 < _stage)                    
                        Api.Events.AddEvent(ShowTutorial.GetFromPool(Tutorial.Tutorial.Step_6_가디언_육성안내));

                    break; 
                case Tutorial.Tutorial.Step_6_가디언_육성안내:
                    isDefaultMessage = false;
                    // A forced end of Step_6 queues Step_22, the same follow-up its normal end
                    // nominates.
                    if (allowForceDestory)
                        Api.Events.AddEvent(ShowTutorial.GetFromPool(Tutorial.Tutorial.Step_22_컴페니언_안내));
                    break;
                case Tutorial.Tutorial.Step_10_마석:
                    // Step_10 chains only on a forced end, which its own script always uses. The
                    // follow-up is Step_21.
                    if (allowForceDestory)
                        Api.Events.AddEvent(ShowTutorial.GetFromPool(Tutorial.Tutorial.Step_21_컨텐츠_개방_안내));                    
                    break;
            }

            // The hint is refreshed with checkTuto false, because _isProgressTutorial is still
            // true at this point and would otherwise block it. For example, a normal Step_5 end
            // refreshes nothing, while a skipped Step_5 refreshes.
            if(allowForceDestory || isDefaultMessage)
                SetDefaultTutorialMessage(false);

            // Cleared after the chaining switch has read it. A SetTutorial called by the coroutine
            // after this returns becomes the next nomination.
            _focusTutorial = TORTEVIO.Tutorial.Tutorial.None;
            // The ForLayDisable object is moved back to the local origin.
            TutoGroup.ForLayDisable.transform.localPosition = Vector3.zero;
            // Cleared last, so UpdateTutorial can start the next nominated tutorial on its next
            // run.
            _isProgressTutorial = false;
        }


        private void UpdateWorkTutorial()
        {
            if (_focusTutorial == TORTEVIO.Tutorial.Tutorial.None)
                return;

            if(_focusTutorial == Tutorial.Tutorial.Step_1_게임_방법_안내)
            {
                
            }
        }
        /// <summary>
        /// Sends the end request that fits the current stage kind, checked in order: raid, servant
        /// raid, warp, reprint. Any other stage gets a GiveUpBossClear forced area move with true.
        /// </summary>
        public void StageEvent()
        {
            // Only the first matching kind is handled, because the checks are chained else-ifs.
            if (Api.Query.Stage.IsRaidStage)
            {
                Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(RaidAcceptRequest.RequestKind.EndRaid));
            }
            else if(Api.Query.Stage.IsServantRaidStage)
            {
                Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(RaidAcceptRequest.RequestKind.EndServantRaid));
            }
            else if(Api.Query.Stage.IsWarpStage)
            {
                Api.Events.AddEvent(WarpEndRequest.GetFromPool(WarpEndRequest.RequestKind.FailedWarp));
            }
            else if(Api.Query.Stage.IsReprintStage)
            {
                Api.Events.AddEvent(ReprintAcceptRequest.GetFromPool(ReprintAcceptRequest.RequestKind.EndReprint));
            }
            else
            {
                // Non-special stages use the forced area move with the second argument true.
                Api.Events.AddEvent(ForceAreaMoveRequest.GetFromPool(ForceAreaMoveRequest.RequestKind.GiveUpBossClear, true));
            }

        }

        /// <summary>
        /// Turns a main-screen button into events. Most cases queue a ButtonClick with EnableButton
        /// as well as their popup or action request, in the order each case shows.
        /// </summary>
        public void ButtonEvent(ButtonType bType)
        {
            switch(bType)
            {
                // Ads button: EnableButton is queued first, whatever outcome follows.
                case ButtonType.AdsButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    var serverUd = UserData.Instance.ServerValue;
                    // Owning either weekly goods item sets the focused ads type to FreeAds and
                    // opens the view-ads confirmation. Otherwise a free-ads count below 5 shows
                    // the ads error confirm, and 5 or more shows the daily-limit confirm. For
                    // example, no weekly goods and a count of 5 gives DailyRewardOver.
                    if(Melvania.Ask.User.IsBuyWeekGoods(serverUd, global::T.Storage.WeekGoods.Goods1) ||
                       Melvania.Ask.User.IsBuyWeekGoods(serverUd, global::T.Storage.WeekGoods.Goods2))
                    {
                        global::UI.G.FocusAdsType = global::T.Bs.AdsType.FreeAds;
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ViewUnityAds));
                    }
                    else
                    {
                        if(UserData.Server.GetAdsCount(global::T.Bs.AdsType.FreeAds) < 5)
                            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnityAdsErr));
                        else
                            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.DailyRewardOver));
                    }                    
                    break;
                case ButtonType.CafeButton:
                    // Outside the editor, the button calls the cafe home action; in the editor it
                    // only queues EnableButton.
                    if(TORTEVIO.App.Act.Plaform != TORTEVIO.App.K.Plaform.Editor)
                        ThirdPary.NaverCafe.Act.ExecuteHome();
                    else
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.ContentsButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.SubContentsWindow, PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.ChallengeButton:
                    // Inside a raid, servant raid, warp or reprint stage, the challenge button
                    // asks for quit confirmation instead of moving.
                    if(true == Api.Query.Stage.IsRaidStage ||
                        true == Api.Query.Stage.IsServantRaidStage)
                    {
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.RaidQuit));
                    }
                    else if(true == Api.Query.Stage.IsWarpStage)
                    {
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.WarpQuit));
                    }
                    else if(true == Api.Query.Stage.IsReprintStage)
                    {
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ReprintQuit));
                    }
                    else
                    {
                        // On a normal stage, the button moves to challenge when S.Map allows it.
                        // Otherwise it gives up the boss, passing false as the second argument,
                        // unlike StageEvent.
                        if(S.Map.Instance.CanChallenge)
                            Api.Events.AddEvent(ForceAreaMoveRequest.GetFromPool(ForceAreaMoveRequest.RequestKind.ChallengeBoss, true));
                        else
                        {
                            // While a stage or area move is already in progress, the method
                            // returns here, before the EnableButton event at the end of the case
                            // is queued.
                            if(Api.Query.Map.IsStageOrAreaMoving() == true) return;
                            Api.Events.AddEvent(ForceAreaMoveRequest.GetFromPool(ForceAreaMoveRequest.RequestKind.GiveUpBossClear, false));
                        }
                    }

                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.DevilButton:
                    // The information window shows whichever content G.FocusInfoType names, so the
                    // type is set before the AddPopup request. Bag, buff and explore buttons use
                    // the same pattern.
                    global::UI.G.FocusInfoType = InformationType.MonsterHP;
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.GameCenterButton:
                    break;
                case ButtonType.GoogleAchievement:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    // When the local user is already authenticated, the achievements UI opens at
                    // once.
                    if(Social.localUser.authenticated)
                        Social.ShowAchievementsUI();
                    else
                    {
                        // Otherwise Authenticate is called, and its callback opens the UI whatever
                        // result it reports.
                        Social.localUser.Authenticate((bool result) =>
                        {
                            Social.ShowAchievementsUI();
                        });
                    }
                    break;
                case ButtonType.GoogleRanking:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    // The ranking button follows the same authenticate-then-show pattern with the
                    // leaderboard UI.
                    if(Social.localUser.authenticated)
                        Social.ShowLeaderboardUI();
                    else
                    {
                        Social.localUser.Authenticate((bool result) =>
                        {
                            Social.ShowLeaderboardUI();
                        });
                    }
                    break;
                case ButtonType.SkipButton:
                    // Only a visible tutorial can be skipped. The skip uses the forced end, which
                    // stops the step coroutine and runs the follow-up chaining for Step_5, Step_6
                    // and Step_10.
                    if (TutoGroup.ViewState == Group.Tutorial.ViewState.Visible)
                        EndTutorial(DateTime.UtcNow, true);
                    break;
                case ButtonType.GuideButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.LibraryWindow,
                        E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.MissionButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.MissionsWindow,
                        E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.MyInfoButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.MyInfoWindow, E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.OptionButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.OptionWindow,
                        E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.RankingButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.RankingWindow,
                        E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.BagButton:
                    global::UI.G.FocusInfoType = InformationType.Inventory;
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow,
                        E.PopupUIRequest.OpenType.AddPopup));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.BuffButton:
                    global::UI.G.FocusInfoType = InformationType.BuffInfo;
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow,
                        E.PopupUIRequest.OpenType.AddPopup));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.ExplorButton:
                    global::UI.G.FocusInfoType = InformationType.Explore;
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow,
                        E.PopupUIRequest.OpenType.AddPopup));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case ButtonType.TopGoldButton:
                    // The top gold and storage buttons open their windows stand-alone, each after
                    // queuing EnableButton.
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ChargeGoldWindow, PopupUIRequest.OpenType.StandAlone));
                    break;
                case ButtonType.TopStorageButton:
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.GoldStorageUpgradeWindow, PopupUIRequest.OpenType.StandAlone));
                    
                    break;
            }
        }

        /// <summary>
        /// Shows the upper and lower main groups, in that order.
        /// </summary>
        public void ShowMainUI()
        {
            ShowGroup(K.Group.MainUpper);
            ShowGroup(K.Group.MainBottom);
        }

        /// <summary>
        /// Claims a pending reward and returns whether the claim was accepted. Gold is handled
        /// locally against storage space. Ruby sends a server request and returns true immediately,
        /// before any response has arrived.
        /// </summary>
        public bool RewardButton(RewardType rType)
        {

            // Gold: the reward is capped by the free space in gold storage.
            if (rType == RewardType.Gold)
            {
                var storage = S.Storage.Instance.GameData;

                // Free space is MaxGold at the current storage level minus the gold held. For
                // example, a MaxGold of 1000 with 900 held leaves 100, so a pending reward of 250
                // is capped to 100.
                var emptyGoldSpace = storage.MaxGold(storage.Ud.GoldStorageLevel) - storage.Ud.Gold;
                var rewardGold = G.RewardGold;

                if (emptyGoldSpace < rewardGold)
                    rewardGold = emptyGoldSpace;

                // When the capped amount is zero or less, the storage is treated as full: the
                // NotEnoughGoldStorage confirm is shown and the button disabled.
                if (0 < rewardGold)
                {
                    // CanChangeGold is asked with the capped amount.
                    if (storage.CanChangeGold(rewardGold))
                    {
                        storage.ChangeGold(G.RewardGold, global::T.Storage.ChangeGoldKind.TimeReward);
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        // The pending reward is zeroed only after a successful change, so a
                        // refused claim keeps it for the next press.
                        G.RewardGold = 0;
                        return true;
                    }
                    else
                    {
                        // A refused change shows the same storage confirm and disables the button,
                        // returning false.
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughGoldStorage));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        return false;
                    }
                }
                else
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughGoldStorage));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    return false;
                }

            }
            else if (rType == RewardType.Ruby)
            {
                // Before the request, a fresh server user data object is filled from the current
                // one with AssignPolicy.Full. The TooShortTime branch uses it to re-check the
                // reward against the state at the time of the press.
                var limitData = new global::T.Ud.Server();
                limitData.Assign(UserData.Instance.ServerValue, global::T.Bs.AssignPolicy.Full);
                // Sends the DailyReward1Month special packet; everything else happens in the
                // callback.
                Server.Instance.AddPacket(SpecialPacket_v2.Req.GetFromPool(global::T.Packet.SpecialPacket.DailyReward1Month), 
                    (P.IRes resRaw) => 
                    {
                        var res = (SpecialPacket_v2.Res)resRaw;
                        // A null response becomes Err.Unknown, which ends in the UnknownErr
                        // confirm through the default case.
                        if (res == null)
                        {
                            res = new SpecialPacket_v2.Res();
                            res.Result = global::T.Server.Err.Unknown;
                        }

                        var result = res.Result;
                        switch(result)
                        {
                            case global::T.Server.Err.Success:
                                {
                                    // On success, RunningDay is stored, and the free ruby is set
                                    // only when CurrentFreeRuby is 0 or more, passing the added
                                    // amount as well.
                                    global::UI.G.RunningDay = res.RunningDay;
                                    if (0 <= res.CurrentFreeRuby)
                                        Melvania.Ask.Storage.SetFreeRuby(
                                            UserData.Instance.StorageValue,
                                            global::T.Storage.ChangeRubyKind.GetDailyReward1Month,
                                            res.CurrentFreeRuby,
                                            res.AddRuby);
                                }
                                break;
                            // Both TimeOver and NotBuyItem show the monthly-not-purchased confirm.
                            case global::T.Server.Err.TimeOver:
                            case global::T.Server.Err.NotBuyItem:
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotPurchageMonthly));
                                break;
                            // For TooShortTime, the result is recomputed locally from the
                            // snapshot. If that local check says Success, RunningDay is taken from
                            // it and the ruby is applied; otherwise the already-claimed confirm is
                            // shown.
                            case global::T.Server.Err.TooShortTime:
                                int runningDay;
                                // DailyReward1MonthResult returns the result and, through the out
                                // parameter, the running day.
                                var realResult = global::Utl.Common.DailyReward1MonthResult(limitData, out runningDay);
                                if(realResult == global::T.Server.Err.Success)
                                {
                                    global::UI.G.RunningDay = runningDay;
                                    // This branch applies the ruby for any CurrentFreeRuby other
                                    // than -1, while the Success branch requires 0 or more.
                                    if(-1 != res.CurrentFreeRuby)
                                        Melvania.Ask.Storage.SetFreeRuby(
                                            UserData.Instance.StorageValue,
                                            global::T.Storage.ChangeRubyKind.GetDailyReward1Month,
                                            res.CurrentFreeRuby,
                                            res.AddRuby);
                                }
                                else
                                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AlreadyDailyReward));
                                break;
                            default:
                                // Any result not listed above shows the UnknownErr confirm.
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                                break;
                        }
                    });

                // Returns before the response arrives, so true here means the request was sent,
                // not that rubies were granted.
                return true;
            }            

            // Reached only by a reward type other than Gold and Ruby, and returns true without
            // doing anything.
            return true;
        }

        /// <summary>
        /// Main-screen buttons with explicit, contiguous values from 0 to 18. ButtonEvent switches
        /// on them, and GameCenterButton has an empty case there.
        /// </summary>
        public enum ButtonType
        {
            MyInfoButton = 0,
            RankingButton = 1,
            MissionButton = 2,
            ContentsButton = 3,
            OptionButton = 4,
            GuideButton = 5,
            CafeButton = 6,
            GoogleAchievement = 7,
            GoogleRanking = 8,
            GameCenterButton = 9,
            AdsButton = 10,
            DevilButton = 11,
            BagButton = 12,
            ExplorButton = 13,
            BuffButton = 14,
            ChallengeButton = 15,
            TopStorageButton = 16,
            TopGoldButton = 17,
            SkipButton = 18,
        }

        /// <summary>
        /// Reward kinds handled by RewardButton: Gold is claimed locally, Ruby through a server
        /// request.
        /// </summary>
        public enum RewardType
        {
            Gold = 0,
            Ruby = 1,
        }
    }
}
