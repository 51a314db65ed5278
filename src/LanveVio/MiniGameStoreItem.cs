/*
 * Drives one row of the mini-game coin store. The row holds a single GameStoreInfo and turns it
 * into an icon, a name, a description, a price and a buy button. Six message types (three boosts
 * and three materials) are consumables that always stay on sale. Every other type is a costume,
 * looked up as a special costume, which can show as sold out and can open its album entry. The row
 * only stores data in SetData, so its owner must then call EndSetting and SetButton for the texts
 * and button to refresh. A click hands the item to the purchase popups through
 * UI.G.FocusSubStoreItemInfo.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Bs = Melvania;
using TORTEVIO.App;

namespace LanveVio
{
    public class MiniGameStoreItem : MainUI.MenuWindowItem
    {
        public Image _frame;
        /// <summary>
        /// The entry shown by this row. It is null until SetData is called, and every method
        /// returns early while it is null.
        /// </summary>
        T.Bs.GameStoreInfo _data;

        /// <summary>
        /// Stores the entry only. Rows are reused after the store re-sorts, so the same row can
        /// receive a different entry later.
        /// </summary>
        public void SetData(T.Bs.GameStoreInfo itemType)
        {
            _data = itemType;
        }

        public override void SetImage()
        {
            if (_data == null)
            {
                return;
            }

            // Count is passed with the type, so stacked items and costumes can draw their icon and
            // frame from the same call.
            Utl.Resource.Icon.Storage.SetMessageIcon(_data.MsgType, _data.Count, _image, _frame);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetPriceText();
            SetLangaugeText();
        }

        /// <summary>
        /// Affordability is compared against the player's mini-game coins. For example, price 500
        /// with 499 coins disables the button.
        /// </summary>
        protected override void SetButtonEnable()
        {
            bool enable = false;
            
            if (_data != null)
            {
                var userData = UserData.Instance.ServerValue;
                // The six listed types only need enough coins, while any other type must also pass
                // CanBuyCostume.
                switch (_data.MsgType)
                {
                case T.Server.Msg.누르기:
                case T.Server.Msg.자동_사냥:
                case T.Server.Msg.쿨타임_초기화:
                case T.Server.Msg.이그드라실열매:
                case T.Server.Msg.마력_결정:
                case T.Server.Msg.룬:
                    enable = userData.MiniGameMoney >= _data.Price;
                    break;
                default:
                    // A costume the player cannot buy stays disabled however many coins they hold,
                    // which matches the "SOLD OUT" price text.
                    enable = userData.MiniGameMoney >= _data.Price &&
                        UserData.Server.CanBuyCostume(_data.MsgType, _data.Count);
                    break;
                }
            }

            SetButtonState(enable);
        }

        int MiniGameStoreItemIndex()
        {
            if (_data == null)
            {
                return -1;
            }

            var index = 0;
            
            foreach (var item in C.MiniGame.StoreList)
            {
                if (item == _data)
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        /// <summary>
        /// Boosts take their titles from the store item table, materials use their message name,
        /// and costumes use the special costume's store name.
        /// </summary>
        public override void SetNameText()
        {
            if (_data == null)
            {
                return;
            }

            string nameText = string.Empty;

            switch (_data.MsgType)
            {
            case T.Server.Msg.누르기:
                nameText = R.Lang.Text(T.SubId.LangStoreItem.Title, (int)T.Storage.StoreItemType.누르기);
                break;
            case T.Server.Msg.자동_사냥:
                nameText = R.Lang.Text(T.SubId.LangStoreItem.Title, (int)T.Storage.StoreItemType.자동_사냥);
                break;
            case T.Server.Msg.쿨타임_초기화:
                nameText = R.Lang.Text(T.SubId.LangStoreItem.Title, (int)T.Storage.StoreItemType.쿨타임_초기화);
                break;
            case T.Server.Msg.이그드라실열매:
            case T.Server.Msg.마력_결정:
            case T.Server.Msg.룬:
                nameText = R.Lang.Text(T.SubId.LangMessage.Name, (int)_data.MsgType);
                break;
            default:
                // For the 가디언_코스튬 type, Count holds the costume key. Every other costume type is
                // looked up by its MsgType.
                T.Db.Guardian.SpecialCostume specialCostume = null;

                if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                {
                    specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                }
                else
                {
                    specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                }

                // With no matching costume, the label keeps its previous text, which may belong to
                // an entry that this reused row showed before.
                if (specialCostume == null)
                {
                    return;
                }

                nameText = Bs.Game.F.GetGuardianCostumeStoreInfo(specialCostume,
                    Bs.Game.F.CostumeStoreInfoType.Name);
                break;
            }

            _nameText.text = nameText;
        }

        /// <summary>
        /// Follows the same split as SetNameText but uses description texts. Each of the three
        /// materials has its own explain id here.
        /// </summary>
        protected override void SetInfoText()
        {
            if (_data == null)
            {
                return;
            }

            string infoText = string.Empty;

            switch (_data.MsgType)
            {
            case T.Server.Msg.누르기:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.누르기);
                break;
            case T.Server.Msg.자동_사냥:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.자동_사냥);
                break;
            case T.Server.Msg.쿨타임_초기화:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.쿨타임_초기화);
                break;
            case T.Server.Msg.이그드라실열매:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.이그드라실열매_50);
                break;
            case T.Server.Msg.마력_결정:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.마력결정_110);
                break;
            case T.Server.Msg.룬:
                infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.룬);
                break;
            default:
                T.Db.Guardian.SpecialCostume specialCostume = null;

                if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                {
                    specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                }
                else
                {
                    specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                }

                if (specialCostume == null)
                {
                    return;
                }

                infoText = Bs.Game.F.GetGuardianCostumeStoreInfo(specialCostume,
                    Bs.Game.F.CostumeStoreInfoType.Explain);
                break;
            }

            _infoText.text = infoText;
        }

        /// <summary>
        /// Opens the album detail for the costume this row sells. It returns with no effect when no
        /// special costume matches the entry, as happens with the consumable types.
        /// </summary>
        public void MenuClick()
        {
            if (_data == null)
            {
                return;
            }

            T.Db.Guardian.SpecialCostume specialCostume = null;

            // The lookup key is chosen the same way as in SetNameText, so clicks, names and
            // descriptions resolve the same costume.
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
            {
                specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            }
            else
            {
                specialCostume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
            }

            if (specialCostume == null)
            {
                return;
            }

            // The album focus is set before the popup request, so the album detail window can read
            // which unit and costume to show.
            UI.G.FocusAlbumType = UI.AlbumType.Guardian;
            
            if (specialCostume.UnitType == T.Unit.Type.마스터)
            {
                var masterData = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = masterData.UnitId();
                UI.G.FocusCostume = specialCostume.CostumeIndex;
            }
            else if(specialCostume.UnitType == T.Unit.Type.가디언)
            {
                // For guardian costumes, UnitIndex is cast to GuardianType to find the guardian's
                // unit id. Other unit types leave FocusUnitId unchanged but still open the album.
                var guardianType = (T.Guardian.GuardianType)specialCostume.UnitIndex;
                var guardianData = Api.Query.Guardian.GetGameData(guardianType);
                UI.G.FocusUnitId = guardianData.UnitId();
                UI.G.FocusCostume = specialCostume.CostumeIndex;
            }

            // The click sound goes out before the popup request, and the album opens as an added
            // popup on top of the store.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        /// <summary>
        /// Consumables always show their price. Costumes show "SOLD OUT" when CanBuyCostume fails.
        /// </summary>
        protected override void SetPriceText()
        {
            if (_data == null)
            {
                return;
            }
            
            switch (_data.MsgType)
            {
            case T.Server.Msg.누르기:
            case T.Server.Msg.자동_사냥:
            case T.Server.Msg.쿨타임_초기화:
            case T.Server.Msg.이그드라실열매:
            case T.Server.Msg.마력_결정:
            case T.Server.Msg.룬:
                // The "n0" format writes the price with group separators and no decimals, for
                // example 12500 as "12,500" in an English culture.
                _priceText.text = _data.Price.ToString("n0");
                break;
            default:
                var userData = UserData.Instance;

                if (!UserData.Server.CanBuyCostume(_data.MsgType, _data.Count))
                {
                    _priceText.text = "SOLD OUT";
                }
                else
                {
                    _priceText.text = _data.Price.ToString("n0");
                }
                break;
            }
        }

        /// <summary>
        /// Loads the buy button's sprite states and starts the button on its enabled highlighted
        /// sprite.
        /// </summary>
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy,
                ref _disableState, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        /// <summary>
        /// Runs the purchase flow. It stops early on a disabled button or when there is no room for
        /// one more message item, and otherwise opens the matching buy popup.
        /// </summary>
        public override void ButtonClick()
        {
            if (_data == null)
            {
                return;
            }

            // The click event goes out before any check, so a disabled button still plays its
            // disabled click feedback.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                (_interactable == false) ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            
            if (_interactable == false)
            {
                return;
            }
            else if (UserData.Server.CanAddUserMsg(1) == false)
            {
                // CanAddUserMsg(1) checks room for one more item. When it fails, the purchase
                // stops here and a notice is shown.
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            // The purchase popups read the chosen entry from this field, so it has to be set
            // before either popup is requested.
            UI.G.FocusSubStoreItemInfo = _data;

            // The three material types go to the multiple-purchase window. Boosts and costumes go
            // through a single confirm popup.
            switch (_data.MsgType)
            {
            case T.Server.Msg.이그드라실열매:
            case T.Server.Msg.마력_결정:
            case T.Server.Msg.룬:
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.BuyMultipleWindow, E.PopupUIRequest.OpenType.AddPopup));
                break;
            default:
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyMiniGameStoreItem));
                break;
            }
        }
    }
}
