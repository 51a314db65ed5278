/*
 * Shows the offer to expand inventory slots: the current slot count, the count after adding 5, a
 * price scaled by tier, and an upgrade button whose state follows whether storage can grow.
 * Pressing the button raises an expansion request and closes the window, or shows the
 * not-enough-ruby window while the button is disabled.
 */
namespace LanveVio
{
    using UnityEngine;
    using UnityEngine.UI;

    public class InventoryUpgradeWindow : PopupWindow
    {
        public Text _beforeMaxSlot;
        public Text _afterMaxSlot;
        public Text _upgradePrice;
        public Text _increaseSlot;
        public Button _upgradeBtn;

        bool _interactable = false;
        SpriteState _enableState;
        SpriteState _disableState;
        Telranor.Storage.StoreItem _data;
        bool _dataSetting = false;

        public InventoryUpgradeWindow() :
            base()
        {
        }

        void Awake()
        {
            _dataSetting = false;
            _interactable = false;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            var storage = Api.Query.Storage.GetGameData();
            // The store item is looked up on the first opening only and reused on later ones.
            if (_dataSetting == false)
            {
                _data = storage.GetStoreItem(T.Storage.StoreItemType.인벤토리_확장);
                _dataSetting = true;
            }

            _beforeMaxSlot.text = Utl.Common.StringFormat("{0:n0}",
                Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud));
            var afterSlot = Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud) + 5;
            var multipleValue = 0;
            // The multiplier depends on the size after the increase: up to 50 gives 1, up to 70
            // gives 2, up to 90 gives 3, and anything above gives 4. For example, a current size
            // of 65 becomes 70 and costs twice the store price.
            if (afterSlot <= 50)
                multipleValue = 1;
            else if (afterSlot <= 70)
                multipleValue = 2;
            else if (afterSlot <= 90)
                multipleValue = 3;
            else
                multipleValue = 4;
            _afterMaxSlot.text = Utl.Common.StringFormat("{0:n0}", afterSlot);
            _upgradePrice.text = Utl.Common.StringFormat("{0:n0}", _data.Price * multipleValue);
            _increaseSlot.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.인벤토리_슬롯이_증가합니다), 5);


            // The button state comes from CanIncreaseInventorySize, and Upgrade relies only on the
            // flag set here.
            SetButtonState(storage.CanIncreaseInventorySize());
        }

        void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _upgradeBtn.image.sprite = _enableState.highlightedSprite;
                _upgradeBtn.spriteState = _enableState;
            }
            else
            {
                _upgradeBtn.image.sprite = _disableState.highlightedSprite;
                _upgradeBtn.spriteState = _disableState;
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy,
                ref _disableState,
                ref _enableState);
            // The button starts in the disabled look until SetButtonState switches it.
            _upgradeBtn.image.sprite = _disableState.highlightedSprite;
            _upgradeBtn.spriteState = _disableState;
        }

        public void Upgrade()
        {
            if (_interactable)
            {
                Api.Events.AddEvent(E.RequestExpansionStorage.GetFromPool(P.ExpansionStorage.ExpansionType.InventorySlot));
                CloseBtn();
            }
            else
            {
                // When the flag is false, the click is reported as a disabled button and the
                // not-enough-ruby window is requested, while this window stays open.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }
    }
}
