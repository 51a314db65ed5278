/*
 * Keeps an event popup's coin counts, reset-purchase price and limit line, and gacha price
 * current, and derives two flags that both pick button sprites and gate the click handlers.
 * SetButtonImage loads the enabled and disabled sprite states once, and SetButtonState swaps them
 * on every refresh. OpenWinodw activates all panels, shows panel 0 and fills the texts. After
 * that, stage Clear or Warp results and three server packet results repeat the coin and button
 * refresh. The _interactable and _gachaEnable flags are the only state shared between
 * SetButtonState and the click handlers, so a click acts on the state from the last refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Bs = Melvania;
using LanveVio;
using SubId = T.SubId;
using UnityEngine.UI;
using Newtonsoft.Json.Linq;

public class GameEventWindow3 : PopupWindow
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
    public Text _explainText;
    public Text _limitText;
    public Button _gachaBtn;
    public Text _gachaPriceText;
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
    /// Entry i pairs with _bgNames[i] and _eventAlbumBgs[i] in SetEventAlbumBgInfo, which decodes
    /// each id back into a background subtype, guardian type and costume index.
    /// </summary>
    private static readonly int[] _eventAlbumIds = new int[] {
        Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.루시퍼,2,true),//2
        Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.파라켈,2,true),//7
    };

    /// <summary>
    /// True only when the limited reset item can still be bought and a ruby change of minus its
    /// price is allowed; ResetEventCount does nothing beyond the click sound while it is false.
    /// </summary>
    private bool _interactable;
    /// <summary>
    /// True only when the event gacha can be opened once and its item can be bought; OpenGacha
    /// branches on it.
    /// </summary>
    private bool _gachaEnable;
    /// <summary>
    /// OpenMenu compares this against the requested index and returns early when they match; the
    /// starting value -1 differs from every panel index, so the first OpenMenu(0) always runs.
    /// </summary>
    private int _index = -1;

    /// <summary>
    /// Filled by SetButtonImage; SetButtonState assigns one pair or the other to each button.
    /// </summary>
    private SpriteState _enableState;
    private SpriteState _disableState;
    private SpriteState _gachaEnableState;
    private SpriteState _gachaDisableState;

    protected override void SetEventRegiste()
    {
        _engrave.enabled = false;
        _expBar.gameObject.SetActive(false);

        // Only Clear and Warp stage results trigger a refresh; other remake kinds leave the texts
        // as they are.
        _gameObjectEvents.Registe<E.UpdateStageStatus>(e =>
        {
            if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
            {
                SetCoinTexts();
                SetButtonState();
            }
        }).Registe<E.UpdateServerConnectUI>(e =>
        {
            // The three packet types take the same refresh, and any other packet type is ignored.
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
            else if (e.PacketType == P.Packet.OpenGacha)
            {
                SetCoinTexts();
                SetButtonState();
            }
        });
        base.SetEventRegiste();
    }

    public void OpenEventPage()
    {
		TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(UI.G.EventPage);
    }

    public void ResetEventCount()
    {
		
        // The click sound follows the flag from the last SetButtonState, so a disabled button
        // still gives feedback before the early return.
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        if (!_interactable) return;
        // The focus event type is set before the confirm request is raised, so it is already in
        // place when the request goes out.
        UI.G.FocusEventType = Bs.Ask.Server.EventType.구매_초기화;
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
    }

    public void MenuBtnClick(int index)
    {
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        OpenMenu(index);
    }

    /// <summary>
    /// The chosen panel moves to x = 0 and every other panel to x = 600, each keeping its own y;
    /// each panel moved aside has its Init restarted. Example with three panels and index 1: panel
    /// 1 sits at 0, and panels 0 and 2 go to 600 and are reinitialized.
    /// </summary>
    private void OpenMenu(int index)
    {
        bool isDif = false;
        Utl.Common.IsDifference(_index, index, ref isDif);
        if (isDif == false) return;
        _index = index;
        var pLen = _panels.Length;
        for (int i = 0; i < pLen; i++)
        {
            _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 600, _panels[i].transform.localPosition.y, 0);
            if (i != index)
            {
                StartCoroutine(_panels[i].Init());
            }
        }
    }

    protected override void OpenWinodw()
    {
        base.OpenWinodw();
        if (_panels.Length > 0)
        {
            var len = _panels.Length;
            for (int i = 0; i < len; i++)
            {
                _panels[i].gameObject.SetActive(true);
                if (i == 0)
                {
                    // Only panel 0 starts Init here, because the OpenMenu(0) call below
                    // reinitializes every panel except the selected one.
                    StartCoroutine(_panels[i].Init());
                }
            }

        }
        // Panels must be active and panel 0 initialized before OpenMenu positions them; the text
        // and button refresh comes last so the flags match the opened state.
        _index = -1;
        OpenMenu(0);
        SetCoinTexts();
        SetGemStoneInfo();
        SetButtonState();
    }

    /// <summary>
    /// Both buttons start with the disabled look until SetButtonState runs. The resting image uses
    /// each state's highlightedSprite.
    /// </summary>
    protected override void SetButtonImage()
    {
        Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonInfo, ref _disableState, ref _enableState);
        _levelBtn.spriteState = _disableState;
        _levelBtn.image.sprite = _disableState.highlightedSprite;

        Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _gachaDisableState, ref _gachaEnableState);
        _gachaBtn.spriteState = _gachaDisableState;
        _gachaBtn.image.sprite = _gachaDisableState.highlightedSprite;
    }

    private void SetGemStoneInfo()
    {
        var count = 0;
        var focus = 0;
        _engrave.enabled = false;
        _icon.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, T.Guardian.GuardianType.소냐, 5, false));
        _frame.sprite = R.UI.Sprite(Utl.Resource.Icon.GetFrameId(T.Storage.Equip.일반마석));
        _title.text = R.Lang.Text(T.Lang.UI.XMasEvent.소냐의_게임팩_수집);
        // focus is 0 here, so the bar value is always 0.
        _expBar.value = focus * 1.0f ;
    }

    /// <summary>
    /// For each decoration group, the first count images in index order are enabled and the rest
    /// hidden. For example, a count of 3 with five box images shows images 0 to 2, a count above
    /// the array length shows them all, and zero or less hides them all. The last four single
    /// images show whenever their count is above zero.
    /// </summary>
    private void SetXmasTree()
    {
        var server = UserData.Instance.ServerValue;
        var count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.선물_상자);
        for (int i = 0; i < _boxImages.Length; i++)
            _boxImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.초록_방울);
        for (int i = 0; i < _bigGreenImages.Length; i++)
            _bigGreenImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.붉은_방울);
        for (int i = 0; i < _bigRedImages.Length; i++)
            _bigRedImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.작은_초록_방울);
        for (int i = 0; i < _greenImages.Length; i++)
            _greenImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.작은_붉은_방울);
        for (int i = 0; i < _redImages.Length; i++)
            _redImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.리본끈_장식_지팡이);
        for (int i = 0; i < _roadImages.Length; i++)
            _roadImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.장식_끈);
        for (int i = 0; i < _ribbonImages.Length; i++)
            _ribbonImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.실버_벨);
        for (int i = 0; i < _bellImages.Length; i++)
            _bellImages[i].enabled = i < count;
        count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.작은_별);
        for (int i = 0; i < _starImages.Length; i++)
            _starImages[i].enabled = i < count;

        _santa.enabled = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.산타_인형) > 0;
        _rudolf.enabled = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.루돌프_인형) > 0;
        _bigStar.enabled = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.큰_별) > 0;
        _treeLight.enabled = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.트리_전구) > 0;
    }

    private void SetCoinTexts()
    {
        var server = UserData.Instance.ServerValue;
        var coinCount = Bs.Ask.GameEvent.GetEventCount(server, Bs.Ask.GameEvent.EventType.이벤트_코인);
        var coinCount2 = Bs.Ask.GameEvent.GetEventCount(server, Bs.Ask.GameEvent.EventType.이벤트_하위_코인);
        // Written with plain ToString, so no thousands separators, unlike the reset price.
        _eventCoin1.text = coinCount.ToString();
        _eventCoin2.text = coinCount2.ToString();
    }

    private void SetButtonState()
    {
        var server = UserData.Instance.ServerValue;
        var storage = S.Storage.Instance.GameData;
        var eventType = Bs.Ask.Server.EventType.구매_초기화;
        var price = Bs.Ask.Server.EventItemPrice(eventType);
        var canInit = Bs.Ask.Server.CanInitEventCount(server);
        var canBuyLimitItem = Bs.Ask.Server.CanBuyLimitItem(server, eventType);
        // "SOLD OUT" appears only when a reset is possible but the limited item can't be bought.
        // In every other case the price is shown with "n0", which formats 12000 as "12,000" in an
        // English culture.
        if (canInit && !canBuyLimitItem)
            _priceText.text = "SOLD OUT";
        else
            _priceText.text = price.ToString("n0");
        _expText.text = string.Empty;
        _explainText.text = R.Lang.Text(T.Lang.UI.Common.보상_초기화);
        var count = Bs.Ask.Server.GetEventCount(server, Bs.Ask.Server.EventType.고급_소환_포션);
        var limit = Bs.Ask.Server.EventItemLimit(Bs.Ask.Server.EventType.고급_소환_포션);
        // Shown as "count / limit", for example "3 / 10".
        _limitText.text = string.Format("{0} / {1}", count, limit);

        var canOpenGacha = Bs.Ask.Gacha.CanOpenGacha(server, T.Server.GachaType.EventGacha, 1);
        if (canOpenGacha)
            _gachaPriceText.text = Bs.Ask.Server.EventItemPrice(Bs.Ask.Server.EventType.마력_결정).ToString();
        else
            _gachaPriceText.text = "SOLD OUT";

        // CanChangeRuby is given the negated price, asking whether that deduction is allowed. Both
        // flags are computed before any sprite is swapped.
        _interactable = canBuyLimitItem && storage.CanChangeRuby(-price);
        _gachaEnable = canOpenGacha && Bs.Ask.Server.CanBuyItem(server, Bs.Ask.Server.EventType.마력_결정);

        if(_interactable)
        {
            _levelBtn.spriteState = _enableState;
            _levelBtn.image.sprite = _enableState.highlightedSprite;
        }
        else
        {
            _levelBtn.spriteState = _disableState;
            _levelBtn.image.sprite = _disableState.highlightedSprite;
        }

        if (_gachaEnable)
        {
            _gachaBtn.spriteState = _gachaEnableState;
            _gachaBtn.image.sprite = _gachaEnableState.highlightedSprite;
        }
        else
        {
            _gachaBtn.spriteState = _gachaDisableState;
            _gachaBtn.image.sprite = _gachaDisableState.highlightedSprite;
        }
    }

    /// <summary>
    /// Clears _setting while working and sets it true only after every background has loaded. Names
    /// are filled first from the album detail of each decoded id and put into the localized
    /// template. After one frame, the sprites load one at a time, each coroutine finishing before
    /// the next starts.
    /// </summary>
    IEnumerator SetEventAlbumBgInfo()
    {
        _setting = false;
        var rank = string.Empty;
        var name = string.Empty;
        var detail = string.Empty;
        var story = string.Empty;
        for (int i = 0; i < _bgNames.Length; i++)
        {
            T.SubId.BgLoadResource subType;
            T.Guardian.GuardianType gType;
            int costumeIndex;
            Api.Id.FromId(_eventAlbumIds[i], out subType, out gType, out costumeIndex);
            Bs.Game.F.SetAlbumDetail(T.Unit.Type.가디언, (int)gType, costumeIndex, ref rank, ref name, ref detail, ref story);
            _bgNames[i].text = string.Format(R.Lang.Text(T.Lang.UI.Common.전용_배경), name);
        }

        yield return null;

        for (int i = 0; i < _eventAlbumBgs.Length; i++)
        {
            yield return AssetBundleManager.SetAlbumBgSpriteToImage(_eventAlbumIds[i], _eventAlbumBgs[i]);
        }

        _setting = true;
    }

    public void OpenGacha()
    {
        // The gacha request always uses EventGacha with a count of 1.
        if(_gachaEnable) 
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.OpenGacha.GetFromPool(T.Server.GachaType.EventGacha, 1));
        }
        else
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
            var server = UserData.Instance.ServerValue;
            var storage = Api.Query.Storage.GetGameData();
            // When the flag is false, the only explanation shown is the message-box-full popup,
            // and only when one more message can't be added; other causes give just the disabled
            // click sound.
            if(UserData.Server.CanAddUserMsg(1) == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
            }
        }
    }

    public void ShowGachaCount()
    {
        // The focus gacha type is set before the count window is requested, so it is set when the
        // window opens.
        UI.G.FocusGachaType = T.Server.GachaType.EventGacha;
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GachaCountWindow, E.PopupUIRequest.OpenType.AddPopup));
    }
}
