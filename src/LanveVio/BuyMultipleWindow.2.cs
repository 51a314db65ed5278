/*
 * Lets the player pick a quantity of one mini-game store item, 이그드라실열매 or 마력_결정, and shows the
 * holdings before and after the purchase. OpenWinodw reads the item type from UI.G, resets the
 * slider to 1, and looks up the unit price and the icon. ChangedGageValue keeps the chosen total
 * within MiniGameMoney. OKBtn sends a single BuyMiniGameStore event with the slider value and
 * closes the window. A storage update while fruit is being bought refreshes the shown holdings.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class BuyMultipleWindow : PopupWindow
    {
        public Text _message;

        public Text _beforeAmount;
        public Text _afterAmount;
        public Text _amount;

        public Image[] _icons;
        public Slider _gage;

        private T.Server.Msg _type;

        /// <summary>
        /// Set by OKBtn so that repeated presses send only one purchase event. OpenWinodw clears it
        /// for the next opening.
        /// </summary>
        private bool _btnClick;
        private int _wpLevel;
        private int _holdings;
        private int _price;

        private T.GameObjectEvents _events;

        /// <summary>
        /// Holds the sprite id last applied to _icons. OpenWinodw compares it with the new id and
        /// reloads the icons only when Utl.Common.IsDifference reports a change.
        /// </summary>
        private int _spriteId = -1;
        private const string FruitFormat = "{0} <color=#E0DD00FF><size=\"20\">PCS</size></color>";

        private void Awake()
        {
            _btnClick = false;
        }

        protected override void Start()
        {
            base.Start();
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateStorageStatus>(e =>
            {
                // Only fruit changes are handled, and only while this window is selling fruit.
                // After the holdings are re-read, the after text adds the slider value again, so
                // 10 held with 3 chosen shows 13.
                if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit && _type == T.Server.Msg.이그드라실열매)
                {
                    _holdings = UserData.Instance.StorageValue.Fruit;
                    string text = string.Format(FruitFormat, _holdings);
                    _beforeAmount.text = text;
                    int value = (int)_gage.value;
                    text = string.Format(FruitFormat, _holdings + value);
                    _afterAmount.text = text;
                }
            });
            _events.EndRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _type = UI.G.FocusSubStoreItemType;
            _price = 0;
            _gage.value = 1;
            _amount.text = 1.ToString();

            int spriteId = -1;
            string message = "{0}";
            switch (_type)
            {
                case T.Server.Msg.이그드라실열매:
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 4);
                    _holdings = UserData.Instance.StorageValue.Fruit;
                    message = R.Lang.Text(T.Lang.UI.Common.게임_코인을_사용하여_이그드라실_열매를_구매하시겠습니까);
                    break;
                case T.Server.Msg.마력_결정:
                    spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5);
                    _holdings = UserData.Instance.ServerValue.Reinforcement;
                    message = R.Lang.Text(T.Lang.UI.Common.게임_코인을_사용하여_마력결정을_구매하시겠습니까);
                    break;
            }

            _message.text = string.Format(message, UserData.Instance.ServerValue.MiniGameMoney);
            _beforeAmount.text = string.Format(FruitFormat, _holdings);
            _afterAmount.text = string.Format(FruitFormat, _holdings + 1);
            _beforeAmount.transform.parent.gameObject.SetActive(true);
            _afterAmount.transform.parent.gameObject.SetActive(true);

            // 비용 갱신.
            _price = 0;
            // If an item appears more than once in StoreItemList, the last match sets the price.
            // An item that is not found leaves _price at 0.
            for (int i = 0; i < C.MiniGame.StoreItemList.Length; ++i)
            {
                if (_type == C.MiniGame.StoreItemList[i])
                {
                    _price = C.MiniGame.StoreItemPrice[i];
                }
            }

            // 아이콘 갱신.
            bool isDiff = false;
            Utl.Common.IsDifference(_spriteId, spriteId, ref isDiff);
            if (isDiff)
            {
                _spriteId = spriteId;
                SetIcons(_spriteId);
            }
            _btnClick = false;
        }

        public override void CloseThisWindow()
        {
            _beforeAmount.transform.parent.gameObject.SetActive(false);
            _afterAmount.transform.parent.gameObject.SetActive(false);
            base.CloseThisWindow();
        }

        private void SetIcons(int spriteId)
        {
            int iconMax = _icons.Length;
            for (int i = 0; i < iconMax; ++i)
            {
                _icons[i].sprite = R.UI.Sprite(_spriteId);
            }
        }

        public override void OKBtn()
        {
            if (_btnClick)
            {
                return;
            }
            _btnClick = true;

            // The slider value is truncated to an int to give the amount sent.
            int amount = (int)_gage.value;
            Api.Events.AddEvent(E.BuyMiniGameStore.GetFromPool(_type, amount));
            CloseBtn();
        }

        public void ChangedGageValue()
        {
            int value = (int)_gage.value;
            // With no price found, the change is accepted without updating the amount or the after
            // text.
            if (_price < 1)
            {
                return;
            }
            // If the total exceeds MiniGameMoney, the slider is stepped back by one. For example,
            // price 50, money 120 and value 3 give 150, so the slider returns to 2 and this call
            // leaves the texts unchanged.
            int priceSum = value * _price;
            if (priceSum > UserData.Instance.ServerValue.MiniGameMoney)
            {
                _gage.value = value - 1;
                return;
            }
            _amount.text = value.ToString("n0");
            _afterAmount.text = string.Format(FruitFormat, _holdings + value);
        }

        public void MinusBtn()
        {
            // Stops at 0, and the click sound plays only when the value actually moves. PlusBtn
            // likewise stops at maxValue.
            if (_gage.value > 0)
            {
                _gage.value -= 1;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
        public void PlusBtn()
        {
            if (_gage.value < _gage.maxValue)
            {
                _gage.value += 1;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
    }
}
