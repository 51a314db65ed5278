/*
 * Runs the main scene's popup stack and start-up flow. The Start coroutine waits for start-up
 * progress and the logo delay, then registers handlers for game events. Those handlers open and
 * close popup windows, chain the start popups (attendance, event offers, weekly goods, game start)
 * and drive a connection indicator and a touch blocker. Open windows are tracked in _windowRecord,
 * with the top entry being the current window. Closing a window pops it and sends a close request.
 * When the close response arrives, the previous window is reopened from the stack, or the next
 * start popup is chosen once the stack is empty.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using TStorage = T.Storage;
using UIManage.Base;
using ButtonClickType = E.ButtonClick.Type;
using WindowType = E.WindowType;
using OpenType = E.PopupUIRequest.OpenType;
using CloseType = E.PopupUIRequest.CloseType;
using ConfirmType = E.ConfirmPopupType;

namespace LanveVio
{
    public class LanveVioScene : BaseScene
    {
        public GameObject _loadingPanel;
        public GameObject _logoPanel;
        public GameObject _popupPanel;
        public GameObject[] _shadowPanels;
        public GameObject[] _popupWindows;
        public PopupPanel[] _panels;
        public GraphicRaycaster _foreCanvas;
        public GameObject _connectPanel;
        public GameObject _disableTouchPanel;
        public Text _connectText;

        /// <summary>
        /// Stack of open popup windows, with the current window on top. PopupOpen never pushes a
        /// type that is already on top, and reopening a deeper type discards everything above it.
        /// </summary>
        private Stack<WindowType> _windowRecord;
        private T.GameObjectEvents _gameObjectEvents;
        private bool _viewConnect;
        private bool _isConnecting;
        /// <summary>
        /// Set by EndRaid and by closing the mini-game windows. It is cleared when a result window
        /// opens or any confirm popup is requested, and _disableTouchPanel mirrors it.
        /// </summary>
        private bool _waitResult;
        /// <summary>
        /// Seconds spent connecting before the connection panel is shown; reset when loading ends.
        /// </summary>
        private float _time;
        /// <summary>
        /// Start means the start-up popup chain. ShowEvent, set by ShowEventPopup, makes
        /// CheckStartPopup ignore the stored disk flags and skip weekly goods.
        /// </summary>
        private EventPopupType _type = EventPopupType.Start;

        private void Awake()
        {
        }

        private enum EventPopupType
        {
            Start,
            ShowEvent
        }

        /// <summary>
        /// Only starts the connection timer once start-up has fully completed, so packets sent
        /// during start-up never show the panel. Hiding stops the timer, clears the panel and
        /// resets _time, so the next show waits a full second again.
        /// </summary>
        private void DisplayLoading(bool isShow)
        {
            if (isShow)
            {
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                {
                    _isConnecting = true;
                }
            }
            else
            {
                if (_isConnecting)
                {
                    bool changed = false;
                    Utl.Common.IsDifference(_viewConnect, false, out changed);
                    if (changed)
                    {
                        _viewConnect = false;
                        _connectPanel.SetActive(_viewConnect);
                    }
                    _isConnecting = false;
                    _time = 0f;
                }
            }
        }

        private IEnumerator Start()
        {
            // Wait until start-up reaches user-data initialisation; the enum is compared as an
            // int, so any later step also passes.
            while ((int)Melvania.Starter.GetStartStep() < (int)Melvania.StartStep.Step1_InitUserData)
            {
                yield return null;
            }

            while (true)
            {
                // Keeps the logo up for at least half a second after the scene change time
                // recorded in G.
                var diff = DateTime.Now - G.LogoToLanveVioSceneChangeTime;
                if (diff.TotalSeconds > 0.5)
                {
                    break;
                }
                else
                {
                    yield return null;
                }
            }

            G.IsLogoWait = false;
            _logoPanel.SetActive(false);
            _loadingPanel.SetActive(true);

            // Created here rather than in Awake, so popup calls that arrive before this point
            // would find it null.
            _windowRecord = new Stack<WindowType>(7);
            _gameObjectEvents = new T.GameObjectEvents(this, T.EventsPriority.Default).Registe((E.UpdateSceneStart e) =>
            {
                // Base scene start runs only for the update-type event at step 2, and sets the
                // connection text for the current language.
                if (e.IsUpdateType && (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step2_GameSystemComplete))
                {
                    BaseStart(T.Scene.LanveVio);
                    _connectText.text = R.Lang.Text(T.Lang.UI.Common.서버와_통신중입니다);
                }
            }).Registe((E.EndTouch e) =>
            {
                // The first touch at step 10 removes the loading panel and picks the first start
                // popup.
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    G.IsDestoryLoadingPanel = true;
                    DestroyObject(_loadingPanel);
                    _loadingPanel = null;

                    if (UserData.Instance.ServerValue.Country == T.Option.Country.KOR ||
                        S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
                    {
                        GLinkUnity.executeHome();
                    }

                    // Attendance boards keep their priority. Otherwise the first event package the
                    // user has not joined is offered, if its disk flag allows. Weekly goods come
                    // next, and the type stays unchanged when nothing applies.
                    switch (UI.G.StartPopupType)
                    {
                        case T.Bs.StartPopup.AttendBoard:
                        case T.Bs.StartPopup.NewbiAttendBoard:
                            break;
                        default:
                            bool eventPopupNoMore1 = Api.Disk.GetBool(C.Store.EventPopupName[0], true);
                            bool eventPopupNoMore2 = Api.Disk.GetBool(C.Store.EventPopupName[1], true);
                            bool eventPopupNoMore3 = Api.Disk.GetBool(C.Store.EventPopupName[2], true);
                            bool weekGoodsNoMore = Api.Disk.GetBool(C.Store.EventPopupName[3], true);
                            Utl.F.NoUse(eventPopupNoMore1);
                            Utl.F.NoUse(eventPopupNoMore2);
                            Utl.F.NoUse(eventPopupNoMore3);
                            Utl.F.NoUse(weekGoodsNoMore);
                            T.Ud.Server ud = UserData.Instance.ServerValue;
                            if (!ud.IsParticipateOneEvent(C.Store.EventPackages[0]) && eventPopupNoMore1)
                            {
                                UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                            }
                            else if (!ud.IsParticipateOneEvent(C.Store.EventPackages[1]) && eventPopupNoMore2)
                            {
                                UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                            }
                            else if (weekGoodsNoMore)
                            {
                                UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                            }
                            break;
                    }
                    ShowStartPopup();
                }
            }).Registe((E.ChangeLanguage e) =>
            {
                // Clears each panel's _langSetting so that it refreshes its texts for the new
                // language; empty slots are skipped.
                for (int i = 0, length = _panels.Length; i < length; i++)
                {
                    if (_panels[i] != null)
                    {
                        _panels[i]._langSetting = false;
                    }
                }
                _connectText.text = R.Lang.Text(T.Lang.UI.Common.서버와_통신중입니다);
            }).Registe((E.UpdateInventory e) =>
            {
                if (e.Kind == TStorage.ChangeInventoryKind.AddItem)
                {
                    // Only magic stones from grade 2 or 3 equipment boxes open the reward window.
                    // The focus values are stored first because GetItemWindow reads them when it
                    // opens.
                    if (e.AddKind == TStorage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2
                        || e.AddKind == TStorage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3)
                    {
                        UI.G.FocusEquipId = e.ChangedItemId;
                        UI.G.FocusAddEquipKind = e.AddKind;
                        _foreCanvas.enabled = true;
                        PopupOpen(WindowType.GetItemWindow);
                    }
                }
            }).Registe((E.PopupUIRequest e) =>
            {
                // WindowType.None means close the current window in the requested manner rather
                // than open a new one.
                if (e.Type == WindowType.None)
                {
                    ClosePopup(e.CType);
                }
                else
                {
                    // A result window arriving ends the wait started by a raid end or a mini-game
                    // close and lifts the touch blocker.
                    if (e.Type == WindowType.MiniGameResultWindow ||
                        e.Type == WindowType.RaidResultWindow)
                    {
                        _waitResult = false;
                        _disableTouchPanel.SetActive(false);
                    }

                    // Normal opens on top of the current window. StandAlone first asks the current
                    // top window to close. Any other open type is ignored here.
                    if (e.OType == OpenType.Normal)
                    {
                        PopupOpen(e.Type);
                    }
                    else if (e.OType == OpenType.StandAlone)
                    {
                        PopupOpenStandAlone(e.Type);
                    }
                }
            }).Registe((E.PopupWindowResponse e) =>
            {
                if (e.IsOpen == false)
                {
                    // 팝업창을 닫으면
                    if (_windowRecord.Count > 0) // 이전 팝업창이 존재하면
                    {
                        WindowType type = _windowRecord.Pop();
                        PopupOpen(type);
                    }
                    else // 이전 팝업창이 존재하지 않는다면
                    {
                        // Closing the nickname window with nothing underneath just hides the popup
                        // layer, without advancing the start popups.
                        if (e.PopupWindowType == WindowType.NickNameWindow)
                        {
                            PopupClose();
                        }
                        else
                        {
                            // Advances the start popup chain one step. If nothing remains, the
                            // popup layer is hidden and a pending confirm type is cleared, unless
                            // the closed window was itself a confirm window.
                            CheckStartPopup();
                            if (UI.G.StartPopupType == T.Bs.StartPopup.None)
                            {
                                PopupClose();
                                switch (e.PopupWindowType)
                                {
                                    case WindowType.YesNoWindow:
                                    case WindowType.ConfirmWindow:
                                        break;
                                    default:
                                        PopupUIConfirmCancel.PopupType = ConfirmType.None;
                                        break;
                                }
                            }
                            else
                            {
                                ShowStartPopup();
                            }
                        }
                    }
                }
            }).Registe((E.ClosePopup e) =>
            {
                // Empties the whole stack top-down and sends a close request for each entry.
                // Confirm windows also have their pending confirm type cleared.
                while (_windowRecord.Count > 0)
                {
                    WindowType type = _windowRecord.Pop();
                    switch (type)
                    {
                        case WindowType.YesNoWindow:
                        case WindowType.ConfirmWindow:
                            PopupUIConfirmCancel.PopupType = ConfirmType.None;
                            break;
                    }
                    Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
                }
            }).Registe((E.UpdateAreaStatus e) =>
            {
                // After a raid ends, touches are blocked until a result window or a confirm popup
                // request arrives.
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid)
                {
                    _waitResult = true;
                    _disableTouchPanel.SetActive(true);
                }
            }).Registe((E.ConfirmPopupRequest e) =>
            {
                if (_waitResult)
                {
                    _waitResult = false;
                    _disableTouchPanel.SetActive(false);
                }
            }).Registe((E.BeginSendPacket e) =>
            {
                DisplayLoading(true);
            }).Registe((E.DisplayLoading e) =>
            {
                DisplayLoading(e.IsShow);
            }).Registe((E.EndSendPacket e) =>
            {
                // A failed ranking request closes the current window as if by a UI press, so that
                // back-button restrictions do not apply.
                if (e.Res != null
                    && e.Res.Packet == P.Packet.GetRanking
                    && e.Res.Result != P.Result.Success)
                {
                    ClosePopup(CloseType.PressUI);
                }

                // Every finished packet, successful or not, ends the loading display.
                DisplayLoading(false);
            })
            .Registe((E.ShowEventPopup e) =>
            {
                ShowEventPopup();
            });
            // Completes registration; the handlers above are the scene's only reaction to these
            // events.
            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            // While connecting, the panel stays hidden until one second has passed. For example,
            // at 60 fps _time reaches 1 after about 60 frames, and the next frame shows it.
            if (_isConnecting && !_viewConnect)
            {
                if (_time < 1f)
                {
                    _time += Time.deltaTime;
                }
                else
                {
                    bool changed = false;
                    Utl.Common.IsDifference(_viewConnect, true, out changed);
                    if (changed)
                    {
                        _viewConnect = true;
                        _connectPanel.SetActive(_viewConnect);
                    }
                }
            }
            else if (_isConnecting == false)
            {
                bool changed = false;
                Utl.Common.IsDifference(_viewConnect, false, out changed);
                if (changed)
                {
                    _viewConnect = false;
                    _connectPanel.SetActive(_viewConnect);
                }
            }
        }

        protected override IEnumerator Init()
        {
            yield return StartCoroutine(ShowLogo());
            // The logo step completes in one frame; the main scene is then loaded additively on
            // top of this one.
            yield return Wait.LoadSceneAdditive(T.Scene.Main.ToString());
        }

        public void ExitGame()
        {
            GameManager.ExitGame();
        }

        /// <summary>
        /// Turns the current start popup type into an action. The attendance, event and weekly
        /// goods types open their windows as added popups. GameStart ends the chain: it closes all
        /// popups, posts SetCashSkill and resets the type to None. None and unknown types do
        /// nothing.
        /// </summary>
        private void ShowStartPopup()
        {
            switch (UI.G.StartPopupType)
            {
                case T.Bs.StartPopup.NewbiAttendBoard:
                case T.Bs.StartPopup.AttendBoard:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(WindowType.AttendRewardWindow, OpenType.AddPopup));
                    break;
                case T.Bs.StartPopup.EventPopup1:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(WindowType.EventWindow, OpenType.AddPopup));
                    break;
                case T.Bs.StartPopup.EventPopup2:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(WindowType.EventWindow, OpenType.AddPopup));
                    break;
                case T.Bs.StartPopup.EventPopup3:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(WindowType.EventWindow, OpenType.AddPopup));
                    break;
                case T.Bs.StartPopup.WeekGoods:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(WindowType.WeekGoodsWindow, OpenType.AddPopup));
                    break;
                case T.Bs.StartPopup.GameStart:
                    PopupClose();
                    Api.Events.AddEvent(E.SetCashSkill.GetFromPool());
                    UI.G.StartPopupType = T.Bs.StartPopup.None;
                    break;
            }
        }

        /// <summary>
        /// Moves UI.G.StartPopupType one step along the chain NewbiAttendBoard → AttendBoard →
        /// EventPopup1 → EventPopup2 → WeekGoods → GameStart. Steps whose package is already
        /// joined, or whose disk flag is false, are skipped. For example, if the type is
        /// AttendBoard, package 0 is already joined and package 1 is not, the type becomes
        /// EventPopup2. Types not listed are left unchanged.
        /// </summary>
        private void CheckStartPopup()
        {
            bool eventPopupNoMore1;
            bool eventPopupNoMore2;
            bool eventPopupNoMore3;
            bool weekGoodsNoMore;
            // In ShowEvent mode the stored flags are ignored, so only package participation
            // decides which event popup follows.
            if (_type == EventPopupType.Start)
            {
                eventPopupNoMore1 = Api.Disk.GetBool(C.Store.EventPopupName[0], true);
                eventPopupNoMore2 = Api.Disk.GetBool(C.Store.EventPopupName[1], true);
                eventPopupNoMore3 = Api.Disk.GetBool(C.Store.EventPopupName[2], true);
                weekGoodsNoMore = Api.Disk.GetBool(C.Store.EventPopupName[3], true);
            }
            else
            {
                eventPopupNoMore1 = true;
                eventPopupNoMore2 = true;
                eventPopupNoMore3 = true;
                weekGoodsNoMore = true;
            }

            switch (UI.G.StartPopupType)
            {
                case T.Bs.StartPopup.NewbiAttendBoard:
                    UI.G.StartPopupType = T.Bs.StartPopup.AttendBoard;
                    break;
                case T.Bs.StartPopup.AttendBoard:
                    T.Ud.Server ud = UserData.Instance.ServerValue;
                    if (!ud.IsParticipateOneEvent(C.Store.EventPackages[0]) && eventPopupNoMore1)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                    }
                    else if (!ud.IsParticipateOneEvent(C.Store.EventPackages[1]) && eventPopupNoMore2)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                    }
                    else if (_type == EventPopupType.Start && weekGoodsNoMore)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                    }
                    else
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.GameStart;
                    }
                    break;
                case T.Bs.StartPopup.EventPopup1:
                    ud = UserData.Instance.ServerValue;
                    if (!ud.IsParticipateOneEvent(C.Store.EventPackages[1]) && eventPopupNoMore2)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                    }
                    else if (_type == EventPopupType.Start && weekGoodsNoMore)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                    }
                    else
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.GameStart;
                    }
                    break;
                case T.Bs.StartPopup.EventPopup2:
                    if (_type == EventPopupType.Start && weekGoodsNoMore)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                    }
                    else
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.GameStart;
                    }
                    break;
                case T.Bs.StartPopup.EventPopup3:
                    if (_type == EventPopupType.Start && weekGoodsNoMore)
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                    }
                    else
                    {
                        UI.G.StartPopupType = T.Bs.StartPopup.GameStart;
                    }
                    break;
                case T.Bs.StartPopup.WeekGoods:
                    UI.G.StartPopupType = T.Bs.StartPopup.GameStart;
                    break;
            }
        }

        /// <summary>
        /// The previous top window gets a close request but stays on the stack, so closing this
        /// window can return to it.
        /// </summary>
        private void PopupOpenStandAlone(WindowType windowType)
        {
            if (_windowRecord.Count > 0)
            {
                WindowType type = _windowRecord.Peek();
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
            }
            PopupOpen(windowType);
        }

        private void PopupOpen(WindowType type)
        {
            SetPopupPanel(true);

            // The shadow panel depends on enum order: types declared up to GiftWindow get the
            // second shadow, and later types get the first.
            SetShadowPanel(type <= WindowType.GiftWindow);
            var openned = false;
            // A window is found by matching the enum name to the GameObject name. If no window
            // matches, nothing is activated, but the type is still recorded and the open request
            // is still sent.
            for (int i = 0, length = _popupWindows.Length; i < length; i++)
            {
                if (type.ToString() == _popupWindows[i].name)
                {
                    openned = _popupWindows[i].activeSelf;
                    _popupWindows[i].SetActive(true);
                    break;
                }
            }

            if (_windowRecord.Count > 0)
            {
                if (type != _windowRecord.Peek())
                {
                    // Reopening a type that is deeper in the stack pops every entry above it,
                    // along with the type itself, and then pushes the type back. For example, with
                    // A, B, C (C on top), opening A leaves only A.
                    if (_windowRecord.Contains(type))
                    {
                        WindowType removeWindow = WindowType.None;
                        do
                        {
                            removeWindow = _windowRecord.Pop();
                        } while (removeWindow != type);
                        _windowRecord.Push(type);
                    }
                    else
                    {
                        _windowRecord.Push(type);
                    }
                }
            }
            else
            {
                _windowRecord.Push(type);
            }

            // The open request is sent only when the window was not already active, so
            // reactivating a visible window does not fire it twice.
            if (openned == false)
            {
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(true, type));
            }
            _foreCanvas.enabled = true;
        }

        /// <summary>
        /// Hides every popup window and the popup layer and disables the fore canvas, but leaves
        /// _windowRecord untouched. Callers either reach this point with an empty stack or clear
        /// the stack by other means.
        /// </summary>
        private void PopupClose()
        {
            SetPopupPanel(false);
            for (int i = 0, length = _popupWindows.Length; i < length; i++)
            {
                _popupWindows[i].SetActive(false);
            }
            _foreCanvas.enabled = false;

            GC.Collect();
        }

        private void SetPopupPanel(bool enable)
        {
            _popupPanel.SetActive(enable);
        }

        /// <summary>
        /// Expects at least two shadow panels; exactly one of the first two is active.
        /// </summary>
        private void SetShadowPanel(bool enable)
        {
            _shadowPanels[0].SetActive(!enable);
            _shadowPanels[1].SetActive(enable);
        }

        private IEnumerator ShowLogo()
        {
            _logoPanel.SetActive(false);
            _loadingPanel.SetActive(true);
            Api.Events.AddEvent(E.LogoOff.GetFromPool());
            yield return null;
        }

        /// <summary>
        /// Called with an enum name; Enum.Parse throws if the name is unknown. Closes the current
        /// top window first, so the new window replaces it on screen but the old one stays on the
        /// stack.
        /// </summary>
        public void OpenPopup(string windowName)
        {
            WindowType type = (WindowType)Enum.Parse(typeof(WindowType), windowName);
            if (_windowRecord.Count > 0)
            {
                WindowType beforeType = _windowRecord.Peek();
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, beforeType));
            }
            PopupOpen(type);
        }

        /// <summary>
        /// Unlike OpenPopup, this leaves the current window open beneath the new one, after
        /// re-enabling buttons.
        /// </summary>
        public void AddOpenPopup(string windowName)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            WindowType type = (WindowType)Enum.Parse(typeof(WindowType), windowName);
            PopupOpen(type);
        }

        /// <summary>
        /// Closes the top window. Back-button presses are refused for windows that must run to
        /// completion and for blocking confirm types. Closing a mini-game window starts a wait for
        /// its result. With an empty stack and no start popup pending, it asks whether to exit the
        /// game instead.
        /// </summary>
        private void ClosePopup(CloseType cType)
        {
            if (_windowRecord.Count > 0)
            {
                WindowType type = _windowRecord.Peek();

                // Returning from the back-button switch skips the pop, so the window stays open.
                if (cType == CloseType.BackButton)
                {
                    switch (type)
                    {
                        case WindowType.MyInfoWindow:
                        case WindowType.GuardianInfoWindow:
                        case WindowType.RankingWindow:
                        case WindowType.LibraryWindow:
                        case WindowType.RaidWindow:
                            Resources.UnloadUnusedAssets();
                            break;
                        case WindowType.MiniGameResultWindow:
                        case WindowType.RaidResultWindow:
                        case WindowType.GetItemWindow:
                        case WindowType.RandomAwakenWindow:
                        case WindowType.RebirthAskWindow:
                        case WindowType.NickNameWindow:
                        case WindowType.SelectLoginWindow:
                        case WindowType.MineGameWindow:
                        case WindowType.CatchGameWindow:
                            return;
                        case WindowType.ConfirmWindow:
                        case WindowType.YesNoWindow:
                            switch (PopupUIConfirmCancel.PopupType)
                            {
                                case ConfirmType.UpdateAPK:
                                case ConfirmType.DisconnectServer:
                                case ConfirmType.TimeSetErr:
                                case ConfirmType.UserBlockState:
                                case ConfirmType.GoogleLoginInit:
                                case ConfirmType.SuspectMacro:
                                case ConfirmType.GuessMacro:
                                case ConfirmType.ServerInspect:
                                case ConfirmType.FailedGoogleLogin:
                                case ConfirmType.SelectedRebirth:
                                case ConfirmType.SuccessFulConversion:
                                case ConfirmType.SuccessFulExtraction:
                                case ConfirmType.RaidAccept:
                                case ConfirmType.MiniGameAccept:
                                case ConfirmType.PurchaseComplete:
                                case ConfirmType.InvalidGoogleToken:
                                case ConfirmType.InternetState:
                                    return; // 위 : 닫을 수 없는 teamplate
                                default:
                                    PopupUIConfirmCancel.PopupType = ConfirmType.None;
                                    break;
                            }
                            break;
                        case WindowType.AlbumWindow:
                        case WindowType.AlbumDetailWindow:
                        case WindowType.GuideWindow:
                            break;
                    }
                }
                else
                {
                    switch (type)
                    {
                        case WindowType.AlbumWindow:
                        case WindowType.AlbumDetailWindow:
                        case WindowType.GuideWindow:
                            break;
                        case WindowType.MyInfoWindow:
                        case WindowType.GuardianInfoWindow:
                        case WindowType.RankingWindow:
                        case WindowType.LibraryWindow:
                        case WindowType.RaidWindow:
                            Resources.UnloadUnusedAssets();
                            break;
                        case WindowType.MineGameWindow:
                        case WindowType.CatchGameWindow:
                                UI.G.DoingOtherContents = false;
                            break;
                        case WindowType.ConfirmWindow:
                        case WindowType.YesNoWindow:
                            PopupUIConfirmCancel.PopupType = ConfirmType.None;
                            break;
                    }
                }

                // Peek and Pop see the same entry here, so the type checked above is the one
                // closed.
                type = _windowRecord.Pop();
                if (type == WindowType.MineGameWindow ||
                    type == WindowType.CatchGameWindow)
                {
                    _waitResult = true;
                    _disableTouchPanel.SetActive(true);
                }
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
            }
            else if (UI.G.StartPopupType == T.Bs.StartPopup.None)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(ConfirmType.ExitGame));
            }

        }

        /// <summary>
        /// If both event packages are already joined, only an already-purchased confirm is shown.
        /// Otherwise the first unjoined package is offered in ShowEvent mode, so its close
        /// continues through CheckStartPopup without weekly goods.
        /// </summary>
        private void ShowEventPopup()
        {
            T.Ud.Server ud = UserData.Instance.ServerValue;
            if (ud.IsParticipateOneEvent(C.Store.EventPackages[0])
                && ud.IsParticipateOneEvent(C.Store.EventPackages[1]))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(ConfirmType.AlreadyPurchase));
            }
            else
            {
                _type = EventPopupType.ShowEvent;
                if (!ud.IsParticipateOneEvent(C.Store.EventPackages[0]))
                {
                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                }
                else if (!ud.IsParticipateOneEvent(C.Store.EventPackages[1]))
                {
                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                }
                ShowStartPopup();
            }
        }
    }
}
