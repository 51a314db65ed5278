/*
 * Shows and sells the gold charge store item. Opening shows the gold the player would hold after
 * charging and the price, which reads FREE while a count remains, and buying adds the
 * storage-level amount of gold. The store item is read once and cached. A storage listener
 * registered in Start keeps the shown total current, and _buttonClick blocks repeat purchases
 * until the next open.
 */
using UnityEngine;
using UnityEngine.UI;
using MainUI;

namespace LanveVio
{
    public class ChargeGoldWindow : PopupWindow
    {
        public Text _maxGold;
        public Text _priceText;
        public Text _increaseGold;
        public MainUIText _gold;
        public Button _buyBtn;

        /// <summary>
        /// Filled by SetButtonImage and swapped in by SetButtonState.
        /// </summary>
        SpriteState _enableState;
        SpriteState _disableState;
        bool _interactable;

        /// <summary>
        /// Read on the first open and reused by every later open.
        /// </summary>
        Telranor.Storage.StoreItem _data;
        bool _dataSetting;
        bool _buttonClick;

        T.GameObjectEvents _events;

        private void Awake()
        {
            _dataSetting = false;
            _interactable = false;
        }

        protected override void Start()
        {
            base.Start();

            // Refreshes the shown total whenever gold changes while the window exists.
            _events = new T.GameObjectEvents(this, 0).Registe<E.UpdateStorageStatus>((e) =>
            {
                if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
                {
                    SetMaxGold();
                }
            });
            _events.EndRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
            if (false == _dataSetting)
            {
                _data = storage.GetStoreItem(T.Storage.StoreItemType.골드_충전);
                _dataSetting = true;
            }
            _gold.SetGoods();
            SetMaxGold();
            if (_data.HaveCount > 0)
            {
                _priceText.text = "FREE";
            }
            else
            {
                int price = _data.Price;
                // Uses group separators, e.g. 12000 → "12,000".
                _priceText.text = price.ToString("n0");
            }
            SetButtonState(_data.CanUse == T.Result.Storage.Success);
            _buttonClick = false;
        }

        /// <summary>
        /// Shows current gold plus the storage amount, capped at the level's maximum; e.g. gold
        /// 900, amount 300 and max 1000 show 1,000.
        /// </summary>
        void SetMaxGold()
        {
            var storage = Api.Query.Storage.GetGameData();
            long storageGold = storage.MaxStorageGold(storage.Ud.GoldStorageLevel);
            long maxGold = storage.MaxGold(storage.Ud.GoldStorageLevel);
            long reGold = storage.Ud.Gold + storageGold;
            if (reGold > maxGold)
            {
                reGold = maxGold;
            }
            _maxGold.text = reGold.ToString("n0");
            _increaseGold.text = string.Format(R.Lang.Text(T.Lang.UI.Common.골드가_증가합니다), storageGold);
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
        }

        /// <summary>
        /// The highlighted sprite also serves as the resting image.
        /// </summary>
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

        /// <summary>
        /// Gold is added only when storage can take it and UsePrice succeeds; if UsePrice fails,
        /// the window stays open and no event is sent. A disabled button opens NotEnoughRubyWindow
        /// instead.
        /// </summary>
        public void BuyBtn()
        {
            if (_buttonClick)
            {
                return;
            }
            if (_interactable)
            {
                Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
                int storageGold = storage.MaxStorageGold(storage.Ud.GoldStorageLevel);
                if (S.Storage.Instance.GameData.CanChangeGold(storageGold))
                {
                    if (_data.UsePrice())
                    {
                        _buttonClick = true;
                        S.Storage.Instance.GameData.ChangeGold(storageGold, T.Storage.ChangeGoldKind.BuyGold);

                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        CloseBtn();
                    }
                }
                else
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughGoldStorage));
                }
            }
            else
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(
                   E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }
    }
}
