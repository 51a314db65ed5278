/*
 * Drives one raid store entry, keyed by a Msg value from SetData, showing its icon, name,
 * description, price and buy button. Price and position come from parallel item and price tables
 * matched by index: the Before tables below season 7 and the current ones otherwise. Msg.전설_장비_상자
 * is capped at 2 purchases and Msg.고급_장비_상자 at 5, both counted with User.GetRaidStoreBuyCount. Any
 * other entry is a costume found through GetSpecialCostume and sells only while CanBuyCostume
 * allows it. Button state and price text are refreshed again on each E.UpdateServerConnectUI event
 * after setup, and ButtonClick only opens a confirm popup.
 */
namespace LanveVio
{
    using Bs.Ask;
    using Telranor.Guardian;
    using Telranor.Master;
    using MainUI;
    using T;
    using T.Db.Guardian;
    using T.Guardian;
    using T.Server;
    using T.Ud;
    using UnityEngine;

    using Msg = T.Server.Msg;
    using ServerUd = T.Ud.Server;

    public class RaidStoreItem : MenuWindowItem
    {
        #region Private Fields

        /// <summary>
        /// The key for every lookup here: table position, buy count, costume data, icon and the
        /// focus value set on purchase.
        /// </summary>
        private Msg _data;

        private GameObjectEvents _event;

        #endregion // Private Fields


        #region Overrides

        protected override void Start()
        {
            this._event = new GameObjectEvents(this, 0)
                .Registe<E.UpdateServerConnectUI>((e) =>
                {
                    // Refreshes only once _setting is true; events that arrive earlier are
                    // dropped.
                    if (this._setting == true)
                    {
                        SetButtonEnable();

                        SetPriceText();
                    }
                });

            this._event.EndRegiste();

            this.SetButtonImage();
        }

        #endregion // Overrides


        #region Public Methods

        public void SetData(Msg itemType)
        {
            this._data = itemType;
        }

        public override void SetImage()
        {
            Utl.Resource.Icon.Storage.SetMessageIcon(this._data, this._image);
        }

        public void MenuClick()
        {
            // When no SpecialCostume matches _data, the click does nothing, with no sound and no
            // popup.
            SpecialCostume data = DataBase.Instance.GuardiansValue.GetSpecialCostume(this._data);

            if (data == null)
            {
                return;
            }

            // The unit and costume are written to UI.G before AlbumDetailWindow is requested as an
            // added popup; any other unit type leaves them unchanged, but the window still opens.
            if (data.UnitType == Unit.Type.마스터)
            {
                Master master = Api.Query.Master.GetGameData;

                UI.G.FocusUnitId = master.UnitId();
                UI.G.FocusCostume = data.CostumeIndex;
            }
            else if (data.UnitType == Unit.Type.가디언)
            {
                // UnitIndex is cast straight to GuardianType, so the costume data must hold the
                // guardian's enum value.
                GuardianType type = (GuardianType)data.UnitIndex;

                Guardian guardian = Api.Query.Guardian.GetGuardianGameData(type);

                UI.G.FocusUnitId = guardian.UnitId();
                UI.G.FocusCostume = data.CostumeIndex;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        #endregion // Public Methods


        #region Virtual Methods

        protected override void SetMenu()
        {
            this.SetImage();

            this.SetPriceText();

            this.SetLangaugeText();
        }

        protected override void SetButtonEnable()
        {
            bool enable = false;

            // Below season 7 the older price table is used; SetPriceText, RaidStoreItemIndex and
            // CanBuyItem use the same threshold, so positions line up with prices.
            int seasonInt = Api.Query.Raid.GetSeasonInfo().SeasonInt;

            int[] priceArray = null;

            if (seasonInt < 7)
            {
                priceArray = C.Raid.BeforeStoreItemPrice;
            }
            else
            {
                priceArray = C.Raid.StoreItemPrice;
            }

            ServerUd serverUd = UserData.Instance.ServerValue;

            switch (this._data)
            {
                case Msg.전설_장비_상자:
                    {
                        // -1 means _data is missing from this season's list. The method then
                        // returns without calling SetButtonState, so the button keeps its previous
                        // state.
                        int index = this.RaidStoreItemIndex();

                        if (index == -1)
                        {
                            return;
                        }

                        // Example: with price 300 and MemoryPiece 500, one purchase so far enables
                        // the button and two disable it.
                        enable = (serverUd.MemoryPiece >= priceArray[index] && User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, this._data) < 2);
                    }
                    break;
                case Msg.고급_장비_상자:
                    {
                        int index = this.RaidStoreItemIndex();

                        if (index == -1)
                        {
                            return;
                        }

                        // Same rule as above, with a cap of 5 purchases.
                        enable = (serverUd.MemoryPiece >= priceArray[index] && User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, this._data) < 5);
                    }
                    break;
                default:
                    {
                        int index = this.RaidStoreItemIndex();

                        if (index == -1)
                        {
                            return;
                        }

                        // Costumes need enough MemoryPiece and CanBuyCostume, which rejects
                        // missing data, owned costumes and costumes already among the messages.
                        enable = (serverUd.MemoryPiece >= priceArray[index] && this.CanBuyCostume());
                    }
                    break;
            }


            this.SetButtonState(enable);
        }

