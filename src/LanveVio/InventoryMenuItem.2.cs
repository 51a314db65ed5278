/*
 * Shows one inventory equipment slot and handles its equip, sell and lock actions. SetData decodes
 * the stored equipment id into the database record and its lock flag, and EndSetting redraws the
 * icon and texts and then sets _setting. The UpdateCash subscription made in Start only redraws
 * the texts once _setting is true. The equip and sell buttons do not change the equipment
 * themselves; they store the id in UI.G.FocusEquipId and raise a confirmation popup or an equip
 * request, depending on the lock state of this item and of the guardian's current stone.
 */
using UnityEngine;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;
using Melvania;

namespace LanveVio
{
    public class InventoryMenuItem : MainUI.MenuWindowItem
    {
        #region inspector
        public Image _frame;
        public Image _lock;
        public Text _power;
        public Text _wpLevel;
        public Button _equipBtn;
        #endregion

        private T.Db.Equipment.Equipment _data;
        /// <summary>
        /// Slot index in the storage inventory, used by EquipLock to write the re-encoded id back
        /// to the right slot.
        /// </summary>
        private int _inventoryIndex;
        private bool _isLock;
        private T.GameObjectEvents _events;
        protected override void Awake()
        {
            base.Awake();
            _langSetting = false;
        }

        protected override void Start()
        {
            base.Start();
            _events = new T.GameObjectEvents(this)
                .Registe((E.UpdateCash e) =>
                {
                    // _setting is false until EndSetting has run, so rows that have not been
                    // filled ignore equipment changes.
                    if (_setting && e.Type == T.Cash.Type.Guardian_ChangeEquip)
                    {
                        SetInventoryMenu();
                    }
                });
            _events.EndRegiste();
        }

        public void SetData(int weaponID, int inventoryIndex)
        {
            _data = DataBase.Equipment.EquipmentData(weaponID);
            _inventoryIndex = inventoryIndex;
            // Api.Id.FromId also yields the type and level, but only the lock flag is kept; type
            // and level are read from _data.
            Api.Id.FromId(weaponID, out T.Storage.Equip type, out int level, out _isLock);
        }

        public void SetInventoryMenu()
        {
            if (_data == null)
            {
                return;
            }
            Utl.Resource.Icon.Equip.SetText(_data.Id(), _wpLevel, _levelText, _infoText);
            _priceText.text = _data.Price.ToString("n0");
        }

        public void EquipBtnClick()
        {
            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            if (unit.UnitType() == T.Unit.Type.가디언)
            {
                var guardian = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)unit.UnitIndex());
                // An unhired guardian returns early, so this path raises no EnableButton click
                // event.
                if (guardian.Level < 1)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotHireGuardian));
                    return;
                }
                UI.G.FocusEquipId = _data.Id();
                if (_isLock)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                }
                else if (C.Storage.gNotHasEquipment.Id() == guardian.MagicStoneId)
                {
                    Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool((T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.Equip));
                }
                else
                {
                    // The guardian's current stone is decoded to read its lock flag; a locked
                    // current stone blocks the swap in the same way that a locked item in this
                    // slot does.
                    Api.Id.FromId(guardian.MagicStoneId, out T.Storage.Equip type, out int level, out bool isLock);
                    if (isLock)
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.EquipChange));
                    }
                }
            }
            // Units of any type other than 가디언 reach only this event.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        public override void EndSetting()
        {
            SetMenu();
            _setting = true;
        }
        public override void SetLangaugeText()
        {
            _power.text = R.Lang.Text(T.Lang.UI.Common.마력);
            _langSetting = true;
        }
        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The id is stored before the popup is requested, so the sell or lock popup can read
            // it from UI.G.FocusEquipId.
            UI.G.FocusEquipId = _data.Id();
            if (_isLock)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.EquipSell));
            }
        }
        protected override void SetMenu()
        {
            SetImage();
            SetInventoryMenu();
        }
        protected override void SetLevelText()
        {
            _levelText.text = _data.Level.ToString();
        }
        protected void SetImage()
        {
            if (_data == null)
            {
                return;
            }
            // The id is rebuilt from the type, level and lock flag, so the icon shows the current
            // lock state.
            int id = Api.Id.ToId(_data.EquipType, _data.Level, _isLock);
            Utl.Resource.Icon.Equip.SetIcon(id, _image, _frame, _lock);
        }

        public void EquipLock()
        {
            // The empty-equipment placeholder cannot be locked.
            if (_data.Id() == C.Storage.gNotHasEquipment.Id())
            {
                return;
            }
            // Toggles the lock by encoding the same type and level with the opposite flag and
            // writing that id into the inventory slot; SetData and EndSetting then re-read the
            // slot and redraw it.
            int id = Api.Id.ToId(_data.EquipType, _data.Level, !_isLock);
            Api.Query.Storage.GetGameData().Ud.SetInventory(_inventoryIndex, id);
            SetData(id, _inventoryIndex);
            EndSetting();
            Api.Events.AddEvent(E.UpdateInventory.GetFromPool(T.Storage.ChangeInventoryKind.LockItem, -1, T.Storage.AddInventoryItemKind.None));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }


        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSell, ref _disableState, ref _enableState);
            // Runs after SetStateButton, so its change to _disableState takes effect last and is
            // the one the equip button receives below.
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__BaseItem, ref _disableState);

            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;

            _equipBtn.spriteState = _disableState;
            _equipBtn.image.sprite = _disableState.highlightedSprite;
        }
    }
}
