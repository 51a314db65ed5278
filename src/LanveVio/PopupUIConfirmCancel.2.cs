/*
 * Drives the shared confirm and yes/no popups and carries out whatever the player confirms or
 * cancels. After startup reaches step 3, Start registers handlers for popup requests, confirm or
 * cancel answers, finished ads and mini-game purchases. The static _popupType records which
 * confirmation is current. The request handler writes it and picks the window, while the answer
 * handler dispatches on the kind carried by the answer event. Server calls are guarded by
 * _isConnecting, which each packet callback clears. Raid acceptance is deferred: confirming only
 * sets _raidAccept, and Update later checks the ruby cost and starts the raid.
 */
namespace LanveVio
{
using System;
using System.Collections.Generic;
using UnityEngine;

using D = Api.Debug;
using P = Bs.Packet;
using S = Bs.Map;
using T = Api.Type;
using U = Api.Unit;

/// <summary>
/// Has no public API of its own; all work arrives through the events registered in Start and the
/// per-frame raid check in Update.
/// </summary>
public class PopupUIConfirmCancel : MonoBehaviour
{
    /// <summary>
    /// True while a server request started here may be in flight. The purchase, ad-reward and raid
    /// paths return early while it is set, and each packet callback sets it back to false after
    /// handling the result.
    /// </summary>
    private bool _isConnecting = false;
    /// <summary>
    /// Set by RaidAcceptBtn and read each frame by Update. It is cleared in Update on the first
    /// frame when the timer is in its default state and no stage or area move is running, or by
    /// cancelling the RaidAccept popup.
    /// </summary>
    private bool _raidAccept;

    /// <summary>
    /// Static, so the current popup kind is shared by every instance. GetAdsReward also writes it
    /// directly, without going through a ConfirmPopupRequest, before opening a confirm window.
    /// </summary>
    private static E.ConfirmPopupType _popupType = E.ConfirmPopupType.None;
    public static E.ConfirmPopupType PopupType { get { return _popupType; } set { _popupType = value; } }

    /// <summary>
    /// Holds the handler registrations built in Start, with this component passed as owner.
    /// </summary>
    private T.GameObjectEvents _gameObjectEvents;
    private void Awake()
    {
    }

