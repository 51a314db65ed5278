/*
 * Builds the raid shop entries and their sort order. Each RaidStoreItem receives one GameStoreInfo
 * through SetData, then draws its icon, name, description and price. It enables its buy button
 * when the player holds enough MemoryPiece and the item can still be bought, and on click it runs
 * the purchase checks before requesting a confirmation popup. Three message types are capped by
 * the player's raid store buy count, at 2, 5 and 5; every other type is treated as a costume whose
 * availability comes from CanBuyCostume. The season number selects the store list that gives an
 * item's position, which both the free-season rule and RaidStoreComparer use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class RaidStoreItem : MainUI.MenuWindowItem
    {
        public Image _frame = null;

        /// <summary>
        /// Set only through SetData; every method below returns early or stays disabled while it is
        /// null.
        /// </summary>
        T.Bs.GameStoreInfo _data = null;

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

        protected override void SetButtonEnable()
        {
            // Stays false when there is no data, so the button is set to its disabled state.
            var isEnough = false;

            var seasonInfo = Api.Query.Raid.GetSeasonInfo();
            var seasonInt = seasonInfo.SeasonInt;
            var serverUd = UserData.Instance.ServerValue;

            if (_data != null)
            {
                switch (_data.MsgType)
                {
                    case T.Server.Msg.전설_장비_상자:
                    case T.Server.Msg.고급_장비_상자:
                    case T.Server.Msg.소환_물약_10_퍼센트:
                        {
                            // These limits are repeated in SetPriceText, so changing one means
                            // changing the other.
                            var maxCount = 0;
                            switch (_data.MsgType)
                            {
                                case T.Server.Msg.전설_장비_상자:
                                    maxCount = 2;
                                    break;
                                case T.Server.Msg.고급_장비_상자:
                                    maxCount = 5;
                                    break;
                                case T.Server.Msg.소환_물약_10_퍼센트:
                                    maxCount = 5;
                                    break;
                            }
                            // Example: with a price of 300, 500 pieces held and one earlier buy of
                            // a type capped at 2, this gives true; after a second buy the cap is
                            // reached and it gives false.
                            isEnough = serverUd.MemoryPiece >= _data.Price 
                                && Melvania.Ask.User.GetRaidStoreBuyCount(serverUd, _data.MsgType) < maxCount;
                        }
                        break;
                    default:
                        var userData = UserData.Instance;
                        // Every other type needs the same pieces plus a costume that CanBuyCostume
                        // still allows for this message type and Count.
                        isEnough = serverUd.MemoryPiece >= _data.Price && UserData.Server.CanBuyCostume(_data.MsgType, _data.Count);
                        break;
                }
            }

            SetButtonState(isEnough);
        }

        int RaidStoreItemIndex()
        {
            if (_data == null)
                return -1;

            var seasonInfo = Api.Query.Raid.GetSeasonInfo();
            var seasonInt = seasonInfo.SeasonInt;

            T.Bs.GameStoreInfo[] list = null;
            // Seasons below 46 use BeforeStoreList and later seasons use CurrentStoreList;
            // RaidStoreComparer.GetItemIndex repeats this rule, and the two must agree.
            if (seasonInt < 46)
                list = C.Raid.BeforeStoreList;
            else
               list = C.Raid.CurrentStoreList;

            var length = list.Length;
            for(int i = 0; i < length; ++i)
            {
                // Matched with ==; an item not found in the list gives -1.
                if (list[i] == _data)
                    return i;
            }
            return -1;
        }

        public void MenuClick()
        {
            if (_data == null)
                return;
            
            T.Db.Guardian.SpecialCostume costume = null;
            // For the costume message type, Count selects the costume; every other type looks it
            // up by its message type. An item with no costume does nothing on click.
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            }
            else
            {
                costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
            }
            if (costume == null)
                return;

            UI.G.FocusAlbumType = UI.AlbumType.Guardian;
            // The focus unit comes from the game data for the costume's unit type, together with
            // the costume index, for the album detail window opened below; any other unit type
            // leaves the earlier unit focus unchanged.
            if (costume.UnitType == T.Unit.Type.마스터)
            {
                Telranor.Master.Master data = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = data.UnitId();
                UI.G.FocusCostume = costume.CostumeIndex;
            }
            else if (costume.UnitType == T.Unit.Type.가디언)
            {
                // The costume's UnitIndex is cast to the guardian type to fetch that guardian's
                // game data.
                T.Guardian.GuardianType t = (T.Guardian.GuardianType)costume.UnitIndex;
                Telranor.Guardian.Guardian data = Api.Query.Guardian.GetGameData(t);
                UI.G.FocusUnitId = data.UnitId();
                UI.G.FocusCostume = costume.CostumeIndex;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public override void SetNameText()
        {
            if (_data == null)
                return;
            
            var message = string.Empty;

            switch (_data.MsgType)
            {
                // The three capped types use fixed store-item text entries; all others take their
                // name from the matching costume.
                case T.Server.Msg.전설_장비_상자:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Title, 8);
                    break;
                case T.Server.Msg.고급_장비_상자:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Title, 7);
                    break;
                case T.Server.Msg.소환_물약_10_퍼센트:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Title, 22);
                    break;
                default:
                    {
                        T.Db.Guardian.SpecialCostume costume = null;
                        if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                        {
                            costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                        }
                        else
                        {
                            costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                        }
                        // Without a costume the method returns, so the name text keeps its earlier
                        // value.
                        if (costume == null)
                            return;

                        if (costume.UnitType == T.Unit.Type.마스터)
                        {
                            message = R.Lang.Text(T.SubId.LangMasterCostume.Title, 1, costume.CostumeIndex);
                        }
                        else if (costume.UnitType == T.Unit.Type.가디언)
                        {
                            message = Melvania.Game.F.GetGuardianCostumeStoreInfo(costume, Melvania.Game.F.CostumeStoreInfoType.Name);
                        }
                    }
                    break;
            }
            _nameText.text = message;
        }

        protected override void  SetInfoText()
        {
            if (_data == null)
                return;

            var message = string.Empty;

            switch (_data.MsgType)
            {
                case T.Server.Msg.전설_장비_상자:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Explain, 8);
                    break;
                case T.Server.Msg.고급_장비_상자:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Explain, 7);
                    break;
                case T.Server.Msg.소환_물약_10_퍼센트:
                    message = R.Lang.Text(T.SubId.LangStoreItem.Explain, 22);
                    break;

                default:
                    {
                        T.Db.Guardian.SpecialCostume costume = null;
                        if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                        {
                            costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                        }
                        else
                        {
                            costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                        }
                        // Without a costume the method returns, so the description text keeps its
                        // earlier value.
                        if (costume == null)
                            return;

                        if (costume.UnitType == T.Unit.Type.마스터)
                        {
                            message = R.Lang.Text(T.SubId.LangMasterCostume.Explain, 1, costume.CostumeIndex);
                        }
                        else if (costume.UnitType == T.Unit.Type.가디언)
                        {
                            message = Melvania.Game.F.GetGuardianCostumeStoreInfo(costume, Melvania.Game.F.CostumeStoreInfoType.Explain);
                        }
                    }
                    break;
            }
            _infoText.text = message;
        }

        protected override void SetPriceText()
        {
            if (_data == null)
                return;

            var serverUd = UserData.Instance.ServerValue;

            switch (_data.MsgType)
            {
                case T.Server.Msg.고급_장비_상자:
                case T.Server.Msg.전설_장비_상자:
                case T.Server.Msg.소환_물약_10_퍼센트:
                    {
                        // 구매제한 셋팅
                        var maxCount = 0;
                        switch (_data.MsgType)
                        {
                            case T.Server.Msg.전설_장비_상자:
                                maxCount = 2;
                                break;
                            case T.Server.Msg.고급_장비_상자:
                                maxCount = 5;
                                break;
                            case T.Server.Msg.소환_물약_10_퍼센트:
                                maxCount = 5;
                                break;
                        }
                        // Example: a type capped at 2 that was bought twice shows SOLD OUT instead
                        // of its price.
                        if (Melvania.Ask.User.GetRaidStoreBuyCount(serverUd, _data.MsgType) < maxCount)
                        {
                            _priceText.text = _data.Price.ToString("n0");
                        }
                        else
                        {
                            _priceText.text = "SOLD OUT";
                        }
                    }
                    break;

                default:
                    {
                        var userData = UserData.Instance;
                        // A costume that can no longer be bought shows SOLD OUT even when the
                        // player has enough pieces.
                        if (!UserData.Server.CanBuyCostume(_data.MsgType, _data.Count))
                        {
                            _priceText.text = "SOLD OUT";
                        }
                        else
                        {
                            _priceText.text = _data.Price.ToString("n0");
                        }
                    }
                    break;
            }
        }

        protected override void SetButtonImage()
        {
            // The buy button starts on its enabled sprites until SetButtonState decides otherwise.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        bool CanBuyItem()
        {
            // 상점 아이템 확인(타입, 리스트에 추가된 순번 0부터)
            int index = RaidStoreItemIndex();
            // An item past the first list position is always buyable here; the first position, or
            // an item not found in the list, is buyable only in a free season.
            if (index > 0)
            {
                return true;
            }
            else
            {
                var seasonInfo = Api.Query.Raid.GetSeasonInfo();
                return seasonInfo.RegularType == T.Map.RegularType.Free;
            }
        }

        public override void ButtonClick()
        {
            if (_data == null)
                return;

            // Click feedback comes first. The checks then run in order: enabled button, room for
            // one more user message, season rule.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (_interactable == false)
                return;

            if (!UserData.Server.CanAddUserMsg(1))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            if(this.CanBuyItem() == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CanBuyFreeSeason));
                return;
            }
            // The chosen item is stored globally just before the confirmation popup is requested;
            // this method itself sends no purchase.
            UI.G.FocusSubStoreItemInfo = _data;

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyRaidStoreItem));
        }

    }

    /// <summary>
    /// Sorts raid store items so that buyable ones come first, then by their position in the
    /// season's store list.
    /// </summary>
    public class RaidStoreComparer : IComparer<T.Bs.GameStoreInfo>
    {
        /// <summary>
        /// Compare writes its intermediate results into these fields, so one instance carries state
        /// from call to call.
        /// </summary>
        bool canBuyX = false;
        bool canBuyY = false;

        int indexX = 0;
        int indexY = 0;
        
        public int Compare(T.Bs.GameStoreInfo x, T.Bs.GameStoreInfo y)
        {
            indexX = this.GetItemIndex(x);
            indexY = this.GetItemIndex(y);

            canBuyX = this.CanBuyItem(x);
            canBuyY = this.CanBuyItem(y);

            // Example: if x is a sold-out costume at position 1 and y a buyable one at position 3,
            // Compare returns 1 and y sorts first. With equal buyability the positions decide, and
            // an item not in the list (-1) comes before position 0.
            if (canBuyX == canBuyY)
            {
                return indexX.CompareTo(indexY);
            }
            else
            {
                if (canBuyX)
                {
                    return -1;
                }
                if (canBuyY)
                {
                    return 1;
                }
            }
            return 0;
        }

        private int GetItemIndex(T.Bs.GameStoreInfo item)
        {
            var seasonInfo = Api.Query.Raid.GetSeasonInfo();
            var seasonInt = seasonInfo.SeasonInt;

            var arrSize = 0;
            T.Bs.GameStoreInfo[] list = null;
            if (seasonInt < 46)
                list = C.Raid.BeforeStoreList;
            else
                list = C.Raid.CurrentStoreList;

            arrSize = list.Length;
            for (int i = 0; i < arrSize; ++i)
            {
                if(list[i] == item)
                {
                    return i;
                }
            }

            return -1;
        }

        private bool CanBuyItem(T.Bs.GameStoreInfo item)
        {
            switch (item.MsgType)
            {
                case T.Server.Msg.전설_장비_상자:
                case T.Server.Msg.고급_장비_상자:
                case T.Server.Msg.소환_물약_10_퍼센트:
                    // The capped types always count as buyable here, even after their cap is
                    // reached, so a sold-out box is not moved to the back.
                    break;
                default:
                    {
                        var userData = UserData.Instance;
                        // Costumes count as unbuyable only when CanBuyCostume refuses them; the
                        // MemoryPiece balance is not considered when sorting.
                        if (!UserData.Server.CanBuyCostume(item.MsgType, item.Count))
                        {
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }
    }
}
