/*
 * Quantity popup for the store entry in G.FocusSubStoreItemInfo, which either buys an item with
 * mini-game money or, for two MsgType cases, converts one item into another. Each case gets its
 * own slider range, icons and before/after texts. OpenWinodw sets all of this up. ChangedGageValue
 * then rejects slider counts the player cannot afford and updates the texts, and OKBtn raises the
 * buy or convert event once and closes. _info and _price are set on open and read by the other
 * methods, so they hold meaning only after the window has opened.
 */
using T;
using UI;
using UnityEngine.UI;
using Utl;
using Storage = T.Storage;

namespace LanveVio
{
    using Ud = T.Ud;
    using Server = T.Server;
    public class BuyMultipleWindow : PopupWindow
    {
        /// <summary>
        /// Puts a number before a colored "PCS" suffix; used for every before and after amount.
        /// </summary>
        private const string AmountFormat   = "{0}<color=#E0DD00FF><size=\"7\"> </size><size=\"20\">PCS</size></color>";

        public Text         _message            = null;
        public Text         _beforeAmount       = null;
        public Text         _afterAmount        = null;
        public Text         _amount             = null;

        /// <summary>
        /// For the two conversion entries the first two icons get different sprites; otherwise
        /// every icon gets the same sprite.
        /// </summary>
        public Image[]      _icons              = null;

        public Slider       _gage               = null;

        T.Bs.GameStoreInfo  _info               = null;

        /// <summary>
        /// _btnClick makes OKBtn act only once per opening; it is reset in Awake and at the end of
        /// OpenWinodw.
        /// </summary>
        bool                _btnClick           = false;
        /// <summary>
        /// _holdings is the owned count of the item being bought and feeds the purchase
        /// before/after texts.
        /// </summary>
        int                 _holdings           = 0;
        int                 _price              = 0;
        /// <summary>
        /// Last icon sprite id; icons are reloaded only when an entry needs a different id.
        /// </summary>
        int                 _spriteId           = -1;