    /// <summary>
    /// Runs as a coroutine so that handler registration waits for the starter. Events raised before
    /// the start step reaches 3 are not handled by this component.
    /// </summary>
    System.Collections.IEnumerator Start()
    {
        // Polls once per frame; the step enum is cast to int so it can be compared with 3.
        while ((int)Melvania.Starter.GetStartStep() < 3)
        {
            yield return null;
        }

        _raidAccept = false;

        // Each Registe call adds one handler to the chain; EndRegiste is called once, after the
        // last one.
        _gameObjectEvents = new T.GameObjectEvents(this, 0)
            .Registe((E.ConfirmPopupRequest e) =>
            {
                // These kinds block: while one of them is current, every new request is dropped,
                // so a disconnect, inspection or invalid-token notice cannot be covered by another
                // popup.
                switch (_popupType)
                {
                    case E.ConfirmPopupType.DisconnectServer:
                    case E.ConfirmPopupType.TimeSetErr:
                    case E.ConfirmPopupType.UserBlockState:
                    case E.ConfirmPopupType.ServerInspect:
                    case E.ConfirmPopupType.InValidUserIdOrToken:
                    case E.ConfirmPopupType.InvalidGoogleToken:
                        return;
                    default:
                        // ExitGame may only replace None or another ExitGame. For example, with
                        // BuyStoreItem current, a back-press ExitGame request is ignored.
                        if (e.Type == E.ConfirmPopupType.ExitGame)
                        {
                            switch (_popupType)
                            {
                                case E.ConfirmPopupType.None:
                                case E.ConfirmPopupType.ExitGame:
                                    break;
                                default:
                                    return;
                            }
                        }
                        // The new kind is stored before any window event is raised, so code that
                        // reads PopupType afterwards sees the request being shown.
                        _popupType = e.Type;

                        switch (_popupType)
                        {
                            // Confirmations that offer a choice open the YesNoWindow as an added
                            // popup.
                            case E.ConfirmPopupType.Logout:
                            case E.ConfirmPopupType.DeleteAccount:
                            case E.ConfirmPopupType.SelectedRebirth:
                            case E.ConfirmPopupType.SellAllMagicStone:
                            case E.ConfirmPopupType.BuyStoreItem:
                            case E.ConfirmPopupType.BuyRaidStoreItem:
                            case E.ConfirmPopupType.BuyMiniGameStoreItem:
                            case E.ConfirmPopupType.SummonRelic:
                            case E.ConfirmPopupType.RetireRelic:
                            case E.ConfirmPopupType.UseAwakenGage:
                            case E.ConfirmPopupType.RaidAccept:
                            case E.ConfirmPopupType.RaidQuit:
                            case E.ConfirmPopupType.MiniGameAccept:
                            case E.ConfirmPopupType.EquipChange:
                            case E.ConfirmPopupType.EquipSell:
                            case E.ConfirmPopupType.UpgradeSecretGoldBox:
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.YesNoWindow, E.PopupUIRequest.OpenType.AddPopup));
                                break;
                            // These kinds open the YesNoWindow standalone instead of adding it to
                            // the current popups.
                            case E.ConfirmPopupType.ExitGame:
                            case E.ConfirmPopupType.ViewUnityAds:
                            case E.ConfirmPopupType.InternetState:
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.YesNoWindow, E.PopupUIRequest.OpenType.StandAlone));
                                break;
                            default:
                                // All other kinds get the single-button ConfirmWindow. A None
                                // request under a guest login opens nothing, although _popupType
                                // has already been set to None.
                                if (UI.G.LoginType == T.Api.UserLoginType.Guest && _popupType == E.ConfirmPopupType.None)
                                {
                                    return;
                                }
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConfirmWindow, E.PopupUIRequest.OpenType.AddPopup));
                                break;
                        }
                        break;
                }
            })

            .Registe((E.PopupConfirm e) =>
            {
                // Both branches dispatch on e.ConfirmPopupType, not on _popupType. The two can
                // differ after GetAdsReward rewrites _popupType.
                if (e.State == E.PopupConfirmState.Confirm)
                {
                    ConfirmButtonClick(e.ConfirmPopupType);
                }
                else
                {
                    // The enable-button event is sent for every cancel, before the per-kind
                    // handling.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    CancelButtonClick(e.ConfirmPopupType);
                }
            })

            .Registe((E.ResultUnityAds e) =>
            {
                // Only a finished ad leads to a reward request, and not while another request is
                // pending.
                if (e.IsFinished == true)
                {
                    if (_isConnecting == true)
                    {
                        return;
                    }
                    GetAdsReward();
                }
            })

            .Registe((E.BuyMiniGameStore e) =>
            {
                // A mini-game purchase raised by event uses its own item and amount, and is
                // skipped while a request is pending.
                if (_isConnecting == true)
                {
                    return;
                }
                BuyMiniGameStoreItem(e.ItemType, e.Amount);
            });

        _gameObjectEvents
            .EndRegiste();
    }

    /// <summary>
    /// Performs the deferred raid start that RaidAcceptBtn requested.
    /// </summary>
    void Update()
    {
        if (_raidAccept == true)
        {
            // Returns without clearing the flag, so the check repeats every frame until the timer
            // is idle and the map is not moving.
            if (Melvania.Timer.GetState() != T.Timer.State.Default || Api.Query.Map.IsStageOrAreaMoving() == true)
            {
                return;
            }
            _raidAccept = false;

            // RaidAccept indexes SessionJoinRuby, so counts below 10 select a join cost. At 10 or
            // more, the AcceptOver confirmation is requested instead.
            if (UserData.Server.RaidAccept < 10)
            {
                Telranor.Storage.Storage gameData = Api.Query.Storage.GetGameData();
                // CanChangeRuby is given the negated cost only as a check; nothing is spent here.
                // The ruby change is applied in StartRaid from the server's reply.
                if (gameData.CanChangeRuby(-C.Raid.SessionJoinRuby[UserData.Server.RaidAccept]) == true)
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    StartRaid();
                }
                else
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                }
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AcceptOver));
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
            }
        }
    }

    /// <summary>
    /// Dispatches on the confirmed kind. Most branches emit a ButtonClick event and then close the
    /// popup, using either ClosePopup or a PressUI close request.
    /// </summary>
    void ConfirmButtonClick(E.ConfirmPopupType type)
    {
        switch (type)
        {
            case E.ConfirmPopupType.UpdateAPK:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                // Opens the store page and sends no close event, so the popup stays open.
                Application.OpenURL("market://details?id=com.norrono.clicker");
                break;

            case E.ConfirmPopupType.SuspectMacro:
            case E.ConfirmPopupType.GuessMacro:
                // Both macro kinds send the same signal. The disk flag is written only when the
                // current _popupType, not the confirmed kind, is GuessMacro.
                if (_popupType == E.ConfirmPopupType.GuessMacro)
                {
                    Api.Disk.SetBool("GuessMacro", true);
                }
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Process.SendSignal("SuspectMacro");
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                break;

            case E.ConfirmPopupType.GoogleLoginInit:
            case E.ConfirmPopupType.FailedGoogleLogin:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                break;

            case E.ConfirmPopupType.BuyStoreItem:
                // Closes the popup before buying; BuyRubyItem sends its own enable or disable
                // button event.
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                BuyRubyItem();
                break;

            case E.ConfirmPopupType.BuyMiniGameStoreItem:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                // A purchase confirmed here always uses the focused item and a count of 1.
                BuyMiniGameStoreItem(UI.G.FocusSubStoreItemType, 1);
                break;

            case E.ConfirmPopupType.BuyRaidStoreItem:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                BuyRaidStoreItem();
                break;

            case E.ConfirmPopupType.SellAllMagicStone:
                // Sells locally first, then backs up only the changed data.
                Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
                storage.SellAllItems();
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);

                break;

            case E.ConfirmPopupType.SummonRelic:
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

                // Summoning is refused once 40 relics are held, even if CanSummon allows it. For
                // example, 39 held gives RelicSummonAccept and a summon request; 40 held gives
                // RelicCountOver and no request.
                int relicCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);
                bool relicCountOver = relicCount >= 40;
                bool canSummon = Api.Query.Relic.CanSummon() && !relicCountOver;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(canSummon == true ? ButtonClickType.RelicSummonAccept : ButtonClickType.RelicCountOver));

                if (canSummon == true)
                {
                    Api.Events.AddEvent(E.SummonRelicRequest.GetFromPool(true));
                }
                break;

            case E.ConfirmPopupType.Logout:
                // LogOut is raised only when the backup callback reports success. On failure, this
                // branch raises nothing and sends no close event.
                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, delegate (bool isSuccess)
                {
                    if (isSuccess == true)
                    {
                        Api.Events.AddEvent(E.LogOut.GetFromPool());
                    }
                });
                break;

            case E.ConfirmPopupType.DeleteAccount:
                DeleteAccount();
                break;

            case E.ConfirmPopupType.SelectedRebirth:

                // A normal rebirth needs only CanRebirth; the other type also needs 500 ruby to be
                // available. When a check fails no rebirth event is sent, but the button is still
                // re-enabled and the popup closed.
                if (UI.G.FocusRebirthType == T.Unit.RebirthType.Normal)
                {
                    if (Api.Query.Master.CanRebirth() == true)
                    {
                        Api.Events.AddEvent(E.Rebirth.GetFromPool(E.Rebirth.Type.Request, T.Bs.RebirthType.Normal));
                    }
                }
                else
                {
                    Telranor.Storage.Storage gameData = S.Storage.Instance.GameData;
                    if (Api.Query.Master.CanRebirth() == true && gameData.CanChangeRuby(-500) == true)
                    {
                        Api.Events.AddEvent(E.Rebirth.GetFromPool(E.Rebirth.Type.Request, T.Bs.RebirthType.Multiple));
                    }
                }

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());

                break;

            case E.ConfirmPopupType.RetireRelic:

                // The reset price depends on the number of relics held. The request is sent, and
                // the popup closed, only when the ruby covers the price and fewer than 40 relics
                // are held.
                int myRelic = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);
                int price = DataBase.Relic.ResetPrice(myRelic);
                bool priceCheck = S.Storage.Instance.GameData.CanChangeRuby(-price) && myRelic < 40;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(priceCheck == true ? ButtonClickType.CannotRelicSummonReset : ButtonClickType.RelicCountOver));
                if (priceCheck == true)
                {
                    Api.Events.AddEvent(E.SummonRelicRequest.GetFromPool(false));
                    Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                }
                break;

            case E.ConfirmPopupType.MiniGameAccept:
                // Refused during raid mode, in a boss region, or while the timer is not in its
                // default state. A refusal closes the popup and goes no further.
                bool enableMiniGameAccept = !Api.Query.Raid.IsRaidMode && !Api.Query.Stage.IsBossRegion() && Melvania.Timer.GetState() == T.Timer.State.Default;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(enableMiniGameAccept == true ? ButtonClickType.RelicSummonAccept : ButtonClickType.RelicCountOver));
                if (enableMiniGameAccept == false)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                    break;
                }

                T.Ud.Server data = UserData.Instance.ServerValue;
                // playCount indexes the MiniGameAccept cost table. At 5 or more nothing further
                // happens in this branch and the popup stays open.
                int playCount = Melvania.Ask.User.GetMiniGameCount(data, UI.G.MiniGameType);

                if (playCount < 5)
                {
                    if (S.Storage.Instance.GameData.CanChangeRuby(-C.MiniGame.MiniGameAccept[playCount]) == true)
                    {
                        // Ruby is spent locally before the mini-game window opens. Mine opens its
                        // own window; any other mini-game type opens the CoinCraze window.
                        S.Storage.Instance.GameData.ChangeRuby(-C.MiniGame.MiniGameAccept[playCount], T.Storage.ChangeRubyKind.UseRubyAcceptMiniGame, T.Storage.StoreItemType.None);
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(UI.G.MiniGameType == T.Server.MiniGame.Mine ? E.WindowType.Mine_MiniGame : E.WindowType.CoinCraze_MiniGame, E.PopupUIRequest.OpenType.StandAlone));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                }

                break;

            case E.ConfirmPopupType.RaidAccept:
                // The raid is not started here; RaidAcceptBtn only sets the flag that Update acts
                // on.
                UI.G.DoingOtherContents = false;
                RaidAcceptBtn();
                break;

            case E.ConfirmPopupType.RaidQuit:
                RaidQuitBtn();
                break;

            case E.ConfirmPopupType.UseAwakenGage:
                UseAwakenGage();
                break;

            case E.ConfirmPopupType.UpgradeSecretGoldBox:
                Telranor.Storage.Storage gs = Api.Query.Storage.GetGameData();
                gs.UpgrageSecretGoldBox();
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                break;

            case E.ConfirmPopupType.EquipChange:
                T.Unit.IUnit changedUnit = Api.Unit.GetById(UI.G.FocusUnitId);
                // Only a unit whose UnitType is 가디언 sends an equip request, with UnitIndex cast to
                // GuardianType. For any other unit the popup just closes.
                if (changedUnit.UnitType() == T.Unit.Type.가디언)
                {
                    Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool((T.Guardian.GuardianType)(changedUnit.UnitIndex()), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.Equip));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                }
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

                break;

            case E.ConfirmPopupType.EquipSell:
                T.Db.Equipment.Equipment equip = DataBase.Equipment.EquipmentData(UI.G.FocusEquipId);
                Telranor.Storage.Storage storage2 = S.Storage.Instance.GameData;

                // Equipment of type 전설마석 is sold through the server, and the inventory and gold
                // changes are applied only in the Success callback. Other equipment is removed,
                // paid for and backed up locally at once.
                if (equip.EquipType == T.Storage.Equip.전설마석)
                {
                    Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.SellLegendaryMagicStone, equip.Id()),
                    delegate (P.IRes resRaw)
                    {
                        P.SpecialPacket.Res res = (P.SpecialPacket.Res)resRaw;
                        // A null response is treated as Unknown, so it falls through to the
                        // UnknownErr popup.
                        if (res == null)
                        {
                            res = new P.SpecialPacket.Res { Result = T.Server.Err.Unknown };
                        }

                        switch (res.Result)
                        {
                            case T.Server.Err.Success:
                                storage2.ChangeInventoryItem(T.Storage.ChangeInventoryKind.UseItem, equip.Id(), T.Storage.AddInventoryItemKind.None);
                                storage2.ChangeGold(equip.Price, T.Storage.ChangeGoldKind.SellItem);
                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.마력_결정, res.AddRuby));
                                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
                                break;

                            case T.Server.Err.InvalidReqValue:
                            case T.Server.Err.NotEnuoughAwakenGage:
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                break;

                            default:
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                break;
                        }
                    }, 3, 4000);
                }
                else
                {
                    storage2.ChangeInventoryItem(T.Storage.ChangeInventoryKind.UseItem, equip.Id(), T.Storage.AddInventoryItemKind.None);
                    storage2.ChangeGold(equip.Price, T.Storage.ChangeGoldKind.SellItem);
                    Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
                }

                // These run at once for both paths, so the popup closes before the server answers
                // a legendary sale.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                break;

            case E.ConfirmPopupType.ViewUnityAds:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                switch (UI.G.FocusAdsType)
                {
                    // A player who bought either week goods skips the ad. ResultUnityAds(true)
                    // goes straight to the handler in Start, which calls GetAdsReward.
                    case T.Bs.AdsType.FreeAds:
                        T.Ud.Server serverData = UserData.Instance.ServerValue;
                        if (Melvania.Ask.User.IsBuyWeekGoods(serverData, T.Storage.WeekGoods.Goods1) || Melvania.Ask.User.IsBuyWeekGoods(serverData, T.Storage.WeekGoods.Goods2))
                        {
                            Api.Events.AddEvent(E.ResultUnityAds.GetFromPool(true));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ShowUnityAds.GetFromPool());
                        }
                        break;

                    // TinkerBell always shows an ad; its reward comes later through
                    // ResultUnityAds.
                    case T.Bs.AdsType.TinkerBell:
                        Api.Events.AddEvent(E.ShowUnityAds.GetFromPool());
                        break;
                }
                break;

            case E.ConfirmPopupType.InValidUserIdOrToken:
            case E.ConfirmPopupType.InvalidGoogleToken:
                // Clears the stored token, the user data on disk and every new-icon flag, then
                // calls PlayerPrefs.Save so pending PlayerPrefs changes are written before the
                // game exits.
                Api.Disk.SetString("GPGSToken", string.Empty);

                Utl.BsData.DeleteAllUserDataAtDisk();
                for (int i = 0; i < C.Ui.NewIconDiskKey.Length; ++i)
                {
                    Api.Disk.SetBool(C.Ui.NewIconDiskKey[i], false);
                }
                PlayerPrefs.Save();

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                GameManager.ExitGame();
                break;

            // These are the blocking kinds from the request handler, plus ExitGame; confirming any
            // of them quits.
            case E.ConfirmPopupType.DisconnectServer:
            case E.ConfirmPopupType.TimeSetErr:
            case E.ConfirmPopupType.UserBlockState:
            case E.ConfirmPopupType.ServerInspect:
            case E.ConfirmPopupType.ExitGame:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                GameManager.ExitGame();
                break;

            // Plain notices: re-enable the button and close the popup.
            case E.ConfirmPopupType.GetUnityAdsReward:
            case E.ConfirmPopupType.CantGetRankingInfo:
            case E.ConfirmPopupType.RetryConnecting:
            case E.ConfirmPopupType.UnknownErr:
            case E.ConfirmPopupType.InvalidRaidKey:
            case E.ConfirmPopupType.NotEnoughGoldStorage:
            case E.ConfirmPopupType.DailyRewardOver:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                break;

            // Kinds without their own branch re-enable the button and close with a PressUI
            // request.
            default:
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                break;
        }
    }

    /// <summary>
    /// Declining the internet-state prompt quits the game. Declining a raid or mini-game also
    /// clears DoingOtherContents. Every other kind just closes the popup.
    /// </summary>
    void CancelButtonClick(E.ConfirmPopupType type)
    {
        switch (type)
        {
            case E.ConfirmPopupType.InternetState:
                GameManager.ExitGame();
                break;

            case E.ConfirmPopupType.RaidAccept:
                // Clearing the flag cancels a raid start that Update has not acted on yet.
                _raidAccept = false;
                UI.G.DoingOtherContents = false;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                break;

            case E.ConfirmPopupType.MiniGameAccept:
                UI.G.DoingOtherContents = false;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                break;

            default:
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                break;
        }
    }

    /// <summary>
    /// Buys the focused ruby-store item. For the first three types, UsePrice is attempted only when
    /// the matching Can query returns Success. If that query fails, nothing is sent here, and the
    /// caller has already closed the popup. A failed UsePrice disables the button and opens
    /// NotEnoughRubyWindow.
    /// </summary>
    void BuyRubyItem()
    {
        Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
        Telranor.Storage.StoreItem storeItem = storage.GetStoreItem(UI.G.FocusStoreItemType);
        switch (UI.G.FocusStoreItemType)
        {
            case T.Storage.StoreItemType.누르기:
                if (Api.Query.Master.CanUsePushBuff == T.Result.Storage.Success)
                {
                    if (storeItem.UsePrice() == true)
                    {
                        Api.Events.AddEvent(E.RequestPush.GetFromPool(true));
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                }
                break;

            case T.Storage.StoreItemType.자동_사냥:
                if (Api.Query.Master.CanUseAutoHunt == T.Result.Storage.Success)
                {
                    if (storeItem.UsePrice() == true)
                    {
                        Api.Events.AddEvent(E.RequestAuto.GetFromPool(true));
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }                    
                }
                break;

            case T.Storage.StoreItemType.쿨타임_초기화:
                if (Api.Query.Master.CanUseSkillCoolTimeReset == T.Result.Storage.Success)
                {
                    if (storeItem.UsePrice() == true)
                    {
                        // Marks all six master skill slots as usable before the reset request is
                        // raised.
                        for (int i = 0; i < 6; ++i)
                        {
                            G.CanUseMasterSkill[i] = true;
                        }

                        Api.Events.AddEvent(E.CoolTimeReset.GetFromPool(E.CoolTimeReset.EventType.Request));
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                }
                break;

            case T.Storage.StoreItemType.각성_랜덤_뽑기권:
                // This item is checked with CanUse, and UsePrice is not called for it in this
                // method.
                if (storeItem.CanUse == T.Result.Storage.Success)
                {
                    Api.Events.AddEvent(E.RankUpGuardianRequest.GetFromPool(T.Guardian.GuardianType.선택안함, true));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                }
                else
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                }
                break;

            // The equipment boxes add items by event, with no price check in this method.
            case T.Storage.StoreItemType.고급_장비_상자:
                Api.Events.AddEvent(E.AddInventoryItem.GetFromPool(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2));
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                break;

            case T.Storage.StoreItemType.전설_장비_상자:
                Api.Events.AddEvent(E.AddInventoryItem.GetFromPool(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3));
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                break;
        }
    }

    /// <summary>
    /// Sends a raid-store purchase for the focused item, unless a request is already pending.
    /// </summary>
    void BuyRaidStoreItem()
    {
        if (_isConnecting == true)
        {
            return;
        }

        // _isConnecting takes the value AddPacket returns, so it stays false when that return is
        // false. The callback resets it after handling any result.
        _isConnecting = Server.Instance.AddPacket(P.BuyRaidStoreItem.Req.GetFromPool(UI.G.FocusSubStoreItemType),
        delegate (P.IRes resRaw)
        {
            P.BuyRaidStoreItem.Res res = (P.BuyRaidStoreItem.Res)resRaw;

            if (res == null)
            {
                res = new P.BuyRaidStoreItem.Res { Result = T.Server.Err.Unknown };
            }

            // Success refreshes the server-connected UI and InvalidReqValue requests a popup.
            // NotEnoughMinigameMoney, and any result not listed, raise nothing.
            switch (res.Result)
            {
                case T.Server.Err.Success:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool());
                    break;

                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;

                case T.Server.Err.NotEnoughMinigameMoney:
                    break;
            }
            _isConnecting = false;
        }, 3, 4000);
    }

    /// <summary>
    /// Follows the same flow as BuyRaidStoreItem with a different packet. It is called from the
    /// confirm popup with a count of 1, and from the BuyMiniGameStore event with that event's
    /// amount.
    /// </summary>
    void BuyMiniGameStoreItem(T.Server.Msg item, int count)
    {
        if (_isConnecting == true)
        {
            return;
        }

        _isConnecting = Server.Instance.AddPacket(P.BuyMiniGameItem.Req.GetFromPool(item, count),
        delegate (P.IRes resRaw)
        {
            P.BuyMiniGameItem.Res res = (P.BuyMiniGameItem.Res)resRaw;

            if (res == null)
            {
                res = new P.BuyMiniGameItem.Res { Result = T.Server.Err.Unknown };
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool());
                    break;

                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;

                case T.Server.Err.NotEnoughMinigameMoney:
                    break;
            }
            _isConnecting = false;
        }, 3, 4000);
    }

    /// <summary>
    /// Works out the ad reward before sending it to the server; ruby is added locally only when the
    /// server reports Success.
    /// </summary>
    void GetAdsReward()
    {
        if (_isConnecting == true)
        {
            return;
        }

        // Set at once, so another ad result arriving during setup returns early. The value is then
        // replaced by AddPacket's result.
        _isConnecting = true;

        int rewardAwakenPoint;
        int addRuby = 0;
        int reqCount = 0;

        switch (UI.G.FocusAdsType)
        {
            case T.Bs.AdsType.FreeAds:
                rewardAwakenPoint = 100;

                int adsCount = Melvania.Ask.User.GetFreeAdsCount(UserData.Instance.ServerValue);

                // With week goods, the request claims all 5 ads and the ruby covers the ones left.
                // For example, adsCount 2 gives reqCount 5 and addRuby 15. Without week goods,
                // reqCount is the next count (2 becomes 3) and addRuby is 5.
                if (Melvania.Ask.User.IsBuyWeekGoods(UserData.Instance.ServerValue, T.Storage.WeekGoods.Goods1) || Melvania.Ask.User.IsBuyWeekGoods(UserData.Instance.ServerValue, T.Storage.WeekGoods.Goods2))
                {
                    int remainAdsCount = (5 - adsCount);
                    reqCount = 5;
                    addRuby = (5 * remainAdsCount);
                }
                else
                {
                    reqCount = (adsCount + 1);
                    addRuby = 5;
                }
                break;

            case T.Bs.AdsType.TinkerBell:
                rewardAwakenPoint = 100;
                // The relic value is applied as a percentage of the base 100 and rounded up. For
                // example, a value of 12.5 adds ceil(12.5) = 13, giving 113 points.
                double bellPlus = Math.Ceiling((double)rewardAwakenPoint * Melvania.Ask.Relic.GetValue(T.Relic.RelicType.AwakenPointUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue) * (0.01f));
                rewardAwakenPoint += (int)bellPlus;

                reqCount = Melvania.Ask.User.GetTinkerBellAdsCount(UserData.Instance.ServerValue) + 1;
                addRuby = 5;
                break;

            default:
                // Any other ad type sends 0 points, a count of 0 and no ruby.
                rewardAwakenPoint = 0;
                break;
        }

        _isConnecting = Server.Instance.AddPacket(P.RewardAds.Req.GetFromPool(UI.G.FocusAdsType, rewardAwakenPoint, reqCount),
        delegate (P.IRes resRaw)
        {
            P.RewardAds.Res res = (P.RewardAds.Res)resRaw;

            if (res == null)
            {
                res = new P.RewardAds.Res { Result = T.Server.Err.Unknown };
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    // The ruby kind follows the focused ad type; addRuby is the amount computed
                    // before the request was sent.
                    T.Storage.ChangeRubyKind changeRubyKind = UI.G.FocusAdsType == T.Bs.AdsType.FreeAds ? T.Storage.ChangeRubyKind.RewardByFreeAds : T.Storage.ChangeRubyKind.RewardByTinkerBellAds;
                    UI.G.RewardRuby = addRuby;

                    Api.Query.Storage.GetGameData().ChangeRuby(addRuby, changeRubyKind, T.Storage.StoreItemType.None);
                    // Writes _popupType directly, bypassing the request handler's blocking rules,
                    // then opens the ConfirmWindow standalone.
                    _popupType = E.ConfirmPopupType.GetUnityAdsReward;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConfirmWindow, E.PopupUIRequest.OpenType.StandAlone));

                    Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
                    // Records rewardAwakenPoint as it was computed before the request.
                    UserDataRecords.gUserRecord.AccGetAwakenGage_byAds(rewardAwakenPoint);
                    break;

                // Both daily-limit errors show the DailyRewardOver notice, opened standalone.
                case T.Server.Err.OverflowFreeAds:
                case T.Server.Err.TinkerBellAds:
                    _popupType = E.ConfirmPopupType.DailyRewardOver;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConfirmWindow, E.PopupUIRequest.OpenType.StandAlone));
                    break;

                default:
                    // Any other result shows UnknownErr as an added popup, not a standalone one.
                    _popupType = E.ConfirmPopupType.UnknownErr;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConfirmWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
            }

            _isConnecting = false;
        }, 3, 4000);
    }

    /// <summary>
    /// Quits the game; this method removes no data.
    /// </summary>
    void DeleteAccount()
    {
        GameManager.ExitGame();
    }

    /// <summary>
    /// Ignored while a request is pending. Otherwise it only sets the flag that Update checks.
    /// </summary>
    void RaidAcceptBtn()
    {
        if (_isConnecting)
        {
            return;
        }

        _raidAccept = true;
    }

    void RaidQuitBtn()
    {
        // Closes the popup and raises GiveUpRaid without contacting the server from here.
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        Api.Events.AddEvent(E.ClosePopup.GetFromPool());
        Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.GiveUpRaid));
    }

    /// <summary>
    /// Sends RaidAccept + 1 with the start request. On Success it stores the raid key, closes the
    /// popup, raises AcceptRaid, sends MenuWindow(-1, false) and applies res.AddRuby as the raid
    /// ruby change. Other results raise nothing here; only _isConnecting is cleared.
    /// </summary>
    void StartRaid()
    {
        int spendRuby = UserData.Instance.ServerValue.RaidAccept + 1;
        _isConnecting = Server.Instance.AddPacket(P.StartRaid.Req.GetFromPool(spendRuby),
        delegate (P.IRes resRaw)
        {
            P.StartRaid.Res res = (P.StartRaid.Res)resRaw;

            if (res == null)
            {
                res = new P.StartRaid.Res { Result = T.Server.Err.Unknown };
            }

            if (res.Result == T.Server.Err.Success)
            {
                S.Master.RaidKey = res.RaidKey;
                Api.Events.AddEvent(E.ClosePopup.GetFromPool());
                Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.AcceptRaid));
                Api.Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));
                Api.Query.Storage.GetGameData().ChangeRuby(res.AddRuby, T.Storage.ChangeRubyKind.UseRubyAcceptRaid, T.Storage.StoreItemType.None);
            }
            _isConnecting = false;
        }, 3, 4000);
    }

    /// <summary>
    /// Allowed only with at least 50000 gage, a guardian boss ranked below Awaken, and not already
    /// on an awaken guardian boss stage. On refusal the popup stays open and a DisableButton event
    /// is sent. On success, the change request and the close are sent before EnableButton.
    /// </summary>
    void UseAwakenGage()
    {
        T.Guardian.GuardianType guardian = UserData.Instance.MapValue.GuardianBoss;
        Telranor.Guardian.Guardian gGuardian = Api.Query.Guardian.GetGuardianGameData(guardian);

        bool changeAccept = UserData.Instance.ServerValue.AwakenGage >= 50000 &&
            gGuardian.Rank < T.Guardian.Rank.Awaken && !UserData.Instance.MapValue.IsAwakenGuardianBossStage;

        if (changeAccept == true)
        {
            Api.Events.AddEvent(E.AwakenChangeRequest.GetFromPool());
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
        }

        Api.Events.AddEvent(E.ButtonClick.GetFromPool(changeAccept == true ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
    }
}

}
