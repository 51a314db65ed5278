/*
 * Runs the main UI scene's popup system: it waits for startup, then registers handlers on a
 * T.GameObjectEvents bus that open, reorder and close popup windows kept in the _windowRecord
 * stack. The stack's top is the visible popup; PopupOpen pushes or reorders, ClosePopup pops, and
 * the PopupWindowResponse handler reopens whatever is left on top, or moves the start-popup chain
 * on to its next step. CheckStartPopup picks that next step from disk flags, server values,
 * feature flags and the publisher, and ShowStartPopup turns a step into a window request. Update
 * drives three timers: the 0.1 s popup throttle, the 1 s delay before the connecting panel shows,
 * and the 4 s timeout on the touch-blocking panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Bs = Melvania;
using Gd = Telranor;
using VV = TORTEVIO;

namespace LanveVio
{
    /// <summary>
    /// Scene component derived from BaseScene. Its Start coroutine must finish before any handler
    /// below runs, because the handlers use _windowRecord and _gameObjectEvents, which are only
    /// created there.
    /// </summary>
    public class LanveVioScene : BaseScene
    {
        /// <summary>
        /// Turned on and the logo turned off, both in Start and in ShowLogo; LoadingPanel.Instance
        /// later hides the loading view once startup reaches Step11_CompleteAll.
        /// </summary>
        public GameObject _loadingPanel;
        public GameObject _logoPanel;

        //팝업용 패널
        public GameObject _popupPanel;
        /// <summary>
        /// Needs at least two entries. SetShadowPanel always sets index 0 to the opposite of index
        /// 1, so exactly one of the two is active after every PopupOpen.
        /// </summary>
        public GameObject[] _shadowPanels;
        /// <summary>
        /// PopupOpen matches each entry by GameObject name against E.WindowType.ToString(), so a
        /// window only opens if its name equals the enum member's name. PopupClose deactivates
        /// every entry.
        /// </summary>
        public GameObject[] _popupWindows;
        /// <summary>
        /// Only used by the ChangeLanguage handler, which clears _langSetting on each non-null
        /// entry; null slots are skipped.
        /// </summary>
        public PopupPanel[] _panels;

        //패널 열렸을 경우 메인화면 동작 차단
        public GraphicRaycaster _foreCanvas;

        //조작 차단용 패널
        public GameObject _connectPanel;
        /// <summary>
        /// Full-screen touch blocker controlled only through SetDisablePanel, which also starts the
        /// 4 second release timer checked in Update.
        /// </summary>
        public GameObject _disableTouchPanel;
        /// <summary>
        /// Assigned in the inspector; nothing in this class reads it.
        /// </summary>
        public GraphicRaycaster _loadingCanvasRaycaster;

        //연결 상태 텍스트
        public Text _connectText;

        //팝업용 스택
        private Stack<E.WindowType> _windowRecord;

        /// <summary>
        /// Holds every event subscription made in Start; it is built with this component as owner
        /// and sealed with EndRegiste after the chain.
        /// </summary>
        private T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Canvas found on the same GameObject as _foreCanvas. PopupOpen raises its sortingOrder to
        /// 10040 while the lobby is open, and PopupClose lowers it back to 10000.
        /// </summary>
        private Canvas _uiCanvas;
        /// <summary>
        /// True only while _connectPanel is shown; Update and DisplayLoading keep the two in step.
        /// </summary>
        private bool _viewConnect = false;

        /// <summary>
        /// Set when a packet is sent after startup completes and cleared when the response ends.
        /// Update shows the connecting panel only once this has stayed true for one second.
        /// </summary>
        private bool _isConnecting = false;
        /// <summary>
        /// Mirrors whether the touch blocker is on; Update turns it off after _waitTime reaches 4
        /// seconds.
        /// </summary>
        private bool _waitResult = false;
        /// <summary>
        /// Seconds the current connection has been pending. Counts toward the 1 s threshold and is
        /// reset only in DisplayLoading(false).
        /// </summary>
        private float _time = 0;
        /// <summary>
        /// Seconds the touch blocker has been up; zeroed by every SetDisablePanel call.
        /// </summary>
        private float _waitTime = 0;

        /// <summary>
        /// Popup throttle. The first default-case PopupUIRequest clears it, and Update sets it back
        /// after DelayTime. Requests arriving in that window are queued under the current top
        /// instead of opened.
        /// </summary>
        private bool _canOpenPopup = true;
        private float _popupDelayTime = 0;
        /// <summary>
        /// Throttle length in seconds. With typical 60 fps frames of about 0.0167 s,
        /// _popupDelayTime passes 0.1 after 6 frames and the throttle lifts on the 7th Update.
        /// </summary>
        private const float DelayTime = 0.1f;

        /// <summary>
        /// Selects how CheckStartPopup behaves. Start is the login chain, which reads per-popup
        /// "show" flags from disk. ShowEvent is used after the first GameStart tutorial or a manual
        /// event request; it forces most flags on and sends the player to the library window
        /// instead of the first event package.
        /// </summary>
        private enum EventPopupType
        {
            Start,
            ShowEvent,
        }
        /// <summary>
        /// Reset to Start by the TouchLoadingPanel handler at Step10. Switched to ShowEvent by
        /// ShowStartPopup on the first GameStart and by every ShowEventPopup call.
        /// </summary>
        private EventPopupType _type = EventPopupType.Start;

        //튜토리얼용
        private bool _tutoEvent12 = false;
        /// <summary>
        /// Like _tutoEvent12, these flags are set when their triggering reward or cash change
        /// arrives. They are consumed one per call in ClosePopup, only once the popup stack is
        /// empty, in the order 12, 21, 24, 26.
        /// </summary>
        private bool _tutoEvent21 = false;
        private bool _tutoEvent24 = false;
        private bool _tutoEvent26 = false;

        /// <summary>
        /// Set only by the EventDailyCheckPopup request. In ShowEvent mode it becomes the fifth
        /// view flag in CheckStartPopup, which gates the SpecialEvent popup; nothing here resets it
        /// to false.
        /// </summary>
        private bool _viewDailyEventPopup = false;

        /// <summary>
        /// 초기화
        /// </summary>
        private IEnumerator Start()
        {
            // Captures the canvas before any yield so that PopupOpen and PopupClose can use it.
            // The two loops then hold everything else back until the starter has checked files and
            // at least 0.5 s have passed since the logo-to-scene change time.
            _uiCanvas = _foreCanvas.GetComponent<Canvas>();

            while (Bs.Starter.GetStartStep() < Bs.StartStep.Step1_CheckedExistFile)
            {
                yield return null;
            }

            while(true)
            {
                var diff = DateTime.Now - G.LogoToLanveVioSceneChangeTime;
                if (diff.TotalSeconds > 0.5)
                {
                    break;
                }

                yield return null;
            }

            // From here the logo is finished: the global wait flag is cleared and the loading
            // panel replaces the logo panel.
            G.IsLogoWait = false;

            _logoPanel.SetActive(false);
            _loadingPanel.SetActive(true);

            // Popup history. The 7 is only the starting capacity; Stack grows past it.
            _windowRecord = new Stack<E.WindowType>(7);
            // Every handler below is registered in one fluent chain on the same T.GameObjectEvents
            // instance, and EndRegiste at the end seals it. Handlers run when Api.Events delivers
            // the matching event, not in registration order.
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateSceneStart>((e) =>
                {
                    // Two startup steps matter here. Step2 starts the base scene and sets the
                    // connecting text. Step11 hides the loading view, may open the community home
                    // page, and begins the start-popup chain.
                    if (e.IsUpdateType == true)
                    {
                        if (Bs.Starter.GetStartStep() == Bs.StartStep.Step2_GameSystemComplete)
                        {
                            BaseStart(T.Scene.LanveVio);
                            _connectText.text = R.Lang.Text(T.Lang.UI.Common.서버와_통신중입니다);
                        }
                        else if (Bs.Starter.GetStartStep() == Bs.StartStep.Step11_CompleteAll)
                        {
                            LoadingPanel.Instance.SetVisible(false);

                            // The community home page opens only outside the editor: always for
                            // one publisher, and for the CalmeRix publisher only when the server
                            // country is KOR or the chosen language is KR.
                            var isNaverCafe = false;

                            if (VV.App.Act.Plaform != VV.App.K.Plaform.Editor)
                            {
                                var publisher = VV.App.Act.Publisher;
                                if (publisher == VV.App.K.Publisher.CalmeRix)
                                {
                                    if (UserData.Instance.ServerValue.Country == T.Option.Country.KOR ||
                                        S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
                                    {
                                        isNaverCafe = true;
                                    }
                                    else
                                    {
                                        isNaverCafe = false;
                                    }
                                }
                                else if (publisher == VV.App.K.Publisher.Shark)
                                {
                                    isNaverCafe = true;
                                }
                            }

                            if (isNaverCafe == true)
                            {
                                VV.ThirdPary.NaverCafe.Act.ExecuteHome();
                            }

                            // If the chain was not already on an attendance board, for example
                            // because ShowEventPopup set one earlier, the next step is computed as
                            // if the attendance board had just closed. ShowStartPopup then sends
                            // the request for that step.
                            var type = UI.G.StartPopupType;
                            if(type != T.Bs.StartPopup.AttendBoard &&
                                type != T.Bs.StartPopup.NewbiAttendBoard)
                            {
                                UI.G.StartPopupType = CheckStartPopup(T.Bs.StartPopup.AttendBoard);
                            }

                            ShowStartPopup();
                        }
                    }
                })
                .Registe<E.TouchLoadingPanel>((e) =>
                {
                    // A touch on the loading panel only counts at Step10; it restarts the
                    // start-popup mode and flags the loading panel for destruction.
                    if (Bs.Starter.GetStartStep() == Bs.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        _type = EventPopupType.Start;
                        G.IsDestoryLoadingPanel = true;
                    }
                })
                .Registe<E.ChangeLanguage>((e) =>
                {
                    // Clearing _langSetting on every panel marks its texts as not yet localized
                    // for the new language; the connecting text is reset here directly.
                    var size = _panels.Length;
                    for(int i=0; i<size; ++i)
                    {
                        if(_panels[i] == null)
                        {
                            continue;
                        }
                        _panels[i]._langSetting = false;
                    }

                    _connectText.text = R.Lang.Text(T.Lang.UI.Common.서버와_통신중입니다);
                })
                .Registe<E.UpdateInventory>((e) =>
                {
                    // Only magic stones added from grade 2 or 3 equipment boxes open the reward
                    // window; the focus fields on UI.G tell that window which item to present.
                    if(e.Kind == T.Storage.ChangeInventoryKind.AddItem)
                    {
                        if(e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2 ||
                            e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3)
                        {
                            UI.G.FocusInventory = Gd.Storage.InventoryType.MagicStone;
                            UI.G.FocusEquipId = e.ChangedItemId;
                            UI.G.FocusAddEquipKind = e.AddKind;
                            _foreCanvas.enabled = true;
                            PopupOpen(E.WindowType.GetItemWindow);
                        }
                    }
                })
                .Registe<E.UpdateSealedInventory>((e) =>
                {
                    if (e.Kind == T.Storage.ChangeSealedInventoryKind.AddItem)
                    {
                        // None, GetMsg and End add kinds are skipped. Every other sealed-stone
                        // addition opens the reward window and arms the sealed-stone tutorial step
                        // for the next time the stack empties.
                        if(e.AddKind == T.Storage.AddSealedInventoryItemKind.None ||
                            e.AddKind == T.Storage.AddSealedInventoryItemKind.GetMsg ||
                            e.AddKind == T.Storage.AddSealedInventoryItemKind.End)
                        {
                            return;
                        }

                        _tutoEvent26 = true;
                        UI.G.FocusInventory = Gd.Storage.InventoryType.SealedStone;
                        UI.G.FocusEquipId = e.ChangedItemId;
                        UI.G.FocusAddSealedEquipKind = e.AddKind;
                        _foreCanvas.enabled = true;
                        PopupOpen(E.WindowType.GetItemWindow);
                    }
                })
                .Registe<E.UpdateSkillInventory>((e) =>
                {
                    if (e.Kind == T.SkillStorage.ChangeInventoryKind.AddItem)
                    {
                        if (e.AddKind == T.SkillStorage.AddInventoryItemKind.None ||
                            e.AddKind == T.SkillStorage.AddInventoryItemKind.GetMsg ||
                            e.AddKind == T.SkillStorage.AddInventoryItemKind.End)
                        {
                            return;
                        }

                        // All skill-stone additions except None, GetMsg and End show the reward
                        // window, but only MakeNormalSkillStone arms the skill-stone tutorial
                        // step.
                        if (e.AddKind == T.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone)
                        {
                            _tutoEvent24 = true;
                        }

                        UI.G.FocusInventory = Gd.Storage.InventoryType.SkillStone;
                        UI.G.FocusEquipId = e.ChangedItemId;
                        UI.G.FocusAddSkillEquipKind = e.AddKind;
                        _foreCanvas.enabled = true;
                        PopupOpen(E.WindowType.GetItemWindow);
                    }
                })
                .Registe<E.PopupUIRequest>((e) =>
                {
                    // WindowType None means "close the top popup" and is handed to ClosePopup with
                    // the request's close type. Any other type is filtered by the switch below
                    // before it opens.
                    if (e.Type == E.WindowType.None)
                    {
                        ClosePopup(e.CType);
                    }
                    else
                    {
                        //인포 팝업일 경우 질문, 결과 팝업이 있을 경우 닫지 않도록 한다.
                        switch (e.Type)
                        {
                            case E.WindowType.InfomationWindow:
                                {
                                    // An information popup is dropped while a result, yes/no or
                                    // confirm window is on top, so it cannot cover a pending
                                    // question.
                                    if(_windowRecord.Count > 0)
                                    {
                                        var windowType = _windowRecord.Peek();
                                        if (windowType == E.WindowType.MiniGameResultWindow ||
                                            windowType == E.WindowType.YesNoWindow ||
                                            windowType == E.WindowType.ConfirmWindow)
                                        {
                                            return;
                                        }
                                    }
                                }
                                break;
                            case E.WindowType.ConfirmWindow:
                            case E.WindowType.YesNoWindow:
                                {
                                    // A confirm or yes/no request with no ConfirmPopupType set is
                                    // ignored, so a dialog never opens without a question to show.
                                    if (PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.None)
                                    {
                                        return;
                                    }
                                }
                                break;
                            case E.WindowType.MiniGameResultWindow:
                            case E.WindowType.RaidResultWindow:
                                break;
                            case E.WindowType.EventWindow:
                                {
                                    break;
                                }
                            default:
                                {
                                    // Throttle for ordinary windows. The first request inside a
                                    // DelayTime window opens. A later one is slipped under the
                                    // current top: top A and request B gives A over B, so B opens
                                    // when A closes. A repeat of A's own type leaves the stack as
                                    // it was. With no window left open there is no top, so it opens.
                                    if (_canOpenPopup == true || _windowRecord.Count == 0)
                                    {
                                        _canOpenPopup = false;
                                    }
                                    else
                                    {
                                        var prevType = _windowRecord.Pop();
                                        if(prevType != e.Type)
                                        {
                                            _windowRecord.Push(e.Type);
                                        }
                                        _windowRecord.Push(prevType);
                                        return;
                                    }
                                }
                                break;
                        }

                        // Result windows release the touch blocker that ClosePopup raised when the
                        // mini game closed or that the raid-end handler raised.
                        if (e.Type == E.WindowType.MiniGameResultWindow ||
                            e.Type == E.WindowType.RaidResultWindow)
                        {
                            SetDisablePanel(false);
                        }

                        // AddPopup opens on top of the current popup. StandAlone first sends a
                        // close request for the current top.
                        if(e.OType == E.PopupUIRequest.OpenType.AddPopup)
                        {
                            PopupOpen(e.Type);
                        }
                        else if(e.OType == E.PopupUIRequest.OpenType.StandAlone)
                        {
                            PopupOpenStandAlone(e.Type);
                        }
                    }
                })
                //닫히는 경우만 체크한다.
                .Registe<E.PopupWindowResponse>((e) =>
                {
                    // Only close responses are handled. If popups remain, the new top is popped
                    // and reopened through PopupOpen, which pushes it back, so the stack ends up
                    // the same size with that window visible again.
                    if (e.IsOpen == false)
                    {
                        if (_windowRecord.Count > 0)
                        {
                            E.WindowType windowType = _windowRecord.Pop();
                            PopupOpen(windowType);
                        }
                        else
                        {
                            // With nothing left in the stack: login, confirm and yes/no windows
                            // closed before Step10 simply close the popup layer, and the nickname
                            // window always does, so the start-popup chain is not advanced for
                            // them.
                            switch (e.PopupWindowType)
                            {
                                case E.WindowType.SelectLoginWindow:
                                case E.WindowType.ConfirmWindow:
                                case E.WindowType.YesNoWindow:
                                    {
                                        if (Bs.Starter.GetStartStep() < Bs.StartStep.Step10_WaitLoadingPanelToInGame)
                                        {
                                            PopupClose();
                                            return;
                                        }
                                    }
                                    break;
                                case E.WindowType.NickNameWindow:
                                    PopupClose();
                                    return;
                            }

                            // Moves the start-popup chain one step. CheckStartPopup only returns
                            // None when given None, which happens after ShowStartPopup handled
                            // GameStart, so the chain ends there and the popup layer closes.
                            UI.G.StartPopupType = CheckStartPopup(UI.G.StartPopupType);
                            if (UI.G.StartPopupType == T.Bs.StartPopup.None)
                            {
                                PopupClose();
                                // The confirm type is kept when a yes/no or confirm window itself
                                // closed, and cleared otherwise, so a later dialog does not reuse
                                // a stale question.
                                if (e.PopupWindowType != E.WindowType.YesNoWindow &&
                                    e.PopupWindowType != E.WindowType.ConfirmWindow)
                                {
                                    PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
                                }
                            }
                            else
                            {
                                ShowStartPopup();
                            }
                        }
                    }
                })
                .Registe<E.ClosePopup>((e) =>
                {
                    // Empties the whole stack, undoing per-window state (the other-contents flag
                    // for rebirth, the confirm type, the resource bar) and sending a close request
                    // for each window from top to bottom.
                    while (_windowRecord.Count > 0)
                    {
                        E.WindowType windowType = _windowRecord.Pop();
                        switch (windowType)
                        {
                            case E.WindowType.RebirthWindow:
                                UI.G.DoingOtherContents = false;
                                break;
                            case E.WindowType.YesNoWindow:
                            case E.WindowType.ConfirmWindow:
                                PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
                                break;
                            default:
                                SetResourceView(windowType, false);
                                break;
                        }
                        Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, windowType));
                    }
                })
                //레이드 종료시
                .Registe<E.UpdateAreaStatus>((e) =>
                {
                    // Raid end blocks touches until a raid result window is requested or 4 seconds
                    // pass in Update.
                    if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid)
                    {
                        SetDisablePanel(true);
                    }
                })
                //카드 뽑기 연출 튜토리얼용
                .Registe<E.UpdateCash>((e) =>
                {
                    // Servant acquisition always arms tutorial step 12. An equipment change arms
                    // step 21 only while a tutorial is in progress.
                    if (e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.Type == T.Cash.Type.Guardian_ServantGet)
                        {
                            _tutoEvent12 = true;
                        }
                        else if (e.Type == T.Cash.Type.Guardian_ChangeEquip)
                        {
                            if (VV.UI.UIVVMgr.IsProgressTutorial)
                            {
                                _tutoEvent21 = true;
                            }
                        }
                    }
                })
                .Registe<E.ConfirmPopupRequest>((e) =>
                {
                    // A confirm popup request clears the touch blocker, but only if one is
                    // currently up.
                    if(_waitResult == true)
                    {
                        SetDisablePanel(false);
                    }
                })
                .Registe<E.BeginSendPacket>((e) =>
                {
                    // Every outgoing packet starts the connecting timer through DisplayLoading;
                    // EndSendPacket stops it.
                    DisplayLoading(true);
                })
                .Registe<E.DisplayLoading>((e) =>
                {
                    DisplayLoading(e.IsShow);
                })
                .Registe<E.EndSendPacket>((e) =>
                {
                    // Handles a few responses before the connecting state is cleared, which is
                    // done for every EndSendPacket, including a null Res.
                    if(e.Res != null)
                    {
                        // A failed ranking request closes the top popup as if it had been
                        // dismissed from the UI.
                        if (e.Res.Packet == P.Packet.GetRanking)
                        {
                            if (e.Res.Result != T.Server.Err.Success)
                            {
                                ClosePopup(E.PopupUIRequest.CloseType.PressUI);
                            }
                        }
                        else if(e.Res.Packet == P.Packet.StageChange_v2)
                        {
                            // A stage change of type Rebirth queues a ClosePopup event, which
                            // empties the whole popup stack.
                            var res = e.Res as P.StageChange_v2.Res;
                            if (res != null)
                            {
                                if (res.Type == T.Bs.StageChangeType.Rebirth)
                                {
                                    Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                                }
                            }
                        }
                        else if(e.Res.Packet == P.Packet.SpecialEvent)
                        {
                            var res = e.Res as P.SpecialEvent.Res;
                            if(res != null)
                            {
                                // For the skill-stone option event, the reward window is focused
                                // on the skill-stone inventory, with FocusEquipId taken from the
                                // response's CurrentFreeRuby field and a fixed grade-1 skill-box
                                // add kind.
                                if(res.eventType == Bs.Ask.Server.EventType.스킬석_옵션_부여)
                                {
                                    UI.G.FocusInventory = Gd.Storage.InventoryType.SkillStone;
                                    UI.G.FocusEquipId = res.CurrentFreeRuby;
                                    UI.G.FocusAddSkillEquipKind = T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade1;
                                    _foreCanvas.enabled = true;
                                    PopupOpen(E.WindowType.GetItemWindow);
                                }
                            }
                        }
                    }

                    DisplayLoading(false);
                })
                .Registe<E.Rebirth>((e) =>
                {
                    if(e.EventType == E.Rebirth.Type.Response)
                    {
                        Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                    }
                })
                .Registe<E.ShowEventPopup>((e) =>
                {
                    // The daily event request also arms the fifth view flag that CheckStartPopup
                    // uses in ShowEvent mode, before the popup is chosen.
                    if(e.Type == E.ShowEventPopup.EventType.EventDailyCheckPopup)
                    {
                        _viewDailyEventPopup = true;
                    }

                    ShowEventPopup(e.Type);
                })
                .Registe<E.GameOverMiniGame>((e) =>
                {
                    // When a mini game ends with a yes/no or confirm window on top, two PressUI
                    // close requests are queued, so both the question and the window under it
                    // close; otherwise one is queued. Peek needs a non-empty stack here.
                    var type = _windowRecord.Peek();
                    if(type == E.WindowType.YesNoWindow ||
                        type == E.WindowType.ConfirmWindow)
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                    }
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                })
                ;

            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            // Throttle timer. The time accumulates while the throttle is on; once the delay is
            // reached the counter is zeroed and new popups may open again.
            if(_canOpenPopup == false)
            {
                if (_popupDelayTime < DelayTime)
                {
                    _popupDelayTime += Time.deltaTime;
                }
                else
                {
                    _popupDelayTime = 0;
                    _canOpenPopup = true;
                }
            }

            // Shows the connecting panel only after a pending request has lasted one second, so
            // short round trips never flash it. The flag from Utl.Common.IsDifference gates the
            // change.
            if (_isConnecting == true && _viewConnect == false)
            {
                if (_time < 1f)
                {
                    _time += Time.deltaTime;
                }
                else
                {
                    var isOn = false;
                    Utl.Common.IsDifference(_viewConnect, true, ref isOn);
                    if (isOn == true)
                    {
                        _viewConnect = true;
                        _connectPanel.SetActive(_viewConnect);
                    }
                }
            }
            else if (_isConnecting == false)
            {
                // When no request is pending, the panel is hidden if the IsDifference check on
                // _viewConnect versus false reports that a change is needed.
                var isOff = false;
                Utl.Common.IsDifference(_viewConnect, false, ref isOff);
                if (isOff == true)
                {
                    _viewConnect = false;
                    _connectPanel.SetActive(_viewConnect);
                }
            }

            // Safety release for the touch blocker: after 4 seconds of waiting it is dropped even
            // if no result window or confirm request came.
            if (_waitResult == true)
            {
                if (_waitTime < 4)
                {
                    _waitTime += Time.deltaTime;
                }
                else
                {
                    SetDisablePanel(false);
                }
            }
        }

        /// <summary>
        /// A show request counts only once startup has reached Step11_CompleteAll, so packets sent
        /// during loading never start the timer. A hide request acts only if a connection was
        /// pending; it hides the panel, clears the flag and resets the timer, so the next request
        /// waits a full second again.
        /// </summary>
        private void DisplayLoading(bool isShow)
        {
            if (isShow == true)
            {
                if (Bs.Starter.GetStartStep() == Bs.StartStep.Step11_CompleteAll)
                {
                    _isConnecting = true;
                }
            }
            else
            {
                if (_isConnecting == true)
                {
                    var isOff = false;
                    Utl.Common.IsDifference(_viewConnect, false, ref isOff);
                    if (isOff == true)
                    {
                        _viewConnect = false;
                        _connectPanel.SetActive(_viewConnect);
                    }

                    _isConnecting = false;
                    _time = 0;
                }
            }
        }

        /// <summary>
        /// Runs ShowLogo and then loads the Main scene additively, so it sits beside this scene
        /// instead of replacing it.
        /// </summary>
        protected override IEnumerator Init()
        {
            yield return StartCoroutine(ShowLogo());
            yield return Wait.LoadSceneAdditive(T.Scene.Main.ToString());
        }

        /// <summary>
        /// 게임을 종료합니다.
        /// </summary>
        public void ExitGame()
        {
            // Forwards to GameManager.ExitGame; it does not touch any popup state.
            GameManager.ExitGame();
        }

        /// <summary>
        /// 재화 표시 여부 체크
        /// </summary>
        private void SetResourceView(E.WindowType type, bool view)
        {
            // Only the windows listed here change the shared G.ResourceView flag. PopupOpen passes
            // true and ClosePopup or the ClosePopup event passes false; any other window leaves
            // the flag alone.
            switch (type)
            {
                case E.WindowType.MyInfoWindow:
                case E.WindowType.GuardianInfoWindow:
                case E.WindowType.UserDetailWindow:
                case E.WindowType.CostumeWindow:
                case E.WindowType.AlbumDetailWindow:
                case E.WindowType.ScenarioWindow:
                case E.WindowType.StoryWindow:
                case E.WindowType.RaidWindow:
                case E.WindowType.ReprintWindow:
                case E.WindowType.UnEquipWindow:
                    {
                        G.ResourceView = view;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns the current start-popup step into a request. Attendance steps open the attendance
        /// window; EventPopup1, EventPopup2, WeekGoods, EventInfoPopup and Guide open the event
        /// window; EventPopup3 and SpecialEvent open the week-goods window. All are sent with
        /// OpenType.AddPopup. None and any step not listed send nothing.
        /// </summary>
        private void ShowStartPopup()
        {
            switch (UI.G.StartPopupType)
            {
                case T.Bs.StartPopup.NewbiAttendBoard:
                case T.Bs.StartPopup.AttendBoard:
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AttendRewardWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    break;
                case T.Bs.StartPopup.EventPopup1:
                case T.Bs.StartPopup.EventPopup2:
                case T.Bs.StartPopup.WeekGoods:
                case T.Bs.StartPopup.EventInfoPopup:
                case T.Bs.StartPopup.Guide:
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.EventWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    break;
                case T.Bs.StartPopup.EventPopup3:
                case T.Bs.StartPopup.SpecialEvent:
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.WeekGoodsWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    break;
                // GameStart ends the chain. On the first pass in Start mode it switches to
                // ShowEvent and queues the first tutorial step. It then always closes the popup
                // layer, requests SetCashSkill and sets the step to None.
                case T.Bs.StartPopup.GameStart:
                    {
                        if(_type == EventPopupType.Start)
                        {
                            _type = EventPopupType.ShowEvent;
                            Api.Events.AddEvent(E.ShowTutorial.GetFromPool(VV.Tutorial.Tutorial.Step_1_게임_방법_안내));
                        }

                        PopupClose();
                        Api.Events.AddEvent(E.SetCashSkill.GetFromPool());
                        UI.G.StartPopupType = T.Bs.StartPopup.None;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the step that follows lastPopup. Every "&lt;=" comparison below relies on the
        /// StartPopup values being declared in chain order, so "lastPopup &lt;= X" means "the chain
        /// has not yet passed X". Each candidate is returned only if its purchase or limit check is
        /// false and its view flag is true; if nothing qualifies the result is GameStart, and None
        /// is passed straight through.
        /// </summary>
        private T.Bs.StartPopup CheckStartPopup(T.Bs.StartPopup lastPopup)
        {
            if(lastPopup == T.Bs.StartPopup.None)
            {
                return lastPopup;
            }

            var isViewEvent1 = false;
            var isViewEvent2 = false;
            var isViewEvent3 = false;
            var isViewEvent4 = false;
            var isViewEvent5 = false;
            var isViewEvent6 = false;
            var serverValue = UserData.Instance.ServerValue;

            // In Start mode each view flag is read from disk under the key in
            // C.Store.EventPopupName, defaulting to true when the key is missing. In ShowEvent
            // mode the first four are forced on, the fifth follows _viewDailyEventPopup, and the
            // info popup is never offered.
            if (_type == EventPopupType.Start)
            {
                isViewEvent1 = Api.Disk.GetBool(C.Store.EventPopupName[0], true);
                isViewEvent2 = Api.Disk.GetBool(C.Store.EventPopupName[1], true);
                isViewEvent3 = Api.Disk.GetBool(C.Store.EventPopupName[2], true);
                isViewEvent4 = Api.Disk.GetBool(C.Store.EventPopupName[3], true);
                isViewEvent5 = Api.Disk.GetBool(C.Store.EventPopupName[4], true);
                isViewEvent6 = Api.Disk.GetBool(C.Store.EventPopupName[5], true);
            }
            else
            {
                isViewEvent1 = true;
                isViewEvent2 = true;
                isViewEvent3 = true;
                isViewEvent4 = true;
                isViewEvent5 = _viewDailyEventPopup;
                isViewEvent6 = false;
            }

            // Each check means "do not offer this popup". They all start true, so a popup whose
            // feature flag (PackagePopup, EventPackagePopup, LimitPackagePopup, EventAttend,
            // EventInfoPopup) is off is never offered.
            var isCheckBuySession = true;
            var isCheckBuySession2 = true;
            var isCheckBuySession3 = true;
            var isCheckLimit = true;
            var isCheckEventAttend = true;
            var isCheckEventInfoPopup = true;

            // A package counts as bought when its latest purchase session is 46 or more. With a
            // latest session of 45 the check is false and the popup stays eligible; with 46 it is
            // skipped. The Shark publisher checks only the first package here and reads the second
            // only under EventPackagePopup.
            if (G.PackagePopup == true)
            {
                var publisher = VV.App.Act.Publisher;
                if(publisher == VV.App.K.Publisher.Shark)
                {
                    isCheckBuySession = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage1) >= 46;
                }
                else
                {
                    isCheckBuySession = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage1) >= 46;
                    isCheckBuySession2 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage2) >= 46;
                    isCheckBuySession3 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage3) >= 46;
                }
            }

            if(G.EventPackagePopup == true)
            {
                var publisher = VV.App.Act.Publisher;
                if(publisher == VV.App.K.Publisher.Shark)
                {
                    isCheckBuySession2 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage2) >= 46;
                }
            }

            // Only the CalmeRix and Shark publishers evaluate the weekly purchase limit; it is
            // reached when the event count is at or above EventItemLimit. For other publishers the
            // check stays true, so WeekGoods is never offered to them.
            if (G.LimitPackagePopup == true)
            {
                var publisher = VV.App.Act.Publisher;
                switch (publisher)
                {
                    case VV.App.K.Publisher.CalmeRix:
                        {
                            var eventCount = Bs.Ask.GameEvent.GetEventCount(serverValue, Bs.Ask.GameEvent.EventType.패키지_구매제한);
                            isCheckLimit = eventCount >= Bs.Ask.GameEvent.EventItemLimit(Bs.Ask.GameEvent.EventType.패키지_구매제한);
                        }
                        break;
                    case VV.App.K.Publisher.Shark:
                        {
                            var eventCount = Bs.Ask.GameEvent.GetEventCount(serverValue, Bs.Ask.GameEvent.EventType.패키지_구매제한);
                            isCheckLimit = eventCount >= Bs.Ask.GameEvent.EventItemLimit(Bs.Ask.GameEvent.EventType.패키지_구매제한);
                        }
                        break;
                }
            }

            // The attendance event is offered only while its count is at least 1 and below the
            // limit. With a limit of 7, a count of 3 gives false, so SpecialEvent stays eligible;
            // counts of 0 or 7 give true and skip it.
            if (G.EventAttend == true)
            {
                var eventCount = Bs.Ask.GameEvent.GetEventCount(serverValue, Bs.Ask.GameEvent.EventType.출석_이벤트);
                isCheckEventAttend = ((eventCount >= Bs.Ask.GameEvent.EventItemLimit(Bs.Ask.GameEvent.EventType.출석_이벤트)) || (eventCount < 1));
            }
            // The info popup can only be offered to the CalmeRix and Shark publishers; everyone
            // else keeps the check true.
            if (G.EventInfoPopup == true)
            {
                var publisher = VV.App.Act.Publisher;
                switch (publisher)
                {
                    case VV.App.K.Publisher.CalmeRix:
                        isCheckEventInfoPopup = false;
                        break;
                    case VV.App.K.Publisher.Shark:
                        isCheckEventInfoPopup = false;
                        break;
                }
            }

            //출석 여부
            if (lastPopup == T.Bs.StartPopup.NewbiAttendBoard)
            {
                return T.Bs.StartPopup.AttendBoard;
            }

            //튜토리얼 관련 처리
            if (lastPopup <= T.Bs.StartPopup.AttendBoard)
            {
                var publisher = VV.App.Act.Publisher;
                if(publisher == VV.App.K.Publisher.Shark)
                {
                    if (Bs.Ask.Server.GetIsDoneTutorial(serverValue, 1))
                    {
                        if (_type == EventPopupType.Start)
                        {
                            if (isCheckBuySession == false)
                            {
                                if (isViewEvent1)
                                {
                                    return T.Bs.StartPopup.EventPopup1;
                                }
                            }
                        }
                        else
                        {
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.LibraryWindow, E.PopupUIRequest.OpenType.AddPopup));
                            return T.Bs.StartPopup.GameStart;
                        }
                    }
                    else
                    {
                        if (Bs.Game.F.IsTutorialLock())
                        {
                            return T.Bs.StartPopup.GameStart;
                        }
                        else
                        {
                            if (_type == EventPopupType.Start)
                            {
                                if (isCheckBuySession == false)
                                {
                                    if (isViewEvent1)
                                    {
                                        return T.Bs.StartPopup.EventPopup1;
                                    }
                                }
                            }
                            else
                            {
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.LibraryWindow, E.PopupUIRequest.OpenType.AddPopup));
                                return T.Bs.StartPopup.GameStart;
                            }
                        }
                    }
                }
                else
                {
                    if (Bs.Ask.Server.GetIsDoneTutorial(serverValue, 1))
                    {
                        if (_type == EventPopupType.Start)
                        {
                            if (isCheckBuySession == false)
                            {
                                if (isViewEvent1)
                                {
                                    return T.Bs.StartPopup.EventPopup1;
                                }
                            }
                        }
                        else
                        {
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.LibraryWindow, E.PopupUIRequest.OpenType.AddPopup));
                            return T.Bs.StartPopup.GameStart;
                        }
                    }
                    else
                    {
                        if (Bs.Game.F.IsTutorialLock())
                        {
                            return T.Bs.StartPopup.GameStart;
                        }
                        else
                        {
                            if (_type == EventPopupType.Start)
                            {
                                if (isCheckBuySession == false)
                                {
                                    if (isViewEvent1)
                                    {
                                        return T.Bs.StartPopup.EventPopup1;
                                    }
                                }
                            }
                            else
                            {
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.LibraryWindow, E.PopupUIRequest.OpenType.AddPopup));
                                return T.Bs.StartPopup.GameStart;
                            }
                        }
                    }
                }
            }

            // Per-publisher chain after the first package. For CalmeRix and the default publisher
            // the second slot is EventPopup2 for Regular package types and EventPopup3 for Free.
            // The Shark publisher only has EventPopup2. WeekGoods, SpecialEvent and EventInfoPopup
            // follow in that order, the last two only in Start mode.
            var publisher2 = VV.App.Act.Publisher;
            switch (publisher2)
            {
                case VV.App.K.Publisher.CalmeRix:
                    {
                        // Example for Regular in Start mode: the first package is bought, the
                        // second is not and its view flag is on, so after AttendBoard the result
                        // is EventPopup2. On the next close, CheckStartPopup(EventPopup2) skips
                        // this block and moves to the WeekGoods test.
                        if (lastPopup <= T.Bs.StartPopup.EventPopup1)
                        {
                            if (UI.G.PakageType == T.Map.RegularType.Regular)
                            {
                                if (isCheckBuySession2 == false)
                                {
                                    if (isViewEvent2)
                                    {
                                        return T.Bs.StartPopup.EventPopup2;
                                    }
                                }
                            }
                            else if (UI.G.PakageType == T.Map.RegularType.Free)
                            {
                                if (isCheckBuySession3 == false)
                                {
                                    if (isViewEvent3)
                                    {
                                        return T.Bs.StartPopup.EventPopup3;
                                    }
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.EventPopup3)
                        {
                            if (isCheckLimit == false)
                            {
                                if (isViewEvent4)
                                {
                                    return T.Bs.StartPopup.WeekGoods;
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.WeekGoods)
                        {
                            if (isCheckEventAttend == false)
                            {
                                if (isViewEvent5)
                                {
                                    if (_type == EventPopupType.Start)
                                    {
                                        return T.Bs.StartPopup.SpecialEvent;
                                    }
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.SpecialEvent)
                        {
                            if(isCheckEventInfoPopup == false)
                            {
                                if(isViewEvent6)
                                {
                                    if(_type == EventPopupType.Start)
                                    {
                                        return T.Bs.StartPopup.EventInfoPopup;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case VV.App.K.Publisher.Shark:
                    {
                        if (lastPopup <= T.Bs.StartPopup.EventPopup1)
                        {
                            if (isCheckBuySession2 == false)
                            {
                                if (isViewEvent2)
                                {
                                    return T.Bs.StartPopup.EventPopup2;
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.EventPopup3)
                        {
                            if (isCheckLimit == false)
                            {
                                if (isViewEvent4)
                                {
                                    return T.Bs.StartPopup.WeekGoods;
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.WeekGoods)
                        {
                            if (isCheckEventAttend == false)
                            {
                                if (isViewEvent5)
                                {
                                    if (_type == EventPopupType.Start)
                                    {
                                        return T.Bs.StartPopup.SpecialEvent;
                                    }
                                }
                            }
                        }

                        if (lastPopup <= T.Bs.StartPopup.SpecialEvent)
                        {
                            if (isCheckEventInfoPopup == false)
                            {
                                if (isViewEvent6)
                                {
                                    if (_type == EventPopupType.Start)
                                    {
                                        return T.Bs.StartPopup.EventInfoPopup;
                                    }
                                }
                            }
                        }
                    }
                    break;
                default:
                    {
                        // The default publisher stops after the second package slot: WeekGoods,
                        // SpecialEvent and the info popup are never returned here, so the chain
                        // falls to GameStart.
                        if (lastPopup <= T.Bs.StartPopup.EventPopup1)
                        {
                            if (UI.G.PakageType == T.Map.RegularType.Regular)
                            {
                                if (isCheckBuySession2 == false)
                                {
                                    if (isViewEvent2)
                                    {
                                        return T.Bs.StartPopup.EventPopup2;
                                    }
                                }
                            }
                            else if (UI.G.PakageType == T.Map.RegularType.Free)
                            {
                                if (isCheckBuySession3 == false)
                                {
                                    if (isViewEvent3)
                                    {
                                        return T.Bs.StartPopup.EventPopup3;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            return T.Bs.StartPopup.GameStart;
        }

        /// <summary>
        /// 스텐드얼론 팝업 오픈
        /// </summary>
        private void PopupOpenStandAlone(E.WindowType windowType)
        {
            // Sends a close request for the current top without popping it, then opens the new
            // window above it, so the hidden window stays in the stack and is reopened when the
            // new one closes.
            if (_windowRecord.Count > 0)
            {
                var type = _windowRecord.Peek();
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
            }
            
            PopupOpen(windowType);
        }

        /// <summary>
        /// 팝업을 엽니다.
        /// </summary>
        private void PopupOpen(E.WindowType type)
        {
            //팝업용 패널 활성화
            SetPopupPanel(true);

            // Shows the popup layer and picks a shadow mode: types declared at or before
            // FullPopupWindow get index 1 of _shadowPanels, later types get index 0. isUseWindow
            // records whether the matching GameObject was already active, so the open event below
            // is not sent twice for a window already on screen.
            if (type <= E.WindowType.FullPopupWindow)
            {
                //그림자 배경 표시
                SetShadowPanel(true);
            }
            else
            {
                SetShadowPanel(false);
            }
            
            //재화란 표시 체크
            SetResourceView(type, true);

            //이미 팝업이 열려있는 경우에는 열지 않도록 한다.
            var isUseWindow = false;
            var len = _popupWindows.Length;
            for (int i = 0; i < len; ++i)
            {
                if (type.ToString() == _popupWindows[i].name)
                {
                    isUseWindow = _popupWindows[i].activeSelf;
                    _popupWindows[i].SetActive(true);
                    break;
                }
            }

            //팝업창 관리 우선순위 조정
            if (_windowRecord.Count > 0)
            {
                // Keeps each type at most once in the stack. If the type is already on top nothing
                // is pushed. If it is deeper, everything above it is popped without close events,
                // then it is pushed back on top: opening B over C, B, A leaves B, A.
                if (type != _windowRecord.Peek())
                {
                    if (_windowRecord.Contains(type) == true)
                    {
                        var windowType = E.WindowType.None;
                        while (windowType != type)
                        {
                            windowType = _windowRecord.Pop();
                        }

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

            //창이 꺼져 있는 경우에만 이벤트를 보낸다.
            if (isUseWindow == false)
            {
                // The window component is told to open only when its GameObject was inactive
                // before this call.
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(true, type));
            }

            //팝업창 활성화
            _foreCanvas.enabled = true;

            //로비가 열린 경우
            if(G.IsLobbyOpen == true)
            {
                // While the lobby is open, the UI canvas is raised above it; PopupClose restores
                // 10000.
                _uiCanvas.sortingOrder = 10040;
            }
        }

        /// <summary>
        /// Hides the whole popup layer and every window GameObject, and turns off the fore-canvas
        /// raycaster so the main screen takes input again. It does not clear _windowRecord; callers
        /// reach it only once the stack is empty or during startup. Bs.Game.F.ExecuteGCcollect is
        /// called at the end.
        /// </summary>
        private void PopupClose()
        {
            //팝업용 패널 비활성화
            SetPopupPanel(false);

            //팝업창 비활성화
            var len = _popupWindows.Length;
            for (int i = 0; i < len; ++i)
            {
                _popupWindows[i].SetActive(false);
            }

            //팝업창 비활성화
            _foreCanvas.enabled = false;

            // Only lowers the order. A canvas at or below 10000 is left where it is.
            if (_uiCanvas.sortingOrder > 10000)
            {
                _uiCanvas.sortingOrder = 10000;
            }

            Bs.Game.F.ExecuteGCcollect();
        }

        private void SetPopupPanel(bool enable)
        {
            _popupPanel.SetActive(enable);
        }

        /// <summary>
        /// Two-state switch: true shows index 1 and hides index 0, false the reverse.
        /// </summary>
        private void SetShadowPanel(bool enable)
        {
            _shadowPanels[0].SetActive(!enable);
            _shadowPanels[1].SetActive(enable);
        }

        /// <summary>
        /// Always restarts the 4 second timeout, even when the blocker was already in the requested
        /// state.
        /// </summary>
        private void SetDisablePanel(bool enable)
        {
            _waitTime = 0;
            _waitResult = enable;
            _disableTouchPanel.SetActive(enable);
        }

        /// <summary>
        /// 로고 화면 표시후 로고 화면 닫기
        /// </summary>
        private IEnumerator ShowLogo()
        {
            // Performs the logo-to-loading switch, announces it with LogoOff, and waits one frame
            // so that Init's additive scene load starts in the next frame.
            _logoPanel.SetActive(false);
            _loadingPanel.SetActive(true);
            Api.Events.AddEvent(E.LogoOff.GetFromPool());
            yield return null;
        }

        /// <summary>
        /// Public entry taking a window name. Enum.Parse throws ArgumentException for a name that
        /// is not an E.WindowType member. The current top is told to close but stays in the stack,
        /// the same way PopupOpenStandAlone does it.
        /// </summary>
        public void OpenPopup(string windowName)
        {
            var windowType = (E.WindowType)Enum.Parse(typeof(E.WindowType), windowName);
            if (_windowRecord.Count > 0)
            {
                var type = _windowRecord.Peek();
                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
            }

            PopupOpen(windowType);
        }

        /// <summary>
        /// Sends the EnableButton click event first, then opens the window over the current top
        /// without closing it.
        /// </summary>
        public void AddOpenPopup(string windowName)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var windowType = (E.WindowType)Enum.Parse(typeof(E.WindowType), windowName);
            PopupOpen(windowType);
        }

        /// <summary>
        /// Closes the top popup, or asks to exit the game when nothing is open. Back-button presses
        /// are ignored for mini games, reward, login, nickname and result windows, and for confirm
        /// dialogs whose type is in the protected list. Other close types always pop. After
        /// popping, paired information and question windows are closed together, and tutorial steps
        /// may start once the stack is empty.
        /// </summary>
        private void ClosePopup(E.PopupUIRequest.CloseType cType)
        {
            if (_windowRecord.Count > 0)
            {
                E.WindowType windowType = _windowRecord.Peek();
                // The back-button path unloads UI asset bundles for the listed heavy windows.
                // Unlike the other path, it does not clear DoingOtherContents, because the
                // mini-game windows return before popping.
                if (cType == E.PopupUIRequest.CloseType.BackButton)
                {
                    switch(windowType)
                    {
                        case E.WindowType.ScenarioWindow:
                        case E.WindowType.StoryWindow:
                            {
                                //라이브러리 애니메이션 언로딩
                                AssetBundleManager.UnloadAssets(UnloadType.UI);
                            }
                            break;
                        case E.WindowType.MyInfoWindow:
                        case E.WindowType.GuardianInfoWindow:
                        case E.WindowType.RankingWindow:
                        case E.WindowType.LibraryWindow:
                        case E.WindowType.RaidWindow:
                        case E.WindowType.ReprintWindow:
                            {
                                AssetBundleManager.UnloadAssets(UnloadType.UI);
                            }
                            break;
                        case E.WindowType.MineGameWindow:
                        case E.WindowType.CatchGameWindow:
                        case E.WindowType.RunnerGameWindow:
                        case E.WindowType.AvoidGameWindow:
                        case E.WindowType.SelectLoginWindow:
                        case E.WindowType.RelicAnimWindow:
                        case E.WindowType.GetItemWindow:
                        case E.WindowType.RandomAwakenWindow:
                        case E.WindowType.RebirthAskWindow:
                        case E.WindowType.NickNameWindow:
                        case E.WindowType.MiniGameResultWindow:
                        case E.WindowType.RaidResultWindow:
                        case E.WindowType.MultipleGachaWindow:
                        case E.WindowType.BingoEventWindow:
                            return;
                        //재시작 귀환시 패킷이 보내진 후에는 조작이 불가능하도록 하여 뒤로 가기로 창을 닫지 못하도록 한다.
                        case E.WindowType.ConfirmWindow:
                        case E.WindowType.YesNoWindow:
                            {
                                // These confirm types belong to flows that must be answered
                                // explicitly, so the back button leaves them open. Any other type
                                // is cleared and the dialog closes.
                                switch(PopupUIConfirmCancel.PopupType)
                                {
                                    case E.ConfirmPopupType.SuccessfulExchangeSummonPotion:
                                    case E.ConfirmPopupType.UpdateAPK:
                                    case E.ConfirmPopupType.DisconnectServer:
                                    case E.ConfirmPopupType.TimeSetErr:
                                    case E.ConfirmPopupType.UserBlockState:
                                    case E.ConfirmPopupType.GoogleLoginInit:
                                    case E.ConfirmPopupType.PleaseSelectSameAccount:
                                    case E.ConfirmPopupType.SuspectMacro:
                                    case E.ConfirmPopupType.GuessMacro:
                                    case E.ConfirmPopupType.ServerInspect:
                                    case E.ConfirmPopupType.FailedGoogleLogin:
                                    case E.ConfirmPopupType.PleaseInstallTwitter:
                                    case E.ConfirmPopupType.AddtionalDataDownload:
                                    case E.ConfirmPopupType.FailedDataDownload:
                                    case E.ConfirmPopupType.SelectedRebirth:
                                    case E.ConfirmPopupType.RaidAccept:
                                    case E.ConfirmPopupType.MiniGameAccept:
                                    case E.ConfirmPopupType.InternetState:
                                    case E.ConfirmPopupType.AskSpecialReward:
                                    case E.ConfirmPopupType.PurchaseComplete:
                                    case E.ConfirmPopupType.InvalidGoogleToken:
                                    case E.ConfirmPopupType.FailedExploration:
                                    case E.ConfirmPopupType.SuccessFulConvertStarPiece:
                                    case E.ConfirmPopupType.SuccessFulConversion:
                                    case E.ConfirmPopupType.SuccessFulExtraction:
                                    case E.ConfirmPopupType.SuccessfulExchangeCostumePiece:
                                    case E.ConfirmPopupType.RestartExploration:
                                    case E.ConfirmPopupType.ReprintAccept:
                                        return;
                                    default:
                                        PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
                                        break;
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // For any other close type every window closes: the listed windows unload UI
                    // bundles, mini games and the rebirth window clear DoingOtherContents, and
                    // dialogs clear their confirm type.
                    switch(windowType)
                    {
                        case E.WindowType.ScenarioWindow:
                        case E.WindowType.StoryWindow:
                            {
                                //라이브러리 애니메이션 언로딩
                                AssetBundleManager.UnloadAssets(UnloadType.UI);
                            }
                            break;
                        case E.WindowType.MyInfoWindow:
                        case E.WindowType.GuardianInfoWindow:
                        case E.WindowType.RankingWindow:
                        case E.WindowType.LibraryWindow:
                        case E.WindowType.RaidWindow:
                        case E.WindowType.ReprintWindow:
                            {
                                AssetBundleManager.UnloadAssets(UnloadType.UI);
                            }
                            break;
                        case E.WindowType.MineGameWindow:
                        case E.WindowType.CatchGameWindow:
                        case E.WindowType.RunnerGameWindow:
                        case E.WindowType.AvoidGameWindow:
                        case E.WindowType.RebirthWindow:
                            {
                                UI.G.DoingOtherContents = false;
                            }
                            break;
                        case E.WindowType.ConfirmWindow:
                        case E.WindowType.YesNoWindow:
                            {
                                PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
                            }
                            break;
                    }
                }
                
                // The pop happens only after the checks above, so an ignored back press leaves the
                // stack untouched.
                windowType = _windowRecord.Pop();

                //재화 표시 여부 체크
                SetResourceView(windowType, false);

                switch (windowType)
                {
                    case E.WindowType.MineGameWindow:
                    case E.WindowType.CatchGameWindow:
                    case E.WindowType.RunnerGameWindow:
                    case E.WindowType.AvoidGameWindow:
                        {
                            // Closing a mini game blocks touches until its result window is
                            // requested or 4 seconds pass.
                            SetDisablePanel(true);
                        }
                        break;
                    case E.WindowType.MiniGameResultWindow:
                    case E.WindowType.ConfirmWindow:
                    case E.WindowType.YesNoWindow:
                        {
                            //질문 취소시
                            //결과창은 한번 더 뒤로 이동하도록합니다.
                            if (_windowRecord.Count > 0)
                            {
                                E.WindowType type = _windowRecord.Peek();
                                if (type == E.WindowType.InfomationWindow)
                                {
                                    _windowRecord.Pop();
                                    Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
                                }
                            }
                        }
                        break;
                    case E.WindowType.InfomationWindow:
                        {
                            // The reverse pairing: closing an information window also closes a
                            // question or result window directly beneath it.
                            if (_windowRecord.Count > 0)
                            {
                                var isCheck = false;
                                var type = _windowRecord.Peek();
                                if (type == E.WindowType.ConfirmWindow ||
                                        type == E.WindowType.YesNoWindow ||
                                        type == E.WindowType.MiniGameResultWindow)
                                {
                                    isCheck = true;
                                }

                                if (isCheck == true)
                                {
                                    _windowRecord.Pop();
                                    Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, type));
                                }
                            }
                        }
                        break;
                    case E.WindowType.RebirthResultWindow:
                        {
                            // The evaluation window is requested only while the server rebirth
                            // count is 0 or 1.
                            if (UserData.Instance.ServerValue.RebirthCount < 2)
                            {
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.EvaluationWindow, E.PopupUIRequest.OpenType.AddPopup));
                            }
                        }
                        break;
                }

                Api.Events.AddEvent(E.PopupWindowRequest.GetFromPool(false, windowType));

                //0개이면 다른 튜토리얼을 실행한다.
                if (_windowRecord.Count == 0)
                {
                    if(_tutoEvent12 == true)
                    {
                        Api.Events.AddEvent(E.ShowTutorial.GetFromPool(VV.Tutorial.Tutorial.Step_12_서번트));
                        _tutoEvent12 = false;
                    }
                    else if(_tutoEvent21 == true)
                    {
                        Api.Events.AddEvent(E.ShowTutorial.GetFromPool(VV.Tutorial.Tutorial.Step_21_컨텐츠_개방_안내));
                        _tutoEvent21 = false;
                    }
                    else if(_tutoEvent24 == true)
                    {
                        Api.Events.AddEvent(E.ShowTutorial.GetFromPool(VV.Tutorial.Tutorial.Step_24_스킬석_장착));
                        _tutoEvent24 = false;
                    }
                    else if(_tutoEvent26 == true)
                    {
                        Api.Events.AddEvent(E.ShowTutorial.GetFromPool(VV.Tutorial.Tutorial.Step_26_봉인석_장착));
                        _tutoEvent26 = false;
                    }

                    if(windowType == E.WindowType.GuardianInfoWindow)
                    {
                        Api.Events.AddEvent(E.MenuWindow.GetFromPool(0, true));
                    }
                }
            }
            else
            {
                //로비가 열린 경우
                if (G.IsLobbyOpen == true)
                {
                    // With no popup open, the lobby swallows the close. Otherwise the exit
                    // confirmation is asked only when no start-popup chain is running.
                    return;
                }

                if (UI.G.StartPopupType == T.Bs.StartPopup.None)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ExitGame));
                }
            }
        }

        /// <summary>
        /// Switches to ShowEvent mode before choosing, so any CheckStartPopup that runs afterward
        /// uses forced view flags. Reward (attendance) requests pick the newbie board while NewbiAttendPosition
        /// is 20 or less (20 gives the newbie board, 21 the regular one). Daily-event requests show
        /// SpecialEvent only when EventAttend is on; otherwise nothing is sent.
        /// </summary>
        private void ShowEventPopup(E.ShowEventPopup.EventType eventType)
        {
            var serverValue = UserData.Instance.ServerValue;
            _type = EventPopupType.ShowEvent;
            if(eventType == E.ShowEventPopup.EventType.RewardPopup)
            {
                if (serverValue.NewbiAttendPosition <= 20)
                {
                    UI.G.StartPopupType = T.Bs.StartPopup.NewbiAttendBoard;
                }
                else
                {
                    UI.G.StartPopupType = T.Bs.StartPopup.AttendBoard;
                }

                ShowStartPopup();
            }
            else if(eventType == E.ShowEventPopup.EventType.EventDailyCheckPopup)
            {
                if (G.EventAttend == true)
                {
                    UI.G.StartPopupType = T.Bs.StartPopup.SpecialEvent;
                    ShowStartPopup();
                }
            }
            else
            {
                // Same purchase checks as in CheckStartPopup: true means bought or the feature is
                // off, with 46 as the threshold on the latest purchase session.
                var isCheckBuySession = true;
                var isCheckBuySession2 = true;
                var isCheckBuySession3 = true;
                var isCheckLimit = true;

                if(G.PackagePopup == true)
                {
                    var publisher = VV.App.Act.Publisher;
                    if(publisher == VV.App.K.Publisher.Shark)
                    {
                        isCheckBuySession = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage1) >= 46;
                    }
                    else
                    {
                        isCheckBuySession = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage1) >= 46;
                        isCheckBuySession2 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage2) >= 46;
                        isCheckBuySession3 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage3) >= 46;
                    }
                }

                if(G.EventPackagePopup == true)
                {
                    var publisher = VV.App.Act.Publisher;
                    if(publisher == VV.App.K.Publisher.Shark)
                    {
                        isCheckBuySession2 = Bs.Ask.Server.GetLastestEventPackageBuySession(serverValue, T.Storage.StoreItemType.EventPackage2) >= 46;
                    }
                }

                if (G.LimitPackagePopup == true)
                {
                    var publisher = VV.App.Act.Publisher;
                    switch (publisher)
                    {
                        case VV.App.K.Publisher.CalmeRix:
                            {
                                int eventCount = Bs.Ask.GameEvent.GetEventCount(serverValue, Bs.Ask.GameEvent.EventType.패키지_구매제한);
                                isCheckLimit = eventCount >= Bs.Ask.GameEvent.EventItemLimit(Bs.Ask.GameEvent.EventType.패키지_구매제한);
                            }
                            break;
                        case VV.App.K.Publisher.Shark:
                            {
                                int eventCount = Bs.Ask.GameEvent.GetEventCount(serverValue, Bs.Ask.GameEvent.EventType.패키지_구매제한);
                                isCheckLimit = eventCount >= Bs.Ask.GameEvent.EventItemLimit(Bs.Ask.GameEvent.EventType.패키지_구매제한);
                            }
                            break;
                    }
                }

                // Decides whether every enabled package is already bought. For CalmeRix and Shark
                // this starts true and is ANDed with each enabled check, so with all feature flags
                // off it stays true. The default publisher ignores the feature flags; its checks
                // are true only because they default to true when PackagePopup is off.
                var isAlreadyBuy = false;
                var publisher2 = VV.App.Act.Publisher;
                switch (publisher2)
                {
                    case VV.App.K.Publisher.CalmeRix:
                        {
                            isAlreadyBuy = true;
                            if(G.PackagePopup == true)
                            {
                                if (UI.G.PakageType == T.Map.RegularType.Regular)
                                {
                                    isAlreadyBuy = (isAlreadyBuy == true && isCheckBuySession == true && isCheckBuySession2 == true) ? true : false;
                                }
                                else
                                {
                                    isAlreadyBuy = (isAlreadyBuy == true && isCheckBuySession == true && isCheckBuySession3 == true) ? true : false;
                                }
                            }

                            if(G.LimitPackagePopup == true)
                            {
                                isAlreadyBuy = (isAlreadyBuy == true && isCheckLimit == true) ? true : false;
                            }
                        }
                        break;
                    case VV.App.K.Publisher.Shark:
                        {
                            isAlreadyBuy = true;
                            if (G.PackagePopup == true)
                            {
                                isAlreadyBuy = (isAlreadyBuy == true && isCheckBuySession == true) ? true : false;
                            }
                            if (G.EventPackagePopup == true)
                            {
                                isAlreadyBuy = (isAlreadyBuy == true && isCheckBuySession2 == true) ? true : false;
                            }
                            if(G.LimitPackagePopup == true)
                            {
                                isAlreadyBuy = (isAlreadyBuy == true && isCheckLimit == true) ? true : false;
                            }
                        }
                        break;
                    default:
                        {
                            if (UI.G.PakageType == T.Map.RegularType.Regular)
                            {
                                isAlreadyBuy = (isCheckBuySession == true && isCheckBuySession2 == true) ? true : false;
                            }
                            else
                            {
                                isAlreadyBuy = (isCheckBuySession == true && isCheckBuySession3 == true) ? true : false;
                            }
                        }
                        break;
                }
                
                // When everything is bought, the AlreadyPurchase confirm is shown instead of any
                // package window, and the start-popup step is left unchanged.
                if(isAlreadyBuy == true)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                    return;
                }
                else
                {
                    // Picks the first unbought package in chain order and shows it. If no branch
                    // assigns, for example CalmeRix with a package type that is neither Regular
                    // nor Free, StartPopupType keeps its previous value and ShowStartPopup acts on
                    // that.
                    var publisher = VV.App.Act.Publisher;
                    switch (publisher)
                    {
                        case VV.App.K.Publisher.CalmeRix:
                            {
                                if (isCheckBuySession == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                                }
                                else
                                {
                                    if (UI.G.PakageType == T.Map.RegularType.Regular)
                                    {
                                        if (isCheckBuySession2 == false)
                                        {
                                            UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                                        }
                                        else if (isCheckLimit == false)
                                        {
                                            UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                                        }
                                    }
                                    else if (UI.G.PakageType == T.Map.RegularType.Free)
                                    {
                                        if (isCheckBuySession3 == false)
                                        {
                                            UI.G.StartPopupType = T.Bs.StartPopup.EventPopup3;
                                        }
                                        else if (isCheckLimit == false)
                                        {
                                            UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                                        }
                                    }
                                }
                            }
                            break;
                        case VV.App.K.Publisher.Shark:
                            {
                                // The Shark publisher ignores the package type: first package,
                                // then the second, then WeekGoods while the weekly limit is not
                                // reached.
                                if (isCheckBuySession == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                                }
                                else if (isCheckBuySession2 == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                                }
                                else if (isCheckLimit == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.WeekGoods;
                                }
                            }
                            break;
                        default:
                            {
                                // The default publisher never offers WeekGoods here; once both
                                // relevant packages are bought, the earlier all-bought check has
                                // already returned.
                                if (isCheckBuySession == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup1;
                                }
                                else if (UI.G.PakageType == T.Map.RegularType.Regular && isCheckBuySession2 == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup2;
                                }
                                else if (UI.G.PakageType == T.Map.RegularType.Free && isCheckBuySession3 == false)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.EventPopup3;
                                }
                            }
                            break;
                    }

                    ShowStartPopup();
                }
            }
        }
    }
}
