/*
 * Drives the main in-game screen by reacting to game events rather than polling. Start registers
 * one handler per event type on a single event registration object, and most handlers feed
 * SetChallengeButton. That method holds the challenge button's wanted visibility and state in two
 * fields and applies them to the button, sometimes with a short delay. The public methods are
 * button targets that post a click event and then a popup or lobby request. The order of calls
 * matters only in that the handlers must be registered before EndRegiste is called.
 */
using System.Collections;
using UnityEngine;
using E;

namespace MainUI
{
    public class MainUIScene : BaseScene
    {
        /// <summary>
        /// Holds every handler registered in Start; Registe returns the same object, so the whole
        /// chain builds one registration that ends with EndRegiste.
        /// </summary>
        private T.GameObjectEvents _gameObjectEvents;

        public SetLanguageText[] _texts;
        public MenuPanel[] _mPanels;
        public ChallengeBtn _cBtn;
        public GameObject _servantRaidPanel;
        public GameObject _screenObject;

        /// <summary>
        /// The last applied challenge state. It starts as GiveUp and is replaced only by a state
        /// other than None.
        /// </summary>
        ChallengeButtonState _challengeButtonState = ChallengeButtonState.GiveUp;
        /// <summary>
        /// The last requested visibility. ChallengeButtonViewDelay reads it to decide whether a
        /// delayed reveal still applies.
        /// </summary>
        bool _challengeBtnView;