        void Awake()
        {
            _btnClick   = false;
        }
        protected override void SetEventRegiste()
        {
            // When fruit storage changes while the fruit entry is open, this refreshes the
            // holdings and both amount texts and keeps the slider's current count in the after
            // value.
            _gameObjectEvents.Registe<E.UpdateStorageStatus>(e =>
            {
                if (e.Kind == Storage.UpdateStorageKind.ChangeFruit)
                {
                    if (Server.Msg.이그드라실열매 == _info.MsgType)
                    {
                        _holdings = UserData.Instance.StorageValue.Fruit;
                        string tempString = Common.StringFormat(AmountFormat, _holdings);
                        _beforeAmount.text = tempString;
                        int addCount = (int)_gage.value;
                        tempString = Common.StringFormat(AmountFormat, _holdings + addCount);
                        _afterAmount.text = tempString;
                    }
                }
            });

            base.SetEventRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            _info                       = G.FocusSubStoreItemInfo;
            _price                      = 0;

            // Slider limits per entry: the two conversions start at 0 with a maximum of 100 or 9,
            // and every purchase starts at 1 with a maximum of 100.
            switch (_info.MsgType)
            {
                case Server.Msg.이미르_포션:
                    _gage.maxValue      = 100f;
                    _gage.value         = 0f;
                    _amount.text        = "0";
                    break;
                case Server.Msg.소환_물약_1_퍼센트:
                    _gage.maxValue      = 9f;
                    _gage.value         = 0f;
                    _amount.text        = "0";
                    break;
                default:
                    _gage.maxValue      = 100f;
                    _gage.value         = 1f;
                    _amount.text        = "1";
                    break;
            }

            int spriteId                = -1;
            string askMessage           = "{0}";

            switch(_info.MsgType)
            {
                case Server.Msg.이그드라실열매:
                    spriteId            = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 4);
                    _holdings           = UserData.Instance.StorageValue.Fruit;
                    askMessage          = R.Lang.Text(Lang.UI.Common.게임_코인을_사용하여_이그드라실_열매를_구매하시겠습니까);
                    break;
                case Server.Msg.마력_결정:
                    spriteId            = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5);
                    _holdings           = UserData.Instance.ServerValue.Reinforcement;
                    askMessage          = R.Lang.Text(Lang.UI.Common.게임_코인을_사용하여_마력결정을_구매하시겠습니까);
                    break;
                case Server.Msg.룬:
                    spriteId            = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 7);
                    _holdings           = UserData.Instance.ServerValue.Rune;
                    askMessage          = R.Lang.Text(Lang.UI.Common.게임_코인을_사용하여_룬을_구매하시겠습니까);
                    break;
                case Server.Msg.이미르_포션:
                    spriteId            = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 6);
                    _holdings           = UserData.Instance.ServerValue.TranscendenceStone;
                    askMessage          = R.Lang.Text(Lang.UI.Common.이미르_포션을_마력_결정으로_추출하시겠습니까);
                    break;
                case Server.Msg.소환_물약_1_퍼센트:
                    spriteId            = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 59);
                    Telranor.Storage.StoreItem storePotion = Api.Query.Storage.GetGameData().GetStoreItem(Storage.StoreItemType.소환_물약_10_퍼센트);
                    _holdings           = storePotion.HaveCount;
                    askMessage          = R.Lang.Text(Lang.UI.Common.소환_포션을_고급_소환_포션으로_교환하시겠습니까);
                    break;
            }
            // _price is per unit: coins per item for purchases, and source items per result for
            // conversions, as ChangedGageValue multiplies it by the count.
            _price                      = _info.Price;
            
            // Conversions show the source cost (slider × price) before and the result count after,
            // both 0 at the start value. Purchases show holdings before and holdings + 1 after,
            // matching the slider's start of 1.
            switch(_info.MsgType)
            {
                case Server.Msg.이미르_포션:
                    _message.text       = Common.StringFormat(askMessage, UserData.Instance.ServerValue.TranscendenceStone);
                    _beforeAmount.text  = Common.StringFormat(AmountFormat, _gage.value * _price);
                    _afterAmount.text   = Common.StringFormat(AmountFormat, _gage.value);
                    break;
                case Server.Msg.소환_물약_1_퍼센트:
                    Telranor.Storage.StoreItem oldPotion  = Api.Query.Storage.GetGameData().GetStoreItem(Storage.StoreItemType.소환_물약_1_퍼센트);
                    _message.text       = Common.StringFormat(askMessage, oldPotion.HaveCount);
                    _beforeAmount.text  = Common.StringFormat(AmountFormat, _gage.value * _price);
                    _afterAmount.text   = Common.StringFormat(AmountFormat, _gage.value);
                    break;
                default:
                    _message.text       = Common.StringFormat(askMessage, UserData.Instance.ServerValue.MiniGameMoney);
                    string tempString   = Common.StringFormat(AmountFormat, _holdings);
                    _beforeAmount.text  = tempString;
                    tempString          = Common.StringFormat(AmountFormat, _holdings + 1);
                    _afterAmount.text   = tempString;
                    break;
            }

            _beforeAmount.transform.parent.gameObject.SetActive(true);
            _afterAmount.transform.parent.gameObject.SetActive(true);

            // Icons reload only when the sprite id changes; conversions pass the result item's
            // sprite as the second icon.
            bool isDiff                 = false;
            Common.IsDifference(_spriteId, spriteId, ref isDiff);
            if (isDiff)
            {
                _spriteId               = spriteId;

                switch (_info.MsgType)
                {
                    case Server.Msg.이미르_포션:
                        int secondId    = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5);
                        SetIcons(spriteId, secondId);
                        break;
                    case Server.Msg.소환_물약_1_퍼센트:
                        int secondId2   = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 13);
                        SetIcons(spriteId, secondId2);
                        break;
                    default:
                        SetIcons(_spriteId);
                        break;
                }
            }

            _btnClick                   = false;
        }

        /// <summary>
        /// The amount panels are hidden here and shown again in OpenWinodw.
        /// </summary>
        public override void CloseThisWindow()
        {
            _beforeAmount.transform.parent.gameObject.SetActive(false);
            _afterAmount.transform.parent.gameObject.SetActive(false);

            base.CloseThisWindow();
        }

        private void SetIcons(int spriteId)
        {
            for(int i = 0; i < _icons.Length; ++ i)
            {
                _icons[i].sprite = R.UI.Sprite(_spriteId);
            }
        }

        private void SetIcons(int spriteId, int spriteId2)
        {
            _icons[0].sprite = R.UI.Sprite(spriteId);
            _icons[1].sprite = R.UI.Sprite(spriteId2);
        }

        /// <summary>
        /// The first press locks the button. A count of 0 sends nothing but still closes.
        /// Conversions raise ConvertAwakeGage, and everything else raises BuyMiniGameStore with the
        /// store entry and count.
        /// </summary>
        public override void OKBtn()
        {
            if(_btnClick)
            {
                return;
            }
            _btnClick             = true;

            int amount          = (int)_gage.value;
            if(0 < amount)
            {
                switch(_info.MsgType)
                {
                    case Server.Msg.이미르_포션:
                        Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(E.ConvertType.Yimir, amount));
                        break;
                    case Server.Msg.소환_물약_1_퍼센트:
                        Api.Events.AddEvent(E.ConvertAwakeGage.GetFromPool(E.ConvertType.SummonPotion, amount));
                        break;
                    default:
                        Api.Events.AddEvent(E.BuyMiniGameStore.GetFromPool(_info, amount));
                        break;
                }
            }

            CloseBtn();
        }

        /// <summary>
        /// Checks the new slider count against what the player holds; when _price is below 1
        /// nothing is checked or updated. For example, price 10 and count 3 give buyCoin 30, so a
        /// purchase needs MiniGameMoney ≥ 30. The potion conversion needs storage to allow both
        /// removing 30 lower potions and adding 3 higher ones.
        /// </summary>
        public void ChangedGageValue()
        {
            int count           = (int)_gage.value;

            if(1 > _price)
            {
                return;
            }

            int buyCoin         = count * _price;
            bool isValue        = false;

            switch (_info.MsgType)
            {
                case Server.Msg.이미르_포션:
                    isValue     = buyCoin <= UserData.Instance.ServerValue.TranscendenceStone;
                    break;
                case Server.Msg.소환_물약_1_퍼센트:
                    Ud.Storage storageValue = UserData.Instance.StorageValue;
                    isValue     = Melvania.Ask.Storage.CanChangeStoreHaveItem(storageValue, Storage.StoreItemType.소환_물약_1_퍼센트, -buyCoin) &&
                                    Melvania.Ask.Storage.CanChangeStoreHaveItem(storageValue, Storage.StoreItemType.소환_물약_10_퍼센트, count);
                    break;
                default:
                    isValue     = buyCoin <= UserData.Instance.ServerValue.MiniGameMoney;
                    break;
            }

            // An unaffordable count moves the slider back one step and leaves the texts as they
            // were for this call.
            if(!isValue)
            {
                _gage.value     = count - 1;
                return;
            }

            _amount.text        = count.ToString("n0");

            switch (_info.MsgType)
            {
                case Server.Msg.이미르_포션:
                case Server.Msg.소환_물약_1_퍼센트:
                    _beforeAmount.text   = Common.StringFormat(AmountFormat, buyCoin);
                    _afterAmount.text    = Common.StringFormat(AmountFormat, count);
                    break;
                // Purchases keep the before text set at opening or by the fruit update; only the
                // after text follows the slider.
                default:
                    _afterAmount.text    = Common.StringFormat(AmountFormat, _holdings + count);
                    break;
            }
        }

        /// <summary>
        /// Steps the slider by one within its range; the click sound plays only when the value
        /// actually moves.
        /// </summary>
        public void MinusBtn()
        {
            if(_gage.value > 0)
            {
                _gage.value -= 1f;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }

        public void PlusBtn()
        {
            if(_gage.value < _gage.maxValue)
            {
                _gage.value += 1f;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
    }
}
