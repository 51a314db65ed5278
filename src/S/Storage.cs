/*
 * Keeps the player's storage data in step with the game server by turning UI and game events into
 * server requests and applying each reply to local data. One component instance registers all its
 * event handlers when it starts. Each handler checks local capacity where it can, sends one packet
 * through Server.Instance.AddPacket, and in the reply callback writes the returned values into
 * GameData.Ud, UserData.Instance or other game data before raising UI events or popups. GameData
 * is created only when E.ReadyToPlay arrives, so every other handler relies on that event having
 * come first. The _isConnecting field is the one piece of state shared by the mimic drop, sealed
 * stone, gacha and gold vault requests: it holds back a second send of the packet kind it holds
 * until that kind's reply clears it.
 */
using UnityEngine;
using System.Collections;

//------------------------------------------------
namespace S
{
    /// <summary>
    /// Unity component used as a singleton: Start stores the instance in gInstance, and the
    /// asserting Instance getter hands it to other code. All its work runs from event handlers and
    /// from coroutines it starts itself, so those coroutines run only while this component is
    /// alive, as Unity's StartCoroutine requires.
    /// </summary>
    public sealed class Storage : MonoBehaviour
    {
        /// <summary>
        /// Starts null and is assigned once in Start, right after an assert that it is still null;
        /// nothing in this class resets it.
        /// </summary>
        static Storage gInstance = null;
        /// <summary>
        /// Every read goes through the must-be-initialized assert before returning gInstance, so a
        /// caller that runs before this component's Start reaches that assert. Code inside this
        /// class, such as the RequestUseMsg handler and reply callbacks, also goes through Instance
        /// to reach GameData, which is the same object as this instance's own field.
        /// </summary>
        public static Storage Instance
        {
            get
            {
                Utl.DevCheck
                    .AssertSingtonInstanceMustBeInitialized<Storage>(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Null until the E.ReadyToPlay handler assigns a new Gd.Storage.Storage, and replaced
        /// again on each later ReadyToPlay event. Capacity checks, store item updates and the gold
        /// storage level all read or write it, and its Ud member is what the Bs.Ask.Storage setters
        /// receive.
        /// </summary>
        public Telranor.Storage.Storage GameData = null;
        /// <summary>
        /// Holds the handler registrations built in Start; registration is closed with EndRegiste,
        /// so every handler is added before that call.
        /// </summary>
        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Holds the packet kind of the request in flight for mimic drops, sealed stone making,
        /// gacha and gold storage upgrades, and P.Packet.End means none is in flight. Each of those
        /// paths compares it against its own kind before sending and stores the value returned by
        /// AddPacket, and the reply callback sets it back to End. Only one kind is held at a time,
        /// so starting a request of another kind replaces the value. For example, while a
        /// MakeSealedStone request is pending, sending OpenGacha sets the field to OpenGacha.
        /// </summary>
        P.Packet _isConnecting = P.Packet.End;

        /// <summary>
        /// Unity runs this as a coroutine on the component's first frame. It claims the singleton
        /// slot, chains every event handler onto one T.GameObjectEvents, closes registration,
        /// signals Storage's readiness through Api.Process, and ends after yielding a single frame.
        /// </summary>
        IEnumerator Start()
        {
            // Asserting that gInstance is still null before assigning makes a second Storage
            // component that starts in the scene hit the must-be-null assert.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Storage>(gInstance);
            gInstance = this;

            // Each Registe call adds the handler for one event type and returns the same builder,
            // which lets the handlers chain until EndRegiste.
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.ReadyToPlay>(e =>
                    {
                        // Building the storage object here, not in Start, keeps GameData null
                        // until the player is ready. The InitStorage status event that follows,
                        // sent with both numbers zero and no store item type, lets listeners read
                        // the new data.
                        GameData = new Telranor.Storage.Storage();
                        Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.InitStorage, 0, 0, T.Storage.StoreItemType.None));
                    })
                    .Registe<E.RequestUseMsg>(e => 
                    {
                        // The reply callback below captures these four locals, so it reads the
                        // reply against the values set while the request was built. When
                        // ReceiveAll is set, msgType and purpose stay None.
                        P.UseMsg_v2.Req req = null;
                        bool reqUsable = false;
                        T.Server.Msg msgType = T.Server.Msg.None;
                        T.Server.MsgPurpose purpose = T.Server.MsgPurpose.None;
                        // Claiming every message sends a request with no message id and skips all
                        // the local inventory and store capacity checks that a single claim must
                        // pass.
                        if (e.ReceiveAll)
                        {
                            req = P.UseMsg_v2.Req.GetFromPool();
                            reqUsable = true;
                        }
                        else
                        {
                            // For a single message, its type, count and purpose are read by
                            // e.MsgIndex from the post data. The reply callback later reads the
                            // type and purpose again, through its captured locals.
                            T.Ud.Post msgs = UserData.Instance.PostValue;
                            msgType = msgs.GetMsg(e.MsgIndex);
                            var msgCount = msgs.GetMsgCount(e.MsgIndex);
                            purpose = msgs.GetMsgPurpose(e.MsgIndex);
                            // A message type that maps to StoreItemType.None skips the store
                            // check. Any other type needs CanChangeStoreHaveItem to return Success
                            // for the message's count. For example, a store item message carrying
                            // 5 units can be claimed only if the check passes for 5. Any other
                            // result shows the OverStoreItem popup and leaves reqUsable false, so
                            // nothing is sent.
                            T.Storage.StoreItemType storeItemType = Casting.MsgTypeToStoreItemType(msgType);

                            //
                            switch (msgType)
                            {
                                // Each stone message type is checked against its own inventory.
                                // The three 마석 types go to the main inventory, 봉인석 to the sealed
                                // inventory, and 스킬석 to the skill storage. A full inventory raises
                                // the matching not-enough popup and returns from the handler, so
                                // no packet goes out. Other message types pass through.
                                case T.Server.Msg.마석_일반:
                                case T.Server.Msg.마석_고급:
                                case T.Server.Msg.마석_전설:
                                    if (false == GameData.CanChangeInventory(T.Storage.ChangeInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMagicStoneInventory));
                                        return;
                                    }
                                    break;

                                case T.Server.Msg.봉인석:
                                    if (false == GameData.CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
                                        return;
                                    }
                                    break;

                                case T.Server.Msg.스킬석:
                                    if (false == Api.Query.SkillStorage.GetGameData().CanChangeInventory(T.SkillStorage.ChangeInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
                                        return;
                                    }
                                    break;
                            }

                            //
                            switch (msgType)
                            {
                                case T.Server.Msg.마석_일반:
                                case T.Server.Msg.마석_고급:
                                case T.Server.Msg.마석_전설:
                                    if (false == GameData.CanChangeInventory(T.Storage.ChangeInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMagicStoneInventory));
                                        return;
                                    }
                                    break;

                                case T.Server.Msg.봉인석:
                                    if (false == GameData.CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
                                        return;
                                    }
                                    break;

                                case T.Server.Msg.스킬석:
                                    if (false == Api.Query.SkillStorage.GetGameData().CanChangeInventory(T.SkillStorage.ChangeInventoryKind.AddItem))
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
                                        return;
                                    }
                                    break;
                            }

                            //
                            if (T.Storage.StoreItemType.None == storeItemType ||
                                T.Storage.CanAddStoreItemResult.Success == Storage.Instance.GameData.CanChangeStoreHaveItem(storeItemType, msgCount))
                            {
                                reqUsable = true;
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.OverStoreItem));
                            }

                            if (reqUsable)
                            {
                                // The request carries the message id read for the same index, so
                                // the server is asked to claim exactly the message that passed the
                                // checks.
                                req = P.UseMsg_v2.Req.GetFromPool(msgs.GetMsgId(e.MsgIndex));
                            }
                        }

