/*
 * Turns confirmation prompts into dialogs and, once the player answers, into game actions such as
 * server requests, local data updates and follow-up UI events. Start waits for the main UI step,
 * then registers handlers on the event bus. A ConfirmPopupRequest stores its prompt kind in the
 * shared static _popupType and opens a yes/no or info window. The answer arrives as a
 * PopupConfirm, which ConfirmButtonClick or CancelButtonClick dispatches by kind. Raid and reprint
 * starts are deferred: confirming only sets a flag, and Update acts on it once no timer or map
 * move is running. Purchase and cooldown requests share _isConnecting so that the same request
 * kind is not sent twice while one is in flight.
 */
using Melvania;
using E;
using P;
using UI;
using UnityEngine;
using TORTEVIO;

namespace LanveVio
{
    /// <summary>
    /// Needs to sit on a scene GameObject. Apart from the Update polling for deferred raid and
    /// reprint starts, all of its work is triggered by bus events registered in Start.
    /// </summary>
    public class PopupUIConfirmCancel : MonoBehaviour
    {
        /// <summary>
        /// Set when a RaidAccept prompt is confirmed and polled in Update. Update clears it as soon
        /// as it can act, and a cancel also clears it, so each confirm leads to at most one start
        /// attempt.
        /// </summary>
        bool _raidAccept;
        /// <summary>
        /// Reprint counterpart of _raidAccept, handled by the second branch of Update under the
        /// same rules.
        /// </summary>
        bool _reprintAccept;
        /// <summary>
        /// Kind of purchase or cooldown request currently waiting for a reply, taken from
        /// AddPacket's return value. Packet.End means nothing is in flight. Each guard compares
        /// only its own kind, so a pending raid-store purchase does not block a costume purchase.
        /// </summary>
        Packet _isConnecting = Packet.End;

        /// <summary>
        /// Holds the handler chain built in Start, so the registrations stay tied to this
        /// component.
        /// </summary>
        T.GameObjectEvents _gameObjectEvents;

        public PopupUIConfirmCancel()
        {

        }

        /// <summary>
        /// Static, so every instance reads the same current prompt kind that the request handler
        /// and GetAdsReward write to _popupType.
        /// </summary>
        public static ConfirmPopupType PopupType
        {
            get
            {
                return _popupType;
            }
            set
            {
                if (value != ConfirmPopupType.None)
                {
                    return;
                }
                _popupType = value;
            }
        }

        void Awake()
        {

        }

