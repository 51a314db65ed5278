/*
 * Shows a popup for paying to remove the equipment from the focused unit. The store item for 장비_해제
 * is fetched on the first opening and cached after that. Each opening shows its price and sets the
 * buy button's look from CanUse. BuyBtn checks inventory room and the guardian's state before
 * paying. When payment succeeds, it sends the unequip request and closes the window; otherwise it
 * raises a disable-button event and an error popup.
 */
using Melvania;
using E;
using Telranor.Guardian;
using Telranor.Storage;
using S;
using T;
using System;
using UI.Popup;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Lang = T.Lang.UI;

namespace LanveVio
{
    public class UnEquipWindow : PopupWindow
    {
        public Text _priceText;
        public Button _buyBtn;

        SpriteState _enableState;
        SpriteState _disableState;
        bool _interactable;

        StoreItem _data;
        /// <summary>
        /// Set once the store item is cached, so later openings reuse it instead of fetching it
        /// again.
        /// </summary>
        bool _dataSetting;

        void Awake()
        {
            _dataSetting = false;
            _interactable = false;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            var game_data = S.Storage.Instance.GameData;
            if (_dataSetting == false)
            {
                _data = game_data.GetStoreItem(T.Storage.StoreItemType.장비_해제);
                _dataSetting = true;
            }

            _priceText.text = _data.Price.ToString("n0");
            // The enabled look is shown only when CanUse reports Success.
            SetButtonState(_data.CanUse == T.Result.Storage.Success);
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
        }

        void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _buyBtn.image.sprite = _enableState.highlightedSprite;
                _buyBtn.spriteState = _enableState;
            }
            else
            {
                _buyBtn.image.sprite = _disableState.highlightedSprite;
                _buyBtn.spriteState = _disableState;
            }
        }

        public void BuyBtn()
        {
            // Payment runs only when CanUse succeeded at opening, inventory space allows an
            // unequip, and the guardian checks pass.
            if(_interactable)
            {
                if(S.Storage.Instance.GameData.CanChangeInventory(T.Storage.ChangeInventoryKind.UnEquipItem))
                {
                    //마법석 제거
                    var unit = Api.Unit.GetById(UI.G.FocusUnitId);
                    // The hire check and the no-stone check run only for guardian units. Other
                    // unit types go straight to payment.
                    if (unit.UnitType() == T.Unit.Type.가디언)
                    {
                        var game = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)unit.UnitIndex());
                        // A guardian below level 1 raises the NotHireGuardian confirm popup and is
                        // not charged.
                        if (game.Level < 1)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotHireGuardian));
                            return;
                        }
                        // If the guardian holds only the empty-equipment id, the method returns
                        // without charging and without any popup.
                        if (C.Storage.gNotHasEquipment.Id() == game.MagicStoneId)
                        {
                            return;
                        }
                    }
                    // UsePrice's result decides the path. On true, the unequip request is sent
                    // with the focused equipment id. On false, the NotEnoughRubyWindow popup is
                    // opened instead.
                    if (_data.UsePrice())
                    {
                        Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool((T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusEquipId, E.RequestChangeEquipment.Type.UnEquip));
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        CloseBtn();
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
                    }
                }
                else
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughInventory));
                }
            }                
            else
            {
                // The disabled-look path shows the same not-enough-ruby popup as a failed payment.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                Api.Events.AddEvent(PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, PopupUIRequest.OpenType.StandAlone));
            }
        }
    }
}
