/*
 * Shows the current and upgraded inventory capacity with the price and either buys the upgrade or
 * sends the player to the not-enough-ruby window. OpenWinodw fetches the store item only once and
 * reuses it afterwards, reads the capacity and the purchase check on every open, and stores the
 * check's result in _interactable. Upgrade acts on that stored result, not on a new check.
 */
using UnityEngine;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

namespace LanveVio
{
    public class InventoryUpgradeWindow : PopupWindow
    {
        #region inspector

        public Text _beforeMaxSlot;
        public Text _afterMaxSlot;
        public Text _upgradePrice;
        public Text _increaseSlot;
        public Button _upgradeBtn;
        #endregion
        bool _interactable;
        SpriteState _enableState;
        SpriteState _disableState;
        Telranor.Storage.StoreItem _data;
        bool _dataSetting;
        private void Awake()
        {
            _dataSetting = false;
            _interactable = false;
        }
        protected override void OpenWinodw() // 보여질 때
        {
            base.OpenWinodw();
            var storage = Api.Query.Storage.GetGameData();
            if (!_dataSetting)
            {
                _data = storage.GetStoreItem(T.Storage.StoreItemType.인벤토리_확장);
                _dataSetting = true;
            }
            // Each upgrade adds 5 slots; for example, a capacity of 40 shows 40 before and 45
            // after.
            _beforeMaxSlot.text = string.Format("{0:n0}", Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud));

            int newUnitCount = Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud) + 5;
            _afterMaxSlot.text = string.Format("{0:n0}", newUnitCount);
            _upgradePrice.text = string.Format("{0:n0}", _data.Price);
            _increaseSlot.text = string.Format(R.Lang.Text(T.Lang.UI.Common.인벤토리_슬롯이_증가합니다), 5);

            // The button state is only decided when the window opens, so it can be stale if funds
            // change while the window is open.
            SetButtonState(storage.CanIncreaseInventorySize());
        }

        private void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                // The enabled look uses the state filled by SetButtonImage, which starts the
                // button disabled until this runs.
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
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            _upgradeBtn.image.sprite = _disableState.highlightedSprite;
            _upgradeBtn.spriteState = _disableState;
        }

        public void Upgrade() //강화하기
        {
            if (_interactable)
            {
                Api.Query.Storage.GetGameData().IncreaseInventorySize();
                CloseBtn();
            }
            else
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }
    }
}