        /// <summary>
        /// Runs as a coroutine and yields one frame at a time until the start sequence reaches
        /// SetMainUI. Handlers are registered only after that, so bus events raised earlier never
        /// reach this object.
        /// </summary>
        System.Collections.IEnumerator Start()
        {
            while (Starter.GetStartStep() < StartStep.SetMainUI)
            {
                yield return null;
            }

            // Clears both deferred-start flags before any handler can set them, so Update has
            // nothing to act on at first.
            _raidAccept = false;
            _reprintAccept = false;

            // Each Registe call adds one typed handler and returns the chain, and EndRegiste below
            // closes it. The order of registration does not affect dispatch, because each handler
            // listens for a different event type.
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<ConfirmPopupRequest>((e) =>
            {
                // While one of these connection or account prompts is current, every new request
                // is dropped, so a later prompt cannot cover it. Only the confirm path for that
                // kind, which quits, reconnects or logs out, moves on from it.
                switch (_popupType)
                {
                    case ConfirmPopupType.DisconnectServer:
                    case ConfirmPopupType.TimeSetErr:
                    case ConfirmPopupType.UserBlockState:
                    case ConfirmPopupType.InValidUserIdOrToken:
                    case ConfirmPopupType.InvalidGoogleToken:
                    case ConfirmPopupType.ServerInspect:
                        return; 
                }

                // An ExitGame request passes only when no prompt is current or an exit prompt is
                // already current. For example, with BuyStoreItem showing, an exit request returns
                // here and the purchase prompt stays.
                if (e.Type == ConfirmPopupType.ExitGame)
                {
                    switch (_popupType)
                    {
                        case ConfirmPopupType.None:
                        case ConfirmPopupType.ExitGame:
                            break;
                        default:
                            return;
                    }
                }

                // Stored before the window is requested, so the static PopupType reflects this
                // kind from the moment the window opens. The PopupConfirm answer carries its own
                // kind in e.ConfirmPopupType.
                _popupType = e.Type;

                // The listed action prompts open a yes/no window layered over the current UI.
                // ExitGame, ViewUnityAds and InternetState open a stand-alone yes/no window. Every
                // other kind falls to default and gets a single-button info window.
                switch (_popupType)
                {
                    case ConfirmPopupType.Logout:
                    case ConfirmPopupType.DeleteAccount:
                    case ConfirmPopupType.SelectedRebirth:
                    case ConfirmPopupType.SellAllMagicStone:
                    case ConfirmPopupType.BuyStoreItem:
                    case ConfirmPopupType.BuyRaidStoreItem:
                    case ConfirmPopupType.BuyReprintStoreItem:
                    case ConfirmPopupType.BuyMiniGameStoreItem:
                    case ConfirmPopupType.SummonRelic:
                    case ConfirmPopupType.RetireRelic:
                    case ConfirmPopupType.UseAwakenGage:
                    case ConfirmPopupType.RaidAccept:
                    case ConfirmPopupType.RaidQuit:
                    case ConfirmPopupType.WarpQuit:
                    case ConfirmPopupType.MiniGameAccept:
                    case ConfirmPopupType.MiniGameQuit:
                    case ConfirmPopupType.EquipSell:
                    case ConfirmPopupType.UpgradeSecretGoldBox:
                    case ConfirmPopupType.ServantAwake:
                    case ConfirmPopupType.AskSpecialReward:
                    case ConfirmPopupType.MagicStickLevelUp:
                    case ConfirmPopupType.MagicStickStepUp:
                    case ConfirmPopupType.ExplorationStart:
                    case ConfirmPopupType.ExplorationNotEnoughStart:
                    case ConfirmPopupType.CancelExploration:
                    case ConfirmPopupType.RestartExploration:
                    case ConfirmPopupType.ResetEventCount:
                    case ConfirmPopupType.SealedEquipChange:
                    case ConfirmPopupType.SealedEquipSell:
                    case ConfirmPopupType.SkillEquipChange:
                    case ConfirmPopupType.SkillEquipSell:
                    case ConfirmPopupType.UnEquipSkillStone:
                    case ConfirmPopupType.SelectEventItem:
                    case ConfirmPopupType.ResetCoolTimeMasterSkill:
                    case ConfirmPopupType.ReprintAccept:
                    case ConfirmPopupType.ReprintQuit:
                    case ConfirmPopupType.ResetBingoBoard:
                    case ConfirmPopupType.RandomAwakenServant:
                    case ConfirmPopupType.UseSummonGageToSummon:
                    case ConfirmPopupType.UseSummonGageToAwaken:
                    case ConfirmPopupType.ExplorationComplete:
                    case ConfirmPopupType.BuySpCostume:
                        {
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.YesNoWindow, PopupUIRequest.OpenType.AddPopup));
                        }
                        break;
                    case ConfirmPopupType.ExitGame:
                    case ConfirmPopupType.ViewUnityAds:
                    case ConfirmPopupType.InternetState:
                        {
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.YesNoWindow, PopupUIRequest.OpenType.StandAlone));
                        }
                        break;
                    default:
                        // A request whose kind is None opens nothing while no login type is set.
                        // Once any login type is set, even a None request still opens the info
                        // window below.
                        if (UI.G.LoginType == Api.Game.LogInType.None)
                        {
                            if (_popupType == ConfirmPopupType.None)
                            {
                                return;
                            }
                        }
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ConfirmWindow, PopupUIRequest.OpenType.AddPopup));
                        break;
                }
            }).Registe<PopupConfirm>((e) =>
            {
                // Confirm is dispatched with the kind carried by the event, not with the stored
                // _popupType. The two can differ when GetAdsReward has set _popupType directly.
                if (e.State == PopupConfirmState.Confirm)
                {
                    ConfirmButtonClick(e.ConfirmPopupType);
                    return;
                }
                //버튼 시리얼 클릭 상태 방지 처리
                Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                // Runs only for a cancel, after the buttons have been re-enabled above. Because of
                // that, CancelButtonClick never posts EnableButton itself.
                CancelButtonClick(e.ConfirmPopupType);

            }).Registe<ResultUnityAds>((e) =>
            {
                // Only a finished ad grants the reward, and a skipped or failed one is ignored
                // here. The ViewUnityAds confirm path also posts a finished result directly when
                // the weekly goods are owned.
                if (e.IsFinished)
                {
                    GetAdsReward();
                }
            }).Registe<RankUpGuardianRequest>((e) =>
            {
                // Random rank-up requests are left to other listeners, including the one that
                // BuyRubyItem posts for the awaken ticket. Only a non-random request spends a
                // resource through UseAwakenGage with the requested awaken type.
                if (e.IsRandom)
                {
                    return;
                }
                UseAwakenGage(e.AwakeType);

            }).Registe<BuyMiniGameStore>((e) =>
            {
                // Drops the event while a mini-game purchase is pending. BuyMiniGameStoreItem
                // repeats this same check for calls that come from the confirm path.
                if (_isConnecting == Packet.BuyMiniGameItem)
                {
                    return;
                }
                BuyMiniGameStoreItem(e.ItemType, e.Amount);
            });
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// Performs the deferred raid or reprint start. The raid flag is checked first, so if both
        /// flags are set the reprint start waits until the raid branch has cleared its flag.
        /// </summary>
        void Update()
        {
            if (_raidAccept)
            {
                // While a timer runs or the map is moving, the method returns with the flag still
                // set. It then retries every frame until both checks pass.
                if (Timer.GetState() != T.Timer.State.Default)
                {
                    return;
                }
                if (Api.Query.Map.IsStageOrAreaMoving())
                {
                    return;
                }
                // The flag is cleared before the affordability check, so a failed attempt is not
                // repeated. The player has to confirm again.
                _raidAccept = false;
                // The accept count is used as an index into SessionJoinRuby, so only counts 0 to 9
                // reach the price lookup. At 10 or more the AcceptOver prompt is raised instead.
                if (UserData.Server.RaidAccept < 10)
                {
                    var storage = Api.Query.Storage.GetGameData();
                    // Worked example: with RaidAccept at 2, the price is SessionJoinRuby[2]
                    // multiplied by G.RaidPrice. CanChangeRuby is then asked whether that amount
                    // can be deducted.
                    int price = C.Raid.SessionJoinRuby[UserData.Server.RaidAccept] * G.RaidPrice;
                    if (storage.CanChangeRuby(-price))
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        StartRaid();
                    }
                    else
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
                    }
                }
                else
                {
                    // AcceptOver goes through this class's own request handler like any other
                    // prompt, so the lock and exit rules apply to it. The button is left disabled.
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AcceptOver));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                }
            }
            else if (_reprintAccept)
            {
                if (Timer.GetState() != T.Timer.State.Default)
                {
                    return;
                }
                if (Api.Query.Map.IsStageOrAreaMoving())
                {
                    return;
                }
                _reprintAccept = false;
                // Reprint runs use a separate limit of 5 accepts. With ReprintAccept at 4, the
                // price is ReprintDungeon.SessionJoinRuby[4] multiplied by G.ReturnPrice, and at 5
                // AcceptOver is shown instead.
                if (UserData.Server.ReprintAccept < 5)
                {
                    var storage = Api.Query.Storage.GetGameData();
                    int price = C.ReprintDungeon.SessionJoinRuby[UserData.Server.ReprintAccept] * G.ReturnPrice;
                    if (storage.CanChangeRuby(-price))
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        StartReprint();
                    }
                    else
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
                    }
                }
                else
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AcceptOver));
                    Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                }
            }
        }

        /// <summary>
        /// Carries out the action for a confirmed prompt kind. Most branches post EnableButton and
        /// a close event before starting the action, so the UI is released even while a server
        /// reply is still pending. Kinds that are not listed only re-enable the button and close
        /// the window.
        /// </summary>
        void ConfirmButtonClick(ConfirmPopupType type)
        {
            switch (type)
            {
                // Opens the app's store page through a market URL, which the platform passes to
                // the store app.
                case ConfirmPopupType.UpdateAPK:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Application.OpenURL("market://details?id=com.norrono.clicker");
                    }
                    break;
                case ConfirmPopupType.DisconnectServer:
                    {
                        // If the start sequence has not reached Login yet there is no session to
                        // recover, so the game exits.
                        if (Starter.GetStartStep() < StartStep.Login)
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            GameManager.ExitGame();
                            break;
                        }
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        // One publisher value gets a logout with the flag true, and all others get
                        // a reconnect request.
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                        {
                            Api.Events.AddEvent(LogOut.GetFromPool(true));
                        }
                        else
                        {
                            Api.Events.AddEvent(Reconnect.GetFromPool());
                        }
                        // Called after the logout or reconnect event has been queued, on the
                        // shared Server instance.
                        Server.Instance.RemoveAllPacket(); 
                    }
                    break;
                case ConfirmPopupType.TimeSetErr:
                    {
                        // Before login, a clock error wipes local disk data and quits. After login
                        // it reconnects instead, like DisconnectServer.
                        if (Starter.GetStartStep() < StartStep.Login)
                        {
                            Api.Disk.DeleteAll();
                            // Writes preferences to storage before Application.Quit, because
                            // quitting can end the process before an automatic save. In the
                            // editor, Application.Quit has no effect.
                            PlayerPrefs.Save();
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Application.Quit();
                        }
                        else
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(Reconnect.GetFromPool());
                            Server.Instance.RemoveAllPacket(); 
                        }
                    }
                    break;
                case ConfirmPopupType.InValidUserIdOrToken:
                case ConfirmPopupType.InvalidGoogleToken:
                    {
                        // Before login, a rejected user id or token wipes local data and quits the
                        // same way as a clock error. After login it forces a logout with the flag
                        // true.
                        if (Starter.GetStartStep() < StartStep.Login)
                        {
                            Api.Disk.DeleteAll();
                            PlayerPrefs.Save();
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Application.Quit();
                        }
                        else
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(LogOut.GetFromPool(true));
                            Server.Instance.RemoveAllPacket(); 
                        }
                    }
                    break;
                case ConfirmPopupType.ServerInspect:
                    {
                        // Two publisher values open a public social page and leave the game
                        // running. Every other publisher exits the game on confirm.
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Application.OpenURL("https://www.facebook.com/ExampleGamePage/");
                        }
                        else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Application.OpenURL("https://twitter.com/example_game_jp");
                        }
                        else
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            GameManager.ExitGame();
                        }
                    }
                    break;
                case ConfirmPopupType.ExitGame:
                case ConfirmPopupType.UserBlockState:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        GameManager.ExitGame();
                    }
                    break;
                case ConfirmPopupType.GoogleLoginInit:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        // Before the town is shown, the popup is closed with ClosePopup.
                        // Afterwards the PressUI close request is used, matching how other in-game
                        // popups are dismissed.
                        if (Starter.GetStartStep() < StartStep.ShowTown)
                        {
                            Api.Events.AddEvent(ClosePopup.GetFromPool());
                        }
                        else
                        {
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        }
                    }
                    break;
                case ConfirmPopupType.PleaseSelectSameAccount:
                case ConfirmPopupType.FailedGoogleLogin:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                    }
                    break;
                case ConfirmPopupType.SuspectMacro:
                case ConfirmPopupType.GuessMacro:
                    {
                        if (_popupType == ConfirmPopupType.GuessMacro)
                        {
                            Api.Disk.SetBool("GuessMacro", true);
                        }
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Process.SendSignal("SuspectMacro");
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                    }
                    break;
                case ConfirmPopupType.AddtionalDataDownload:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Process.SendSignal("AddtionalDataDownload");
                    }
                    break;
                case ConfirmPopupType.FailedDataDownload:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Application.Quit(); 
                    }
                    break;
                case ConfirmPopupType.PleaseInstallTwitter:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                        // The install link is opened only on Android. On other platforms the
                        // confirm just closes the popup.
                        if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Android)
                        {
                            Application.OpenURL("market://details?id=com.twitter.android");
                        }
                    }
                    break;
                case ConfirmPopupType.AlreadyLinkAccount:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        // The current window is closed before the login selection window is added,
                        // so the two do not stack.
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.SelectLoginWindow, PopupUIRequest.OpenType.AddPopup));
                    }
                    break;
                case ConfirmPopupType.MagicStickLevelUp:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(UpgradeMagicStickRequest.GetFromPool(UpgradeMagicStickRequest.UpgradeType.LevelUp));
                    }
                    break;
                case ConfirmPopupType.MagicStickStepUp:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // The step-up request carries UI.G.RewardRune as its second argument,
                        // while the level-up request above passes only its type.
                        Api.Events.AddEvent(UpgradeMagicStickRequest.GetFromPool(UpgradeMagicStickRequest.UpgradeType.StepUp, UI.G.RewardRune));
                    }
                    break;
                case ConfirmPopupType.ResetEventCount:
                case ConfirmPopupType.AskSpecialReward:
                case ConfirmPopupType.ResetBingoBoard:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // All three kinds use the same server call. GetSpecialReward tells them
                        // apart through UI.G.FocusEventType, which the opening screen has to set
                        // beforehand.
                        GetSpecialReward(); 
                    }
                    break;
                case ConfirmPopupType.ServantAwake:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // Awakens the servant whose id is in UI.G.FocusUnitId.
                        Api.Events.AddEvent(GetOrUpgradeServant.GetFromPool(GetOrUpgradeServant.EventType.Awaken, UI.G.FocusUnitId));
                    }
                    break;
                case ConfirmPopupType.BuyStoreItem:
                    {
                        // No EnableButton is posted here, unlike the other store kinds.
                        // BuyRubyItem posts its own button state for each item, and the
                        // Purchase_v2 branches post none.
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        BuyRubyItem();
                    }
                    break;
                case ConfirmPopupType.BuyMiniGameStoreItem:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // The confirm path always buys one unit of the focused item. The
                        // BuyMiniGameStore event can pass any amount, and both paths share the
                        // same in-flight guard.
                        BuyMiniGameStoreItem(UI.G.FocusSubStoreItemInfo, 1);
                    }
                    break;
                case ConfirmPopupType.BuyRaidStoreItem:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        BuyRaidStoreItem();
                    }
                    break;
                case ConfirmPopupType.BuyReprintStoreItem:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        BuyReprintStoreItem();
                    }
                    break;
                case ConfirmPopupType.BuySpCostume:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        BuySpeicalCostume();
                    }
                    break;
                case ConfirmPopupType.SellAllMagicStone:
                    {
                        // Sell-all request. The local inventory is emptied and gold is credited
                        // only inside the Success branch, so a failed reply leaves local data
                        // untouched.
                        Server.Instance.AddPacket(P.UpdateMagicStone.Req.GetFromPool(P.UpdateMagicStone.UpdateType.SellAll),
                            (packet) =>
                            {
                                // A missing reply is replaced by a result of Unknown, so it falls
                                // to the default branch and shows UnknownErr. Every request in
                                // this class uses this pattern.
                                var result = (P.UpdateMagicStone.Res)packet;
                                if (result == null)
                                {
                                    result = new P.UpdateMagicStone.Res();
                                    result.Result = T.Server.Err.Unknown;
                                }
                                switch (result.Result)
                                {
                                    case T.Server.Err.Success: //성공
                                        {
                                            var gameData = S.Storage.Instance.GameData;
                                            gameData.SellAllItems();
                                            // Credits the gold total computed by the server in
                                            // result.Prices, not a locally computed value.
                                            gameData.ChangeGold(result.Prices, T.Storage.ChangeGoldKind.SellAllItem);
                                        }
                                        break;
                                    case T.Server.Err.InvalidReqValue: //패킷 변조
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                        break;
                                    default: //오류
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            3, 4000);
                        // The sell-button state and the close request are posted right after the
                        // request is queued, before the reply arrives.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.SummonRelic:
                    {
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));

                        // Compares the relic count against the maximum. For example, if the
                        // maximum is 10 and the player holds 10, isMax is true and summoning is
                        // refused even when CanSummon allows it.
                        var quntity = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
                        bool isMax = quntity >= Melvania.Game.F.GetMaxRelicCount();
                        bool isEnable = Api.Query.Relic.CanSummon() && !isMax;

                        // The button state is posted before the early return, so a refused summon
                        // still updates the button. The popup was already closed above.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(isEnable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
                        if (!isEnable) return;

                        Api.Events.AddEvent(SummonRelicRequest.GetFromPool(true));
                    }
                    break;
                case ConfirmPopupType.Logout:
                    {
                        // The save strategy goes through an int and back to the enum, together
                        // with a platform value of 0.
                        int saveStrategy = (int)Melvania.Game.F.SendStrategy.PullBackUp_CallBack;
                        int platform = 0;
                        // Backs up game data first. The logout event, with flag false, is raised
                        // only if the backup reports success, and on failure no further event is
                        // raised.
                        Melvania.Game.F.GameDataBackUp((Melvania.Game.F.SendStrategy)saveStrategy, platform, (isSuccess) =>
                        {
                            if (isSuccess)
                            {
                                Api.Events.AddEvent(LogOut.GetFromPool(false));
                            }
                        });
                    }
                    break;
                case ConfirmPopupType.DeleteAccount:
                    {
                        //계정 삭제
                        DeleteAccount();
                    }
                    break;
                case ConfirmPopupType.SelectedRebirth:
                    {
                        // A same-element rebirth requests a Normal rebirth and needs only
                        // CanRebirth. If CanRebirth is false, nothing is requested, but the popup
                        // still closes below.
                        if (UI.G.FocusRebirthType == T.Bs.RebirthType.Normal)
                        {
                            //같은 속성으로 다시 환생
                            if (Api.Query.Master.CanRebirth())
                            {
                                Api.Events.AddEvent(Rebirth.GetFromPool(Rebirth.Type.Request, T.Bs.RebirthType.Normal));
                            }
                        }
                        else
                        {
                            //각기 다른 속성으로 환생
                            var storage = S.Storage.Instance.GameData;
                            int price = 0;
                            // Multiple-rebirth price chain: the total guardian level, current
                            // stage, master level and relics give a venus point value. That value
                            // and G.MultipleRebirth give the ruby price.
                            int totalGuardianLevel = Melvania.Ask.Guardian.TotalLevel(UserData.Instance.GuardiansValue);
                            int venusPoint = Melvania.Ask.Relic.VenusPoint(UserData.Instance.MapValue.CurrentStage, UserData.Instance.MasterValue.Level, totalGuardianLevel, UserData.Instance.RelicsValue, T.Bs.RebirthType.Normal);
                            price = Melvania.Ask.Storage.GetMultipleRebirthRubyPrice(venusPoint, G.MultipleRebirth);
                            // Both checks are required: rebirth must be allowed and the ruby price
                            // must be deductible. Otherwise the popup closes without a request.
                            if (Api.Query.Master.CanRebirth() && storage.CanChangeRuby(-price))
                            {
                                Api.Events.AddEvent(Rebirth.GetFromPool(Rebirth.Type.Request, T.Bs.RebirthType.Multiple));
                            }
                        }
                        // Posted whichever branch was taken and whether or not a rebirth was
                        // requested, so the confirm always releases the buttons and closes.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                    }
                    break;
                case ConfirmPopupType.RetireRelic:
                    {
                        // The retire price depends on the number of relics held. The sell-button
                        // state is posted when it is affordable and the disabled state when it is
                        // not.
                        int quntity = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
                        int price = DataBase.Relic.ResetPrice(quntity);
                        bool isEnable = S.Storage.Instance.GameData.CanChangeRuby(-price);

                        Api.Events.AddEvent(ButtonClick.GetFromPool(isEnable ? ButtonClickType.SellButton : ButtonClickType.DisableButton));
                        if (!isEnable) return;

                        Api.Events.AddEvent(SummonRelicRequest.GetFromPool(false));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                    }
                    break;
                case ConfirmPopupType.MiniGameAccept:
                    {
                        // A mini game starts only when other contents are allowed and no timer is
                        // running. Otherwise the button is disabled and the popup closes.
                        bool isEnable = Api.Query.Stage.CanOtherContents && Timer.GetState() == T.Timer.State.Default;

                        Api.Events.AddEvent(ButtonClick.GetFromPool(isEnable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
                        if (!isEnable)
                        {
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                            return;
                        }

                        var serverValue = UserData.Instance.ServerValue;
                        // The play count is used as an index into MiniGameAccept, so only counts 0
                        // to 4 go on. For example, a count of 2 costs MiniGameAccept[2] multiplied
                        // by G.MiniGamePrice, and at 5 or more nothing further happens here.
                        int count = Ask.User.GetMiniGameCount(serverValue, UI.G.MiniGameType);
                        if (count < 5)
                        {
                            int price = C.MiniGame.MiniGameAccept[count] * G.MiniGamePrice;
                            if (S.Storage.Instance.GameData.CanChangeRuby(-price))
                            {
                                var windowType = WindowType.MineGameWindow;
                                // Maps the focused mini-game type to its window. Any type not
                                // listed keeps the default MineGameWindow.
                                switch (UI.G.MiniGameType)
                                {
                                    case T.Server.MiniGame.Catch:
                                        windowType = WindowType.CatchGameWindow;
                                        break;
                                    case T.Server.MiniGame.Runner:
                                        windowType = WindowType.RunnerGameWindow;
                                        break;
                                    case T.Server.MiniGame.Avoid:
                                        windowType = WindowType.AvoidGameWindow;
                                        break;
                                }
                                // The confirm window is closed before the game window opens
                                // stand-alone, so the game window does not stack on top of it.
                                Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                                Api.Events.AddEvent(PopupUIRequest.GetFromPool(windowType, PopupUIRequest.OpenType.StandAlone));
                            }
                            else
                            {
                                Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                                Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
                            }
                        }
                    }
                    break;
                case ConfirmPopupType.RaidAccept:
                    {
                        // Only clears DoingOtherContents and sets the deferred flag. Update
                        // performs the affordability check and the actual start once timers and
                        // map movement allow it.
                        UI.G.DoingOtherContents = false;
                        RaidAcceptBtn();
                    }
                    break;
                case ConfirmPopupType.ReprintAccept:
                    {
                        UI.G.DoingOtherContents = false;
                        ReprintAcceptBtn();
                    }
                    break;
                case ConfirmPopupType.WarpQuit:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                        // Gives up the current warp through a WarpEndRequest, after closing the
                        // popup.
                        Api.Events.AddEvent(WarpEndRequest.GetFromPool(WarpEndRequest.RequestKind.GiveUpWarp));
                    }
                    break;
                case ConfirmPopupType.RaidQuit:
                    {
                        // RaidQuitBtn decides whether a normal or a servant raid is abandoned.
                        RaidQuitBtn();
                    }
                    break;
                case ConfirmPopupType.ReprintQuit:
                    {
                        ReprintQuitBtn();
                    }
                    break;
                case ConfirmPopupType.UseAwakenGage:
                    {
                        // Uses the awaken gage. The same method handles the AnotherMomentum type
                        // when it comes from a RankUpGuardianRequest.
                        UseAwakenGage(AwakenType.UseGage);
                    }
                    break;
                case ConfirmPopupType.UpgradeSecretGoldBox:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                        // Requests a SecretBox expansion of storage.
                        Api.Events.AddEvent(RequestExpansionStorage.GetFromPool(P.ExpansionStorage.ExpansionType.SecretBox));
                    }
                    break;
                case ConfirmPopupType.SealedEquipChange:
                    {
                        // An equipment change is requested only when the focused unit's type is
                        // 가디언, and its unit index is cast to a GuardianType. For any other unit
                        // the popup just closes.
                        var unitInfo = Api.Unit.GetById(UI.G.FocusUnitId);
                        if (unitInfo.UnitType() == T.Unit.Type.가디언)
                        {
                            Api.Events.AddEvent(RequestChangeEquipment.GetFromPool(UI.G.FocusInventory, (T.Guardian.GuardianType)unitInfo.UnitIndex(), UI.G.FocusEquipId));
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        }

                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.SkillEquipChange:
                    {
                        // Places the focused skill stone into the party slot at
                        // UI.G.FocusPartyIndex.
                        Api.Events.AddEvent(RequestChangeSkillStone.GetFromPool(UI.G.FocusPartyIndex, UI.G.FocusEquipId));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.EquipSell:
                    {
                        // Sells the single magic stone whose id is in UI.G.FocusEquipId.
                        Server.Instance.AddPacket(P.UpdateMagicStone.Req.GetFromPool(P.UpdateMagicStone.UpdateType.Sellone, UI.G.FocusEquipId),
                            (packet) =>
                            {
                                var result = (P.UpdateMagicStone.Res)packet;
                                if (result == null)
                                {
                                    result = new P.UpdateMagicStone.Res();
                                    result.Result = T.Server.Err.Unknown;
                                }
                                switch (result.Result)
                                {
                                    case T.Server.Err.Success: //성공
                                        {
                                            // A message is shown only when the sale yielded some
                                            // reinforcement material, meaning the amount is
                                            // positive.
                                            if (result.AddReinforcement > 0)
                                            {
                                                Api.Events.AddEvent(UsedMsg.GetFromPool(T.Server.Msg.마력_결정, result.AddReinforcement));
                                            }
                                            var gameData = S.Storage.Instance.GameData;
                                            // The server sends -1 when there is no slot change.
                                            // The inventory is updated only when both the index
                                            // and the stone id are real values.
                                            if (result.InventoryIndex != -1 && result.MagicStoneId != -1)
                                            {
                                                gameData.SetInventoryItem(T.Storage.ChangeInventoryKind.UseItem, result.InventoryIndex, result.MagicStoneId);
                                            }
                                            // A value of -1 in Prices means no gold change, so
                                            // gold is credited only when a real price is returned.
                                            if (result.Prices != -1)
                                            {
                                                gameData.ChangeGold(result.Prices, T.Storage.ChangeGoldKind.SellItem);
                                            }
                                        }
                                        break;
                                    case T.Server.Err.InvalidReqValue: //패킷 변조
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                        break;
                                    default: //오류
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            3, 4000);
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.SealedEquipSell:
                    {
                        // Sells the sealed stone with the focused equip id and updates the sealed
                        // inventory. On success no gold is credited, only crystals.
                        Server.Instance.AddPacket(P.UpdateSealedStone.Req.GetFromPool(P.UpdateSealedStone.UpdateType.Sellone, UI.G.FocusEquipId),
                            (packet) =>
                            {
                                var result = (P.UpdateSealedStone.Res)packet;
                                if (result == null)
                                {
                                    result = new P.UpdateSealedStone.Res();
                                    result.Result = T.Server.Err.Unknown;
                                }
                                switch (result.Result)
                                {
                                    case T.Server.Err.Success: //성공
                                        {
                                            if (result.AddSealedCrystal > 0)
                                            {
                                                Api.Events.AddEvent(UsedMsg.GetFromPool(T.Server.Msg.봉인석_결정, result.AddSealedCrystal));
                                            }
                                            var gameData = S.Storage.Instance.GameData;
                                            // Both -1 sentinels have to be absent before the
                                            // sealed inventory slot is rewritten.
                                            if (result.SealedIndex != -1 && result.SealedStoneId != -1)
                                            {
                                                gameData.SetSealedInventoryItem(T.Storage.ChangeSealedInventoryKind.UseItem, result.SealedIndex, result.SealedStoneId);
                                            }
                                        }
                                        break;
                                    case T.Server.Err.InvalidReqValue: //패킷 변조
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                        break;
                                    default: //오류
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            3, 4000);
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.SkillEquipSell:
                    {
                        // The skill-stone sale writes to the separate SkillStorage game data, not
                        // to Storage.
                        Server.Instance.AddPacket(P.UpdateSkillStone.Req.GetFromPool(P.UpdateSkillStone.UpdateType.Sellone, UI.G.FocusEquipId),
                            (packet) =>
                            {
                                var result = (P.UpdateSkillStone.Res)packet;
                                if (result == null)
                                {
                                    result = new P.UpdateSkillStone.Res();
                                    result.Result = T.Server.Err.Unknown;
                                }
                                switch (result.Result)
                                {
                                    case T.Server.Err.Success: //성공
                                        {
                                            if (result.AddSkillCrystal > 0)
                                            {
                                                Api.Events.AddEvent(UsedMsg.GetFromPool(T.Server.Msg.봉인석_결정, result.AddSkillCrystal));
                                            }
                                            var gameData = S.SkillStorage.Instance.GameData;
                                            if (result.InventoryIndex != -1 && result.SkillStoneId != -1)
                                            {
                                                gameData.SetInventoryItem(T.SkillStorage.ChangeInventoryKind.UseItem, result.InventoryIndex, result.SkillStoneId);
                                            }
                                        }
                                        break;
                                    case T.Server.Err.InvalidReqValue: //패킷 변조
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                                        break;
                                    default: //오류
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            3, 4000);
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.UnEquipSkillStone:
                    {
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));

                        var storage = Api.Query.SkillStorage.GetGameData();
                        // Checks whether the skill inventory has room for an unequipped stone. If
                        // it does not, the button is disabled and NotEnoughSkillStoneInventory is
                        // shown instead.
                        bool canInventroyable = storage.CanChangeInventory(T.SkillStorage.ChangeInventoryKind.UnEquipItem);

                        if (canInventroyable)
                        {
                            // An invalid party skill id ends the case with no request and no
                            // button event, after the popup has already closed.
                            if (!Ask.Equip.IsValidEquipId(UI.G.PartySkillId)) return;

                            Api.Events.AddEvent(RequestChangeSkillStone.GetFromPool(UI.G.FocusPartyIndex, UI.G.PartySkillId, RequestChangeSkillStone.Type.UnEquip));
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        }
                        else
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughSkillStoneInventory));
                        }
                    }
                    break;
                case ConfirmPopupType.SelectEventItem:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                        // Picks the alchemy selection by inventory type and passes the focused
                        // item level. Any other inventory type only re-enables the button.
                        if (UI.G.FocusInventory == Telranor.Storage.InventoryType.SealedStone)
                        {
                            Api.Events.AddEvent(MakeAlchemyEvent.GetFromPool(AlchemyMakeType.SelectSealedStone, UI.G.FocusItemLevel));
                        }
                        else if (UI.G.FocusInventory == Telranor.Storage.InventoryType.SkillStone)
                        {
                            Api.Events.AddEvent(MakeAlchemyEvent.GetFromPool(AlchemyMakeType.SelectSkillStone, UI.G.FocusItemLevel));
                        }
                    }
                    break;
                case ConfirmPopupType.ResetCoolTimeMasterSkill:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // ResetCoolTime decides for itself whether the reset is needed and
                        // affordable.
                        ResetCoolTime();
                    }
                    break;
                case ConfirmPopupType.ViewUnityAds:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // Copied into G.ViewAdsType because GetAdsReward reads that value later,
                        // when the ad result event arrives.
                        G.ViewAdsType = UI.G.FocusAdsType;

                        var serverValue = UserData.Instance.ServerValue;
                        switch (G.ViewAdsType)
                        {
                            case T.Bs.AdsType.FreeAds:
                                // Owning the weekly goods skips the ad itself. A finished result
                                // is posted directly, and the ResultUnityAds handler turns it into
                                // GetAdsReward. Ad types that are not listed do nothing more.
                                if (Ask.User.IsBuyWeekGoods(serverValue, T.Storage.WeekGoods.Goods2))
                                {
                                    Api.Events.AddEvent(ResultUnityAds.GetFromPool(true));
                                }
                                else
                                {
                                    Api.Events.AddEvent(ShowUnityAds.GetFromPool());
                                }
                                break;
                            case T.Bs.AdsType.TinkerBell:
                                if (Ask.User.IsBuyWeekGoods(serverValue, T.Storage.WeekGoods.Goods3))
                                {
                                    Api.Events.AddEvent(ResultUnityAds.GetFromPool(true));
                                }
                                else
                                {
                                    Api.Events.AddEvent(ShowUnityAds.GetFromPool());
                                }
                                break;
                        }

                    }
                    break;
                case ConfirmPopupType.ExplorationStart:
                case ConfirmPopupType.ExplorationNotEnoughStart:
                case ConfirmPopupType.RestartExploration:
                    {
                        // Sets the reset flag before the request, and uses the same request for a
                        // first start, a start with too few resources and a restart.
                        UI.G.IsExploreReset = true;
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // Sends the five entries ExplorationArray[0] to [4] as the exploration
                        // lineup. The array must hold at least five elements.
                        Server.Instance.AddPacket(Advanture.Req.GetFromPool(P.AdvantureKind.Act, UI.G.FocusAdventureKind,
                            ExplorationWindow.ExplorationArray[0], ExplorationWindow.ExplorationArray[1], ExplorationWindow.ExplorationArray[2], ExplorationWindow.ExplorationArray[3], ExplorationWindow.ExplorationArray[4]),
                            (resRaw) =>
                            {
                                // Only a Success reply refreshes the UI, and a clock error raises
                                // TimeSetErr. A missing reply or any other error is ignored
                                // without a popup.
                                var result = resRaw as Advanture.Res;
                                if (result != null && result.Result == T.Server.Err.Success)
                                {
                                    Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(result.Packet));
                                }
                                else if (result != null && result.Result == T.Server.Err.TimeSetErr)
                                {
                                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.TimeSetErr));
                                }
                            },
                            3, 4000);
                    }
                    break;
                case ConfirmPopupType.CancelExploration:
                    {
                        UI.G.IsExploreReset = true;
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        // A cancel sends zeros in all five lineup slots.
                        Server.Instance.AddPacket(Advanture.Req.GetFromPool(P.AdvantureKind.Cancel, UI.G.FocusAdventureKind, 0, 0, 0, 0, 0),
                            (resRaw) =>
                            {
                                var result = resRaw as Advanture.Res;
                                if (result != null && result.Result == T.Server.Err.Success)
                                {
                                    Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(result.Packet));
                                }
                                else if (result != null && result.Result == T.Server.Err.TimeSetErr)
                                {
                                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.TimeSetErr));
                                }
                            },
                            3, 4000);
                    }
                    break;
                case ConfirmPopupType.ExplorationComplete:
                    {
                        // Unlike start and cancel, claiming the rewards posts no button or close
                        // events before the request.
                        Server.Instance.AddPacket(Advanture.Req.GetFromPool(P.AdvantureKind.GetItem, UI.G.FocusAdventureKind, 0, 0, 0, 0, 0),
                            (resRaw) =>
                            {
                                var result = resRaw as Advanture.Res;
                                if (result != null && result.Result == T.Server.Err.Success)
                                {
                                    Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(result.Packet));

                                    // The reset flag is cleared only when the claim succeeds.
                                    UI.G.IsExploreReset = false;

                                    // If any listed reward is positive, every reward amount is
                                    // copied into UI.G for the shared result window, and
                                    // MiniGameType is set to Exploration. Otherwise
                                    // FailedExploration is shown.
                                    if (result.AddReinforcement > 0 || result.AddSummonStone > 0 || result.AddRareBox > 0 || result.AddRune > 0 || result.AddStarDust > 0 || result.AddWealth > 0)
                                    {
                                        UI.G.RewardMPCristal = result.AddReinforcement;
                                        UI.G.RewardSummonPotion = result.AddSummonStone;
                                        UI.G.RewardRareBox = result.AddRareBox;
                                        UI.G.RewardRune = result.AddRune;
                                        UI.G.RewardRuby = result.AddStarDust;
                                        UI.G.RunningDay = result.AddWealth;
                                        UI.G.MiniGameType = T.Server.MiniGame.Exploration;
                                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.MiniGameResultWindow, PopupUIRequest.OpenType.AddPopup));
                                    }
                                    else
                                    {
                                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.FailedExploration));
                                    }
                                    // The three servant arrays are parallel. The loop runs over
                                    // servantIndexs.Length, so the level and exp arrays must be at
                                    // least that long.
                                    if (result.servantIndexs != null && result.servantLevels != null && result.servantExps != null)
                                    {
                                        var guardians = UserData.Instance.GuardiansValue;
                                        for (int i = 0; i < result.servantIndexs.Length; i++)
                                        {
                                            int index = result.servantIndexs[i];
                                            guardians.SetServantLevel(index, result.servantLevels[i]);
                                            guardians.SetServantExp(index, result.servantExps[i]);
                                        }
                                    }
                                }
                                else if (result != null && result.Result == T.Server.Err.TimeSetErr)
                                {
                                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.TimeSetErr));
                                }
                            },
                            3, 4000);
                    }
                    break;
                case ConfirmPopupType.GetUnityAdsReward:
                case ConfirmPopupType.CantGetRankingInfo:
                case ConfirmPopupType.RetryConnecting:
                case ConfirmPopupType.UnknownErr:
                case ConfirmPopupType.InvalidRaidKey:
                case ConfirmPopupType.NotEnoughGoldStorage:
                case ConfirmPopupType.DailyRewardOver:
                case ConfirmPopupType.ReceiveSpecialReward:
                    {
                        // These informational kinds need no action beyond releasing the buttons
                        // and closing.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                    }
                    break;
                //자동 연결되는 케이스만 처리함 
                case ConfirmPopupType.UseSummonGageToSummon:
                    {
                        // Special summon of the focused guardian, paid with the summon gage.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(RequestGuardianUpgrade.GetFromPool(RequestGuardianUpgrade.RequestKind.SpecialGuardianSummon, UI.G.FocusSummonGuardian, 0));
                    }
                    break;
                case ConfirmPopupType.UseSummonGageToAwaken:
                    {
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(RequestGuardianUpgrade.GetFromPool(RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenBySummonGage, UI.G.FocusSummonGuardian, 0));
                    }
                    break;
                case ConfirmPopupType.RandomAwakenServant:
                    {
                        // Requests a servant upgrade without a unit id, unlike ServantAwake, which
                        // passes the focused unit.
                        Api.Events.AddEvent(GetOrUpgradeServant.GetFromPool(GetOrUpgradeServant.EventType.Upgrade));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                default:
                    {
                        // Any other kind, including the info messages not listed above, only
                        // re-enables the button and closes the window.
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles a cancel. The handler has already posted EnableButton, so these branches only
        /// undo state or close the window.
        /// </summary>
        void CancelButtonClick(ConfirmPopupType type)
        {
            switch (type)
            {
                case ConfirmPopupType.InternetState:
                    {
                        // Declining the internet-state prompt exits the game instead of closing
                        // it.
                        GameManager.ExitGame();
                    }
                    break;
                case ConfirmPopupType.RaidAccept:
                    {
                        // Clears the deferred-start flag, so a raid confirmed earlier is not
                        // started by Update after the cancel.
                        _raidAccept = false;
                        UI.G.DoingOtherContents = false;
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.ReprintAccept:
                    {
                        _reprintAccept = false;
                        UI.G.DoingOtherContents = false;
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                case ConfirmPopupType.MiniGameAccept:
                    {
                        UI.G.DoingOtherContents = false;
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
                default:
                    {
                        // Every other kind just closes the window on cancel.
                        Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                    }
                    break;
            }
        }

        /// <summary>
        /// Buys the store item in UI.G.FocusStoreItemType. Some kinds go through Purchase_v2, and
        /// the others raise bus events that grant the item. storeItmem is read only by the
        /// awaken-ticket branch.
        /// </summary>
        void BuyRubyItem()
        {
            var storage = S.Storage.Instance.GameData;
            var storeItmem = storage.GetStoreItem(UI.G.FocusStoreItemType);
            switch (UI.G.FocusStoreItemType)
            {
                case T.Storage.StoreItemType.누르기:
                case T.Storage.StoreItemType.쿨타임_초기화:
                case T.Storage.StoreItemType.자동_사냥:
                    {
                        // These three kinds, and 룬 below, are bought through Purchase_v2. No
                        // button state is posted for them here.
                        Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(UI.G.FocusStoreItemType));
                    }
                    break;
                case T.Storage.StoreItemType.각성_랜덤_뽑기권:
                    {
                        // If the ticket can be used, a random rank-up request is raised. This
                        // class's own handler ignores random requests, so another listener carries
                        // it out.
                        if (storeItmem.CanUse == T.Result.Storage.Success)
                        {
                            Api.Events.AddEvent(RankUpGuardianRequest.GetFromPool(T.Guardian.GuardianType.선택안함, true));
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        }
                        else
                        {
                            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case T.Storage.StoreItemType.고급_장비_상자:
                    {
                        // Each box type raises an add-item event with its own grade. The matching
                        // inventory handler performs the grant.
                        Api.Events.AddEvent(AddInventoryItem.GetFromPool(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.전설_장비_상자:
                    {
                        Api.Events.AddEvent(AddInventoryItem.GetFromPool(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.일반_봉인석_상자:
                    {
                        Api.Events.AddEvent(AddSealedInventoryItem.GetFromPool(T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade1));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.고급_봉인석_상자:
                    {
                        Api.Events.AddEvent(AddSealedInventoryItem.GetFromPool(T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade2));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.일반_스킬석_상자:
                    {
                        Api.Events.AddEvent(AddSkillInventoryItem.GetFromPool(T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade1));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.고급_스킬석_상자:
                    {
                        Api.Events.AddEvent(AddSkillInventoryItem.GetFromPool(T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade2));
                        Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    break;
                case T.Storage.StoreItemType.룬:
                    {
                        Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(UI.G.FocusStoreItemType));
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns at once while a raid-store purchase is already in flight.
        /// </summary>
        void BuyRaidStoreItem()
        {
            if (_isConnecting == Packet.BuyRaidStoreItem) return;

            var item = UI.G.FocusSubStoreItemInfo;
            var raidType = UI.G.FocusRaidType;
            // The returned Packet becomes the in-flight marker. The callback resets it to End for
            // every result, including errors.
            _isConnecting = Server.Instance.AddPacket(P.BuyRaidStoreItem.Req.GetFromPool(item, raidType),
                (resRaw) =>
                {
                    if (resRaw == null)
                    {
                        resRaw = new P.BuyRaidStoreItem.Res();
                        resRaw.Result = T.Server.Err.Unknown;
                    }
                    switch (resRaw.Result)
                    {
                        case T.Server.Err.Success: //성공
                            {
                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(resRaw.Packet));
                            }
                            break;
                        case T.Server.Err.InvalidReqValue: //패킷 변조
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                            }
                            break;
                        // A currency shortage and unknown errors end without any popup. Only a
                        // tampered request value shows InvalidReq.
                        case T.Server.Err.NotEnoughMinigameMoney: //루나 부족
                            break;
                        default: //오류
                            break;
                    }
                    _isConnecting = Packet.End;
                });
        }

        void BuyReprintStoreItem()
        {
            if (_isConnecting == Packet.BuyReprintItem) return;

            var item = UI.G.FocusSubStoreItemInfo;
            var reprintStoreType = UI.G.FocusReprintStoreType;
            // Same flow as the raid store, keyed on the focused reprint store type.
            _isConnecting = Server.Instance.AddPacket(BuyReprintItem.Req.GetFromPool(item, reprintStoreType),
                (resRaw) =>
                {
                    var res = (BuyReprintItem.Res)resRaw;
                    
                    if (res == null)
                    {
                        res = new BuyReprintItem.Res();
                        res.Result = T.Server.Err.Unknown;
                    }
                    switch (res.Result)
                    {
                        case T.Server.Err.Success: //성공
                            {
                                // -1 means the server did not report a balance, so the local
                                // reprint money is overwritten only with a real value.
                                if (res.CurrentAmethyst!=-1)
                                {
                                    UserData.Instance.ReprintValue.ReprintMoney = res.CurrentAmethyst;
                                }
                                
                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(res.Packet));
                            }
                            break;
                        case T.Server.Err.InvalidReqValue: //패킷 변조
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                            }
                            break;
                        case T.Server.Err.NotEnoughMinigameMoney: //루나 부족
                            break;
                        default: //오류
                            break;
                    }
                    _isConnecting = Packet.End;
                });
        }

        /// <summary>
        /// Shared by the confirm path and the BuyMiniGameStore event. The guard blocks a second
        /// mini-game purchase until the first reply resets _isConnecting.
        /// </summary>
        void BuyMiniGameStoreItem(T.Bs.GameStoreInfo item, int count)
        {
            if (_isConnecting == Packet.BuyMiniGameItem) return;

            _isConnecting = Server.Instance.AddPacket(BuyMiniGameItem.Req.GetFromPool(item, count),
                (resRaw) =>
                {
                    if (resRaw == null)
                    {
                        resRaw = new BuyMiniGameItem.Res();
                        resRaw.Result = T.Server.Err.Unknown;
                    }
                    switch (resRaw.Result)
                    {
                        case T.Server.Err.Success: //성공
                            {
                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(resRaw.Packet));
                            }
                            break;
                        case T.Server.Err.InvalidReqValue: //패킷 변조
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                            }
                            break;
                        case T.Server.Err.NotEnoughMinigameMoney: //루나 부족
                            break;
                        default: //오류
                            break;
                    }
                    _isConnecting = Packet.End;
                });
        }

        /// <summary>
        /// Buys the focused special costume under its own in-flight guard.
        /// </summary>
        void BuySpeicalCostume()
        {
            if (_isConnecting == Packet.BuySpeicalCostume) return;

            _isConnecting = Server.Instance.AddPacket(P.BuySpeicalCostume.Req.GetFromPool(UI.G.FocusSubStoreItemInfo),
                (resRaw) =>
                {
                    if (resRaw == null)
                    {
                        resRaw = new P.BuySpeicalCostume.Res();
                        resRaw.Result = T.Server.Err.Unknown;
                    }
                    switch (resRaw.Result)
                    {
                        case T.Server.Err.Success: //성공
                            {
                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(resRaw.Packet));
                            }
                            break;
                        case T.Server.Err.InvalidReqValue: //패킷 변조
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                            }
                            break;
                        case T.Server.Err.NotEnoughMinigameMoney: //루나 부족
                            break;
                        default: //오류
                            break;
                    }
                    _isConnecting = Packet.End;
                });
        }

        /// <summary>
        /// Claims an ad reward of the type stored in G.ViewAdsType. The gage amount and view count
        /// are computed locally, and the outcome prompt is set directly in _popupType.
        /// </summary>
        void GetAdsReward()
        {
            // Captured before the request, so the success branch can report how much the gage
            // changed while the request was pending.
            int currentGage = UserData.Instance.ServerValue.AwakenGage;
            int addAwakenGage = 0;
            int viewAdsCount = 0;
            switch (G.ViewAdsType)
            {
                case T.Bs.AdsType.FreeAds:
                    {
                        addAwakenGage = 100;
                        int maxViewAdsCount = Ask.User.GetFreeAdsCount(UserData.Instance.ServerValue);
                        if (Ask.User.IsBuyWeekGoods(UserData.Instance.ServerValue, T.Storage.WeekGoods.Goods2))
                        {
                            // Weekly-goods owners always send a fixed count of 5. Others send the
                            // current count plus one; for example, if GetFreeAdsCount returns 2,
                            // the count sent is 3.
                            viewAdsCount = 5;
                        }
                        else
                        {
                            viewAdsCount = maxViewAdsCount + 1;
                        }
                    }
                    break;
                case T.Bs.AdsType.TinkerBell:
                    {
                        addAwakenGage = 100;

                        // For every publisher except one, a relic bonus is added, rounded up. For
                        // example, a relic value of 12.5 gives Ceiling(12.5) = 13, so 113 gage is
                        // sent.
                        if (TORTEVIO.App.Act.Publisher != TORTEVIO.App.K.Publisher.Shark)
                        {
                            var relic = Ask.Relic.GetValue(T.Relic.RelicType.AwakenPointUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                            double p = System.Math.Ceiling(addAwakenGage * relic * 0.01f);
                            addAwakenGage += (int)p;
                        }

                        // Sends the TinkerBell view count plus one.
                        viewAdsCount = Ask.User.GetTinkerBellAdsCount(UserData.Instance.ServerValue) + 1;
                    }
                    break;
                // Any other ad type sends zero gage and a view count of 0.
                default:
                    addAwakenGage = 0;
                    break;
            }
            Server.Instance.AddPacket(RewardAds_v2.Req.GetFromPool(G.ViewAdsType, addAwakenGage, viewAdsCount),
                           (resRaw) =>
                           {
                               var res = resRaw as RewardAds_v2.Res; //응답 품
                               if (res == null)
                               {
                                   res = new RewardAds_v2.Res();
                                   res.Result = T.Server.Err.Unknown;
                               }
                               switch (res.Result)
                               {
                                   // Both limit errors show DailyRewardOver. _popupType is set
                                   // directly instead of through a request, so the lock and exit
                                   // rules of the request handler do not apply.
                                   case T.Server.Err.OverflowFreeAds:
                                   case T.Server.Err.TinkerBellAds:
                                       {
                                           _popupType = ConfirmPopupType.DailyRewardOver;
                                           Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ConfirmWindow, PopupUIRequest.OpenType.StandAlone));
                                       }
                                       break;
                                   case T.Server.Err.Success: //성공
                                       {
                                           // The ruby-change kind is taken from UI.G.FocusAdsType,
                                           // not from G.ViewAdsType.
                                           T.Storage.ChangeRubyKind kind = UI.G.FocusAdsType == T.Bs.AdsType.FreeAds ? T.Storage.ChangeRubyKind.RewardFreeAds : T.Storage.ChangeRubyKind.RewardTinkerBellAds;
                                           UI.G.RewardRuby = res.AddRuby; //보상 결과
                                           // Worked example: a gage of 400 captured before the
                                           // request and 500 when the reply arrives gives 100 in
                                           // RunningDay.
                                           UI.G.RunningDay = UserData.Instance.ServerValue.AwakenGage - currentGage;
                                           if (res.CurrentFreeRuby != -1)
                                           {
                                               Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, kind, res.CurrentFreeRuby, res.AddRuby);
                                           }
                                           _popupType = ConfirmPopupType.GetUnityAdsReward;
                                           Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ConfirmWindow, PopupUIRequest.OpenType.StandAlone));
                                       }
                                       break;
                                   //패킷 조작 여지 있음 
                                   default:
                                       {
                                           _popupType = ConfirmPopupType.UnknownErr;
                                           Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.ConfirmWindow, PopupUIRequest.OpenType.AddPopup));
                                       }
                                       break;
                               }
                               // Raised for every outcome, including the substituted Unknown
                               // reply, so the connection UI is refreshed after each reward
                               // attempt.
                               Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(res.Packet));
                           },
                           3, 4000);
        }

        void DeleteAccount()
        {
            GameManager.ExitGame();
        }

        /// <summary>
        /// Only arms the deferred start. Update then checks the timer, map movement, accept count
        /// and price.
        /// </summary>
        void RaidAcceptBtn()
        {
            _raidAccept = true;
        }
        void ReprintAcceptBtn()
        {
            _reprintAccept = true;
        }

        /// <summary>
        /// Releases the buttons and closes the popup first, then gives up the raid type the current
        /// stage belongs to.
        /// </summary>
        void RaidQuitBtn()
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(ClosePopup.GetFromPool());

            // On a stage that is neither a raid nor a servant raid, the quit only closes the
            // popup.
            if (Api.Query.Stage.IsRaidStage)
            {
                Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(RaidAcceptRequest.RequestKind.GiveUpRaid));
            }
            else if (Api.Query.Stage.IsServantRaidStage)
            {
                Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(RaidAcceptRequest.RequestKind.GiveUpServantRaid));
            }
        }

        /// <summary>
        /// Sends the accept count for the focused raid type plus one. For example, 2 earlier
        /// accepts send 3. The price check in Update uses UserData.Server.RaidAccept.
        /// </summary>
        void StartRaid()
        {
            int raidAccept = Ask.User.GetRaidAccept(UserData.Instance.ServerValue, UI.G.FocusRaidType) + 1;
            Server.Instance.AddPacket(StartRaid_v2.Req.GetFromPool(UI.G.FocusRaidType, raidAccept),
                (resRaw) =>
                {
                    var result = resRaw as StartRaid_v2.Res;
                    if (result == null)
                    {
                        result = new StartRaid_v2.Res();
                        result.Result = T.Server.Err.Unknown;
                    }
                    if (result.Result == T.Server.Err.Success) //성공
                    {
                        // On success the raid type and key are stored before the accept request is
                        // raised, so later handlers see the new raid. A failed reply changes
                        // nothing.
                        G.PlayRaidType = UI.G.FocusRaidType;
                        S.Master.RaidKey = result.RaidKey;
                        Api.Events.AddEvent(ClosePopup.GetFromPool());

                        var raidAcceptValue = RaidAcceptRequest.RequestKind.AcceptRaid;
                        if (G.PlayRaidType == T.Server.RaidType.ServantRaid)
                        {
                            raidAcceptValue = RaidAcceptRequest.RequestKind.AcceptServantRaid;
                        }
                        Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(raidAcceptValue));
                        Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));

                        //광고 재화 선 처리
                        if (result.CurrentFreeRuby != -1)
                        {
                            // -1 means the balance was not reported. Each ruby pool is overwritten
                            // only when the server sends a value.
                            Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyAcceptRaid, result.CurrentFreeRuby, result.AddRuby);
                        }
                        if (result.CurrentPaidRuby != -1)
                        {
                            Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyAcceptRaid, result.CurrentPaidRuby, result.AddRuby);
                        }
                    }
                }, 3, 4000);
        }

        /// <summary>
        /// Gives up the reprint only while on a reprint stage. Otherwise the popup just closes.
        /// </summary>
        void ReprintQuitBtn()
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(ClosePopup.GetFromPool());

            if (Api.Query.Stage.IsReprintStage)
            {
                Api.Events.AddEvent(ReprintAcceptRequest.GetFromPool(ReprintAcceptRequest.RequestKind.GiveUpReprint));
            }
        }

        /// <summary>
        /// Sends the season and level held in G.ReprintDungeon, together with the accept count plus
        /// one.
        /// </summary>
        void StartReprint()
        {
            int reprintAccept = UserData.Server.ReprintAccept + 1;
            Server.Instance.AddPacket(P.StartReprint.Req.GetFromPool(G.ReprintDungeon.Season, G.ReprintDungeon.Level, reprintAccept),
                (resRaw) =>
                {
                    var result = resRaw as P.StartReprint.Res;
                    if (result == null)
                    {
                        result = new P.StartReprint.Res();
                        result.Result = T.Server.Err.Unknown;
                    }
                    if (result.Result == T.Server.Err.Success) //성공
                    {
                        // The returned key is stored, and FromKey writes its season and level back
                        // into G.ReprintDungeon, so they come from the server's key.
                        G.ReprintDungeon.Key = result.ReprintKey;
                        Ask.ReprintDungeon.FromKey(result.ReprintKey, ref G.ReprintDungeon.Season, ref G.ReprintDungeon.Level);
                        Api.Events.AddEvent(ClosePopup.GetFromPool());
                        Api.Events.AddEvent(ReprintAcceptRequest.GetFromPool(ReprintAcceptRequest.RequestKind.AcceptReprint));
                        Api.Events.AddEvent(MenuWindow.GetFromPool(-1, false));
                    }
                }, 3, 4000);
        }

        /// <summary>
        /// Pays to reset the cooldown of the focused master skill. It does nothing if a reset is
        /// pending or the skill is already usable.
        /// </summary>
        void ResetCoolTime()
        {
            T.Master.SkillKind skillKind = UI.G.FocusSkillKind;

            if (_isConnecting == Packet.ResetCoolDownSkill)
            {
                return;
            }
            var masterSkill = Api.Query.Master.GetMasterSkill(skillKind);
            if (masterSkill.CanUse)
            {
                return; //쿨 타임이 지나있으면 생략 
            }
            // Checks whether a deduction of 20 rubies is possible. If not, the not-enough-ruby
            // window is added and no request is sent.
            bool isPayable = S.Storage.Instance.GameData.CanChangeRuby(-20);
            if (isPayable)
            {
                // The guard is set only when a request is actually sent, and the callback clears
                // it for every result.
                _isConnecting = Server.Instance.AddPacket(ResetCoolDownSkill.Req.GetFromPool(skillKind),
                    (resRaw) =>
                    {
                        var result = resRaw as ResetCoolDownSkill.Res;
                        if (result == null)
                        {
                            result = new ResetCoolDownSkill.Res();
                            result.Result = T.Server.Err.Unknown;
                        }
                        if (result.Result == T.Server.Err.Success) //성공
                        {
                            // A successful reset raises CoolTimeReset for this skill only, using
                            // ResetType.Each.
                            Api.Events.AddEvent(CoolTimeReset.GetFromPool(CoolTimeReset.ResetType.Each, skillKind, CoolTimeReset.EventType.Request));

                            //광고 재화 선 처리
                            if (result.CurrentFreeRuby != -1)
                            {
                                Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, result.CurrentFreeRuby, result.AddRuby);
                            }
                            if (result.CurrentPaidRuby != -1)
                            {
                                Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, result.CurrentPaidRuby, result.AddRuby);
                            }
                        }
                        _isConnecting = Packet.End;
                    });
            }
            else
            {
                Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.AddPopup));
            }
        }

        /// <summary>
        /// Claims the special event reward for UI.G.FocusEventType and reports the outcome through
        /// confirm prompts.
        /// </summary>
        void GetSpecialReward()
        {
            Ask.Server.EventType eventType = UI.G.FocusEventType;
            Server.Instance.AddPacket(SpecialEvent.Req.GetFromPool(eventType),
                (resRaw) =>
                {
                    var result = resRaw as SpecialEvent.Res;
                    if (result == null)
                    {
                        result = new SpecialEvent.Res();
                        result.Result = T.Server.Err.Unknown;
                    }
                    switch (result.Result)
                    {
                        case T.Server.Err.Success: //성공
                            {
                                Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(result.Packet));
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.BuyBuffComplete));

                                // Only the 골드_10만 event adds gold locally, 100000 at a time. The
                                // other events rely on the server packet and the UI update.
                                if (eventType == Ask.Server.EventType.골드_10만)
                                {
                                    S.Storage.Instance.GameData.ChangeGold(100000, T.Storage.ChangeGoldKind.BuyGold);
                                }

                                //광고 재화 선처리
                                if (result.CurrentFreeRuby != -1)
                                {
                                    Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, result.CurrentFreeRuby, result.AddRuby);
                                }
                                if (result.CurrentPaidRuby != -1)
                                {
                                    Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, result.CurrentPaidRuby, result.AddRuby);
                                }
                            }
                            break;
                        case T.Server.Err.InvalidReqValue: //패킷 변조
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidReq));
                            }
                            break;
                        case T.Server.Err.NotEnoughUserMsgBox: //보관함이 가득참 
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughMsgBox));
                            }
                            break;
                        default: //오류
                            {
                                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UnknownErr));
                            }
                            break;
                    }
                },
                3, 4000);
        }

        /// <summary>
        /// Spends the awaken gage or the AnotherMomentum resource to awaken a guardian. The button
        /// state is decided before the request, and the reply applies the new rank.
        /// </summary>
        void UseAwakenGage(AwakenType awakenType)
        {
            // The rank limit is checked against the guardian that is the boss of the current map.
            T.Guardian.GuardianType guardianType = UserData.Instance.MapValue.GuardianBoss;
            var guardianInfo = Api.Query.Guardian.GetGameData(guardianType);
            bool isEnable = false;
            P.AwakenGuardianActivation.Req req = null;
            switch (awakenType)
            {
                case AwakenType.UseGage:
                    // The gage path needs at least 50000 awaken gage.
                    isEnable = UserData.Instance.ServerValue.AwakenGage >= 50000;
                    req = P.AwakenGuardianActivation.Req.GetFromPool(P.AwakenGuardianActivation.AwakeType.AwakenGage);
                    break;
                case AwakenType.UseAnotherMomentum:
                    // The momentum path needs at least 20 AnotherMomentum.
                    isEnable = UserData.Instance.ServerValue.AnotherMomentum >= 20;
                    req = P.AwakenGuardianActivation.Req.GetFromPool(P.AwakenGuardianActivation.AwakeType.AnotherMomentum);
                    break;
                default:
                    break;
            }

            // A guardian that has already reached the top grade (Platinum) cannot be awakened
            // further, even when the resource is sufficient.
            isEnable = isEnable && guardianInfo.Rank < T.Guardian.Grade.Platinum;
            // The button state is posted before the early return, so a refused attempt still
            // disables the button.
            Api.Events.AddEvent(ButtonClick.GetFromPool(isEnable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!isEnable)
            {
                return;
            }

            // req stays null only for an awaken type without a case. isEnable is already false
            // then, so this return is a second guard.
            if (req==null)
            {
                return;
            }

            Server.Instance.AddPacket(req,
                (resRaw) =>
                {
                    var result = resRaw as P.AwakenGuardianActivation.Res;
                    if (result == null)
                    {
                        result = new P.AwakenGuardianActivation.Res();
                        result.Result = T.Server.Err.Unknown;
                    }
                    if (result.Result == T.Server.Err.Success) //성공
                    {
                        // When the reply marks an awakened-boss stage, an awaken change is raised
                        // and the window closes.
                        if (result.IsAwakenGuardianBossStage)
                        {
                            Api.Events.AddEvent(AwakenChangeRequest.GetFromPool());
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(PopupUIRequest.CloseType.PressUI));
                        }
                        // Only awaken type values from 1 to 30 are treated as a guardian index.
                        // Other values skip the rank update and the animation window.
                        if (result.AwakenType > 0 && (int)result.AwakenType < 31)
                        {
                            var unitValue = Api.Unit.Get(T.Unit.Type.가디언, (int)result.AwakenType);
                            UI.G.FocusUnitId = unitValue.UnitId();
                            UI.G.FocusAnimationType = AnimationType.GuardianAwake;

                            // The guardian data is fetched again for the awakened guardian, which
                            // may not be the map boss checked above. Its rank is set from the
                            // reply and one costume is added.
                            guardianInfo = Api.Query.Guardian.GetGameData(result.AwakenType);
                            guardianInfo.Rank = result.AwakenGrade;
                            guardianInfo.AddCostume(1);
                            Api.Cash.Update(T.Cash.Type.Guardian_RandomRankUp, result.AwakenType); //각성된 가디언 인덱스 

                            Api.Events.AddEvent(UpdateServerConnectUI.GetFromPool(result.Packet));
                            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.RelicAnimWindow, PopupUIRequest.OpenType.AddPopup));
                        }
                    }
                }
                , 3, 4000);
        }

        /// <summary>
        /// Static, so the current prompt kind is shared by every instance and lasts longer than any
        /// single component.
        /// </summary>
        static ConfirmPopupType _popupType = ConfirmPopupType.None;
    }
}