                        //
                        if (reqUsable)
                        {
                            // Claims are throttled by the time stored in G.LastSendUseMsgPacket: a
                            // request goes out only if more than 2 seconds have passed since the
                            // previous send, and a closer one is dropped with no popup. For
                            // example, a send at 10.0 s followed by a request at 11.5 s gives 1.5,
                            // which is not over 2, so the second request is ignored; a request at
                            // 12.1 s is sent. The time is stamped before AddPacket, so it counts
                            // even if the reply is an error.
                            if ((System.DateTime.UtcNow - G.LastSendUseMsgPacket).TotalSeconds > 2f)
                            {
                                G.LastSendUseMsgPacket = System.DateTime.UtcNow;
                                Server.Instance.AddPacket(req, (resRaw) =>
                                {
                                    var res = (P.UseMsg_v2.Res)resRaw;
                                    // A null reply is turned into an InValidMsgId result, so it
                                    // falls through to the UnknownErr popup instead of being
                                    // dereferenced.
                                    if (null == res)
                                    {
                                        res = new P.UseMsg_v2.Res();
                                        res.Result = T.Server.Err.InValidMsgId;
                                    }
                                    if (T.Server.Err.None == res.Result)
                                    {
                                        // The reply comes in one of two shapes. Without
                                        // UsedMsgInfos, the top-level fields describe one change.
                                        // With it, each array entry describes one message's
                                        // change.
                                        var usedMsgInfos = res.UsedMsgInfos;
                                        if (null == usedMsgInfos)
                                        {
                                            var msgs = UserData.Instance.PostValue;
                                            // A CurrentItem of -1 means the reply carries no item
                                            // total, and the costume fields are read instead.
                                            // Otherwise ChangeItemKind picks which stored value is
                                            // overwritten with CurrentItem, and AddItem is passed
                                            // along where the setter takes it.
                                            if (-1 != res.CurrentItem)
                                            {
                                                switch (res.ChangeItemKind)
                                                {
                                                    case P.UseMsg_v2.ChangeItemKind.Fruit:
                                                        Melvania.Ask.Storage.SetFruit(
                                                            Storage.Instance.GameData.Ud,
                                                            T.Storage.ChangeFruitKind.None,
                                                            res.CurrentItem,
                                                            res.AddItem,
                                                            T.Storage.StoreItemType.None);
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.Amethyst:
                                                        // Amethyst is written straight into
                                                        // ReprintValue.ReprintMoney without going through a
                                                        // Bs.Ask setter, so only the total is stored and
                                                        // AddItem is not used.
                                                        UserData.Instance.ReprintValue.ReprintMoney = res.CurrentItem;
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.InventoryItem:
                                                        // ChangeItemIndex names the inventory slot and
                                                        // CurrentItem the stone id placed there. The add
                                                        // kind is GetMagicStoneByBoss, the same kind that
                                                        // the E.AddInventoryItem handler in this class
                                                        // returns on without doing anything.
                                                        Melvania.Ask.Storage.SetInventoryItem(
                                                            Storage.Instance.GameData.Ud,
                                                            T.Storage.ChangeInventoryKind.AddItem,
                                                            res.ChangeItemIndex,
                                                            res.CurrentItem,
                                                            T.Storage.AddInventoryItemKind.GetMagicStoneByBoss);
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.SealedInventoryItem:
                                                        // Sealed stones from messages are added with the
                                                        // GetMsg kind, whereas main-inventory stones use
                                                        // GetMagicStoneByBoss.
                                                        Melvania.Ask.Storage.SetSealedInventoryItem(
                                                            Storage.Instance.GameData.Ud,
                                                            T.Storage.ChangeSealedInventoryKind.AddItem,
                                                            res.ChangeItemIndex,
                                                            res.CurrentItem,
                                                            T.Storage.AddSealedInventoryItemKind.GetMsg);
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.SkillInventoryItem:
                                                        var skillStorageData = Api.Query.SkillStorage.GetGameData();
                                                        // Skill stones go into the separate skill storage,
                                                        // reached through Api.Query rather than GameData.
                                                        Melvania.Ask.SkillStorage.SetInventoryItem(
                                                            skillStorageData.Ud,
                                                            T.SkillStorage.ChangeInventoryKind.AddItem,
                                                            res.ChangeItemIndex,
                                                            res.CurrentItem,
                                                            T.SkillStorage.AddInventoryItemKind.GetMsg);
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.StoreItem:
                                                        // Here CurrentItem packs a store item type and a
                                                        // count, which ItemToType and ItemToCount unpack,
                                                        // and ChangeItemIndex gives the slot. AddItem goes
                                                        // in the second argument, the position where other
                                                        // callers in this class pass 0, -1 or the negated
                                                        // gacha count.
                                                        var storeListItemType = Melvania.Ask.Storage.ItemToType(res.CurrentItem);
                                                        var storeListItemCount = Melvania.Ask.Storage.ItemToCount(res.CurrentItem);
                                                        Storage.Instance.GameData.SetStoreHaveItemByUdIndex(storeListItemType, res.AddItem, res.ChangeItemIndex, storeListItemCount);
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.Relic:
                                                        // Both the index and the level must be set. IsOpen
                                                        // is read before SetLevel writes the new level, so
                                                        // Api.Cash.Update reports OpenRelic for a relic that
                                                        // was not open yet and RelicLevelUp for one that
                                                        // was.
                                                        if (-1 != res.ChangeItemIndex && -1 != res.CurrentItem)
                                                        {
                                                            var relicsValue = UserData.Instance.RelicsValue;
                                                            bool isOpenBeforeRelic = Melvania.Ask.Relic.IsOpen(relicsValue, res.ChangeItemIndex);
                                                            relicsValue.SetLevel(res.ChangeItemIndex, res.CurrentItem);
                                                            Api.Cash.Update(
                                                                isOpenBeforeRelic ? T.Cash.Type.Relic_Update : T.Cash.Type.Relic_Add,
                                                                (T.Relic.RelicType)res.ChangeItemIndex
                                                            );
                                                        }
                                                        break;

                                                    case P.UseMsg_v2.ChangeItemKind.Guardian:
                                                        // Uses the same order as relics: IsOpen is read
                                                        // before Level is written. A guardian that was not
                                                        // yet open first gets an OpenGuardianRequest event,
                                                        // then its level is set from CurrentItem. The cash
                                                        // update then reports OpenGuardian or
                                                        // GuardianUpgrade based on the state read before the
                                                        // change.
                                                        if (-1 != res.ChangeItemIndex && -1 != res.CurrentItem)
                                                        {
                                                            var guardianType = (T.Guardian.GuardianType)res.ChangeItemIndex;
                                                            var guardianData = Api.Query.Guardian.GetGameData(guardianType);
                                                            var before_open = guardianData.IsOpen;

                                                            if (!before_open)
                                                                Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool(guardianData.Type));

                                                            guardianData.Level = res.CurrentItem;// 개방 & 레벨 변경

                                                            Api.Cash.Update(
                                                                before_open ? T.Cash.Type.Guardian_LevelUp : T.Cash.Type.Guardian_Open, 
                                                                (T.Guardian.GuardianType)res.ChangeItemIndex);
                                                        }
                                                        break;

                                                    // Ruby and Venus are handled in a nested switch
                                                    // under default. Any other kind that comes with a
                                                    // CurrentItem is ignored.
                                                    default:
                                                        switch (res.ChangeItemKind)
                                                        {
                                                            case P.UseMsg_v2.ChangeItemKind.Ruby:
                                                                {
                                                                    T.Storage.ChangeRubyKind changeKind = T.Storage.ChangeRubyKind.None;
                                                                    // purpose is the one read from the message when the
                                                                    // request was built, and it stays None for a
                                                                    // claim-all request. Each listed purpose maps to its
                                                                    // own ChangeRubyKind, and every other purpose maps
                                                                    // to GetRubyByMsgNormal. For example, a 일간_레이드_보상
                                                                    // message gives GetRubyByDailyRaid and writes free
                                                                    // ruby, while a claim-all request gives
                                                                    // GetRubyByMsgNormal.
                                                                    switch (purpose)
                                                                    {
                                                                        case T.Server.MsgPurpose.일간_출석_보상:        // 일일 출석
                                                                            changeKind = T.Storage.ChangeRubyKind.GetRubyByMsgLogin;
                                                                            break;

                                                                        case T.Server.MsgPurpose.쿠폰_이벤트_선물:       // 쿠폰
                                                                            changeKind = T.Storage.ChangeRubyKind.GetRubyBynMsgCoupon;
                                                                            break;

                                                                        case T.Server.MsgPurpose.일간_레이드_보상:       // 레이드
                                                                            changeKind = T.Storage.ChangeRubyKind.GetRubyByDailyRaid;
                                                                            break;

                                                                        case T.Server.MsgPurpose.이벤트_패키지:          // 이벤트 패키지
                                                                            changeKind = T.Storage.ChangeRubyKind.GetRubyByEventPackage;
                                                                            break;

                                                                        default:
                                                                            changeKind = T.Storage.ChangeRubyKind.GetRubyByMsgNormal;
                                                                            break;
                                                                    }

                                                                    // Only the 구입 purpose writes paid ruby. Because 구입
                                                                    // is not one of the mapped cases, its change kind is
                                                                    // always GetRubyByMsgNormal. Every other purpose
                                                                    // writes free ruby.
                                                                    if (T.Server.MsgPurpose.구입 == purpose)
                                                                    {
                                                                        if (-1 != res.CurrentItem)
                                                                        {
                                                                            Melvania.Ask.Storage.SetPaidRuby(
                                                                                Storage.Instance.GameData.Ud,
                                                                                changeKind,
                                                                                res.CurrentItem,
                                                                                res.AddItem,
                                                                                T.Storage.StoreItemType.None);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (-1 != res.CurrentItem)
                                                                        {
                                                                            Melvania.Ask.Storage.SetFreeRuby(
                                                                                Storage.Instance.GameData.Ud,
                                                                                changeKind,
                                                                                res.CurrentItem,
                                                                                res.AddItem,
                                                                                T.Storage.StoreItemType.None);
                                                                        }
                                                                    }
                                                                }
                                                                break;

                                                            case P.UseMsg_v2.ChangeItemKind.Venus:
                                                                // Venus is written with ChangeVenusKind.None, and it
                                                                // relies on the outer CurrentItem check, since it
                                                                // has no -1 check of its own in this path.
                                                                Melvania.Ask.Storage.SetVenus(
                                                                    Storage.Instance.GameData.Ud,
                                                                    T.Storage.ChangeVenusKind.None,
                                                                    res.CurrentItem,
                                                                    res.AddItem,
                                                                    T.Storage.StoreItemType.None);
                                                                break;
                                                        }
                                                        break;
                                                }
                                            }
                                            else switch (res.UnitType)
                                                {
                                                    // With no item total, UnitType selects a costume
                                                    // grant. A master costume needs only a CostumeIndex
                                                    // other than -1 and is handed on through a
                                                    // RequestMasterCostume Get event.
                                                    case T.Unit.Type.마스터:
                                                        if (-1 != res.CostumeIndex)
                                                            Api.Events.AddEvent(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Get, res.CostumeIndex));
                                                        break;
                                                    case T.Unit.Type.가디언:
                                                        // A guardian costume needs three fields: a costume
                                                        // index, a special costume type other than End, and
                                                        // a unit index. The guardian's current rank is
                                                        // looked up and passed, together with
                                                        // res.OpenGuardin, to GuardianRankUpOrOpenOrRankUp.
                                                        // Any other unit type, or a missing field, grants
                                                        // nothing.
                                                        if (-1 != res.CostumeIndex && T.Guardian.SpecialCostumeType.End != res.CostumeType && -1 != res.UnitIndex)
                                                        {
                                                            var guardianType = (T.Guardian.GuardianType)res.UnitIndex;
                                                            var guardianGrade = UserData.Instance.GuardiansValue.GetRank((int)guardianType);

                                                            // 수령 코스툼 지급
                                                            Melvania.Game.F.GuardianRankUpOrOpenOrRankUp(res.OpenGuardin, guardianType, guardianGrade, res.CostumeIndex, false);
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            // The used-message notice is raised after either
                                            // branch whenever AddItem is set. It carries the
                                            // requested message's type, which is None for a
                                            // claim-all request.
                                            if (-1 != res.AddItem)
                                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(msgType, res.AddItem));
                                        }
                                        else
                                        {
                                            // The do/while(false) lets an empty array leave
                                            // through break, which skips both the loop and the
                                            // notice. The UpdateServerConnectUI event after this
                                            // block still fires.
                                            do
                                            {
                                                if (0 == usedMsgInfos.Length)
                                                    break;

                                                // A notice is shown only when the reply holds
                                                // exactly one entry, and it uses that entry's own
                                                // MsgType. With two or more entries, each change is
                                                // applied without any UsedMsg event.
                                                bool canNoticeOnce = false;
                                                if (usedMsgInfos.Length == 1)
                                                {
                                                    canNoticeOnce = true;
                                                }

                                                T.Storage.UsedMsgInfo usedMsgInfo = null;

                                                for (var i = 0; i < usedMsgInfos.Length; ++i)
                                                {
                                                    usedMsgInfo = usedMsgInfos[i];
                                                    switch (usedMsgInfo.ChangeItemKind)
                                                    {
                                                        // In this path, fruit and amethyst entries whose
                                                        // CurrentItem is -1 are skipped, and only entries
                                                        // that carry a total are written.
                                                        case P.UseMsg_v2.ChangeItemKind.Fruit:
                                                            if (-1 != usedMsgInfo.CurrentItem)
                                                            {
                                                                Melvania.Ask.Storage.SetFruit(
                                                                    Storage.Instance.GameData.Ud,
                                                                    T.Storage.ChangeFruitKind.None,
                                                                    usedMsgInfo.CurrentItem,
                                                                    usedMsgInfo.AddItem,
                                                                    T.Storage.StoreItemType.None);
                                                            }
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.Amethyst:
                                                            if (-1 != usedMsgInfo.CurrentItem)
                                                            {
                                                                UserData.Instance.ReprintValue.ReprintMoney = usedMsgInfo.CurrentItem;
                                                            }
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.InventoryItem:
                                                            Melvania.Ask.Storage.SetInventoryItem(
                                                                Storage.Instance.GameData.Ud, 
                                                                T.Storage.ChangeInventoryKind.AddItem, 
                                                                usedMsgInfo.ChangeItemIndex, 
                                                                usedMsgInfo.CurrentItem, 
                                                                T.Storage.AddInventoryItemKind.GetMagicStoneByBoss);
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.SealedInventoryItem:
                                                            Melvania.Ask.Storage.SetSealedInventoryItem(
                                                                Storage.Instance.GameData.Ud, 
                                                                T.Storage.ChangeSealedInventoryKind.AddItem, 
                                                                usedMsgInfo.ChangeItemIndex, 
                                                                usedMsgInfo.CurrentItem, 
                                                                T.Storage.AddSealedInventoryItemKind.GetMsg);
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.SkillInventoryItem:
                                                            var skillStorageData = Api.Query.SkillStorage.GetGameData();
                                                            Melvania.Ask.SkillStorage.SetInventoryItem(
                                                                skillStorageData.Ud,
                                                                T.SkillStorage.ChangeInventoryKind.AddItem,
                                                                usedMsgInfo.ChangeItemIndex,
                                                                usedMsgInfo.CurrentItem,
                                                                T.SkillStorage.AddInventoryItemKind.GetMsg);
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.StoreItem:
                                                            var storeListItemType = Melvania.Ask.Storage.ItemToType(usedMsgInfo.CurrentItem);
                                                            var storeListItemCount = Melvania.Ask.Storage.ItemToCount(usedMsgInfo.CurrentItem);
                                                            Storage.Instance.GameData.SetStoreHaveItemByUdIndex(storeListItemType, usedMsgInfo.AddItem, usedMsgInfo.ChangeItemIndex, storeListItemCount);
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.Relic:
                                                            {
                                                                if (-1 != usedMsgInfo.ChangeItemIndex && -1 != usedMsgInfo.CurrentItem)
                                                                {
                                                                    var relicsValue = UserData.Instance.RelicsValue;
                                                                    bool isOpenBeforeRelic = Melvania.Ask.Relic.IsOpen(relicsValue, usedMsgInfo.ChangeItemIndex);
                                                                    relicsValue.SetLevel(usedMsgInfo.ChangeItemIndex, usedMsgInfo.CurrentItem);
                                                                    Api.Cash.Update(
                                                                        isOpenBeforeRelic ? T.Cash.Type.Relic_Update : T.Cash.Type.Relic_Add,
                                                                        (T.Relic.RelicType)usedMsgInfo.ChangeItemIndex
                                                                    );
                                                                }
                                                            }
                                                            break;

                                                        case P.UseMsg_v2.ChangeItemKind.Guardian:
                                                            {
                                                                if (-1 != usedMsgInfo.ChangeItemIndex && -1 != usedMsgInfo.CurrentItem)
                                                                {
                                                                    var guardianType = (T.Guardian.GuardianType)usedMsgInfo.ChangeItemIndex;
                                                                    var guardianData = Api.Query.Guardian.GetGameData(guardianType);
                                                                    var before_open = guardianData.IsOpen;

                                                                    if (!before_open)
                                                                        Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool(guardianData.Type));

                                                                    guardianData.Level = usedMsgInfo.CurrentItem;// 개방 & 레벨 변경

                                                                    Api.Cash.Update(
                                                                        before_open ? T.Cash.Type.Guardian_LevelUp : T.Cash.Type.Guardian_Open, 
                                                                        (T.Guardian.GuardianType)usedMsgInfo.ChangeItemIndex);
                                                                }
                                                            }
                                                            break;

                                                        // Costume entries appear only in this array path.
                                                        // The costume is decoded from the entry's MsgType
                                                        // and AddItem by
                                                        // MsgTypeAndMsgCountToGuardianCostumeResult. Here 0,
                                                        // not -1, marks a missing costume index or unit
                                                        // index.
                                                        case P.UseMsg_v2.ChangeItemKind.UnitCostume:
                                                            {
                                                                if (-1 != usedMsgInfo.AddItem)
                                                                {
                                                                    var costumeResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(usedMsgInfo.MsgType, usedMsgInfo.AddItem);
                                                                    switch (costumeResult.UnitType)
                                                                    {
                                                                        case T.Unit.Type.마스터:
                                                                            if (0 != costumeResult.CostumeIndex)
                                                                                Api.Events.AddEvent(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Get, costumeResult.CostumeIndex));
                                                                            break;
                                                                        // The unit index from the decoded result selects the
                                                                        // guardian whose rank is read. The first argument to
                                                                        // GuardianRankUpOrOpenOrRankUp is the entry's
                                                                        // CurrentItem cast to GuardianType, whereas the
                                                                        // single-reply path passes res.OpenGuardin there.
                                                                        case T.Unit.Type.가디언:
                                                                            if (0 != costumeResult.CostumeIndex && T.Guardian.SpecialCostumeType.End != costumeResult.SpecialCostumeType && 0 != costumeResult.UnitIndex)
                                                                            {
                                                                                var guardianType = (T.Guardian.GuardianType)costumeResult.UnitIndex;
                                                                                var guardianGrade = UserData.Instance.GuardiansValue.GetRank((int)guardianType);

                                                                                // 수령 코스툼 지급
                                                                                Melvania.Game.F.GuardianRankUpOrOpenOrRankUp((T.Guardian.GuardianType)usedMsgInfo.CurrentItem, guardianType, guardianGrade, costumeResult.CostumeIndex, false);
                                                                            }
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            break;

                                                        default:
                                                            switch (usedMsgInfo.ChangeItemKind)
                                                            {
                                                                case P.UseMsg_v2.ChangeItemKind.Ruby:
                                                                    {
                                                                        T.Storage.ChangeRubyKind changeKind = T.Storage.ChangeRubyKind.None;
                                                                        // Each ruby entry carries its own purpose, which is
                                                                        // written into the handler's captured purpose local
                                                                        // before mapping. That local belongs to one
                                                                        // RequestUseMsg event, and each ruby entry
                                                                        // overwrites it first, so the value never carries
                                                                        // over to another claim.
                                                                        purpose = usedMsgInfo.MsgPurpose;

                                                                        switch (purpose)
                                                                        {
                                                                            case T.Server.MsgPurpose.일간_출석_보상:        // 일일 출석
                                                                                changeKind = T.Storage.ChangeRubyKind.GetRubyByMsgLogin;
                                                                                break;

                                                                            case T.Server.MsgPurpose.쿠폰_이벤트_선물:       // 쿠폰
                                                                                changeKind = T.Storage.ChangeRubyKind.GetRubyBynMsgCoupon;
                                                                                break;

                                                                            case T.Server.MsgPurpose.일간_레이드_보상:       // 레이드
                                                                                changeKind = T.Storage.ChangeRubyKind.GetRubyByDailyRaid;
                                                                                break;

                                                                            case T.Server.MsgPurpose.이벤트_패키지:          // 이벤트 패키지
                                                                                changeKind = T.Storage.ChangeRubyKind.GetRubyByEventPackage;
                                                                                break;

                                                                            default:
                                                                                changeKind = T.Storage.ChangeRubyKind.GetRubyByMsgNormal;
                                                                                break;
                                                                        }

                                                                        if (T.Server.MsgPurpose.구입 == purpose)
                                                                        {
                                                                            if (-1 != usedMsgInfo.CurrentItem)
                                                                            {
                                                                                Melvania.Ask.Storage.SetPaidRuby(
                                                                                    Storage.Instance.GameData.Ud,
                                                                                    changeKind,
                                                                                    usedMsgInfo.CurrentItem,
                                                                                    usedMsgInfo.AddItem,
                                                                                    T.Storage.StoreItemType.None);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (-1 != usedMsgInfo.CurrentItem)
                                                                            {
                                                                                Melvania.Ask.Storage.SetFreeRuby(
                                                                                    Storage.Instance.GameData.Ud,
                                                                                    changeKind,
                                                                                    usedMsgInfo.CurrentItem,
                                                                                    usedMsgInfo.AddItem,
                                                                                    T.Storage.StoreItemType.None);
                                                                            }
                                                                        }
                                                                    }
                                                                    break;

                                                                case P.UseMsg_v2.ChangeItemKind.Venus:
                                                                    if (-1 != usedMsgInfo.CurrentItem)
                                                                    {
                                                                        Melvania.Ask.Storage.SetVenus(
                                                                            Storage.Instance.GameData.Ud,
                                                                            T.Storage.ChangeVenusKind.None,
                                                                            usedMsgInfo.CurrentItem,
                                                                            usedMsgInfo.AddItem,
                                                                            T.Storage.StoreItemType.None);
                                                                    }
                                                                    break;
                                                            }
                                                            break;
                                                    }

                                                    continue;
                                                }

                                                if (canNoticeOnce && -1 != usedMsgInfos[0].AddItem)
                                                    Api.Events.AddEvent(E.UsedMsg.GetFromPool(usedMsgInfos[0].MsgType, usedMsgInfos[0].AddItem));
                                            } while (false);
                                        }
                                        // Raised on every successful reply whatever its shape,
                                        // including an empty UsedMsgInfos array, and it passes
                                        // res.Packet through.
                                        Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                                    }
                                    else
                                    {
                                        // Any result other than None, including the InValidMsgId
                                        // set for a null reply, shows the generic UnknownErr
                                        // popup.
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    }
                                },
                                limitLength: 4000);
                            }
                        }
                    })
                    .Registe<E.ConvertAwakeGage>(e =>
                    {
                        // spType starts at CheckTimeSetErr, which no case selects, so an
                        // unrecognized conversion type is caught after the switch and nothing is
                        // sent. The amount depends on the type: server values for the two gauge
                        // conversions, 0 for star and costume pieces, and the caller's e.Amount
                        // for the two potion exchanges.
                        int amount = 0;
                        T.Packet.SpecialPacket spType = T.Packet.SpecialPacket.CheckTimeSetErr;

                        switch (e.Type)
                        {
                            case E.ConvertType.Yggdrasil:// 각성게이지->이벨의 정수
                                spType = T.Packet.SpecialPacket.ConversionFruit;
                                amount = Melvania.Ask.User.GetConvertFruitCount(UserData.Instance.ServerValue);
                                break;
                            case E.ConvertType.Cristal:// 각성게이지->추출석
                                spType = T.Packet.SpecialPacket.ExtractionCristal;
                                amount = Melvania.Ask.User.GetExtractionCount(UserData.Instance.ServerValue);
                                break;
                            case E.ConvertType.StarPiece:
                                spType = T.Packet.SpecialPacket.ConversionStarPiece;
                                amount = 0;
                                break;
                            case E.ConvertType.CostumePiece:
                                spType = T.Packet.SpecialPacket.ExchangeCostumePiece;
                                amount = 0;
                                break;
                            case E.ConvertType.Yimir:// 각성게이지->이미르포션
                                spType = T.Packet.SpecialPacket.ConversionYimirPotion;
                                amount = e.Amount;
                                break;
                            case E.ConvertType.SummonPotion:// 이미르포션 -> 소환 물약
                                spType = T.Packet.SpecialPacket.ExchangeSummon1to10;
                                amount = e.Amount;
                                break;
                            default:
                                break;
                        }

                        if (T.Packet.SpecialPacket.CheckTimeSetErr == spType)
                            return;

                        // No _isConnecting guard applies to conversions, so each conversion event
                        // sends its own packet even while an earlier one is pending.
                        Server.Instance.AddPacket(P.SpecialPacket_v2.Req.GetFromPool(spType, amount),
                            (resRaw) =>
                            {
                                var res = (P.SpecialPacket_v2.Res)resRaw;
                                if (null == res)
                                {
                                    res = new P.SpecialPacket_v2.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    // The two gauge shortfalls each get their own popup.
                                    // InvalidReqValue and NotEnoughTranscendenceStone both show
                                    // InvalidReq.
                                    case T.Server.Err.NotEnoughAwakenGage:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
                                        break;
                                    case T.Server.Err.NotEnoughSummonGage:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                                        break;
                                    case T.Server.Err.InvalidReqValue:
                                    case T.Server.Err.NotEnoughTranscendenceStone:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                        break;

                                    case T.Server.Err.None:
                                        {
                                            // Only the Yggdrasil conversion writes local storage
                                            // from the reply, through SetFruit with
                                            // ConversionFromAwakenGage. The other types set
                                            // UI.G.ConvertAmount and pick a success popup;
                                            // SummonPotion also updates two store slots.
                                            if (E.ConvertType.Yggdrasil == e.Type)
                                            {
                                                // 이벨의 정수 각성 게이지 환전
                                                Melvania.Ask.Storage.SetFruit(
                                                    GameData.Ud,
                                                    T.Storage.ChangeFruitKind.ConversionFromAwakenGage,
                                                    res.CurrentFruit,
                                                    res.AddFruit,
                                                    T.Storage.StoreItemType.None);

                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessFulConversion));
                                            }
                                            else if (E.ConvertType.Cristal == e.Type)
                                            {// 추출석
                                                // Cristal reports a fixed ConvertAmount of 100, not
                                                // a value from the reply.
                                                UI.G.ConvertAmount = 100;
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessFulExtraction));
                                            }
                                            else if (E.ConvertType.StarPiece == e.Type)
                                            {// 별조각
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessFulConvertStarPiece));
                                            }
                                            else if (E.ConvertType.CostumePiece == e.Type)
                                            {// 코스튬 조각
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessfulExchangeCostumePiece));
                                            }
                                            else if (E.ConvertType.Yimir == e.Type)
                                            {// 이미르의 숨결
                                                // Yimir and SummonPotion both take ConvertAmount
                                                // from res.RunningDay.
                                                UI.G.ConvertAmount = res.RunningDay;
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessFulExtraction));
                                            }
                                            else if (E.ConvertType.SummonPotion == e.Type)
                                            {
                                                UI.G.ConvertAmount = res.RunningDay;// 소모량 이미르포션 개수
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuccessfulExchangeSummonPotion));

                                                // 소환포션 지급
                                                if (-1 != res.summon1PercentIndex && -1 != res.summon1PercentData)
                                                {
                                                    // Each summon potion slot is updated only when both
                                                    // its index and its packed data are set. The count
                                                    // is unpacked with ItemToCount, and 0 goes in the
                                                    // second argument. For example, if only the 1
                                                    // percent fields are set, only the 소환_물약_1_퍼센트 slot
                                                    // changes.
                                                    var item = Melvania.Ask.Storage.ItemToCount(res.summon1PercentData);
                                                    GameData.SetStoreHaveItemByUdIndex(
                                                        T.Storage.StoreItemType.소환_물약_1_퍼센트,
                                                        0,
                                                        res.summon1PercentIndex,
                                                        item);
                                                }
                                                if (-1 != res.summon10PercentIndex && -1 != res.summon10PercentData)
                                                {
                                                    var item = Melvania.Ask.Storage.ItemToCount(res.summon10PercentData);
                                                    GameData.SetStoreHaveItemByUdIndex(
                                                        T.Storage.StoreItemType.소환_물약_10_퍼센트,
                                                        0,
                                                        res.summon10PercentIndex,
                                                        item);
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            limitLength: 4000);
                    })
                    .Registe<E.RequestExpansionStorage>(e => 
                    {
                        // Like conversions, storage expansion has no in-flight guard. e.Type
                        // decides both the ruby change kind and which stored size the reply's
                        // ResultSize updates.
                        Server.Instance.AddPacket(P.ExpansionStorage.Req.GetFromPool(e.Type),
                            (resRaw) =>
                            {
                                var res = (P.ExpansionStorage.Res)resRaw;
                                if (null == res)
                                {
                                    res = new P.ExpansionStorage.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                        {
                                            // Free and paid ruby are written separately, each only
                                            // when the reply sets it. The change kind is
                                            // SecretBoxExpansion for a SecretBox expansion and
                                            // None for any other type.
                                            if (-1 != res.CurrentFreeRuby)
                                            {
                                                Melvania.Ask.Storage.SetFreeRuby(
                                                    GameData.Ud,
                                                    (P.ExpansionStorage.ExpansionType.SecretBox == e.Type) ? T.Storage.ChangeRubyKind.SecretBoxExpansion : T.Storage.ChangeRubyKind.None,
                                                    res.CurrentFreeRuby,
                                                    res.AddRuby,
                                                    T.Storage.StoreItemType.None);
                                            }
                                            if (-1 != res.CurrentPaidRuby)
                                            {
                                                Melvania.Ask.Storage.SetPaidRuby(
                                                    GameData.Ud,
                                                    (P.ExpansionStorage.ExpansionType.SecretBox == e.Type) ? T.Storage.ChangeRubyKind.SecretBoxExpansion : T.Storage.ChangeRubyKind.None,
                                                    res.CurrentPaidRuby,
                                                    res.AddRuby,
                                                    T.Storage.StoreItemType.None);
                                            }

                                            // Only the 인벤 type sets the inventory size and raises
                                            // UpdateInventory with IncreaseInventory and slot -1.
                                            // Every other type, SecretBox included, is treated as
                                            // a secret gold box level. For example, a SecretBox
                                            // reply with ResultSize 3 sets the level to 3 and
                                            // raises UpdateStorageStatus with
                                            // ChangeSecretGoldBoxLevel, the integer value of
                                            // SecretBoxExpansion, and 1.
                                            if (-1 != res.ResultSize)
                                            {
                                                if (P.ExpansionStorage.ExpansionType.InventorySlot == e.Type)
                                                {
                                                    Melvania.Ask.Storage.SetCurrentInventorySize(GameData.Ud, res.ResultSize);
                                                    Api.Events.AddEvent(E.UpdateInventory.GetFromPool(T.Storage.ChangeInventoryKind.IncreaseInventory, -1, T.Storage.AddInventoryItemKind.None));
                                                }
                                                else
                                                {
                                                    Melvania.Ask.Storage.SetSecretGoldBoxLevel(GameData.Ud, res.ResultSize);
                                                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeSecretGoldBoxLevel, (int)T.Storage.ChangeRubyKind.SecretBoxExpansion, 1, T.Storage.StoreItemType.None));
                                                }
                                            }
                                        }
                                        break;

                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                        break;

                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                        break;
                                }
                            },
                            limitLength: 4000);
                    })
                    .Registe<E.AddInventoryItem>(e =>
                    {
                        // Mimic drops start the coroutine without the local capacity check that
                        // every other kind must pass.
                        switch (e.Kind)
                        {
                            case T.Storage.AddInventoryItemKind.GetMagicStoneByBoss:
                                // 보스 도감의 보상으로 받는 기능 입니다. 
                                // 장비 획득을 이전해서는 안됩니다.
                                return;
                            case T.Storage.AddInventoryItemKind.GetMagicStoneByMimic:
                                StartCoroutine(AddInventoryItem(e.Kind));
                                break;
                            default:
                                if (GameData.CanChangeInventory(T.Storage.ChangeInventoryKind.AddItem))
                                {
                                    StartCoroutine(AddInventoryItem(e.Kind));
                                }
                                else
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMagicStoneInventory));
                                }
                                break;
                        }
                    })
                    .Registe<E.AddSealedInventoryItem>(e =>
                    {
                        // Every sealed inventory add must pass the sealed capacity check first.
                        // The coroutine then runs with makeLevel left at 0.
                        if (GameData.CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.AddItem))
                        {
                            StartCoroutine(AddSealedInventoryItem(e.Kind));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
                        }
                    })
                    .Registe<E.MakeAlchemyEvent>(e =>
                    {
                        // Only the three listed alchemy types map to a sealed add kind. Anything
                        // else stays None and returns before the capacity check. e.Level is
                        // forwarded as makeLevel, which only the select-box path reads.
                        var type = T.Storage.AddSealedInventoryItemKind.None;
                        switch (e.Type)
                        {
                            case UI.AlchemyMakeType.NormalSealedStone:
                                type = T.Storage.AddSealedInventoryItemKind.MakeNormalSealedStone;
                                break;
                            case UI.AlchemyMakeType.HighQualitySealedStone:
                                type = T.Storage.AddSealedInventoryItemKind.MakeRareSealedStone;
                                break;
                            case UI.AlchemyMakeType.SelectSealedStone:
                                type = T.Storage.AddSealedInventoryItemKind.GetSelectSealStoneBox;
                                break;
                        }

                        if (T.Storage.AddSealedInventoryItemKind.None == type)
                            return;

                        if (GameData.CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.AddItem))
                        {
                            StartCoroutine(AddSealedInventoryItem(type, e.Level));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
                        }
                    })
                    .Registe<E.OpenGacha>(e => 
                    {
                        OpenGacha(e.GachaType, e.GachaCount);
                    })
                    .Registe<E.UpgradeGoldStorage>(e =>
                    {
                        UpgradeGoldStorageLevel();
                    })
                    ;

            // EndRegiste runs only after the whole handler chain is built, and the Storage
            // readiness signal is sent after it.
            _gameObjectEvents.EndRegiste();

            Api.Process.SendSignal<Storage>();

            // Resetting the in-flight marker to End leaves no request kind held back when play
            // begins.
            _isConnecting = P.Packet.End;

            yield return null;
        }

        /// <summary>
        /// Starts the item add for one kind, then waits on the signal named by tempWait. For mimic
        /// drops the signal is raised from the reply callback; for equipment boxes it is raised
        /// right after Purchase_v2. The default branch only logs an error.
        /// </summary>
        IEnumerator AddInventoryItem(T.Storage.AddInventoryItemKind kind)
        {
            const string tempWait = "AddInventoryItem wait";

            // These locals are captured by the reply callback and filled there from the reply.
            // They are only read inside that callback.
            var emptyInventoryIndex = -1;
            var magicStoneId = -1;

            var addFruit = -1;
            var currentFruit = -1;
            switch (kind)
            {
                case T.Storage.AddInventoryItemKind.GetMagicStoneByMimic:
                    {
                        // A mimic drop that is already pending holds back another one. The request
                        // sends four values: the kind, Api.Cash.Master.미믹_아이템_최소_레벨 cast to int,
                        // Api.Cash.Guardians.전투로_얻는_무기_등급_증가, and the current stage from MapValue.
                        if (_isConnecting != P.Packet.DropMagicStone_v2)
                        {
                            _isConnecting = Server.Instance.AddPacket(
                                P.DropMagicStone_v2.Req.GetFromPool(
                                    kind,
                                    (int)Api.Cash.Master.미믹_아이템_최소_레벨,
                                    Api.Cash.Guardians.전투로_얻는_무기_등급_증가,
                                    UserData.Instance.MapValue.CurrentStage),
                                (resRaw) =>
                                {
                                    // The in-flight marker is cleared and the wait signal raised
                                    // before the result is read, so the coroutine ends on success
                                    // and on every error alike.
                                    _isConnecting = P.Packet.End;

                                    Api.Process.SendSignal(tempWait);

                                    // The as cast yields null for a reply of the wrong type as
                                    // well as for a missing one, and both become an Unknown
                                    // result.
                                    var res = resRaw as P.DropMagicStone_v2.Res;
                                    if (null == res)
                                    {
                                        res = new P.DropMagicStone_v2.Res();
                                        res.Result = T.Server.Err.Unknown;
                                    }

                                    switch (res.Result)
                                    {
                                        case T.Server.Err.None:
                                            if (-1 != res.InventoryIndex && -1 != res.MagicStoneId)
                                            {
                                                magicStoneId = res.MagicStoneId;
                                                emptyInventoryIndex = res.InventoryIndex;
                                            }

                                            magicStoneId = res.MagicStoneId;
                                            emptyInventoryIndex = res.InventoryIndex;

                                            addFruit = res.AddFruit;
                                            currentFruit = res.CurrentFruit;

                                            // The stone goes into UserData.Instance.StorageValue,
                                            // not GameData.Ud, with the GetMagicStoneByMimic kind,
                                            // at the slot and id given in the reply.
                                            Melvania.Ask.Storage.SetInventoryItem(
                                                UserData.Instance.StorageValue,
                                                T.Storage.ChangeInventoryKind.AddItem,
                                                emptyInventoryIndex,
                                                magicStoneId,
                                                T.Storage.AddInventoryItemKind.GetMagicStoneByMimic);

                                            // Fruit is written only when the drop added some,
                                            // meaning AddFruit is over 0, and the reply gave a
                                            // total of at least 0. For example, AddFruit 3 with
                                            // CurrentFruit 120 passes 120 and 3 to SetFruit and
                                            // raises a 이그드라실열매 notice of 3. A drop with no fruit
                                            // raises no notice.
                                            if (addFruit > 0 && currentFruit >= 0)
                                            {
                                                Melvania.Ask.Storage.SetFruit(
                                                    UserData.Instance.StorageValue,
                                                    T.Storage.ChangeFruitKind.DropFruit,
                                                    currentFruit,
                                                    addFruit,
                                                    T.Storage.StoreItemType.None);

                                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.이그드라실열매, addFruit));
                                            }

                                            // Event coins only raise a notice. In this path,
                                            // UpdateServerConnectUI is raised only when coins were
                                            // added.
                                            if (res.AddEvent > 0)
                                            {
                                                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.이벤트샵코인, res.AddEvent));
                                                Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                                            }
                                            break;

                                        case T.Server.Err.InvalidReqValue:
                                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                            break;

                                        case T.Server.Err.InValidUserIdOrToken:
                                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InValidUserIdOrToken));
                                            break;

                                        default:
                                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                            break;
                                    }
                                },
                                limitLength: 4000);
                        }
                    }
                    break;
                // Equipment boxes go through Purchase_v2 with the matching store item type, and
                // the wait signal is raised right after that call rather than from a reply.
                case T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2:
                    Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.고급_장비_상자));
                    Api.Process.SendSignal(tempWait);
                    break;

                case T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3:
                    Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.전설_장비_상자));
                    Api.Process.SendSignal(tempWait);
                    break;

                default:
                    Debug.LogErrorFormat("{0}은 AddInventoryItem 에서 행동을 구현하지 않았다", kind.ToString());
                    break;
            }

            // The coroutine finishes only after Wait.Signal reports the tempWait signal.
            yield return Wait.Signal(tempWait);
        }

        /// <summary>
        /// Handles every sealed inventory add. Normal and rare stones are made by the server, grade
        /// 1 and 2 boxes are bought through Purchase_v2, and the select box is made for the skill
        /// decoded from the focused equipment. makeLevel defaults to 0 and matters only for the
        /// select box. Like AddInventoryItem, it ends by waiting on its own tempWait signal.
        /// </summary>
        IEnumerator AddSealedInventoryItem(T.Storage.AddSealedInventoryItemKind kind, int makeLevel = 0)
        {
            const string tempWait = "AddSealedInventoryItem wait";

            switch (kind)
            {
                case T.Storage.AddSealedInventoryItemKind.MakeNormalSealedStone:
                case T.Storage.AddSealedInventoryItemKind.MakeRareSealedStone:
                    {
                        // The store item type sent is the normal sealed box unless the kind is
                        // MakeRareSealedStone.
                        var storeItemType = T.Storage.StoreItemType.일반_봉인석_상자;
                        if (T.Storage.AddSealedInventoryItemKind.MakeRareSealedStone == kind)
                            storeItemType = T.Storage.StoreItemType.고급_봉인석_상자;

                        // Normal, rare and select-box making all share the MakeSealedStone marker,
                        // so a pending request of any of them holds back the others.
                        if (_isConnecting != P.Packet.MakeSealedStone)
                        {
                            _isConnecting =
                                Server.Instance.AddPacket(P.MakeSealedStone.Req.GetFromPool(storeItemType),
                                    (resRaw) =>
                                    {
                                        _isConnecting = P.Packet.End;

                                        Api.Process.SendSignal(tempWait);

                                        var res = (P.MakeSealedStone.Res)resRaw;
                                        if (null == res)
                                        {
                                            res = new P.MakeSealedStone.Res();
                                            res.Result = T.Server.Err.Unknown;
                                        }

                                        switch (res.Result)
                                        {
                                            case T.Server.Err.None:
                                                // Each ruby total is written only when both it and
                                                // AddRuby are set, using ChangeRubyKind.None.
                                                if (-1 != res.CurrentFreeRuby && -1 != res.AddRuby)
                                                {
                                                    Melvania.Ask.Storage.SetFreeRuby(
                                                        GameData.Ud,
                                                        T.Storage.ChangeRubyKind.None,
                                                        res.CurrentFreeRuby,
                                                        res.AddRuby,
                                                        T.Storage.StoreItemType.None);
                                                }

                                                if (-1 != res.CurrentPaidRuby && -1 != res.AddRuby)
                                                {
                                                    Melvania.Ask.Storage.SetPaidRuby(
                                                        GameData.Ud,
                                                        T.Storage.ChangeRubyKind.None,
                                                        res.CurrentPaidRuby,
                                                        res.AddRuby,
                                                        T.Storage.StoreItemType.None);
                                                }

                                                // The new stone goes into the reply's empty sealed
                                                // slot, and the making kind itself is passed as the
                                                // add kind.
                                                if (-1 != res.EmptySealedIndex && -1 != res.SealedStoneId)
                                                {
                                                    Melvania.Ask.Storage.SetSealedInventoryItem(
                                                        GameData.Ud,
                                                        T.Storage.ChangeSealedInventoryKind.AddItem,
                                                        res.EmptySealedIndex,
                                                        res.SealedStoneId,
                                                        kind);
                                                }
                                                break;

                                            case T.Server.Err.InvalidReqValue:
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                                break;

                                            case T.Server.Err.NotEnoughUserMsgBox:
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                                                break;

                                            default:
                                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                                break;
                                        }
                                    },
                                    limitLength: 4000);
                        }
                    }
                    break;

                case T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade1:
                    Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.일반_봉인석_상자));
                    Api.Process.SendSignal(tempWait);
                    break;

                case T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade2:
                    Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.고급_봉인석_상자));
                    Api.Process.SendSignal(tempWait);
                    break;

                case T.Storage.AddSealedInventoryItemKind.GetSelectSealStoneBox:
                    T.Guardian.GuardianSkillType skillType = T.Guardian.GuardianSkillType.None;
                    int skillLevel = 0;
                    bool canUpgrade = false;

                    // The focused equipment id in UI.G.FocusEquipId is decoded into a skill type,
                    // a level and an upgrade flag. Only skillType goes into the request, together
                    // with makeLevel.
                    Api.Id.FromId(UI.G.FocusEquipId, out skillType, out skillLevel, out canUpgrade);
                    // The if has no braces and covers just the assignment, whose right side is the
                    // whole AddPacket call, so a pending MakeSealedStone skips the send entirely.
                    if (_isConnecting != P.Packet.MakeSealedStone)
                        _isConnecting = Server.Instance.AddPacket(P.MakeSealedStone.Req.GetFromPool(skillType, makeLevel),
                        (resRaw) =>
                        {
                            _isConnecting = P.Packet.End;

                            Api.Process.SendSignal(tempWait);

                            var res = (P.MakeSealedStone.Res)resRaw;
                            if (null == res)
                            {
                                res = new P.MakeSealedStone.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.None:
                                    // makeLevel picks the slot type: 4 updates 선택_4레벨_봉인석_상자 and 5
                                    // updates 선택_5레벨_봉인석_상자, both with -1 in the second argument.
                                    // Any other level changes no slot. The ReceiveSpecialReward
                                    // popup follows on every success, even when the reply had no
                                    // slot data.
                                    if (-1 != res.OwnStoreItemIndex && -1 != res.OwnStoreItemData)
                                    {
                                        var count = Melvania.Ask.Storage.ItemToCount(res.OwnStoreItemData);
                                        if (4 == makeLevel)
                                        {
                                            GameData.SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.선택_4레벨_봉인석_상자, -1, res.OwnStoreItemIndex, count);
                                        }
                                        else if (5 == makeLevel)
                                        {
                                            GameData.SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.선택_5레벨_봉인석_상자, -1, res.OwnStoreItemIndex, count);
                                        }
                                    }
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ReceiveSpecialReward));
                                    break;

                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;

                                case T.Server.Err.NotEnoughUserMsgBox:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                                    break;

                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        },
                        limitLength: 4000);
                    break;

                default:
                    Debug.LogErrorFormat("{0}은 AddSealedInventoryItem 에서 행동을 구현하지 않았다", kind.ToString());
                    break;
            }

            yield return Wait.Signal(tempWait);
        }

        /// <summary>
        /// Opens gachaCount gacha boxes of one type on the server, guarded by the OpenGacha marker.
        /// On success it updates the store slot for the gacha type, both ruby totals, and the UI.G
        /// fields that the result windows read. It then opens one window, chosen by how many
        /// results came back.
        /// </summary>
        private void OpenGacha(T.Server.GachaType gachaType, int gachaCount)
        {
            if (_isConnecting != P.Packet.OpenGacha)
            {
                _isConnecting = Server.Instance.AddPacket(P.OpenGacha.Req.GetFromPool(gachaType, gachaCount),
                                        (resRaw) =>
                                        {
                                            _isConnecting = P.Packet.End;

                                            var res = resRaw as P.OpenGacha.Res;
                                            if (null == res)
                                            {
                                                res = new P.OpenGacha.Res();
                                                res.Result = T.Server.Err.Unknown;
                                            }

                                            switch (res.Result)
                                            {
                                                case T.Server.Err.None:
                                                    // Season and return costume gacha share the
                                                    // 시즌_코스튬_가챠 slot, and other gacha types update no
                                                    // slot. The negated count goes in the second
                                                    // argument: opening 10 passes -10, along with the
                                                    // count unpacked from the reply.
                                                    if (-1 != res.OwnStoreItemIndex && -1 != res.OwnStoreItemData)
                                                    {
                                                        var count = Melvania.Ask.Storage.ItemToCount(res.OwnStoreItemData);
                                                        switch (gachaType)
                                                        {
                                                            case T.Server.GachaType.SeasonCostume:
                                                            case T.Server.GachaType.ReturnCostume:
                                                                GameData.SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.시즌_코스튬_가챠, -gachaCount, res.OwnStoreItemIndex, count);
                                                                break;
                                                            case T.Server.GachaType.SpecialGuardian:
                                                                GameData.SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.스페셜_가디언_가챠, -gachaCount, res.OwnStoreItemIndex, count);
                                                                break;
                                                            case T.Server.GachaType.EventGacha:
                                                                GameData.SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.이벤트_가챠, -gachaCount, res.OwnStoreItemIndex, count);
                                                                break;
                                                        }
                                                    }

                                                    // Ruby totals use UpgradeCostume as the change kind
                                                    // for every gacha type.
                                                    if (-1 != res.CurrentFreeRuby)
                                                    {
                                                        Melvania.Ask.Storage.SetFreeRuby(
                                                            GameData.Ud,
                                                            T.Storage.ChangeRubyKind.UpgradeCostume,
                                                            res.CurrentFreeRuby,
                                                            res.AddRuby,
                                                            T.Storage.StoreItemType.None);
                                                    }

                                                    if (-1 != res.CurrentPaidRuby)
                                                    {
                                                        Melvania.Ask.Storage.SetPaidRuby(
                                                            GameData.Ud,
                                                            T.Storage.ChangeRubyKind.UpgradeCostume,
                                                            res.CurrentPaidRuby,
                                                            res.AddRuby,
                                                            T.Storage.StoreItemType.None);
                                                    }

                                                    // The focus type and the conversion item and count
                                                    // are set whenever GachaInfos is present, even if it
                                                    // is empty. An empty array opens no window.
                                                    if(null != res.GachaInfos)
                                                    {
                                                        UI.G.FocusGachaType = gachaType;
                                                        UI.G.GachaConvertItem = res.ConvertItem;
                                                        UI.G.GachaConvertCount = res.ConvertCount;

                                                        // Several results hand the whole array to the
                                                        // multiple-gacha window. A single result opens the
                                                        // get-item window with just that result's item type
                                                        // and count, and the focused inventory is cleared to
                                                        // None.
                                                        if (res.GachaInfos.Length > 1)
                                                        {
                                                            UI.G.GachaInfos = res.GachaInfos;
                                                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MultipleGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                                                        }
                                                        else if (res.GachaInfos.Length == 1)
                                                        {
                                                            // ReturnCostume, and any type not named here, falls
                                                            // to the season costume play-log type.
                                                            if (gachaType == T.Server.GachaType.SpecialGuardian)
                                                                UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.스페셜_가디언_가챠;
                                                            else if (gachaType == T.Server.GachaType.EventGacha)
                                                                UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.이벤트_가챠;
                                                            else
                                                                UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.시즌_코스튬_가챠;

                                                            UI.G.FocusInventory = Telranor.Storage.InventoryType.None;
                                                            UI.G.GachaItem = res.GachaInfos[0].ItemType;
                                                            UI.G.GachaCount = res.GachaInfos[0].ItemCount;
                                                            Api.Events.AddEvent(
                                                                E.PopupUIRequest.GetFromPool(E.WindowType.GetItemWindow,
                                                                    E.PopupUIRequest.OpenType.AddPopup));
                                                        }
                                                    }

                                                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));

                                                    break;

                                                case T.Server.Err.InvalidReqValue:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                                    break;

                                                // A ruby shortage opens a standalone
                                                // NotEnoughRubyWindow rather than a confirm popup.
                                                case T.Server.Err.NotEnoughRuby:
                                                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                                                    break;

                                                case T.Server.Err.NotEnoughUserMsgBox:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                                                    break;

                                                default:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                                    break;
                                            }
                                        },
                                        limitLength: 4000);
            }
        }

        /// <summary>
        /// 골드 스토리지 레벨업
        /// </summary>
        private void UpgradeGoldStorageLevel()
        {
            // Guarded by the UpgradeGoldStorage marker. The request sends the rebirth count, the
            // master level and the current GoldStorageLevel from GameData.Ud. On success, a level
            // other than -1 is written through SetGoldStorage, and no popup is raised.
            if (_isConnecting != P.Packet.UpgradeGoldStorage)
            {
                _isConnecting = Server.Instance.AddPacket(P.UpgradeGoldStorage.Req
                                                        .GetFromPool(UserData.Instance.ServerValue.RebirthCount
                                                                    , Api.Query.Master.MasterLevel
                                                                    , GameData.Ud.GoldStorageLevel),
                                        (resRaw) =>
                                        {
                                            // The marker is cleared before the result is read, so
                                            // another upgrade can be sent even after an error
                                            // reply.
                                            _isConnecting = P.Packet.End;

                                            var res = resRaw as P.UpgradeGoldStorage.Res;
                                            if (null == res)
                                            {
                                                res = new P.UpgradeGoldStorage.Res();
                                                res.Result = T.Server.Err.Unknown;
                                            }

                                            switch (res.Result)
                                            {
                                                case T.Server.Err.None:
                                                    if (res.GoldStorageLevel != -1)
                                                    {
                                                        GameData.SetGoldStorage(res.GoldStorageLevel);
                                                    }

                                                    break;

                                                case T.Server.Err.InvalidReqValue:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                                    break;

                                                case T.Server.Err.InValidUserIdOrToken:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InValidUserIdOrToken));
                                                    break;

                                                default:
                                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                                    break;
                                            }
                                        },
                                        limitLength: 4000);
            }
        }

        /// <summary>
        /// Places a new stone in the local inventory without sending any packet. An id that
        /// IsValidEquipId rejects returns false before GameData is touched; otherwise the method
        /// returns the result of ChangeInventoryItem with AddItem and the given kind.
        /// </summary>
        public bool AddMagicStone(T.Storage.AddInventoryItemKind kind, int newMagicStoneId)
        {
            if(!Melvania.Ask.Equip.IsValidEquipId(newMagicStoneId))
            {
                return false;
            }

            return GameData.ChangeInventoryItem(T.Storage.ChangeInventoryKind.AddItem, newMagicStoneId, kind);
        }
    }
}