        private void Start()
        {
            BaseStart(T.Scene.MainUI);

            _gameObjectEvents = new T.GameObjectEvents(this).Registe((ChangeLanguage e) =>
            {
                // Counting down from Length to zero covers every element. An empty array skips the
                // loop.
                var i = _texts.Length;
                while (i-- > 0)
                    _texts[i]._langSetting = false;

                i = _mPanels.Length;
                while (i-- > 0)
                    _mPanels[i]._langSetting = false;

                _cBtn._langSetting = false;
            }).Registe((EndTouch e) =>
            {
                // The screen object is removed only when a touch ends while startup is at this
                // step. Nulling the field afterwards leaves nothing that points at the destroyed
                // object.
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    DestroyObject(_screenObject);
                    _screenObject = null;
                }
            }).Registe((BeginSendPacket e) =>
            {
                if (e.Req.Packet == P.Packet.StageChange_v2)
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);
            }).Registe((RaidAcceptRequest e) =>
            {
                if (e.Kind == RaidAcceptRequest.RequestKind.AcceptRaid)
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);

            }).Registe((ReprintAcceptRequest e) =>
            {
                if (e.Kind == ReprintAcceptRequest.RequestKind.AcceptReprint)
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);

            }).Registe((PlayResult e) =>
            {
                // The flag is read as it stands. The button is hidden only when it is false.
                if (Api.Cash.Map.사신_적용 == false)
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);

            }).Registe((ProduceAnimState e) =>
            {
                if (e.State == ProduceAnimState.Type.DoorClose)
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);

            }).Registe((PlayWarning e) =>
            {
                SetChallengeButton(false, ChallengeButtonState.GiveUp);

            }).Registe((SetNewIcon e) =>
            {
                if (e.NewType == SetNewIcon.TargetType.DeathCount)
                    SetChallengeButton(true, ChallengeButtonState.Challenge);

            }).Registe((UpdateStageStatus e) =>
            {
                // Entering a raid, servant raid, reprint or warp hides the button. No state is
                // passed, so the stored state is kept.
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                    SetChallengeButton(false);

                // The servant raid panel is shown on entering a servant raid and hidden on
                // clearing, giving up or ending it. Other stage kinds leave the panel as it is.
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid)
                    _servantRaidPanel.SetActive(true);
                else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid)
                    _servantRaidPanel.SetActive(false);

            }).Registe((UpdateAreaStatus e) =>
            {
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.GameStart)
                {
                    // At game start, areas below 10 hide the button. For example, area 9 hides it,
                    // and area 10 shows it as Challenge or GiveUp depending on CanChallengeBoss.
                    // The return keeps the later branches from overriding this.
                    if (e.CurrentArea < 10)
                        SetChallengeButton(false);
                    else
                        SetChallengeButton(true, e.CanChallengeBoss ? ChallengeButtonState.Challenge : ChallengeButtonState.GiveUp);
                    return;
                }

                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptServantRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptReprint ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.Warp)
                {
                    SetChallengeButton(true, ChallengeButtonState.GiveUp);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndServantRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndWarp)
                {
                    // Visible only above area 10, and the state switches at 10000000. For example,
                    // area 12 shows Challenge, area 10000005 shows GiveUp, and area 10 is hidden
                    // with Challenge stored.
                    SetChallengeButton(e.CurrentArea > 10, e.CurrentArea >= 10000000 ? ChallengeButtonState.GiveUp : ChallengeButtonState.Challenge);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                {
                    SetChallengeButton(true, ChallengeButtonState.GiveUp);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)
                {
                    SetChallengeButton(true, ChallengeButtonState.GiveUp);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.StageClearOrRebirth)
                {
                    SetChallengeButton(false, ChallengeButtonState.GiveUp);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
                {
                    SetChallengeButton(true, e.CanChallengeBoss ? ChallengeButtonState.Challenge : ChallengeButtonState.GiveUp);
                    // Besides resetting the button, giving up a boss also posts a TimerOff event.
                    Api.Events.AddEvent(TimerOff.GetFromPool());
                }
                else if (e.CurrentArea >= 10 && (!e.CanChallengeBoss && (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage || Api.Query.Stage.IsWarpStage)) == false)
                {
                    SetChallengeButton(true, e.CanChallengeBoss ? ChallengeButtonState.Challenge : ChallengeButtonState.GiveUp);
                }

            }).EndRegiste();
        }

        /// <summary>
        /// Loads the Dev scene additively only in dev mode. Otherwise the coroutine yields nothing
        /// and ends.
        /// </summary>
        protected override IEnumerator Init()
        {
            if (G.IsDevMode)
                yield return Wait.LoadSceneAdditive(T.Scene.Dev.ToString());
        }

        /// <summary>
        /// Passing None, the default, changes visibility only and keeps the stored state. For
        /// example, SetChallengeButton(false) hides the button and leaves it as Challenge or
        /// GiveUp.
        /// </summary>
        private void SetChallengeButton(bool view, ChallengeButtonState state = ChallengeButtonState.None)
        {
            bool isDif = false;
            Utl.Common.IsDifference(_challengeBtnView, view, ref isDif);
            if (isDif)
                _challengeBtnView = view;

            isDif = false;
            Utl.Common.IsDifference((int)_challengeButtonState, (int)state, ref isDif);
            if (isDif && state != ChallengeButtonState.None)
            {
                _challengeButtonState = state;
            }

            // The button's look is set from the stored state before visibility is applied, so it
            // is already correct when the button appears.
            _cBtn.SetButton(_challengeButtonState == ChallengeButtonState.Challenge);

            // On a reprint stage visibility is applied at once, even for GiveUp.
            if (Api.Query.Stage.IsReprintStage)
            {
                _cBtn.gameObject.SetActive(_challengeBtnView);
            }
            else if(_challengeButtonState == ChallengeButtonState.GiveUp && _challengeBtnView == true)
            {
                // Showing GiveUp is delayed: the button is hidden now and revealed 0.5 seconds
                // later by the coroutine.
                _cBtn.gameObject.SetActive(false);
                StartCoroutine(ChallengeButtonViewDelay(_challengeBtnView));
            }
            else
            {
                _cBtn.gameObject.SetActive(_challengeBtnView);
            }
        }

        IEnumerator ChallengeButtonViewDelay(bool enable)
        {
            // A hide request during the wait changes _challengeBtnView, so the check below cancels
            // the reveal.
            yield return Wait.Seconds(0.5f);
            if (_challengeBtnView == enable)
                _cBtn.gameObject.SetActive(enable);
        }

        public void OpenSubContentsWindow()
        {
            // Each button handler posts the click event before its request.
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Opens the sub contents window with AddPopup, while the gold charge window below
            // opens StandAlone.
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.SubContentsWindow, PopupUIRequest.OpenType.AddPopup));
        }

        public void GoldChargeWindow()
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ChargeGoldWindow, PopupUIRequest.OpenType.StandAlone));
        }

        public void ShowGameLobby()
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Shows the lobby and stops two voice types.
            Api.Events.AddEvent(E.ShowGameLobby.GetFromPool(true));
            Api.Events.AddEvent(StopVoice.GetFromPool(VoiceType.SkillStone));
            Api.Events.AddEvent(StopVoice.GetFromPool(VoiceType.StageAndRaid));
        }

        public void OpenPopup(string windowName)
        {
            // System.Enum.Parse is case-sensitive here and throws ArgumentException if windowName
            // isn't a WindowType member.
            var windowType = (WindowType)System.Enum.Parse(typeof(WindowType), windowName);
            if (windowType == WindowType.RankingWindow)
                UI.G.FocusRankingType = T.Bs.RankingType.Stage;

            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(windowType, PopupUIRequest.OpenType.AddPopup));
        }

        public enum ChallengeButtonState
        {
            /// <summary>
            /// None means "keep the current state" in SetChallengeButton and is never stored as a
            /// state.
            /// </summary>
            None,
            Challenge,
            GiveUp
        }
    }
}
