/*
 * Holds the game's currency and shop data as a scene singleton. Start claims the static instance,
 * then chains event handlers on a T.GameObjectEvents that change GameData. GameData itself is
 * created only when E.ReadyToPlay arrives. Handlers that talk to the server send packets through
 * Server.Instance.AddPacket and act in the callback, where a null response becomes an error result
 * and failures become popup events. Magic stone drops and equipment-box purchases run in the
 * AddInventoryItem coroutine, which waits on a named signal for the reply before adding the stone
 * and backing up game data; while _isConnecting is true, further requests of those kinds are not
 * sent.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using T.Storage;
using P;

namespace S
{
    /// <summary>
    /// 게임내 재화 및 상점
    /// </summary>
    public sealed class Storage : MonoBehaviour
    {
        /// <summary>
        /// Checks through Utl.DevCheck that Start has already assigned gInstance before handing it
        /// out, so callers must not reach this before this component's Start has run.
        /// </summary>
        public static Storage Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<Storage> (gInstance);

                return gInstance;
            }
        }

        /// <summary>
        /// Assigned once in Start; the assertion there expects it to still be null, so only one
        /// Storage component per run is supported.
        /// </summary>
        static Storage gInstance = null;
        /// <summary>
        /// Stays null until E.ReadyToPlay is handled. The other handlers and AddMagicStone use it
        /// without a null check, so they depend on that event having arrived first.
        /// </summary>
        public Telranor.Storage.Storage GameData = null;

        /// <summary>
        /// True while a mimic drop or equipment-box packet is pending. It is set from AddPacket's
        /// return value and cleared at the top of each response callback. While it is set,
        /// AddInventoryItem skips sending another request of those kinds.
        /// </summary>
        bool _isConnecting;
        T.GameObjectEvents _gameObjectEvents;

        IEnumerator Start ()
        {
            // Asserts no earlier instance exists before this one takes the static slot.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Storage> (gInstance);
            gInstance = this;

            // All handlers hang off one T.GameObjectEvents bound to this component. Registration
            // is closed with EndRegiste before the readiness signal is sent.
            _gameObjectEvents = new T.GameObjectEvents (this)
                .Registe<E.ReadyToPlay> (e =>
                {
                    // Each ReadyToPlay builds a fresh storage object. The InitStorage status event
                    // then lets listeners refresh from it.
                    GameData = new Telranor.Storage.Storage ();

                    Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.InitStorage));
                })
                .Registe<E.RequestChangeEquipment> (e =>
                {
                    // Equip maps to the UseItem inventory change; every other change type is
                    // treated as an unequip of the same magic stone id.
                    if (e.ChangeType == E.EquipmentChangeType.Equip)
                    {

                        GameData.ChangeInventoryItem (T.Storage.ChangeInventoryKind.UseItem, e.MagicStoneId);
                    } else
                    {
                        GameData.ChangeInventoryItem (T.Storage.ChangeInventoryKind.UnEquipItem, e.MagicStoneId);
                    }
                })
                .Registe<E.RequestUseMsg> (e =>
                {
                    // 보상을 받았다
                    T.Ud.Server server = UserData.Instance.ServerValue;

                    // The message type and count at this index decide two things below: whether a
                    // free inventory slot is required and which store item's cap must be checked.
                    T.Server.Msg type = UserData.Instance.ServerValue.GetMsg (e.MsgIndex);
                    int msgCount = UserData.Instance.ServerValue.GetMsgCount (e.MsgIndex);

                    // A result of None means the message grants no capped store item, so the cap
                    // check below is skipped for it.
                    StoreItemType possibleErrorStoreItem = Casting.MsgTypeToStoreItemType (type);


                    switch (type)
                    {
                        // Magic stone rewards need room in the inventory. Without room, a popup is
                        // raised and the handler returns before any packet is sent.
                        case T.Server.Msg.마석_일반:
                        case T.Server.Msg.마석_고급:
                        case T.Server.Msg.마석_전설:
                        case T.Server.Msg.LegendMagicStonLv100:
                            if (false == GameData.CanChangeInventory (ChangeInventoryKind.AddItem) )
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughInventory));
                                return ;
                            }
                            break;
                    }

                    /// 상자 아이템이 얼마나 남았는지 확인합니다.
                    if (possibleErrorStoreItem == StoreItemType.None ||
                        GameData.CanChangeStoreHaveItem (possibleErrorStoreItem, msgCount) == CanAddStoreItemResult.Success)
                    {
                        /// 2초 내에 중복 요청 방지
                        if ((DateTime.UtcNow - G.LastSendUseMsgPacket).TotalSeconds > 2d)
                        {
                            // The send time is stamped before the packet goes out, so a repeat
                            // request within 2 seconds is dropped. For example, a send at 10.0 s
                            // sets the stamp; a request at 11.5 s is ignored (1.5 ≤ 2) and one at
                            // 12.1 s goes through.
                            G.LastSendUseMsgPacket = DateTime.UtcNow;

                            // Count, type, amount and purpose are captured now, before the reply.
                            // The callback compares message counts from before and after the
                            // reply, and it applies the reward using these captured values.
                            var beforeMsgCount = Melvania.Ask.Msg.Count (UserData.Instance.ServerValue);
                            var newMsgType = UserData.Instance.ServerValue.GetMsg (e.MsgIndex);
                            var count = UserData.Instance.ServerValue.GetMsgCount (e.MsgIndex);
                            var purpose = UserData.Instance.ServerValue.GetMsgPurpose (e.MsgIndex);
                            
                            // The message is identified to the server by its id at this index. The
                            // request allows up to 3 retries with a delay of 500 * 8 = 4000, in
                            // the units the Server API uses.
                            Server.Instance.AddPacket (
                                UseMsg.Req.GetFromPool (server.GetMsgId (e.MsgIndex)),
                                (resRaw) =>
                            {
                                var res = (UseMsg.Res)resRaw;
                                bool isSuccessfulMsg = false;

                                // A missing response is treated as InValidMsgId, so it takes the
                                // same message-count comparison path as a real invalid-id reply.
                                if (res == null)
                                {
                                    // 네트웍 실패
                                    res = new UseMsg.Res ();
                                    res.Result = T.Server.Err.InValidMsgId;
                                }

                                // Plain success always applies the reward.
                                if (res.Result == T.Server.Err.Success)
                                {
                                    isSuccessfulMsg = true;
                                } else if (res.Result == T.Server.Err.InValidMsgId)
                                {
                                    // An invalid-id reply still counts as success if the message
                                    // count dropped while the request was out. For example, 5
                                    // messages before and 4 after means the reward is applied; 5
                                    // and 5 falls through to the InValidMsgId popup.
                                    var afterMsgCount = Melvania.Ask.Msg.Count (UserData.Instance.ServerValue);
                                    if (afterMsgCount < beforeMsgCount)
                                    {
                                        // 메시카운트가 줄어드는 방식으로 이루어지는 메시지는
                                        // 패킷요청에 실패하였더라도 자원 갱신을 진행해라
                                        isSuccessfulMsg = true;
                                    }
                                }

                                // The reward is applied through Melvania.Updater.Msg unless the
                                // captured type is 없음. When that returns true, the throttle stamp
                                // is moved 300 ms earlier and a UsedMsg event is raised with the
                                // captured count.
                                if (isSuccessfulMsg == true)
                                {								
                                    if (newMsgType != T.Server.Msg.없음 && 
                                        Melvania.Updater.Msg (newMsgType, purpose, count) == true)
                                    {
                                        // 기존에 js 서버에서 성공처리 해주던것을, 실패처리를 해줘도 갱신될 수 있도록 변경
                                        G.LastSendUseMsgPacket = G.LastSendUseMsgPacket.AddMilliseconds (-300);
                                        // Moving the stamp back shortens the remaining throttle
                                        // after an applied reward. The next request is then
                                        // accepted 1.7 s after the send instead of 2 s.
                                        Api.Events.AddEvent (E.UsedMsg.GetFromPool (newMsgType, count));

                                    }

                                    // The post icon is set from whether any messages remain, so it
                                    // clears once the last message is used.
                                    Api.Events.AddEvent (E.SetNewIcon.GetFromPool (
                                        E.SetNewIcon.TargetType.Post,
                                        UserData.Server.TotalMessageCount > 0,
                                        E.SetNewIcon.SetType.Set));

                                    // Game data is backed up only for message types that
                                    // Melvania.Game.F.NeedGameDataBackUp flags.
                                    if (Melvania.Game.F.NeedGameDataBackUp (newMsgType) == true)
                                    {
                                        Melvania.Game.F.GameDataBackUp (Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                                    }

                                } else
                                {
                                    // Failures, including missing responses whose message count
                                    // did not drop, show the invalid-id popup. Any other error
                                    // code shows the generic one.
                                    if (res.Result == T.Server.Err.InValidMsgId)
                                    {
                                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InValidMsgId));
                                    } else
                                    {
                                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                    }
                                }
                            }, maxRetry: 3, delay: 500 * 8);
                        }
                    } else
                    {
                        // Reached when the capped store item would overflow with this message's
                        // count. No packet is sent.
                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.OverStoreItem));

                    }
                })
                .Registe<E.ConvertAwakeGage> (e =>
                {
                    // The two conversions send the same SpecialPacket request with different
                    // operations and counts. Only the fruit conversion changes local storage.
                    switch (e.Type)
                    {
                        case E.ConvertType.Yggdrasil:
                            {
                                // The number of fruits to convert comes from the user's server
                                // data and is sent as the request value.
                                var coverFruitCount = Melvania.Ask.User.GetConvertFruitCount (UserData.Instance.ServerValue);

                                Server.Instance.AddPacket (SpecialPacket.Req.GetFromPool (T.Packet.SpecialPacket.ConversionFruit, coverFruitCount), (resRaw) =>
                                {
                                    var res = (SpecialPacket.Res)resRaw;

                                    if (res == null)
                                    {
                                        res = new SpecialPacket.Res ();
                                        res.Result = T.Server.Err.Unknown;
                                    }

                                    switch (res.Result)
                                    {
                                        case T.Server.Err.Success:
                                            {
                                                // The fruit amount is read from the response's
                                                // AddRuby field. When that is 0 or below, a fixed 50
                                                // is granted instead; for example, AddRuby 0 gives
                                                // 50 fruit and AddRuby 120 gives 120.
                                                var fruit = res.AddRuby > 0 ? res.AddRuby : 50;

                                                GameData.ChangeFruit (fruit, T.Storage.ChangeFruitKind.ConversionFromAwakenGage);

                                                Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.SuccessFulConversion));
                                            }

                                            // Still inside the Success case, so a backup follows
                                            // only a successful conversion.
                                            Melvania.Game.F.GameDataBackUp (Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                                            break;
                                        // An invalid request and an insufficient awaken gauge both
                                        // show the same InvalidReq popup.
                                        case T.Server.Err.InvalidReqValue:
                                        case T.Server.Err.NotEnuoughAwakenGage:
                                            Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                            break;
                                        default:
                                            Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                            break;
                                    }

                                }, maxRetry: 3, delay: 500 * 8);
                            }
                            break;
                        // Crystal extraction only raises a popup on success. No GameData change or
                        // backup happens in this handler.
                        case E.ConvertType.Cristal:
                            {
                                var converRubyCount = Melvania.Ask.User.GetExtractionCount (UserData.Instance.ServerValue);
                                Server.Instance.AddPacket (SpecialPacket.Req.GetFromPool (T.Packet.SpecialPacket.ExtractionCristal, converRubyCount), (resRaw) =>
                                {
                                    var res = (SpecialPacket.Res)resRaw;

                                    if (res == null)
                                    {
                                        res = new SpecialPacket.Res ();
                                        res.Result = T.Server.Err.Unknown;
                                    }

                                    switch (res.Result)
                                    {
                                        case T.Server.Err.Success:
                                            {
                                                Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.SuccessFulExtraction));
                                            }
                                            break;
                                        case T.Server.Err.InvalidReqValue:
                                        case T.Server.Err.NotEnuoughAwakenGage:
                                            Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                            break;
                                        default:
                                            Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                            break;
                                    }

                                }, maxRetry: 3, delay: 500 * 8);
                            }
                            break;
                    }
                })
                .Registe<E.AddInventoryItem> (e =>
                {
                    // Boss drops do nothing here. Mimic drops start the coroutine without checking
                    // inventory space first. Every other kind checks space first.
                    switch (e.Kind)
                    {
                        case AddInventoryItemKind.GetMagicStoneByBoss:
                            return; // DropMagicStone 패킷과 ShowByBootyBoxMagicStoneCollectionPopup의 합성형태라면 기획 의도가 깨진다
                        // Inventory space for mimic drops is checked inside the coroutine when the
                        // reply arrives, so the fruit part of a drop can still be granted when the
                        // inventory is full.
                        case AddInventoryItemKind.GetMagicStoneByMimic:
                            StartCoroutine (AddInventoryItem (e.Kind)); // DropMagicStone 패킷과 ShowByBootyBoxMagicStoneCollectionPopup의 합성형태라면 기획 의도가 깨진다
                            break;
                        default:
                            // 기본적인 이벤트 처리로 여기에 빠진 event 처리합니다
                            if (GameData.CanChangeInventory (ChangeInventoryKind.AddItem) == true)
                            {
                                StartCoroutine (AddInventoryItem (e.Kind));
                            } else
                            {
                                Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.NotEnoughInventory));
                            }
                            break;
                    }
                });

            // Closes registration before readiness is signaled, so the handlers are in place when
            // other systems proceed.
            _gameObjectEvents.EndRegiste ();

            // Signals Api.Process that Storage has finished starting, for anything waiting on it.
            Api.Process.SendSignal<Storage> ();

            _isConnecting = false;

            yield return null;
        }

        /// <summary>
        /// Returns false without touching the inventory for the "no equipment" id or 0. Otherwise
        /// it returns whatever ChangeInventoryItem reports for an AddItem change.
        /// </summary>
        public bool AddMagicStone (AddInventoryItemKind kind, int newMagicStoneId)
        {
            if (newMagicStoneId != C.Storage.gNotHasEquipment.Id() && newMagicStoneId != 0)
            {
                return GameData.ChangeInventoryItem (ChangeInventoryKind.AddItem, newMagicStoneId, kind);
            }

            return false;
        }

        IEnumerator AddInventoryItem (AddInventoryItemKind kind)
        {
            // Every response callback sends a signal with this name, which resumes the wait at the
            // end of the coroutine.
            var tempWait = "AddInventoryItem wait";
            // Starts as the "no equipment" id and changes only when a successful reply is kept.
            // The final step therefore adds a stone only in that case.
            var equipId = C.Storage.gNotHasEquipment.Id();

            switch (kind)
            {
                case AddInventoryItemKind.GetMagicStoneByMimic:
                    if (false == _isConnecting)
                    {
                        // The drop request carries the kind, the mimic minimum item level as an
                        // int, the weapon-grade bonus from battle, and the current stage.
                        _isConnecting = Server.Instance.AddPacket (DropMagicStone.Req.GetFromPool(
                            kind,
                            (int)Api.Cash.Master.미믹_아이템_최소_레벨,
                            Api.Cash.Guardians.전투로_얻는_무기_등급_증가,
                            UserData.Instance.MapValue.CurrentStage
                        ),
                        resRaw =>
                        {
                            // The busy flag is cleared and the waiting coroutine is signaled at
                            // the start of every callback, before the result is examined.
                            _isConnecting = false;
                            Api.Process.SendSignal(tempWait);
                            var res = resRaw as DropMagicStone.Res;
                            if (res == null)
                            {
                                res = new DropMagicStone.Res ();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Success:
                                    {
                                        // The dropped stone is kept only if the inventory still
                                        // has room when the reply arrives.
                                        if (GameData.CanChangeInventory (ChangeInventoryKind.AddItem) == true)
                                        {
                                            equipId = res.MagicStoneId;
                                        }
                                        // Any fruit bonus is added regardless of inventory space
                                        // and reported as a UsedMsg using the 이그드라실열매 message
                                        // type.
                                        if (res.AddFruit > 0)
                                        {
                                            GameData.ChangeFruit (res.AddFruit, ChangeFruitKind.DropFruit);

                                            Api.Events.AddEvent (E.UsedMsg.GetFromPool (T.Server.Msg.이그드라실열매, res.AddFruit));
                                        }
                                    }
                                    break;

                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                    break;

                                case T.Server.Err.InValidUserIdOrToken:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InValidUserIdOrToken));
                                    break;

                                default:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, maxRetry: 3, delay: 500 * 8);
                    }
                    break;

                case AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2:
                    if (false == _isConnecting)
                    {
                        // The store item is fetched before sending so the callback can charge its
                        // price once the purchase succeeds.
                        var storeItem = GameData.GetStoreItem (StoreItemType.고급_장비_상자);
                        _isConnecting = Server.Instance.AddPacket (Purchase.Req.GetFromPool (C.PurchaseStore, StoreItemType.고급_장비_상자, WeekGoods.None),
                        resRaw =>
                        {
                            _isConnecting = false;
                            Api.Process.SendSignal(tempWait);
                            var res = resRaw as Purchase.Res;
                            if (res == null)
                            {
                                res = new Purchase.Res ();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Success:
                                    // UsePrice charges the box locally. The purchased stone id is
                                    // kept only when that charge returns true.
                                    if (storeItem.UsePrice ())
                                    {
                                        equipId = res.MagicStoneId;
                                    }
                                    break;

                                case T.Server.Err.InvalidReqValue:
                                case T.Server.Err.InvalidStoreItem:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                    break;

                                default:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, maxRetry: 3, delay: 500*8);
                    }
                    break;

                case AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3:
                    if (false == _isConnecting)
                    {
                        // Same flow as the grade 2 box, for the 전설 box. Both invalid-value and
                        // invalid-item replies show the InvalidReq popup.
                        var storeItem = GameData.GetStoreItem (StoreItemType.전설_장비_상자);
                        _isConnecting = Server.Instance.AddPacket (Purchase.Req.GetFromPool (C.PurchaseStore, StoreItemType.전설_장비_상자, WeekGoods.None),
                        resRaw =>
                        {
                            _isConnecting = false;
                            Api.Process.SendSignal(tempWait);
                            var res = resRaw as Purchase.Res;
                            if (res == null)
                            {
                                res = new Purchase.Res ();
                                res.Result = T.Server.Err.Unknown;
                            }
                            switch (res.Result)
                            {
                                case T.Server.Err.Success:
                                    {
                                        if (storeItem.UsePrice ())
                                        {
                                            equipId = res.MagicStoneId;
                                        }
                                    }
                                    break;

                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                    break;

                                case T.Server.Err.InvalidStoreItem:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                                    break;

                                default:
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, maxRetry: 3, delay: 500 * 8);
                    }
                    break;

                default:
                    // Logs the unhandled kind. No request is sent for it.
                    Debug.LogErrorFormat("{0}은 AddInventoryItem 에서 행동을 구현하지 않았다", kind.ToString ());
                    break;
            }

            // The stone is added only after the named signal arrives, and only if a successful
            // reply replaced the placeholder id.
            yield return Wait.Signal(tempWait);
            if (equipId != C.Storage.gNotHasEquipment.Id ())
            {
                AddMagicStone (kind, equipId);
            }

            // The backup runs at the end of every path, including failed requests.
            Melvania.Game.F.GameDataBackUp (Melvania.Game.F.SendStrategy.OnlyChange_Callback);
        }
    }
}
