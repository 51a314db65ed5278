/*
 * One row of the servant raid store: it holds a GameStoreInfo entry, fills the icon, name,
 * explanation and price from it, enables the buy button, and sends clicks either to an album
 * detail popup or to a purchase confirmation. Five fixed message types are capped by a per-type
 * purchase count read from server data. Every other type is treated as a costume, and
 * UserData.Server.CanBuyCostume decides whether it can be bought. Each override returns early
 * while no entry is set, so SetData has to come first; the panel calls it before EndSetting and
 * SetButton.
 */
using UnityEngine;
using UnityEngine.UI;
using T;

namespace LanveVio
{
    using Server = T.Server;
    public class ServantRaidStoreItem : MainUI.MenuWindowItem
    {
        public Image                _frame;

        /// <summary>
        /// Store entry shown by this row. It is compared by reference against
        /// C.Raid.ServantStoreList to find its position.
        /// </summary>
        private T.Bs.GameStoreInfo  _data;

        public ServantRaidStoreItem() : base() { }


        /// <summary>
        /// Only stores the reference and does not redraw anything. The panel follows this call with
        /// EndSetting and SetButton.
        /// </summary>
        public void SetData(T.Bs.GameStoreInfo itemInfo)
        {
            _data = itemInfo;
        }

        public override void SetImage()
        {
            if (_data == null)
                return;
            Utl.Resource.Icon.Storage.SetMessageIcon(_data.MsgType, _data.Count, _image, _frame);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetPriceText();
            SetLangaugeText();
        }

        /// <summary>
        /// The button is enabled only when the user has at least Price sapphire and the item is not
        /// sold out. A null entry leaves canBuy false, so the button is disabled.
        /// </summary>
        protected override void SetButtonEnable()
        {
            bool canBuy = false;
            var serverData = UserData.Instance.ServerValue;

            if (_data != null)
            {
                
                switch (_data.MsgType)
                {
                    case Server.Msg.고급_장비_상자:
                    case Server.Msg.전설_장비_상자:
                    case Server.Msg.고대_룬:
                    case Server.Msg.이그드라실_씨앗:
                    case Server.Msg.발드르_포션:
                        // Per-type purchase caps. For example, 고급_장비_상자 allows 5, so a recorded
                        // buy count of 4 passes and a count of 5 fails. SetPriceText repeats the
                        // same table, so the two must be changed together.
                        int maxCount = 0;
                        switch (_data.MsgType)
                        {
                            case Server.Msg.전설_장비_상자:
                            case Server.Msg.이그드라실_씨앗:
                                maxCount = 2;
                                break;
                            case Server.Msg.고급_장비_상자:
                                maxCount = 5;
                                break;
                            case Server.Msg.고대_룬:
                            case Server.Msg.발드르_포션:
                                maxCount = 1;
                                break;
                        }
                        canBuy = serverData.Sapphire >= _data.Price && Melvania.Ask.User.GetServantRaidStoreBuyCount(serverData, _data.MsgType) < maxCount;
                        break;
                    // Any other message type is treated as a costume, and it needs both enough
                    // sapphire and a passing costume check.
                    default:
                        var sd = UserData.Instance;
                        canBuy = serverData.Sapphire >= _data.Price && UserData.Server.CanBuyCostume(_data.MsgType, _data.Count);
                        break;
                }
                
            }

            SetButtonState(canBuy);
        }

        /// <summary>
        /// Returns this entry's position in C.Raid.ServantStoreList, using reference equality. It
        /// returns -1 when no entry is set or the entry is not in the list.
        /// </summary>
        private int RaidStoreItemIndex()
        {
            if (_data == null)
                return -1;


            var list = C.Raid.ServantStoreList;
            for(int i = 0; i < list.Length; ++i)
            {
                if (list[i] == _data)
                    return i;
            }


            return -1;
        }

        /// <summary>
        /// Opens the album detail for the unit that owns the entry's special costume. Entries
        /// without a matching costume record do nothing.
        /// </summary>
        public void MenuClick()
        {
            if (_data == null)
                return;
            T.Db.Guardian.SpecialCostume info = null;
            // 가디언_코스튬 entries look the costume up by Count, and every other type looks it up by
            // its message type.
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            else info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);

            if (info == null)
                return;

            // The focus fields are filled before the popup request below is queued.
            UI.G.FocusAlbumType = UI.AlbumType.Guardian;
            // Unit types other than 마스터 and 가디언 leave the focused unit and costume unchanged, but
            // the popup still opens.
            if (info.UnitType == T.Unit.Type.마스터)
            {
                var data = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = data.UnitId();
                UI.G.FocusCostume = info.CostumeIndex;
            }
            else if (info.UnitType == T.Unit.Type.가디언)
            {
                // For guardians, UnitIndex is cast directly to GuardianType to fetch the game
                // data.
                var type = (T.Guardian.GuardianType)info.UnitIndex;
                var data = Api.Query.Guardian.GetGameData(type);
                UI.G.FocusUnitId = data.UnitId();
                UI.G.FocusCostume = info.CostumeIndex;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        /// <summary>
        /// For the fixed types, the name comes from the store-item or message language tables;
        /// otherwise it comes from the costume's store info. A missing costume record returns
        /// before assignment and leaves the current text untouched.
        /// </summary>
        public override void SetNameText()
        {
            if (_data == null)
                return;
            string text = string.Empty;
            switch (_data.MsgType)
            {
                case Server.Msg.전설_장비_상자:
                    text = R.Lang.Text(SubId.LangStoreItem.Title, 8);
                    break;
                case Server.Msg.고급_장비_상자:
                    text = R.Lang.Text(SubId.LangStoreItem.Title, 7);
                    break;
                case Server.Msg.고대_룬:
                case Server.Msg.이그드라실_씨앗:
                case Server.Msg.발드르_포션:
                    text = R.Lang.Text(SubId.LangMessage.Name, (int)_data.MsgType);
                    break;
                default:
                    T.Db.Guardian.SpecialCostume info = null;
                    if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                        info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                    else info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);

                    if (info == null)
                        return;

                    text = Melvania.Game.F.GetGuardianCostumeStoreInfo(info, Melvania.Game.F.CostumeStoreInfoType.Name);
                    break;
            }

            _nameText.text = text;
        }

