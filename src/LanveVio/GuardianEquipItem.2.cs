/*
 * Shows the magic stone equipped on the focused guardian and offers unequip, upgrade and lock
 * actions. SetData reads the equipment data and lock flag from the id in UI.G.GuardianEquipId.
 * SetMenu and SetInventoryMenu then draw the icon, texts and button state, with the button enabled
 * only when a stone is equipped. EquipLock flips the lock bit inside the guardian's MagicStoneId,
 * writes the new id back to UI.G.GuardianEquipId and redraws through Init. After setup, a
 * Guardian_ChangeEquip cash update also redraws.
 */
using UnityEngine;
using UnityEngine.UI;

using Image = UnityEngine.UI.Image;

namespace LanveVio
{
    public class GuardianEquipItem : MainUI.MenuWindowItem
    {
        public Image _frame;
        public Image _lock;
        public Text _power;
        public Text _wpLevel;
        public Image _magicCircle;
        
        //내부 데이터
        T.Db.Equipment.Equipment _data;
        /// <summary>
        /// Lock flag decoded from the equipment id; when set, ButtonClick shows the MagicStoneLock
        /// popup instead of unequipping, and SetImage draws the _lock image.
        /// </summary>
        bool _isLock;

        private T.GameObjectEvents _events;

        protected override void Awake()
        {
            base.Awake();
            _langSetting = false;
        }


        protected override void Start()
        {
            base.Start();

            _events = new T.GameObjectEvents(this).Registe<E.UpdateCash>((e) =>
            {
                // Ignored until EndSetting has set _setting.
                if (_setting)
                {
                    if (e.Type == T.Cash.Type.Guardian_ChangeEquip)
                    {
                        Init();
                        SetMenu();
                        SetInventoryMenu();
                    }
                }
            });
            _events.EndRegiste();
        }

        public void Init()
        {
            SetData(UI.G.GuardianEquipId);
            SetMenu();
            SetInventoryMenu();
        }
        
        void SetData(int weaponID)
        {
            _data = DataBase.Equipment.EquipmentData(weaponID);
            T.Storage.Equip equipType;
            int level;
            // Only the lock flag is kept here; equipType and level are decoded but not used.
            Api.Id.FromId(weaponID, out equipType, out level, out _isLock);
        }

        public void SetInventoryMenu()
        {
            Utl.Resource.Icon.Equip.SetText(_data.Id(), _wpLevel, _levelText, null, null, _infoText);

            // isnotEquip is true when the id differs from gNotHasEquipment, meaning a stone is
            // equipped; the magic circle shows only for the empty slot, and the button is enabled
            // only when a stone is equipped.
            bool isnotEquip = _data.Id() != C.Storage.gNotHasEquipment.Id();
            
            _magicCircle.enabled = !isnotEquip;

            SetButtonState(isnotEquip);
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
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {                
                if(_isLock)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
                }
                else
                {
                    // The unlocked stone's id goes into UI.G.FocusEquipId before the UnEquipWindow
                    // popup is requested.
                    UI.G.FocusEquipId = _data.Id();
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.UnEquipWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipMagicStone));
            }
        }

        public void UpgradeMagicStone()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {
                // Levels below 3000 open RebirthPotionWindow after FocusConvertType is set to
                // Cristal; level 3000 and above gets the AlreadyMaxLevel popup.
                if (_data.Level < 3000)
                {
                    UI.G.FocusConvertType = E.ConvertType.Cristal;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthPotionWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                }
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipMagicStone));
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

        public void EquipLock()
        {
            Telranor.Guardian.Guardian guardian = null;
            // Expects the focused unit to be a guardian; any other type logs an error and leaves
            // guardian null, so nothing changes, and an empty stone slot returns early as well.
            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                UnityEngine.Debug.LogError("잘못된 타입");
            }
            else 
            {
                guardian = unit as Telranor.Guardian.Guardian;
            }
            
            if (guardian != null)
            {
                if(guardian.MagicStoneId == C.Storage.gNotHasEquipment.Id())
                {
                    return;
                }

                T.Storage.Equip equipType;
                int level;
                bool isLock;
                Api.Id.FromId(guardian.MagicStoneId, out equipType, out level, out isLock);
                // Re-encodes the same type and level with the lock bit inverted, so an unlocked
                // stone becomes locked and the reverse; the guardian and UI.G.GuardianEquipId get
                // the new id before the cash update and the Init redraw.
                guardian.MagicStoneId = Api.Id.ToId(equipType, level, !isLock);
                UI.G.GuardianEquipId = guardian.MagicStoneId;
                Api.Cash.Update(T.Cash.Type.Guardian_EquipLock);
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Init();
            }
        }

        protected void SetImage()
        {
            // The icon id is rebuilt from the data's type and level plus the decoded lock flag, so
            // the icon follows the lock state.
            int iconId = Api.Id.ToId(_data.EquipType, _data.Level, _isLock);
            Utl.Resource.Icon.Equip.SetIcon(iconId, _image, _frame, _lock);
        }

        protected override void SetButtonImage()
        {
            // The button starts in its disabled look; SetInventoryMenu later sets the real state
            // through SetButtonState.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__BaseItem, ref _disableState, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }
    }
}
