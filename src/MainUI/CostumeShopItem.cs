/*
 * Fills a shop row for one season's special costume and runs its cash purchase. SetData picks the
 * costume for a season, stores its costume id in _data and fetches the resale costume store item
 * once. CheckData later recovers the costume from _data when it is missing. SetMenu draws the
 * icon, name, explanation and price from these values, and SetButtonEnable and SetPriceText both
 * ask the server data whether the costume can still be bought. MenuClick opens the album detail
 * popup for the costume's owner, and ButtonClick posts a payment request guarded by the shared
 * UI.G.Purchase flag.
 */
using UnityEngine;
using UnityEngine.UI;
using TORTEVIO;
namespace MainUI
{
    public class CostumeShopItem : MenuWindowItem
    {
        #region Public Variables

        public Image _frame = null;
        public Image _priceIcon = null;

        #endregion Public Variables

        #region Private Variables

        private int _seasonIndex = 0;
        private T.Db.Guardian.SpecialCostume _specialCostume = null;
        /// <summary>
        /// Costume id of the current season's costume; used for the icon, the buy check and as the
        /// lookup key in CheckData.
        /// </summary>
        private int _data = 0;
        private Telranor.Storage.StoreItem _storeItem;

        #endregion Private Variables

        #region Public Functions

        /// <summary>
        /// Forces the cash buy type and marks the language pass as not done before the base setup
        /// runs; the disabled sprite set is applied before SetButtonEnable applies the purchase
        /// check.
        /// </summary>
        public override void EndSetting()
        {
            _bType = BuyType.Cash;
            _langSetting = false;

            base.EndSetting();
            SetButtonImage();
            SetButtonEnable();
        }

        public override void SetLangaugeText()
        {
            SetMenu();
            _langSetting = true;
        }

        #endregion Public Functions

        #region Private Functions

        // 데이터 체크
        private void CheckData()
        {
            // _isDiff is reused as scratch here. A lookup happens only while no costume is cached,
            // and a failed lookup leaves it null, so the next call tries again.
            _isDiff = false;

            if (_specialCostume == null)
            {
                _isDiff = true;
            }

            if (_isDiff == true)
            {
                T.Db.Guardian.SpecialCostume sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data);

                if (sc != null)
                {
                    _specialCostume = sc;
                }
            }
        }

        // 데이터 설정
        public void SetData(int seasonIndex)
        {
            _isDiff = false;
            // The costume is reloaded when the season index changes or none is cached yet; _data
            // is refreshed from whatever costume is cached either way.
            Utl.Common.IsDifference(_seasonIndex, seasonIndex, ref _isDiff);

            if (_isDiff == true || _specialCostume == null)
            {
                _specialCostume = DataBase.Guardian.GetSeasonCostumeData(seasonIndex);
                _seasonIndex = seasonIndex;
            }

            if (_specialCostume != null)
            {
                _data = _specialCostume.GetCostumeID();
            }

            // The store item is fetched only while its Type is None, so later calls keep the first
            // result.
            if (_storeItem.Type == T.Storage.StoreItemType.None)
            {
                _storeItem = S.Storage.Instance.GameData.GetStoreItem(T.Storage.StoreItemType.ResaleCostume);
            }
        }

        public override void SetImage()
        {
            CheckData();

            Utl.Resource.Icon.Storage.SetMessageIcon(T.Server.Msg.가디언_코스튬, _data, _image, _frame);
        }