        protected override void SetPriceText()
        {
            // Stays 0 when _data is missing from this season's list, so the price then reads 0.
            int priceInt = 0;
            int seasonInt = Api.Query.Raid.GetSeasonInfo().SeasonInt;

            Msg[] itemArray = null;
            int[] priceArray = null;

            if (seasonInt < 7)
            {
                itemArray = C.Raid.BeforeStoreItemList;
                priceArray = C.Raid.BeforeStoreItemPrice;
            }
            else
            {
                itemArray = C.Raid.StoreItemList;
                priceArray = C.Raid.StoreItemPrice;
            }

            int itemEnd = itemArray.Length;

            for (int i = 0; i < itemEnd; ++i)
            {
                if (this._data == itemArray[i])
                {
                    priceInt = priceArray[i];

                    break;
                }
            }

            switch (this._data)
            {
                case Msg.전설_장비_상자:
                    {
                        int boxCount = User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, this._data);

                        if (boxCount < 2)
                        {
                            // The "n0" format groups digits per the current culture; for example,
                            // 1500 shows as 1,500 under an English culture.
                            _priceText.text = priceInt.ToString("n0");
                        }
                        else
                        {
                            // The sold-out cap matches the cap SetButtonEnable uses for this box.
                            this._priceText.text = "SOLD OUT";
                        }
                    }
                    break;
                case Msg.고급_장비_상자:
                    {
                        int boxCount = User.GetRaidStoreBuyCount(UserData.Instance.ServerValue, this._data);

                        if (boxCount < 5)
                        {
                            _priceText.text = priceInt.ToString("n0");
                        }
                        else
                        {
                            this._priceText.text = "SOLD OUT";
                        }
                    }
                    break;
                default:
                    // Missing costume data also makes CanBuyCostume return false, so such an entry
                    // reads SOLD OUT.
                    if (this.CanBuyCostume() == false)
                    {
                        this._priceText.text = "SOLD OUT";
                    }
                    else
                    {
                        _priceText.text = priceInt.ToString("n0");
                    }
                    break;
            }
        }

        public override void SetNameText()
        {
            // Stays empty when the costume's unit type is neither of the two checked types, which
            // clears the label.
            string nameString = string.Empty;

            switch (this._data)
            {
                case Msg.전설_장비_상자:
                    nameString = R.Lang.Text(SubId.LangStoreItem.Title, 8);
                    break;
                case Msg.고급_장비_상자:
                    nameString = R.Lang.Text(SubId.LangStoreItem.Title, 7);
                    break;
                default:
                    {
                        SpecialCostume data = DataBase.Instance.GuardiansValue.GetSpecialCostume(this._data);

                        if (data == null)
                        {
                            // Returns before assigning, so the previous name text stays in place.
                            return;
                        }

                        if (data.UnitType == Unit.Type.마스터)
                        {
                            // Master costumes pass 1 as the unit argument; guardians pass their
                            // GuardianType value.
                            nameString = R.Lang.Text(SubId.LangMasterCostume.Title, 1, data.CostumeIndex);
                        }
                        else if (data.UnitType == Unit.Type.가디언)
                        {
                            GuardianType type = (GuardianType)data.UnitIndex;

                            nameString = R.Lang.Text(SubId.LangGuardianCostume.Title, (int)type, data.CostumeIndex);
                        }
                    }
                    break;
            }

            this._nameText.text = nameString;
        }

        protected override void SetInfoText()
        {
            string infoString = string.Empty;

            switch (this._data)
            {
                case Msg.전설_장비_상자:
                    infoString = R.Lang.Text(SubId.LangStoreItem.Explain, 8);
                    break;
                case Msg.고급_장비_상자:
                    infoString = R.Lang.Text(SubId.LangStoreItem.Explain, 7);
                    break;
                default:
                    {
                        SpecialCostume data = DataBase.Instance.GuardiansValue.GetSpecialCostume(this._data);

                        if (data == null)
                        {
                            // Returns before assigning, so the previous description stays in
                            // place.
                            return;
                        }

                        if (data.UnitType == Unit.Type.마스터)
                        {
                            infoString = R.Lang.Text(SubId.LangMasterCostume.Explain, 1, data.CostumeIndex);
                        }
                        else if (data.UnitType == Unit.Type.가디언)
                        {
                            GuardianType type = (GuardianType)data.UnitIndex;

                            infoString = R.Lang.Text(SubId.LangGuardianCostume.Explain, (int)type, data.CostumeIndex);
                        }
                    }
                    break;
            }

            this._infoText.text = infoString;
        }

