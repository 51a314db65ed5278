/*
 * Drives one stone entry in an inventory list, which shows a magic, sealed or skill stone
 * depending on the type set before its data. SetData decodes a stone id into a lock flag, an
 * engrave value and a table row. EndSetting redraws the icon, the texts and the price through
 * SetMenu, then marks the entry as set so its event handlers start redrawing it. The button
 * handlers never change inventory directly: they put ids into the UI.G focus fields and raise
 * confirm-popup or change-request events. Only the lock toggle talks to the server, and it stores
 * the returned id and redraws the entry from it.
 */
namespace LanveVio
{
    using UnityEngine;
    using UnityEngine.UI;

    public class InventoryMenuItem : MainUI.MenuWindowItem
    {
        public Image _frame;
        public Image _lock;
        public Image _itemGrade;
        public Image _engraveS;
        public Text _power;
        public Text _wpLevel;
        public Button _equipBtn;

        /// <summary>
        /// _type selects the branch every method takes. It defaults to MagicStone and must be set
        /// with SetInventoryType before SetData, because SetData decodes the id differently for
        /// each type.
        /// </summary>
        Telranor.Storage.InventoryType _type = Telranor.Storage.InventoryType.MagicStone;
        /// <summary>
        /// _data holds a table row only for magic stones; SetData leaves it untouched for the other
        /// types, where _sealedId carries the full id instead.
        /// </summary>
        T.Db.Equipment.Equipment _data = null;
        int _inventoryIndex = 0;
        /// <summary>
        /// _sealedId holds the raw id of a sealed or skill stone; it starts as the id from
        /// C.Storage.gNotHasEquipment until SetData replaces it.
        /// </summary>
        int _sealedId = C.Storage.gNotHasEquipment.Id();
        /// <summary>
        /// _engrave is decoded only for magic stones and forced to zero for the other types; only
        /// the magic-stone ToId calls read it.
        /// </summary>
        int _engrave = 0;
        /// <summary>
        /// _isLock is read out of the id in SetData, so it changes only when a new id arrives, such
        /// as the one in a lock-toggle response.
        /// </summary>
        bool _isLock = false;
        /// <summary>
        /// _lockClick keeps the packet value AddPacket returned for a lock request. EquipLock
        /// refuses a second request of the same packet while it matches, and SetMenu resets it to
        /// P.Packet.End when the entry is redrawn.
        /// </summary>
        P.Packet _lockClick = P.Packet.End;

        public InventoryMenuItem()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            // Leaves _langSetting false after the base Awake; SetLangaugeText sets it back to true
            // once it has written its label.
            _langSetting = false;
        }