        /// <summary>
        /// Follows the same branching as SetNameText but reads the explanation entries. A missing
        /// costume record again leaves the text unchanged.
        /// </summary>
        protected override void SetInfoText()
        {
            if (_data == null)
                return;
            string text = string.Empty;
            switch (_data.MsgType)
            {
                case Server.Msg.전설_장비_상자:
                    text = R.Lang.Text(SubId.LangStoreItem.Explain, 8);
                    break;
                case Server.Msg.고급_장비_상자:
                    text = R.Lang.Text(SubId.LangStoreItem.Explain, 7);
                    break;
                case Server.Msg.고대_룬:
                    text = R.Lang.Text(SubId.LangStoreItem.Explain, 23);
                    break;
                case Server.Msg.이그드라실_씨앗:
                    text = R.Lang.Text(SubId.LangStoreItem.Explain, 24);
                    break;
                case Server.Msg.발드르_포션:
                    text = R.Lang.Text(SubId.LangStoreItem.Explain, 38);
                    break;
                default:
                    T.Db.Guardian.SpecialCostume info = null;
                    if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                        info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                    else info = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);

                    if (info == null)
                        return;
                    
                    text = Melvania.Game.F.GetGuardianCostumeStoreInfo(info, Melvania.Game.F.CostumeStoreInfoType.Explain);
                    break;
            }

            _infoText.text = text;
        }

        /// <summary>
        /// Shows the price using the n0 format, which groups digits in the current culture (for
        /// example 12000 as 12,000). It shows SOLD OUT instead once the per-type cap is reached or
        /// the costume check fails.
        /// </summary>
        protected override void SetPriceText()
        {
            if (_data == null)
                return;
            var serverData = UserData.Instance.ServerValue;
            switch (_data.MsgType)
            {
                case Server.Msg.고급_장비_상자:
                case Server.Msg.전설_장비_상자:
                case Server.Msg.고대_룬:
                case Server.Msg.이그드라실_씨앗:
                case Server.Msg.발드르_포션:
                    {
                        int maxCount = 0;
                        switch (_data.MsgType)
                        {
                            case Server.Msg.전설_장비_상자:
                            case Server.Msg.이그드라실_씨앗:
                                maxCount = 2;
                                break;
                            case Server.Msg.고급_장비_상자:
                                maxCount = 5;
                                break;
                            case Server.Msg.고대_룬:
                            case Server.Msg.발드르_포션:
                                maxCount = 1;
                                break;
                        }
                        // This uses the same cap comparison as SetButtonEnable but ignores
                        // sapphire, so an unaffordable item still shows its price.
                        if (Melvania.Ask.User.GetServantRaidStoreBuyCount(serverData, _data.MsgType) < maxCount)
                            _priceText.text = _data.Price.ToString("n0");
                        else _priceText.text = "SOLD OUT";
                    }
                    return;
                default:
                    var sd = UserData.Instance;
                    if (!UserData.Server.CanBuyCostume(_data.MsgType, _data.Count))
                        _priceText.text = "SOLD OUT";
                    else _priceText.text = _data.Price.ToString("n0");
                    break;
            }
        }

        /// <summary>
        /// Loads both sprite states but starts the button on the enabled sprite set.
        /// </summary>
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy,       // button 상태 스프라이트 세팅
            ref _disableState, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        /// <summary>
        /// Only checks that the entry is still present in C.Raid.ServantStoreList. The sapphire and
        /// limit checks live in SetButtonEnable.
        /// </summary>
        private bool CanBuyItem()
        {
            int index = RaidStoreItemIndex();
            if (index == -1)
                return false;

            return true;
        }

        /// <summary>
        /// Always queues click feedback that matches _interactable, then checks three things in
        /// order: the button is interactable, there is room for one more user message, and the
        /// entry is still in the store list. The purchase confirmation is raised only when all
        /// three pass.
        /// </summary>
        public override void ButtonClick()
        {
            if (_data == null)
                return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable)
                return;
            // A full message box shows its own popup instead of the confirmation.
            if (!UserData.Server.CanAddUserMsg(1))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            if (!CanBuyItem())
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CanBuyFreeSeason));
                return;
            }
            // The entry is published through UI.G.FocusSubStoreItemInfo before the confirmation
            // request is queued.
            UI.G.FocusSubStoreItemInfo = _data;
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyRaidStoreItem));
        }
    }
}
