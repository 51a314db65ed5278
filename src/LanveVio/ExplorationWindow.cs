/*
 * Drives the exploration pop-up. It builds an AdventureInfo from the server user data for
 * G.FocusAdventureKind and shows the area title, the duration and two success percentages. It also
 * keeps the start and reward buttons in enabled or disabled sprite states. The buttons do not call
 * the server themselves: each raises a pooled event through Api.Events, and results come back
 * through the handlers registered in SetEventRegiste. The static ExplorationArray shares the
 * current slot assignments with other code through isInExploration, and Update re-checks reward
 * availability every ten seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utl;
using T; /// types
using static C; /// const
using E; /// unityEvent
using R;
using InformationType = UI.InformationType;
using static Utl.Common;
using AdventureInfo = Melvania.Ask.Adventure.AdventureInfo;
using Ask = Melvania.Ask;
using static UnityEngine.UI.Image;

namespace LanveVio
{
    using Time = UnityEngine.Time;
    using Lang = T.Lang;
    using Guardian = T.Guardian;
    using Server = T.Server;
    /// <summary>
    /// Relies on _panels from PopupWindow: panel 0 is re-initialised after each slot change, and
    /// panel 1 is the one shown together with the sort button.
    /// </summary>
    public class ExplorationWindow : PopupWindow
    {
        /// <summary>
        /// Set true when a menu opens or server data arrives, and false just before a player slot
        /// change re-runs panel 0's Init.
        /// </summary>
        public static bool Reset = false;
        public static int ExplorationIndex = 0;
        /// <summary>
        /// Is the same array as _data.ServantIndexes, so slot edits written into _data show here.
        /// Zero entries are treated as empty slots. Stays null until SetExplorationUI first loads
        /// data.
        /// </summary>
        public static int[] ExplorationArray = null;
        /// <summary>
        /// [0] holds the area title and [1] the duration.
        /// </summary>
        public Text[] _areaInfos;
        /// <summary>
        /// [0] holds the base success percent and [1] the bonus percent.
        /// </summary>
        public Text[] _percentInfos;

        public Button _infoBtn;
        public Button _startBtn;
        public Button _rewardBtn;
        public Image _arrow;
        public GameObject _sortBtn;

        public RectTransform _content;


        private int _menuIndex;
        /// <summary>
        /// These mirror the state last applied to the buttons. The click handlers read them, so a
        /// tap on a disabled-looking button still arrives and can show an explanation popup.
        /// </summary>
        private bool _rewardInteractable = false;
        private bool _startInteractable = false;
        private bool _openInfo = false;
        /// <summary>
        /// Both formats put a coloured percent sign after the number; the base and bonus values use
        /// different colours.
        /// </summary>
        private static readonly string DefaultFormat = "{0}<color=#FFC200FF>%</color>";
        private static readonly string AddFormat = "{0}<color=#FFB3BDFF>%</color>";
        private SpriteState _rewardEnableState;
        private SpriteState _rewardDisableState;
        private SpriteState _startEnableState;
        private SpriteState _startDisableState;
        private AdventureInfo _data;
        /// <summary>
        /// Seconds accumulated since the last periodic reward check.
        /// </summary>
        private float _time;

        protected override void Update()
        {
            base.Update();
            // Subtracting 10 instead of zeroing keeps the leftover time: 9.98 plus a 0.05 frame
            // gives 10.03, and the next frame checks the reward and leaves 0.03.
            if(_time < 10)
            {
                _time += Time.deltaTime;
            }
            else
            {
                _time -= 10;
                SetRewardButtonEnable();
            }
        }
        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<UpdateServerConnectUI>(e =>
                {
                    // Buttons and data refresh even while hidden, but SetExplorationUI rebuilds
                    // _data only if G.IsExploreReset is set. Panels are re-initialised only when
                    // the window is active.
                    if (e.PacketType == P.Packet.Advanture)
                    {
                        SetExplorationUI();
                        if (gameObject.activeSelf == true)
                        {
                            Reset = true;
                            InitPanels();
                        }
                    }
                })
                .Registe<PopupWindowResponse>(e =>
                {
                    if (gameObject.activeSelf == true)
                    {
                        switch (e.PopupWindowType)
                        {
                            // When a mini-game result window reports back while this window is
                            // open, the player is asked whether to restart the exploration.
                            case WindowType.MiniGameResultWindow:
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.RestartExploration));
                                break;
                        }
                    }
                })
                .Registe<PopupConfirm>(e =>
                {
                    if (gameObject.activeSelf == true)
                    {
                        switch (e.ConfirmPopupType)
                        {
                            case ConfirmPopupType.RestartExploration:
                                if(e.State == PopupConfirmState.Confirm)
                                {
                                    // Setting the flag makes SetExplorationUI rebuild _data from
                                    // the server, so local slot edits are discarded.
                                    G.IsExploreReset = true;
                                    SetExplorationUI();
                                    InitPanels();
                                }
                                break;
                            case ConfirmPopupType.FailedExploration:
                                // The restart prompt is requested one frame later through
                                // RestartPopup instead of immediately.
                                StartCoroutine(RestartPopup());
                                break;
                        }
                    }
                })
                .Registe<SelectMenu>(e =>
                {
                    _menuIndex = e.Index;
                    OpenMenu(_menuIndex);
                })
                .Registe<RequestServantSelect>(e =>
                {
                    if (_data != null)
                    {
                        // A non-zero servant already in any slot is rejected, so one servant
                        // cannot fill two slots. Zero, which clears a slot, skips the check
                        // because isInExploration(0) is true whenever any slot is empty.
                        if (e.ServantIndex != 0)
                        {
                            if(isInExploration(e.ServantIndex) == true)
                            {
                                return;
                            }
                        }
                        Reset = false;
                        // Writes into the slot named by the event. The bonus percent is then
                        // recomputed and panel 0 redrawn.
                        _data.ServantIndexes[e.ExplorationIndex] = e.ServantIndex;
                        ExplorationArray = _data.ServantIndexes;
                        SetPercentInfo();
                        StartCoroutine(_panels[0].Init());
                    }
                })
                ;
            base.SetEventRegiste();
        }
        private void OpenMenu(int index)
        {
            Reset = true;
            // The sort button shows only on menu 1 and the arrow only on menu 0.
            _sortBtn.SetActive(index == 1);
            _arrow.enabled = index == 0;
            // The chosen panel moves to x 0 and the others to x 1000, keeping their y. Panel 1 is
            // re-initialised whenever it is the one hidden; for example, OpenMenu(0) moves it away
            // and runs its Init.
            for (int i =_panels.Length,  j = 0; j < i; j++)
            {
                var localPos = _panels[j].transform.localPosition;
                _panels[j].transform.localPosition = new Vector3(j == index ? 0 : 1000, localPos.y, 0);
                if (j != index)
                {
                    if (j == 1)
                    {
                        StartCoroutine(_panels[j].Init());
                    }
                }
            }
        }
        private void InitPanels()
        {
            for(int i = _panels.Length, j = 0; j < i; j++)
            {
                StartCoroutine(_panels[j].Init());
            }
        }
        IEnumerator RestartPopup()
        {
            yield return null;
            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.RestartExploration));
        }
        /// <summary>
        /// Linear search over the slots. Returns false when no data has been loaded yet.
        /// </summary>
        public static bool isInExploration(int servantIndex)
        {
            if (ExplorationArray == null) return false;
            for(int i = 0; i < ExplorationArray.Length; i++)
            {
                if(ExplorationArray[i] == servantIndex)
                {
                    return true;
                }
            }
            return false;
        }
        protected override void OpenWinodw()
        {
            // Setting the flag first means every opening reloads from the server. _openInfo
            // records whether the window came from the explore info screen, so that closing can
            // reopen that screen.
            G.IsExploreReset = true;
            SetExplorationUI();
            OpenMenu(0);
            base.OpenWinodw();
            _openInfo = G.FocusInfoType == InformationType.Explore;
        }
        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
            // Reopens the information window focused on Explore, then clears the flag so this
            // happens only once.
            if (_openInfo)
            {
                G.FocusInfoType = InformationType.Explore;
                Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow, PopupUIRequest.OpenType.AddPopup));
                _openInfo = false;
            }
        }
        private void SetExplorationUI()
        {
            if (G.IsExploreReset)
            {
                // Without the flag, _data keeps its local slot edits and only the buttons are
                // refreshed.
                _data = Ask.Adventure.MakeAdventureInfoFromServerUd(G.FocusAdventureKind, UserData.Instance.ServerValue);
            }
            SetRewardButtonEnable();
            SetStartButtonEnable();
            // If the server data gives no AdventureInfo, the texts and ExplorationArray keep their
            // previous values.
            if (_data != null && G.IsExploreReset)
            {
                ExplorationArray = _data.ServantIndexes;
                SetAreaInfo();
                SetPercentInfo();
            }
        }
        private void SetAreaInfo()
        {
            _areaInfos[0].text = R.Lang.Text(SubId.LangExploration.Title, (int)G.FocusAdventureKind);
            // The per-kind table value is divided by 3600 before formatting; 7200 displays as 2.
            _areaInfos[1].text = StringFormat(R.Lang.Text(Lang.UI.Common.시간), C.Adventure.AdventureTime[(int)G.FocusAdventureKind] / 3600);
        }
        private void SetPercentInfo()
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            int calcServantCount = Melvania.Ask.Servant.HaveCount(guardians);
            int default_percent = C.Adventure.SuccessPercent[(int)G.FocusAdventureKind];
            // The bonus starts as the computed success minus the table base. For example, a base
            // of 60 and a computed success of 70 give a bonus of 10.
            int add_percent = Melvania.Ask.Adventure.SuccessPercent(_data, calcServantCount) - default_percent;
            bool isStart = Melvania.Ask.Adventure.IsAdventuring(G.FocusAdventureKind, UserData.Instance.ServerValue);
            
            // G.AdventureAddPercent raises only the base, which is then capped at 100: a base of
            // 60 plus 50 gives 100. The bonus has no cap.
            if(G.AdventureAddPercent > 0)
            {
                default_percent += G.AdventureAddPercent;
            }

            if (default_percent > 100)
                default_percent = 100;

            // Grade bonuses are added only before the exploration starts, and each slot
            // contributes. ExplorationArray must be non-null here, and empty slots pass 0 to
            // GetServantGrade.
            if (isStart == false)
            {
                for (int i = 0; i < ExplorationArray.Length; i++)
                {
                    Guardian.Grade grade = guardians.GetServantGrade(ExplorationArray[i]);
                    add_percent += C.Adventure.GradeIncreasePercentByGrade[(int)grade];
                }
            }

            _percentInfos[0].text = StringFormat(DefaultFormat, default_percent);
            _percentInfos[1].text = StringFormat(AddFormat, add_percent);
        }
        protected override void SetButtonImage()
        {
            SpriteState info = _infoBtn.spriteState;
            // SetStateButton fills the disabled state first and then the enabled one. Both buttons
            // start in the disabled look until SetExplorationUI sets their real state.
            Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidReward, ref _rewardDisableState, ref _rewardEnableState);
            Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonStart, ref _startEnableState);
            Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonEnd, ref _startDisableState);
            Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonExplorationInfo, ref info);
            _startBtn.spriteState = _startDisableState;
            _startBtn.image.sprite = _startDisableState.highlightedSprite;
            _rewardBtn.spriteState = _rewardDisableState;
            _rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;
            _infoBtn.spriteState = info;
            _infoBtn.image.sprite = info.highlightedSprite;
        }
        private void SetRewardButtonEnable()
        {
            UserData ud = UserData.Instance;
            T.Ud.Server server = ud.ServerValue;
            bool enable = Ask.Adventure.CanTakeItem(G.FocusAdventureKind, server);
            SetRewardButtonState(enable);
        }
        private void SetRewardButtonState(bool enable)
        {
            // A SpriteState has no normal sprite, so image.sprite is also set to the highlighted
            // sprite to change the resting look.
            _rewardInteractable = enable;
            if (enable)
            {
                _rewardBtn.spriteState = _rewardEnableState;
                _rewardBtn.image.sprite = _rewardEnableState.highlightedSprite;
            }
            else
            {
                _rewardBtn.spriteState = _rewardDisableState;
                _rewardBtn.image.sprite = _rewardDisableState.highlightedSprite;
            }
        }
        private void SetStartButtonEnable()
        {
            bool IsAdventuring = Melvania.Ask.Adventure.IsAdventuring(G.FocusAdventureKind, UserData.Instance.ServerValue);
            // Start is enabled only while no exploration of this kind is running.
            SetStartButtonState(!IsAdventuring);
        }
        private void SetStartButtonState(bool enable)
        {
            _startInteractable = enable;
            if (enable)
            {
                _startBtn.spriteState = _startEnableState;
                _startBtn.image.sprite = _startEnableState.highlightedSprite;
            }
            else
            {
                _startBtn.spriteState = _startDisableState;
                _startBtn.image.sprite = _startDisableState.highlightedSprite;
            }
            // The info button is visible only while start is enabled.
            _infoBtn.gameObject.SetActive(_startInteractable);
        }

        public void AdventureInfo()
        {
            // Opens the information window on adventure info. Unlike the explore info path,
            // closing this window afterwards does not reopen it.
            G.FocusInfoType = InformationType.AdventureInfo;
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.InfomationWindow, PopupUIRequest.OpenType.AddPopup));
        }
        public void GetRewardExploration()
        {
            // The click event type follows the reward state, so a disabled tap reports
            // DisableButton.
            ButtonClickType clickType = _rewardInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton;
            Api.Events.AddEvent(ButtonClick.GetFromPool(clickType));
            if (_rewardInteractable)
            {
                // Level5 needs room for two user messages and other kinds need one. If
                // UserData.Server.CanAddUserMsg refuses, the not-enough popup is shown instead.
                int msgCount = 1;
                if(G.FocusAdventureKind == Server.AdventureKind.Level5)
                {
                    msgCount = 2;
                }
                if (UserData.Server.CanAddUserMsg(msgCount))
                {
                    // Posts an already-confirmed completion event directly, without asking the
                    // player.
                    Api.Events.AddEvent(PopupConfirm.GetFromPool(PopupConfirmState.Confirm, ConfirmPopupType.ExplorationComplete));
                }
                else
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughMsgBox));
                }
            }
            else
            {
                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ExplorationNotComplete));
            }
        }
        public void StartExploration()
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_startInteractable)
            {
                // Counts the filled slots. Five filled asks to start, one to four shows the
                // not-enough prompt, and none cannot start. For example, [3,0,7,0,0] counts 2 and
                // shows ExplorationNotEnoughStart.
                int count = 0;
                for (int i = 0; i < ExplorationArray.Length; i++)
                {
                    if (ExplorationArray[i] != 0)
                    {
                        count++;
                    }
                }
                if (count == 5)
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ExplorationStart));
                }
                else if (count > 0)
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ExplorationNotEnoughStart));
                }
                else
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.CantExplorationStart));
                }
            }
            else
            {
                // Start is disabled only during a running exploration. Cancelling is refused once
                // the reward is ready; otherwise the cancel prompt is shown.
                if (_rewardInteractable)
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.CantCancelExploration));
                }
                else
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.CancelExploration));
                }
            }
        }
    }
}
