/*
 * Popup for a seasonal event that shows two event coin counts and a reward reset purchase whose
 * button is enabled only while the purchase limit and the user's rubies allow it. Opening
 * activates all sub-panels, starts the first one's Init, selects menu 0 by sliding the other
 * panels aside, then refreshes the coins, the tree gauge and the button. Stage clears or warps,
 * and special event or magic stone drop packets, refresh the coins and the button again.
 * SetButtonState runs after SetGemStoneInfo and overwrites the shared icon, title and percent text
 * with the reset item's look. The _interactable flag it sets is what ResetEventCount checks before
 * asking for confirmation.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GameEventWindow : LanveVio.PopupWindow
{
    public Image _icon;
    public Image _frame;
    public Image _engrave;
    public Text _priceText;
    public Text _title;
    public Text _expText;
    public Slider _expBar;
    public Button _levelBtn;
    public Text _eventCoin1;
    public Text _eventCoin2;

    public Image[] _boxImages;
    public Image[] _bigGreenImages;
    public Image[] _bigRedImages;
    public Image[] _greenImages;
    public Image[] _redImages;
    public Image[] _roadImages;
    public Image[] _ribbonImages;
    public Image[] _bellImages;
    public Image[] _starImages;
    public Image _treeLight;
    public Image _santa;
    public Image _rudolf;
    public Image _bigStar;
    public Image[] _eventAlbumBgs;
    public Image[] _eventGuardianIcons;
    public Text[] _bgNames;
    public Text[] _priceTexts;
    public Button[] _buyBtns;
    /// <summary>
    /// Written only by SetButtonState. ResetEventCount reads it to choose the click sound and to
    /// decide whether to continue.
    /// </summary>
    private bool _interactable;

    /// <summary>
    /// Both states are filled by SetButtonImage from the state button sprite sheet and swapped onto
    /// _levelBtn by SetButtonState.
    /// </summary>
    private UnityEngine.UI.SpriteState _enableState;
    private UnityEngine.UI.SpriteState _disableState;

    /// <summary>
    /// Two album background ids, built once when the class loads. _bgNames and _eventAlbumBgs are
    /// indexed into this array, so neither may have more than two entries.
    /// </summary>
    static readonly int[] _eventAlbumIds = new int[] {
        Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.루시퍼, 2, true),
        Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.파라켈, 2, true)
    };

    /// <summary>
    /// Hides the engrave image and the gauge bar before the handlers are registered.
    /// </summary>
    protected override void SetEventRegiste()
    {
        _engrave.enabled = false;
        _expBar.gameObject.SetActive(false);

        _gameObjectEvents
            .Registe<E.UpdateStageStatus>(e =>
            {
                // Only these two stage update kinds refresh the coins and the button; other stage
                // updates are ignored.
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                {
                    SetCoinTexts();
                    SetButtonState();
                }
            })
            .Registe<E.UpdateServerConnectUI>(e =>
            {
                // The special event packet and the magic stone drop packet trigger the same
                // refresh.
                if (e.PacketType == P.Packet.SpecialEvent)
                {
                    SetCoinTexts();
                    SetButtonState();
                }
                else if (e.PacketType == P.Packet.DropMagicStone_v2)
                {
                    SetCoinTexts();
                    SetButtonState();
                }
            })
            ;
        base.SetEventRegiste();
    }

    /// <summary>
    /// Opens the article whose id is kept in UI.G.EventPage through the Naver Cafe integration.
    /// </summary>
    public void OpenEventPage()
    {
        TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(UI.G.EventPage);
    }

    public void ResetEventCount()
    {
        // The click event is always raised, with a kind that reflects whether the button is
        // enabled, before the disabled case returns.
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

        if (!_interactable)
            return;

        // The reset event type is stored in UI.G before the confirmation popup request is raised.
        UI.G.FocusEventType = Melvania.Ask.Server.EventType.구매_초기화;
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
    }

    public void MenuBtnClick(int index)
    {
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        OpenMenu(index);
    }

    int _index = -1;
    private void OpenMenu(int index)
    {
        bool isDiff = false;
        Utl.Common.IsDifference(_index, index, ref isDiff);
        if (!isDiff)
            return;
        _index = index;

        int c = _panels.Length;
        int i = 0;
        for (; i < c; ++i)
        {
            // The chosen panel moves to x = 0 and the others to x = 600, keeping their y. With
            // three panels and index 1, panels 0 and 2 slide to 600 and have their Init coroutine
            // restarted.
            _panels[i].transform.localPosition = new Vector3((i == index) ? 0 : 600, _panels[i].transform.localPosition.y, 0);
            if (i != index)
                StartCoroutine(_panels[i].Init());
        }
    }

    protected override void OpenWinodw()
    {
        base.OpenWinodw();
        // Every panel is activated, but only panel 0 starts Init here. OpenMenu(0) below then
        // starts Init for the others.
        if (_panels.Length > 0)
        {
            int c = _panels.Length;
            int i = 0;
            for (; i < c; ++i)
            {
                _panels[i].gameObject.SetActive(true);
                if (i == 0)
                    StartCoroutine(_panels[i].Init());
            }
        }

        _index = -1;
        OpenMenu(0);

        // The event shop's rows take the shop's items in order from 코스튬_쿠폰 (the range NewIcon counts).
        var items = gameObject.GetComponentsInChildren<LanveVio.EventListItem>(true);
        for (int i = 0; i < items.Length; ++i)
        {
            items[i].SetData(Melvania.Ask.Server.EventType.코스튬_쿠폰 + i);
            items[i].EndSetting();
        }

        SetCoinTexts();
        SetGemStoneInfo();
        SetButtonState();
    }

    protected override void SetButtonImage()
    {
        // Starts the button in its disabled look until SetButtonState decides whether it can be
        // used.
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonInfo, ref _disableState, ref _enableState);
        _levelBtn.spriteState = _disableState;
        _levelBtn.image.sprite = _disableState.highlightedSprite;
    }

    private void SetGemStoneInfo()
    {
        int curLevel = 0;
        int progressLevel = 0;
        // Both values come back through out parameters and start at 0.
        Melvania.Ask.Server.GetXMasGaugeInfo(UserData.Instance.ServerValue, out curLevel, out progressLevel);

        _engrave.enabled = false;
        _icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem
            , 1 + curLevel*5));
        _title.text = string.Format(R.Lang.Text(T.Lang.UI.XMasEvent.트리_단계), curLevel);
        // Progress counts quarters: a value of 3 shows "75%".
        _expText.text = string.Format("{0}%", progressLevel * 25);
        _expBar.value = progressLevel;
    }

    /// <summary>
    /// Shows as many images in each decoration group as the server count for that decoration: a
    /// count of 2 turns on the first two images of the group and turns off the rest. Counts above
    /// the group's length light the whole group.
    /// </summary>
    private void SetXmasTree()
    {
        var server = UserData.Instance.ServerValue;

        int result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.선물_상자);

        for (int i = 0; i < _boxImages.Length; ++i)
            _boxImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.초록_방울);

        for (int i = 0; i < _bigGreenImages.Length; ++i)
            _bigGreenImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.붉은_방울);

        for (int i = 0; i < _bigRedImages.Length; ++i)
            _bigRedImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.작은_초록_방울);

        for (int i = 0; i < _greenImages.Length; ++i)
            _greenImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.작은_붉은_방울);

        for (int i = 0; i < _redImages.Length; ++i)
            _redImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.리본끈_장식_지팡이);

        for (int i = 0; i < _roadImages.Length; ++i)
            _roadImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.장식_끈);

        for (int i = 0; i < _ribbonImages.Length; ++i)
            _ribbonImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.실버_벨);

        for (int i = 0; i < _bellImages.Length; ++i)
            _bellImages[i].enabled = i < result;

        result = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.작은_별);

        for (int i = 0; i < _starImages.Length; ++i)
            _starImages[i].enabled = i < result;

        // The four single decorations are shown when their count is above zero.
        _santa.enabled = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.산타_인형) > 0 ? true : false;
        _rudolf.enabled = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.루돌프_인형) > 0 ? true : false;
        _bigStar.enabled = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.큰_별) > 0 ? true : false;
        _treeLight.enabled = Melvania.Ask.Server.GetEventCount(server, Melvania.Ask.Server.EventType.트리_전구) > 0 ? true : false;


    }

    private void SetCoinTexts()
    {
        var server = UserData.Instance.ServerValue;

        // The two counts come from separate event types and go to separate labels.
        int value = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.이벤트_코인);
        _eventCoin1.text = value.ToString();

        int value2 = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.이벤트_하위_코인);
        _eventCoin2.text = value2.ToString();
    }

    private void SetButtonState()
    {
        var server = UserData.Instance.ServerValue;
        var storage = S.Storage.Instance.GameData;

        var type = Melvania.Ask.Server.EventType.구매_초기화;

        // Reads the reset item's price and two flags from the server data. The text shows "SOLD
        // OUT" only when a reset count exists but the purchase limit is reached. Otherwise it
        // shows the price with group separators, for example 1500 as "1,500" under an English
        // culture.
        int priceInt = Melvania.Ask.Server.EventItemPrice(type);
        bool hasCount = Melvania.Ask.Server.CanInitEventCount(server);
        bool canBuy = Melvania.Ask.Server.CanBuyLimitItem(server, type);

        if (hasCount && !canBuy)
        {
            _priceText.text = "SOLD OUT";
        }
        else
        {
            _priceText.text = priceInt.ToString("n0");
        }

        // Replaces the gauge text, icon and title written by SetGemStoneInfo with the reset item's
        // placeholder look.
        _expText.text = "-";

        int iconId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown, 0);
        _icon.sprite = R.UI.Sprite(iconId);
        _title.text = R.Lang.Text(T.Lang.UI.Common.보상_초기화);

        // The price is passed as a negative change, so the button is enabled only when the
        // purchase limit allows it and the rubies cover the cost. The hasCount flag affects only
        // the price text, not this choice.
        if (canBuy && storage.CanChangeRuby(-priceInt))
        {
            _interactable = true;
            _levelBtn.spriteState = _enableState;
            _levelBtn.image.sprite = _enableState.highlightedSprite;
        }
        else
        {
            _interactable = false;
            _levelBtn.spriteState = _disableState;
            _levelBtn.image.sprite = _disableState.highlightedSprite;
        }
    }

    /// <summary>
    /// Sets _setting to false for the whole run. It fills each background name from the album
    /// detail of the guardian and costume decoded from its id, waits one frame, then loads the
    /// background sprites one at a time. _setting returns to true only after the last sprite has
    /// loaded.
    /// </summary>
    IEnumerator SetEventAlbumBgInfo()
    {
        _setting = false;

        T.Guardian.GuardianType gType;
        T.SubId.BgLoadResource subType;

        string rank = string.Empty;
        string name = string.Empty;
        string detail = string.Empty;
        string story = string.Empty;

        for (int i = 0; i < _bgNames.Length; ++i)
        {
            int costumeIndex;

            Api.Id.FromId(_eventAlbumIds[i], out subType, out gType, out costumeIndex);
            Melvania.Game.F.SetAlbumDetail(T.Unit.Type.가디언, (int)gType, costumeIndex, ref rank, ref name, ref detail, ref story);

            _bgNames[i].text = string.Format(R.Lang.Text(T.Lang.UI.Common.전용_배경), name);
        }

        yield return null;

        for (int i = 0; i < _eventAlbumBgs.Length; ++i)
            yield return AssetBundleManager.SetAlbumBgSpriteToImage(_eventAlbumIds[i], _eventAlbumBgs[i]);

        _setting = true;

    }
}