        protected override void SetEventRegiste()
        {
            // Both handlers do nothing until EndSetting has set _setting, so an entry that was
            // never filled in is not redrawn.
            _gameObjectEvents.
                Registe<E.EndSendPacket>(e =>
                {
                    // Packet results are ignored while the start step is still before
                    // Step2_GameSystemComplete.
                    if (Melvania.StartStep.Step2_GameSystemComplete > Melvania.Starter.GetStartStep())
                        return;
                    if (_setting)
                    {
                        // A result with no Res object redraws every type. Otherwise only the
                        // update packet that matches this entry's stone type redraws it, so a
                        // magic-stone change does not redraw sealed or skill entries.
                        if (e.Res == null)
                            SetInventoryMenu();
                        else
                        {
                            switch (_type)
                            {
                                case Telranor.Storage.InventoryType.MagicStone:
                                    if (e.Res.Packet == P.Packet.UpdateMagicStone)
                                        SetInventoryMenu();
                                    break;
                                case Telranor.Storage.InventoryType.SealedStone:
                                    if (e.Res.Packet == P.Packet.UpdateSealedStone)
                                        SetInventoryMenu();
                                    break;
                                case Telranor.Storage.InventoryType.SkillStone:
                                    if (e.Res.Packet == P.Packet.UpdateSkillStone)
                                        SetInventoryMenu();
                                    break;
                            }
                        }
                    }
                }).
                Registe<E.UpdateCash>(e =>
                {
                    if (_setting)
                    {
                        // Each stone type reacts to one cash change type, the one for changing
                        // that kind of equipment; any other type leaves isSetting false and
                        // nothing is redrawn.
                        var isSetting = false;
                        switch (_type)
                        {
                            case Telranor.Storage.InventoryType.MagicStone:
                                isSetting = e.Type == T.Cash.Type.Guardian_ChangeEquip;
                                break;
                            case Telranor.Storage.InventoryType.SealedStone:
                                isSetting = e.Type == T.Cash.Type.Guardian_ChangeSealed;
                                break;
                            case Telranor.Storage.InventoryType.SkillStone:
                                isSetting = e.Type == T.Cash.Type.SkillStorage_ChangeEquipSkill;
                                break;
                        }

                        if (isSetting)
                            SetInventoryMenu();
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        public void SetInventoryType(Telranor.Storage.InventoryType type)
        {
            _type = type;
        }

        public void SetData(int weaponID, int inventoryIndex)
        {
            // The inventory index is kept for EquipLock, which sends it along with the id.
            _inventoryIndex = inventoryIndex;
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    // A magic stone's id yields its table row, engrave value and lock flag. The
                    // lock flag is decoded from the id itself, so locking or unlocking a stone
                    // gives it a different id.
                    _data = DataBase.Equipment.EquipmentData(weaponID);
                    _engrave = Api.Id.EquipIdToEngrave(weaponID);
                    _isLock = Api.Id.EquipIdToIsLock(weaponID);
                    break;
                case Telranor.Storage.InventoryType.SealedStone:
                    // Sealed and skill stones keep the whole id and decode only the lock flag
                    // here; their level is decoded later, in SetInventoryMenu.
                    _sealedId = weaponID;
                    _engrave = 0;
                    _isLock = Api.Id.SealedIdToIsLock(weaponID);
                    break;
                case Telranor.Storage.InventoryType.SkillStone:
                    _sealedId = weaponID;
                    _engrave = 0;
                    _isLock = Api.Id.SkillIdToIsLock(weaponID);
                    break;
            }
        }

        public void SetInventoryMenu()
        {
            // tmpId and price start as the empty-equipment id and zero. An entry without valid
            // data returns before any text is written, so it keeps its old texts.
            var tmpId = C.Storage.gNotHasEquipment.Id();
            var price = 0;

            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    {
                        if (_data == null)
                            return;
                        // Rebuilds the magic stone's id from its table row, lock flag and engrave
                        // value, the same way SetImage, ButtonClick and EquipLock do.
                        tmpId = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
                        price = _data.Price;
                        var master = UserData.Instance.MasterValue;
                        // A SellStoneGoldUp blessing above level 0 raises the price by its value
                        // as a percent, using integer division. For example, 1000 with value 20
                        // becomes 1000 + 1000*20/100 = 1200, while 15 with value 10 gains only
                        // 150/100 = 1 and becomes 16.
                        var level = Melvania.Ask.Blessing.GetLevel(master, T.Master.BlessingKind.SellStoneGoldUp);
                        if (level > 0)
                        {
                            var multipleValue = (int)Melvania.Ask.Blessing.GetValue(master, T.Master.BlessingKind.SellStoneGoldUp);
                            price += (price * multipleValue / 100);
                        }
                        break;
                    }
                case Telranor.Storage.InventoryType.SealedStone:
                    {
                        if (Melvania.Ask.Equip.IsValidEquipId(_sealedId) == false)
                            return;
                        tmpId = _sealedId;
                        var tmpLevel = T.Guardian.GuardianSkillType.None;
                        var level = 0;
                        var isLock = false;
                        // FromId decodes the id into a skill type, a level and a lock flag; only
                        // the level is used here.
                        Api.Id.FromId(_sealedId, out tmpLevel, out level, out isLock);
                        // The level indexes the sell price table directly. Level 0, or a level at
                        // or past the table's length, leaves the price at 0.
                        if (level < C.Storage.SealedStoneSellPrice.Length && level > 0)
                            price = C.Storage.SealedStoneSellPrice[level];
                        break;
                    }
                case Telranor.Storage.InventoryType.SkillStone:
                    {
                        if (Melvania.Ask.Equip.IsValidEquipId(_sealedId) == false)
                            return;
                        tmpId = _sealedId;
                        var tmpLevel = T.SkillStorage.SkillType.None;
                        var level = 0;
                        var isLock = false;
                        // Skill stones decode the same way and read
                        // C.SkillStorage.SkillStoneSellPrice within the same bounds.
                        Api.Id.FromId(_sealedId, out tmpLevel, out level, out isLock);
                        if (level < C.SkillStorage.SkillStoneSellPrice.Length && level > 0)
                            price = C.SkillStorage.SkillStoneSellPrice[level];
                        break;

                    }
                // Any other inventory type leaves the entry unchanged.
                default:
                    return;
            }
            // One helper writes the level, level and info texts and the grade image from the type
            // and id. The price uses the "n0" format, so 12345 shows as 12,345 in an English
            // culture.
            Utl.Resource.Icon.Equip.SetText(_type, tmpId, _wpLevel, _levelText, _infoText, _itemGrade, isEmblem: true);
            _priceText.text = price.ToString("n0");
        }

        public void EquipBtnClick()
        {
            // Skill stones go to the party slot in UI.G.FocusPartyIndex. FocusEquipId is set first
            // because the change request below reads it back from UI.G.
            if (_type == Telranor.Storage.InventoryType.SkillStone)
            {
                UI.G.FocusEquipId = _sealedId;
                var partyIndex = UI.G.FocusPartyIndex;
                var storage = Api.Query.SkillStorage.GetGameData();
                // comparedId is the skill stone already in that party slot; an invalid id means
                // the slot is empty.
                var comparedId = storage.Ud.GetEquipSkillStone(partyIndex);
                
                var isEmpty = Melvania.Ask.Equip.IsValidEquipId(comparedId) == false;

                // A locked selected stone is never equipped: its lock popup is shown instead, and
                // this is checked before the slot state.
                if (_isLock)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SkillStoneLock));
                }
                else if (isEmpty)
                {
                    Api.Events.AddEvent(E.RequestChangeSkillStone.GetFromPool(UI.G.FocusPartyIndex, UI.G.FocusEquipId, E.RequestChangeSkillStone.Type.Equip));
                }
                else
                {
                    // When the slot is filled, the stone already there is tested for a lock, and a
                    // locked one blocks the swap with the same popup.
                    var isLock = Api.Id.SealedIdToIsLock(comparedId);
                    if (isLock)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SkillStoneLock));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.RequestChangeSkillStone.GetFromPool(UI.G.FocusPartyIndex, UI.G.FocusEquipId, E.RequestChangeSkillStone.Type.Equip));
                    }
                }
            }
            else
            {
                // Magic and sealed stones go to the unit in UI.G.FocusUnitId. Only a unit of the
                // checked type is handled; any other unit falls through to the button event at the
                // end.
                var unit = Api.Unit.GetById(UI.G.FocusUnitId);
                if (unit.UnitType() == T.Unit.Type.가디언)
                {
                    // The unit's index is cast to a guardian type to look up its game data. A
                    // level below 1 shows the not-hired popup and returns before the EnableButton
                    // event at the end.
                    var guardian = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unit.UnitIndex());
                    if (guardian.Level < 1)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotHireGuardian));
                        return;
                    }
                    // The focus fields are set before any lock check, so they hold this stone even
                    // when a popup is shown instead of a request.
                    UI.G.FocusInventory = _type;
                    var isEmpty = false;
                    switch (_type)
                    {
                        case Telranor.Storage.InventoryType.MagicStone:
                            UI.G.FocusEquipId = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
                            // isEmpty tells whether the guardian's slot for this stone type lacks
                            // a valid id.
                            isEmpty = Melvania.Ask.Equip.IsValidEquipId(guardian.MagicStoneId) == false;
                            break;
                        case Telranor.Storage.InventoryType.SealedStone:
                            UI.G.FocusEquipId = _sealedId;
                            isEmpty = Melvania.Ask.Equip.IsValidEquipId(guardian.SealedStoneId) == false;
                            break;
                    }

                    // The checks run in this order: the selected stone's own lock, then an empty
                    // slot, then the lock of the stone being replaced.
                    if (_isLock)
                    {
                        switch (_type)
                        {
                            case Telranor.Storage.InventoryType.MagicStone:
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                                break;
                            case Telranor.Storage.InventoryType.SealedStone:
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SealedStoneLock));
                                break;
                        }
                    }
                    else if (isEmpty == true)
                    {
                        // An empty slot takes a magic stone with no further check. A sealed stone
                        // must pass CanEquipSealedStone for this guardian, or the cant-equip popup
                        // is shown and the method returns early.
                        switch (_type)
                        {
                            case Telranor.Storage.InventoryType.MagicStone:
                                break;
                            case Telranor.Storage.InventoryType.SealedStone:
                                bool canEquip = Melvania.Ask.Guardian.CanEquipSealedStone(DataBase.Instance.GuardiansValue, (T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId);
                                if (canEquip == false)
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantEquipSealedStone));
                                    return;
                                }
                                break;
                        }
                        Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool(_type, (T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.Equip));
                    }
                    else
                    {
                        // With a filled slot, a locked stone that is currently equipped blocks the
                        // swap. Otherwise the same equip request is raised, and a sealed stone
                        // must still pass CanEquipSealedStone first.
                        var isLock = false;
                        switch (_type)
                        {
                            case Telranor.Storage.InventoryType.MagicStone:
                                isLock = Api.Id.EquipIdToIsLock(guardian.MagicStoneId);
                                if (isLock)
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                                }
                                else
                                {
                                    Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool(_type, (T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.Equip));
                                }
                                break;
                            case Telranor.Storage.InventoryType.SealedStone:
                                isLock = Api.Id.SealedIdToIsLock(guardian.SealedStoneId);
                                if (isLock)
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SealedStoneLock));
                                }
                                else
                                {
                                    bool canEquip = Melvania.Ask.Guardian.CanEquipSealedStone(DataBase.Instance.GuardiansValue, (T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId);
                                    if (canEquip == false)
                                    {
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantEquipSealedStone));
                                        return;
                                    }
                                    Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool(_type, (T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.Equip));
                                }
                                break;
                        }
                    }
                }
            }
            // Every path that does not return early ends by raising the EnableButton click event.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        public void MenuClick()
        {
            // Only skill stones react to this click: the upgrade type and the stone id go into
            // UI.G before the upgrade window is requested. Other types do nothing.
            if (_type == Telranor.Storage.InventoryType.SkillStone)
            {
                UI.G.FocusUpgradeType = UI.UpgradeType.SkillStone;
                UI.G.FocusEquipId = _sealedId;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }

        public override void EndSetting()
        {
            // Redraws before setting _setting, so the event handlers start redrawing only after
            // the first full draw.
            SetMenu();
            _setting = true;
        }

        public override void SetLangaugeText()
        {
            // Only magic stones have a power label to translate, but the flag is set for every
            // type.
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    _power.text = R.Lang.Text(T.Lang.UI.Common.마력);
                    break;
            }
            _langSetting = true;
        }

        public override void ButtonClick()
        {
            // The EnableButton event is raised first, before any popup request.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            // On a sell click, the stone's id goes into UI.G.FocusEquipId, and a locked stone gets
            // the lock popup of its type instead of the sell confirmation.
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    UI.G.FocusEquipId = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
                    if (_isLock)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.EquipSell));
                    }
                    break;
                case Telranor.Storage.InventoryType.SealedStone:
                    UI.G.FocusEquipId = _sealedId;
                    if (_isLock)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SealedStoneLock));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SealedEquipSell));
                    }
                    break;
                case Telranor.Storage.InventoryType.SkillStone:
                    UI.G.FocusEquipId = _sealedId;
                    if (_isLock)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SkillStoneLock));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SkillEquipSell));
                    }
                    break;
            }
        }

        protected override void SetMenu()
        {
            // Resetting _lockClick here lets EquipLock send again after a successful response,
            // because that response handler calls EndSetting.
            SetImage();
            SetInventoryMenu();
            _lockClick = P.Packet.End;
        }
        protected override void SetLevelText()
        {
            // Only magic stones write the level here, from their table row; the icon helper in
            // SetInventoryMenu also receives _levelText for every type.
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    _levelText.text = _data.Level.ToString();
                    break;
            }
        }

        protected void SetImage()
        {
            // Picks the id to draw: rebuilt from the table row for a magic stone, the stored id
            // otherwise. A magic entry without data draws nothing.
            var id = 0;
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    if (_data == null)
                        return;
                    id = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
                    break;
                case Telranor.Storage.InventoryType.SealedStone:
                case Telranor.Storage.InventoryType.SkillStone:
                    id = _sealedId;
                    break;
            }

            // One helper draws the icon together with the frame, engrave and lock images from the
            // type and id.
            Utl.Resource.Icon.Equip.SetIcon(_type, id, _image, _frame, _engraveS, _lock);
        }

        public void EquipLock()
        {
            // Each branch flips the lock: an unlocked stone sends Lock and a locked one sends
            // UnLock. A repeat while the same packet is still recorded in _lockClick is ignored.
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    if (Melvania.Ask.Equip.IsValidEquipId(_data.Id()) == false)
                        return;
                    if (_lockClick == P.Packet.UpdateMagicStone)
                        return;
                    var updateType = P.UpdateMagicStone.UpdateType.Lock;
                    if (_isLock)
                        updateType = P.UpdateMagicStone.UpdateType.UnLock;

                    // The magic stone is identified by the id rebuilt from its current lock flag
                    // and sent with its inventory index.
                    var id = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
                    _lockClick = Server.Instance.AddPacket(
                        P.UpdateMagicStone.Req.GetFromPool(updateType, id, _inventoryIndex),
                        resRaw =>
                        {
                            // A missing response becomes an Unknown result, so it falls into the
                            // default branch and shows the unknown-error popup.
                            var res = (P.UpdateMagicStone.Res)resRaw;
                            if (res == null)
                            {
                                res = new P.UpdateMagicStone.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Non:
                                    // A success is applied only when both index and id are not -1.
                                    // The storage slot gets the new id, SetData decodes the new
                                    // lock flag from it, EndSetting redraws and clears _lockClick,
                                    // and UpdateInventory with LockItem informs other listeners.
                                    if (res.InventoryIndex != -1 && res.MagicStoneId != -1)
                                    {
                                        var storage = Api.Query.Storage.GetGameData();
                                        storage.Ud.SetInventory(res.InventoryIndex, res.MagicStoneId);
                                        SetData(res.MagicStoneId, res.InventoryIndex);
                                        EndSetting();
                                        Api.Events.AddEvent(E.UpdateInventory.GetFromPool(T.Storage.ChangeInventoryKind.LockItem, -1, T.Storage.AddInventoryItemKind.None));
                                    }
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, 3, 4000);
                    break;
                // Sealed stones follow the same toggle with their stored id, write the result
                // through SetSealedInventory and raise UpdateSealedInventory.
                case Telranor.Storage.InventoryType.SealedStone:
                    if (Melvania.Ask.Equip.IsValidEquipId(_sealedId) == false)
                        return;
                    if (_lockClick == P.Packet.UpdateSealedStone)
                        return;
                    var sealedUpdateType = P.UpdateSealedStone.UpdateType.Lock;
                    if (_isLock)
                        sealedUpdateType = P.UpdateSealedStone.UpdateType.UnLock;
                    _lockClick = Server.Instance.AddPacket(
                        P.UpdateSealedStone.Req.GetFromPool(sealedUpdateType, _sealedId, _inventoryIndex),
                        resRaw =>
                        {
                            var res = (P.UpdateSealedStone.Res)resRaw;
                            if (res == null)
                            {
                                res = new P.UpdateSealedStone.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Non:
                                    var storage = Api.Query.Storage.GetGameData();
                                    if (res.SealedIndex != -1 && res.SealedStoneId != -1)
                                    {
                                        storage.Ud.SetSealedInventory(res.SealedIndex, res.SealedStoneId);
                                        SetData(res.SealedStoneId, res.SealedIndex);
                                        EndSetting();
                                        Api.Events.AddEvent(E.UpdateSealedInventory.GetFromPool(T.Storage.ChangeSealedInventoryKind.LockItem, -1, T.Storage.AddSealedInventoryItemKind.None));
                                    }
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, 3, 4000);
                    break;
                // Skill stones do the same through the skill storage and raise
                // UpdateSkillInventory.
                case Telranor.Storage.InventoryType.SkillStone:
                    if (Melvania.Ask.Equip.IsValidEquipId(_sealedId) == false)
                        return;
                    if (_lockClick == P.Packet.UpdateSkillStone)
                        return;
                    var skillUpdateType = P.UpdateSkillStone.UpdateType.Lock;
                    if (_isLock)
                        skillUpdateType = P.UpdateSkillStone.UpdateType.UnLock;
                    _lockClick = Server.Instance.AddPacket(
                        P.UpdateSkillStone.Req.GetFromPool(skillUpdateType, _sealedId, _inventoryIndex),
                        resRaw =>
                        {
                            var res = (P.UpdateSkillStone.Res)resRaw;
                            if (res == null)
                            {
                                res = new P.UpdateSkillStone.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Non:
                                    var storage = Api.Query.SkillStorage.GetGameData();
                                    if (res.InventoryIndex != -1 && res.SkillStoneId != -1)
                                    {
                                        storage.Ud.SetInventory(res.InventoryIndex, res.SkillStoneId);
                                        SetData(res.SkillStoneId, res.InventoryIndex);
                                        EndSetting();
                                        Api.Events.AddEvent(E.UpdateSkillInventory.GetFromPool(T.SkillStorage.ChangeInventoryKind.LockItem, -1, T.SkillStorage.AddInventoryItemKind.None));
                                    }
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, 3, 4000);
                    break;
            }
            // This is raised as soon as a request is queued, before its response arrives; the
            // early returns above skip it.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        protected override void SetButtonImage()
        {
            // SetStateButton is given both states for the sell sprite, and SetButton then gets
            // _disableState again with the base item sprite. The main button takes the enabled
            // state and the equip button the disabled one, each showing that state's highlighted
            // sprite.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSell,
                ref _disableState, ref _enableState);
            Utl.Resource.SetButton(
                T.SubId.GetSpriteAtLanveVio.UIButton__BaseItem,
                ref _disableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
            _equipBtn.spriteState = _disableState;
            _equipBtn.image.sprite = _disableState.highlightedSprite;
        }
    }
}
