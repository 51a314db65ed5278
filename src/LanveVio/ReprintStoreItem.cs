/*
 * Builds the replay dungeon's shop panel for either the item store or the costume store.
 * ReprintStorePanel copies the fixed catalog for its _type and sorts it with ReprintStoreComparer.
 * It then binds each entry to a pooled ReprintStoreItem row, and it repeats this after every
 * BuyReprintItem server update. Each row uses the entry's MsgType to choose its name, description,
 * price label and icon, and to decide whether its buy button is live; these choices read the
 * player's dungeon money and purchase records. A live buy click passes the entry and store type to
 * a confirm popup through UI.G, and a menu click focuses the matching costume in the album window.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    /// <summary>
    /// One shop row. SetData binds an entry and sets the button state, and the text and image
    /// setters draw from that entry.
    /// </summary>
    public class ReprintStoreItem : MainUI.MenuWindowItem
    {
        [SerializeField] public Image _frame;
        [SerializeField] public Image _priceIcon;

        /// <summary>
        /// Stays null until SetData. Every drawing method returns early on null, so a pooled row
        /// with no entry keeps whatever it last showed.
        /// </summary>
        private T.Bs.GameStoreInfo _data = null;
        private T.Server.ReprintStore _type;

        /// <summary>
        /// Id of the sprite now on _priceIcon. It starts at -1, which matches no real id, so the
        /// first SetPriceText always loads a sprite.
        /// </summary>
        private int _priceSpriteId = -1;

        public ReprintStoreItem() { }

        public void SetData(T.Bs.GameStoreInfo itemInfo, T.Server.ReprintStore type)
        {
            _data = itemInfo;
            _type = type;

            // Binding refreshes only the button state here; the name, info, price and image come
            // from SetMenu.
            SetButtonImage();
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
            // Starts false, so a row with no entry always ends up disabled.
            bool interactable = false;
            T.Ud.Reprint reprint = UserData.Instance.ReprintValue;
            if (_data != null)
            {
                switch (_data.MsgType)
                {
                    case T.Server.Msg.전설_장비_상자:
                        int LEGENDARY_BOX_COUNT_MAX = 1;
                        // A legendary box needs enough dungeon money and fewer than one earlier
                        // purchase in the reprint records, so it can be bought only once.
                        interactable = (reprint.ReprintMoney >= _data.Price && Melvania.Ask.ReprintDungeon.GetReprintStoreBuyCount(reprint, _data.MsgType) < LEGENDARY_BOX_COUNT_MAX);
                        break;
                    case T.Server.Msg.고급_장비_상자:
                    case T.Server.Msg.가디언_소울:
                    case T.Server.Msg.봉인석_결정:
                    case T.Server.Msg.별의_조각:
                    case T.Server.Msg.생명의_근원:
                        // These entries have no purchase limit here; only the money check applies.
                        interactable = (reprint.ReprintMoney >= _data.Price);
                        break;
                    default:
                        // For 가디언_코스튬 the costume id is carried in Count; other costume message
                        // types are looked up by MsgType. The same lookup is repeated in four
                        // methods and must stay identical in all of them.
                        T.Db.Guardian.SpecialCostume spCos = null;
                        if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                        {
                            spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                        }
                        else
                        {
                            spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                        }

                        T.Ud.Reprint reprintValue = UserData.Instance.ReprintValue;
                        // The season lock wins over everything else: a locked costume is disabled
                        // even when the player can afford it.
                        bool lock_ = Melvania.Ask.ReprintDungeon.GetBuyCostumeLock(reprintValue, spCos.Season);
                        if (lock_)
                        {
                            interactable = false;
                        }
                        else
                        {
                            // When unlocked, the costume also needs enough money and CanBuyCostume
                            // to allow this type and id.
                            interactable = (reprint.ReprintMoney >= _data.Price && UserData.Server.CanBuyCostume(_data.MsgType, _data.Count));
                        }
                        break;
                }
            }
            // The base SetButtonState receives the final value. ButtonClick later reads it back as
            // _interactable.
            SetButtonState(interactable);
        }

        public void MenuClick()
        {
            if (_data == null)
                return;

            T.Db.Guardian.SpecialCostume spCos = null;
            if (_data.MsgType == T.Server.Msg.가디언_코스튬)
            {
                spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
            }
            else
            {
                spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
            }
            // Entries without a matching special costume open nothing.
            if (spCos == null) return;

            // The album window opened below reads these UI.G focus fields, so they must be set
            // before the popup request is queued.
            UI.G.FocusAlbumType = UI.AlbumType.Guardian;
            if (spCos.UnitType == T.Unit.Type.마스터)
            {
                Telranor.Master.Master master = Api.Query.Master.GetGameData;
                UI.G.FocusUnitId = master.UnitId();
                UI.G.FocusCostume = spCos.CostumeIndex;
            }
            else if (spCos.UnitType == T.Unit.Type.가디언)
            {
                // UnitIndex is reinterpreted as the GuardianType enum to fetch that guardian's
                // game data.
                T.Guardian.GuardianType gt = (T.Guardian.GuardianType)spCos.UnitIndex;
                Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGameData(gt);
                UI.G.FocusUnitId = guardian.UnitId();
                UI.G.FocusCostume = spCos.CostumeIndex;
            }

            // The click event is queued before the popup request, so the click feedback comes
            // first.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public override void SetNameText()
        {
            if (_data == null)
                return;

            string nameText = string.Empty;
            switch (_data.MsgType)
            {
                case T.Server.Msg.전설_장비_상자:
                    nameText = R.Lang.Text(T.SubId.LangStoreItem.Title, 8);
                    break;
                case T.Server.Msg.고급_장비_상자:
                    nameText = R.Lang.Text(T.SubId.LangStoreItem.Title, 7);
                    break;
                case T.Server.Msg.가디언_소울:
                case T.Server.Msg.봉인석_결정:
                case T.Server.Msg.별의_조각:
                case T.Server.Msg.생명의_근원:
                    // With a count, the 우편물_갯수 pattern is filled with the item name and the amount
                    // (Count 30 gives the name plus 30). With Count 0, the bare name is shown.
                    if (_data.Count > 0)
                    {
                        nameText = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.우편물_갯수), R.Lang.Text(T.SubId.LangMessage.Name, (int)_data.MsgType), _data.Count);
                    }
                    else
                    {
                        nameText = R.Lang.Text(T.SubId.LangMessage.Name, (int)_data.MsgType);
                    }
                    break;
                default:
                    T.Db.Guardian.SpecialCostume spCos = null;
                    if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                    }
                    else
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                    }
                    // Returns without touching the label, so an unmatched costume keeps the
                    // previous text.
                    if (spCos == null) return;

                    // A unit type that is neither 마스터 nor 가디언 leaves nameText empty and clears the
                    // label.
                    if (spCos.UnitType == T.Unit.Type.마스터)
                    {
                        nameText = R.Lang.Text(T.SubId.LangMasterCostume.Title, 1, spCos.CostumeIndex);
                    }
                    else if (spCos.UnitType == T.Unit.Type.가디언)
                    {
                        nameText = Melvania.Game.F.GetGuardianCostumeStoreInfo(spCos, Melvania.Game.F.CostumeStoreInfoType.Name);
                    }

                    break;
            }

            _nameText.text = nameText;
        }

        protected override void SetInfoText()
        {
            if (_data == null)
                return;

            string infoText = string.Empty;
            switch (_data.MsgType)
            {
                case T.Server.Msg.전설_장비_상자:
                    infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, 8);
                    break;
                case T.Server.Msg.고급_장비_상자:
                    infoText = R.Lang.Text(T.SubId.LangStoreItem.Explain, 7);
                    break;
                // Unlike names, which share one message table, each material has its own
                // description key.
                case T.Server.Msg.봉인석_결정:
                    infoText = R.Lang.Text(T.Lang.UI.Reprint.봉인석_결정_설명);
                    break;
                case T.Server.Msg.가디언_소울:
                    infoText = R.Lang.Text(T.Lang.UI.Reprint.가디언_소울_설명);
                    break;
                case T.Server.Msg.생명의_근원:
                    infoText = R.Lang.Text(T.Lang.UI.Reprint.생명의_근원_설명);
                    break;
                case T.Server.Msg.별의_조각:
                    infoText = R.Lang.Text(T.Lang.UI.Reprint.별의_조각_설명);
                    break;
                default:
                    T.Db.Guardian.SpecialCostume spCos = null;
                    if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                    }
                    else
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                    }
                    if (spCos == null) return;

                    if (spCos.UnitType == T.Unit.Type.마스터)
                    {
                        infoText = R.Lang.Text(T.SubId.LangMasterCostume.Explain, 1, spCos.CostumeIndex);
                    }
                    else if (spCos.UnitType == T.Unit.Type.가디언)
                    {
                        infoText = Melvania.Game.F.GetGuardianCostumeStoreInfo(spCos, Melvania.Game.F.CostumeStoreInfoType.Explain);
                    }
                    break;
            }

            _infoText.text = infoText;
        }

        protected override void SetPriceText()
        {
            if (_data == null)
                return;

            T.Ud.Server serverValue = UserData.Instance.ServerValue;

            // The amethyst icon is the default for every entry; only a locked costume switches it.
            int spriteId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanel__IconAmethyst, 0);
            switch (_data.MsgType)
            {
                case T.Server.Msg.전설_장비_상자:
                    // This check counts raid store purchases, with a limit of 2. Counts of 0 or 1
                    // show the price; 2 or more show SOLD OUT.
                    int LEGENDARY_BOX_COUNT_MAX = 2;
                    if (Melvania.Ask.User.GetRaidStoreBuyCount(serverValue, _data.MsgType) < LEGENDARY_BOX_COUNT_MAX)
                    {
                        _priceText.text = _data.Price.ToString("n0");
                    }
                    else
                    {
                        _priceText.text = "SOLD OUT";
                    }
                    break;
                case T.Server.Msg.고급_장비_상자:
                case T.Server.Msg.가디언_소울:
                case T.Server.Msg.봉인석_결정:
                case T.Server.Msg.별의_조각:
                case T.Server.Msg.생명의_근원:
                    {
                        _priceText.text = _data.Price.ToString("n0");
                        break;
                    }
                default:
                    T.Db.Guardian.SpecialCostume spCos = null;
                    if (_data.MsgType == T.Server.Msg.가디언_코스튬)
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.Count);
                    }
                    else
                    {
                        spCos = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data.MsgType);
                    }

                    T.Ud.Reprint reprintValue = UserData.Instance.ReprintValue;
                    // Lock is checked before sold-out, so a locked costume shows LOCK with the
                    // unlock icon even if it could not be bought anyway.
                    bool lock_ = Melvania.Ask.ReprintDungeon.GetBuyCostumeLock(reprintValue, spCos.Season);
                    if (lock_)
                    {
                        //Lock 이미지로 변경
                        spriteId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanel__IconUnlock, 0);
                        _priceText.text = "LOCK";
                    }
                    else if (UserData.Server.CanBuyCostume(_data.MsgType, _data.Count) == false)
                    {
                        //SOLD OUT
                        _priceText.text = "SOLD OUT";
                    }
                    else
                    {
                        _priceText.text = _data.Price.ToString("n0");
                    }

                    break;
            }

            // IsDifference raises _isDiff only when the ids differ, so the sprite is reloaded only
            // on a change, for example when a row goes from amethyst to the lock icon.
            _isDiff = false;
            Utl.Common.IsDifference(_priceSpriteId, spriteId, ref _isDiff);
            if (_isDiff)
            {
                this._priceSpriteId = spriteId;
                _priceIcon.sprite = R.UI.Sprite(spriteId);
            }
        }

        protected override void SetButtonImage()
        {
            // Sprite states are reloaded on every bind, so a reused row never keeps another row's
            // states.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            // A row with no entry is drawn in the enabled look, but it is not made interactable.
            if (_data == null)
            {
                _button.spriteState = _enableState;
                _button.image.sprite = _enableState.highlightedSprite;
            }
            else
            {
                SetButtonEnable();
            }
        }

        public override void ButtonClick()
        {
            if (_data == null) return;

            // The click event carries enabled or disabled, so feedback plays even when the button
            // is dead.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable == false) return;

            // A purchase needs room for one more user message; otherwise the NotEnoughMsgBox popup
            // appears and nothing is bought.
            if (UserData.Server.CanAddUserMsg(1) == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                return;
            }

            // The BuyReprintStoreItem confirm popup reads the entry and store type from these UI.G
            // fields.
            UI.G.FocusSubStoreItemInfo = _data;
            UI.G.FocusReprintStoreType = _type;

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyReprintStoreItem));
        }
    }

    /// <summary>
    /// Orders shop entries with buyable ones first and catalog order within each group. The Korean
    /// comments below give the intended ranking.
    /// </summary>
    public class ReprintStoreComparer : IComparer<T.Bs.GameStoreInfo>
    {
        //1위 - 구매가능한 우편물(봉인석, 가디언코인, 생명의근원 등)
        //2위 - 구매가능한 코스튬
        //3위 - 구매 불가능 아이템
        private bool canBuyX = false;
        /// <summary>
        /// These fields are overwritten on each Compare call, so one comparer instance must not
        /// serve two sorts at the same time.
        /// </summary>
        private bool canBuyY = false;
        private int indexX = 0;
        private int indexY = 0;

        private T.Server.ReprintStore _type;

        public ReprintStoreComparer(T.Server.ReprintStore type)
        {
            _type = type;
        }

        public int Compare(T.Bs.GameStoreInfo x, T.Bs.GameStoreInfo y)
        {
            // Example: a sold-out costume at catalog index 0 and a material at index 3 give
            // canBuyX false and canBuyY true, so the material sorts first despite its higher
            // index.
            indexX = GetItemIndex(x);
            indexY = GetItemIndex(y);

            canBuyX = CanBuyItem(x);
            canBuyY = CanBuyItem(y);

            //둘 다 같을경우 인덱스를 비교후 리턴
            if (canBuyX == canBuyY)
                return indexX.CompareTo(indexY);

            //X만 구매 가능할 경우 X가 우선
            if (canBuyX)
                return -1;

            //Y만 구매 가능할 경우 Y가 우선
            if (canBuyY)
                return 1;

            return 0;
        }

        /// <summary>
        /// Finds an entry's position in the same constant array that SetPanel copied from, using
        /// ==. It returns -1 when absent, which puts an unknown entry ahead of the rest of its
        /// group.
        /// </summary>
        private int GetItemIndex(T.Bs.GameStoreInfo item)
        {
            var max = 0;
            T.Bs.GameStoreInfo[] itemTypes = null;
            if (_type == T.Server.ReprintStore.Costume)
            {
                itemTypes = C.ReprintDungeon.CostumeStoreList;
            }
            else
            {
                itemTypes = C.ReprintDungeon.ItemStoreList;
            }
            max = itemTypes.Length;

            // A linear search on every comparison, so sort cost grows with the square of the
            // catalog size.
            for (var i = 0; i < max; i++)
            {
                if (itemTypes[i] == item)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Only costume availability matters for ordering. Boxes and materials always count as
        /// buyable here, regardless of money, lock or the SOLD OUT label.
        /// </summary>
        private bool CanBuyItem(T.Bs.GameStoreInfo item)
        {
            switch (item.MsgType)
            {
                case T.Server.Msg.고급_장비_상자:
                case T.Server.Msg.전설_장비_상자:
                case T.Server.Msg.가디언_소울:
                case T.Server.Msg.봉인석_결정:
                case T.Server.Msg.별의_조각:
                case T.Server.Msg.생명의_근원:
                    return true;
                default:
                    return UserData.Server.CanBuyCostume(item.MsgType, item.Count);
            }
        }
    }

    /// <summary>
    /// Scroll panel that owns the rows of one store type and re-sorts them after each purchase.
    /// </summary>
    public class ReprintStorePanel : PopupPanel
    {
        [SerializeField] public GameObject _menuWindowItem;

        public T.Server.ReprintStore _type;
        private List<ReprintStoreItem> _listItems;
        private List<T.Bs.GameStoreInfo> _itemTypes;
        private ReprintStoreComparer _comparer;

        private T.GameObjectEvents _gameObjectEvents;

        private int _seasonInt = -1;

        public ReprintStorePanel() { }
        protected override void Awake()
        {
            _listItems = new List<ReprintStoreItem>();

            // The ScrollViewGrid must be on the same GameObject, and rows live under its content
            // transform.
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();

            _itemTypes = new List<T.Bs.GameStoreInfo>();

            // The flag is set before base.Awake so the base setup sees it.
            _langSetting = true;
            base.Awake();
        }

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0);
            // A BuyReprintItem server update rebuilds the panel, so prices, locks and ordering
            // reflect the purchase.
            _gameObjectEvents.Registe<E.UpdateServerConnectUI>((e) =>
            {
                if (e.PacketType == P.Packet.BuyReprintItem)
                {
                    SetPanel();
                }
            });

            // The comparer captures _type at this point, so _type must be set before Start; later
            // changes are not seen by the sort.
            _comparer = new ReprintStoreComparer(_type);

            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            // Positions and fills the panel, then waits one frame before marking it set and
            // showing it.
            SetDefaultPos();
            SetPanel();

            yield return null;

            Setting = true;
            SetHidePanel(false);
        }

        protected override void LanguageSetting()
        {
            var max = _listItems.Count;

            // Clearing each row's flag makes the rows redo their localized text in the base
            // language pass.
            for (var i = 0; i < max; i++)
                _listItems[i]._langSetting = false;

            base.LanguageSetting();
        }

        private void SetPanel()
        {
            // The catalog is copied only once; later calls only re-sort it.
            if (_itemTypes.Count < 1)
            {
                T.Bs.GameStoreInfo[] itemTypes = null;
                if (_type == T.Server.ReprintStore.Costume)
                {
                    itemTypes = C.ReprintDungeon.CostumeStoreList;
                }
                else
                {
                    itemTypes = C.ReprintDungeon.ItemStoreList;
                }

                _itemTypes.AddRange(itemTypes);
            }

            int dataMax = _itemTypes.Count;

            // The list is re-sorted on every call because costume availability changes after
            // purchases.
            _itemTypes.Sort(_comparer);

            // On the first call the rows are built; after that they are only rebound.
            if (_listItems.Count == 0)
            {
                var children = _content.transform.childCount;
                // Example: 12 entries and 10 existing children make 2 new rows; 8 entries and 10
                // children leave 2 rows hidden.
                var allAmount = Mathf.Max(dataMax, children);

                for (var i = 0; i < allAmount; i++)
                {
                    GameObject menu = null;

                    // Transform.GetChild throws UnityException when the index is past childCount,
                    // and that case creates a new row instead.
                    try
                    {
                        menu = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException)
                    {
                        menu = Instantiate(_menuWindowItem);
                        // Setting transform.parent keeps world position, and SetAsLastSibling
                        // keeps rows in list order.
                        menu.transform.parent = _content;
                        menu.transform.SetAsLastSibling();
                    }

                    var item = menu.GetComponent<ReprintStoreItem>();
                    _svg.AddChild(menu);
                    _listItems.Add(item);

                    if (i < dataMax)
                    {
                        // Rows are bound in sorted order, so row i always shows the i-th sorted
                        // entry.
                        item.SetData(_itemTypes[i], _type);
                        item.EndSetting();
                        item.SetButton();
                    }
                    else
                    {
                        menu.SetActive(false);
                    }
                }
            }
            else
            {
                // On later calls, existing rows are rebound in place; no rows are added or
                // removed.
                var max = _listItems.Count;
                for (var i = 0; i < max; i++)
                {
                    if (i < dataMax)
                    {
                        _listItems[i].SetData(_itemTypes[i], _type);
                        _listItems[i].EndSetting();
                        _listItems[i].SetButton();
                    }
                    // Rows past the entry count are hidden, and rows within it are shown again.
                    _listItems[i].gameObject.SetActive(i < dataMax);
                }
            }
        }
    }
}