        // 메뉴 설정
        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetInfoText();
            SetPriceText();
        }

        protected override void SetButtonEnable()
        {
            bool interaction = false;
            UserData ud = UserData.Instance;

            interaction = UserData.Server.CanBuyCostume(T.Server.Msg.가디언_코스튬, _data);

            SetButtonState(interaction);
        }

        // 메뉴 클릭
        public void MenuClick()
        {
            CheckData();
            
            if (_specialCostume == null)
            {
                return;
            }

            UI.G.FocusAlbumType = UI.AlbumType.Guardian;

            // Masters focus the master's own unit; for guardians, UnitIndex is cast to a
            // GuardianType to fetch that guardian. Other unit types leave the focus ids untouched
            // but still open the popup.
            if (_specialCostume.UnitType == T.Unit.Type.마스터)
            {
                Telranor.Master.Master master = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = master.UnitId();
                UI.G.FocusCostume = _specialCostume.CostumeIndex;
            }
            else if (_specialCostume.UnitType == T.Unit.Type.가디언)
            {
                T.Guardian.GuardianType type = (T.Guardian.GuardianType)_specialCostume.UnitIndex;
                Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGameData(type);
                UI.G.FocusUnitId = guardian.UnitId();
                UI.G.FocusCostume = _specialCostume.CostumeIndex;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        // 이름 텍스트 설정
        public override void SetNameText()
        {
            string str = string.Empty;

            CheckData();

            if (_specialCostume != null)
            {
                str = Melvania.Game.F.GetGuardianCostumeStoreInfo(_specialCostume, Melvania.Game.F.CostumeStoreInfoType.Name);
            }

            SetNameStr(str);
        }

        // 정보 텍스트 설정
        protected override void SetInfoText()
        {
            string str = string.Empty;

            CheckData();

            if (_specialCostume != null)
            {
                str = Melvania.Game.F.GetGuardianCostumeStoreInfo(_specialCostume, Melvania.Game.F.CostumeStoreInfoType.Explain);
            }

            SetInfoStr(str);
        }

        // 가격 텍스트 설정
        protected override void SetPriceText()
        {
            // _price starts as the raw store price and is replaced only in the non-Korean
            // branches; on SOLD OUT the price icon is left as it was.
            _price = _storeItem.Price;

            if (UserData.Server.CanBuyCostume(T.Server.Msg.가디언_코스튬, _data) == false)
            {
                SetPriceStr("SOLD OUT");
                return;
            }

            if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
            {
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar, 0));
                _priceIcon.enabled = true;

                // A price of 5500 gives 5500 / 1100 - 0.01 = 4.99, shown as "4.99".
                float price = _storeItem.Price / 1100 - 0.01f;
                SetPriceStr(price.ToString("f2"));
            }
            else
            {
                if (S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
                {
                    _priceIcon.enabled = false;
                    // Korean shows the raw price with grouped digits and no icon, for example
                    // 11000 as "11,000" under a culture that groups with commas.
                    SetPriceStr(_price.ToString("n0"));
                }
                else
                {
                    T.SubId.GetSpriteAtMainUI subId = T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar;

                    // Each case sets both the icon and the divided price; with a store price of
                    // 11000, FR, DE and the default show 10, JP shows 1000, and RU shows 11000 /
                    // 110 * 6 = 600.
                    switch (S.LocalDisk.Instance.OptionValue.SupportLanguge)
                    {
                        case T.Option.SupportLanguge.FR:
                        case T.Option.SupportLanguge.DE:
                            subId = T.SubId.GetSpriteAtMainUI.UIPanel__IconEuro;
                            _price = _storeItem.Price / 1100;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        case T.Option.SupportLanguge.JP:
                            subId = T.SubId.GetSpriteAtMainUI.UIPanel__IconYen;
                            _price = _storeItem.Price / 11;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        case T.Option.SupportLanguge.RU:
                            subId = T.SubId.GetSpriteAtMainUI.UIPanel__IconRubl;
                            _price = _storeItem.Price / 110 * 6;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                        default:
                            subId = T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar;
                            _price = _storeItem.Price / 1100;
                            SetPriceStr(_price.ToString("n0"));
                            break;
                    }
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(subId, 0));
                    _priceIcon.enabled = true;
                }
            }
        }

        // 버튼 이미지 설정
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);

            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        // 버튼 클릭
        public override void ButtonClick()
        {
            // The click event is posted before the checks and is marked disabled when the button
            // is not interactable.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable == true ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (_interactable == false)
            {
                return;
            }

            // Needs room for one more user message; otherwise the full message box popup is shown.
            if (UserData.Server.CanAddUserMsg(1) == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            // While the shared UI.G.Purchase flag stays true, further clicks post nothing; the
            // season is recorded before the PaymentItem event is posted.
            if (UI.G.Purchase == true)
            {
                return;
            }

            UI.G.Purchase = true;
            UI.G.CostumeSeason = _seasonIndex;
            Api.Events.AddEvent(E.PaymentItem.GetFromPool(_storeItem.Type));
        }

        #endregion Private Functions
    }
}
