/*
 * Shop entry for a special costume that is paid for with costume pieces. SetData stores the store
 * record, and the MenuWindowItem overrides build the icon, price, name and description from it;
 * each override returns early while no record is set. The buy button is enabled only when the user
 * has enough CostumePiece and the costume can still be bought. Clicking the item focuses the
 * costume in the album detail window, and clicking buy passes the record on to a confirm popup.
 */
namespace MainUI
{
    #region using

    using UnityEngine;
    using UnityEngine.UI;

    #endregion using

    public class SpCostumeShopItem : MenuWindowItem
    {
        public Image _frame;

        /// <summary>
        /// Null until SetData runs, which is why every method below checks it first.
        /// </summary>
        private T.Bs.GameStoreInfo _data;

        public void SetData(T.Bs.GameStoreInfo itemInfo)
        {
            _data = itemInfo;
        }

        public override void SetImage()
        {
            if (_data == null)
            {
                return;
            }

            Utl.Resource.Icon.Storage.SetMessageIcon(_data.MsgType, _data.Count, _image, _frame);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetPriceText();
            SetLangaugeText();
        }

        protected override void SetButtonEnable()
        {
            bool enable = false;
            T.Ud.Server serverUd = UserData.Instance.ServerValue;

            if (_data != null)
            {
                // Only the 가디언_코스튬 message type can enable the button; any other type, or no data,
                // leaves it disabled. For example, with a Price of 300 the button needs
                // CostumePiece of at least 300 and CanBuyCostume returning true.
                switch (_data.MsgType)
                {
                    case T.Server.Msg.가디언_코스튬: //special
                        {
                            T.Ud.Server userServer = UserData.Instance.ServerValue;
                            enable = serverUd.CostumePiece >= _data.Price &&
                                UserData.Server.CanBuyCostume(_data.MsgType, _data.Count);
                            break;
                        }
                }
            }

            SetButtonState(enable);
        }

        public void MenuClick()
        {
            if(_data == null)
            {
                return;
            }
            // For this entry Count is the special costume id. An unknown id makes the click do
            // nothing.
            T.Db.Guardian.SpecialCostume costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            if(costume == null)
            {
                return;
            }
            UI.G.FocusAlbumType = UI.AlbumType.Guardian;
            // The album focus needs a unit id. For the master it comes from the master game data;
            // for a guardian, the costume's UnitIndex is cast to the guardian type and used to
            // look it up. Any other unit type sets only the album type before the window opens.
            if (costume.UnitType == T.Unit.Type.마스터)
            {
                Telranor.Master.Master master = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = master.UnitId();
                UI.G.FocusCostume = costume.CostumeIndex;
            }
            else if(costume.UnitType == T.Unit.Type.가디언)
            {
                T.Guardian.GuardianType gType = (T.Guardian.GuardianType)costume.UnitIndex;
                Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGameData(gType);
                UI.G.FocusUnitId = guardian.UnitId();
                UI.G.FocusCostume = costume.CostumeIndex;
            }
            // The click event is queued first, then the album detail window is requested as an
            // added popup.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public override void SetNameText()
        {
            if (_data == null)
            {
                return;
            }

            string nameStr = string.Empty;
            T.Db.Guardian.SpecialCostume costume = null;
            // The costume is looked up by the Count id for 가디언_코스튬 and by the message type itself
            // otherwise; SetInfoText makes the same choice.
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            }
            else
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
            }

            if(costume == null)
            {
                return;
            }
            nameStr = Melvania.Game.F.GetGuardianCostumeStoreInfo(costume, Melvania.Game.F.CostumeStoreInfoType.Name);
            SetNameStr(nameStr);
        }

        protected override void SetInfoText()
        {
            if (_data == null)
            {
                return;
            }
            
            string nameStr = string.Empty;
            T.Db.Guardian.SpecialCostume costume = null;
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            }
            else
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
            }

            if(costume == null)
            {
                return;
            }
            nameStr = Melvania.Game.F.GetGuardianCostumeStoreInfo(costume, Melvania.Game.F.CostumeStoreInfoType.Explain);
            SetInfoStr(nameStr);
        }

        protected override void SetPriceText()
        {
            if (_data == null)
            {
                return;
            }

            T.Ud.Server userServer = UserData.Instance.ServerValue;
            // A costume that can no longer be bought shows SOLD OUT in place of its price.
            // Otherwise n0 adds group separators with no decimals, so 12000 shows as 12,000 under
            // an English culture.
            if (!UserData.Server.CanBuyCostume(_data.MsgType, _data.Count))
            {
                SetPriceStr("SOLD OUT");
            }
            else
            {
                SetPriceStr(_data.Price.ToString("n0"));
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy
                                          , ref _disableState
                                          , ref _enableState);

            // The button starts with the enabled sprite state, using its highlighted sprite as the
            // resting image.
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        public override void ButtonClick()
        {
            if(_data == null)
            {
                return;
            }

            // The click event is queued even when the button is not interactable, as UnableClick,
            // before the early return.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            // A purchase needs room for one more user message; without it, the
            // not-enough-message-box popup is shown. Otherwise the record is stored in
            // FocusSubStoreItemInfo before the BuySpCostume confirm popup is requested.
            if (!UserData.Server.CanAddUserMsg(1))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
            }
            else
            {
                UI.G.FocusSubStoreItemInfo = _data;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuySpCostume));
            }
        }
    }
}