        protected override void SetButtonImage()
        {
            // Both sprite states are filled by ref; the button shows the enabled look until
            // SetButtonState picks one.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref this._disableState, ref this._enableState);

            this._button.spriteState = this._enableState;
            this._button.image.sprite = this._enableState.highlightedSprite;
        }

        public override void ButtonClick()
        {
            // A sound plays even for a disabled button, which gets the disable sound before the
            // early return.
            ButtonClickType sound = (this._interactable == true) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(sound));

            if (this._interactable == false)
            {
                return;
            }

            // Checks run in order: room for one more user message, then the season rule, then the
            // buy confirm. Each failure shows its own popup and stops; no purchase is made here.
            if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue, 1) == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            if (CanBuyItem() == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CanBuyFreeSeason));
                return;
            }

            // The chosen item is recorded for the BuyRaidStoreItem confirm popup requested next.
            UI.G.FocusSubStoreItemType = this._data;

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyRaidStoreItem));
        }

        #endregion // Virtual Methods


        #region Private Methods

        private bool CanBuyCostume()
        {
            // Returns false for missing costume data, for a costume the master or guardian already
            // has, or when this Msg is already among the messages.
            SpecialCostume costume = DataBase.Instance.GuardiansValue.GetSpecialCostume(this._data);

            if (costume == null)
            {
                return false;
            }

            if (costume.UnitType == Unit.Type.마스터)
            {
                Master master = Api.Query.Master.GetGameData;

                if (master.HasCostume(costume.CostumeIndex) == true)
                {
                    return false;
                }
            }
            else if (costume.UnitType == Unit.Type.가디언)
            {
                GuardianType guardianType = (GuardianType)costume.UnitIndex;

                Guardian guardian = Api.Query.Guardian.GetGuardianGameData(guardianType);

                if (guardian.HasCostume(costume.CostumeIndex) == true)
                {
                    return false;
                }
            }

            ServerUd server = UserData.Instance.ServerValue;

            int cnt = Melvania.Ask.Msg.Count(server);

            // The count only gates the scan: fixed slots 0 through 29 are checked, and a match in
            // any of them makes the costume unbuyable.
            if (cnt > 0)
            {
                for (int i = 0; i < 30; ++i)
                {
                    Msg itemIndex = server.GetMsg(i);

                    if (itemIndex == this._data)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private int RaidStoreItemIndex()
        {
            // Returns the position of _data in this season's item list, which indexes the parallel
            // price table; returns -1 when absent.
            int seasonInt = Api.Query.Raid.GetSeasonInfo().SeasonInt;

            Msg[] itemArray = null;

            if (seasonInt < 7)
            {
                itemArray = C.Raid.BeforeStoreItemList;
            }
            else
            {
                itemArray = C.Raid.StoreItemList;
            }


            int itemEnd = itemArray.Length;

            for (int i = 0; i < itemEnd; ++i)
            {
                if (itemArray[i] == this._data)
                {
                    return i;
                }
            }

            return -1;
        }

        private bool CanBuyItem()
        {
            // Stays 0 when _data is not found, so an unlisted item is treated like the first
            // entry.
            int itemId = 0;
            int seasonInt = Api.Query.Raid.GetSeasonInfo().SeasonInt;

            Msg[] itemArray = null;

            if (seasonInt < 7)
            {
                itemArray = C.Raid.BeforeStoreItemList;
            }
            else
            {
                itemArray = C.Raid.StoreItemList;
            }

            int itemEnd = itemArray.Length;

            for (int i = 0; i < itemEnd; ++i)
            {
                if (this._data == itemArray[i])
                {
                    itemId = i;

                    break;
                }
            }

            // Any entry past index 0 is buyable in every season. The first entry, or an unlisted
            // one, is buyable only in a Free season. For example, index 2 returns true, while
            // index 0 in a Regular season returns false and ButtonClick shows CanBuyFreeSeason.
            if (itemId > 0)
            {
                return true;
            }

            T.Map.RaidInfo c = Api.Query.Raid.GetSeasonInfo();

            if (c.RegularType == T.Map.RegularType.Free)
            {
                return true;
            }

            return false;
        }

        #endregion // Private Methods
    }
}
