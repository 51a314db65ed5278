/*
 * Popup for a second event that shows a table of draw rounds, the current event magic stone level,
 * a bonus level, their sum and a summon button. Start fills the table's number columns once.
 * Opening fills the column labels, the ticket count, the level displays and the button state, in
 * that order. Special event packets refresh the ticket count and the button. Every count comes
 * from Bs.Ask.GameEvent.GetEventCount for the current server data, and the button is enabled when
 * that count is above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameEventWindow2 : LanveVio.PopupWindow
{
    public Image _currentItem;
    public Image _totalItem;
    public Image _frame;
    public Button _summonBtn;
    public Text _ticketText;
    public Text _currentLevel;
    public Text _bonusLevel;
    public Text _currentLevelText;
    public Text _bonusLevelText;
    public Text _itemName;
    public Text _gotchaInfo;
    public Text _totalLevel;
    public Text _currentGotcha;

    public Image[] _gotchaMarks;
    public Text[] _countTexts;
    public Text[] _minLevelTexts;
    public Text[] _maxLevelTexts;
    public Text[] _totalBonusTexts;

    public Text[] _counts;
    public Text[] _minLevels;
    public Text[] _maxLevels;
    public Text[] _totalBonus;

    private const string TotalInfoFormat = "{0} <color=#E0DD00FF>{1}</color>";

    private bool _interactable;

    private UnityEngine.UI.SpriteState _enableState;
    private UnityEngine.UI.SpriteState _disableState;

    protected override void Start()
    {
        base.Start();

        int i = 0;
        // Each round cell shows its own index: 0, 1, 2 and so on.
        for (; i<_counts.Length ; ++i)
        {
            _counts[i].text = i.ToString();
        }

        int min = 0;
        for (i = 0; i < _minLevels.Length; ++i)
        {
            // Row i shows i × 50 + 1 as its minimum level, so row 0 shows 1 and row 2 shows
            // 101.
            min = (i * 50) + 1;
            _minLevels[i].text = min.ToString();
        }

        // Every row shows the same maximum of 4000.
        string max = "4000";

        for (i = 0; i < _maxLevels.Length; ++i)
            _maxLevels[i].text = max;

        for (i = 0; i < _totalBonus.Length; ++i)
        {
            // Row i shows a bonus total of i × 50, so row 4 shows 200.
            min = i * 50;
            _totalBonus[i].text = min.ToString();
        }
    }

    /// <summary>
    /// Only the special event packet triggers a refresh here.
    /// </summary>
    protected override void SetEventRegiste()
    {
        _gameObjectEvents
            .Registe<E.UpdateServerConnectUI>(e =>
            {
                if (e.PacketType == P.Packet.SpecialEvent)
                {
                    SetCoinTexts();
                    SetButtonState();
                }
            })
            ;
        base.SetEventRegiste();
    }

    public void OpenEventPage()
    {
        TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(UI.G.EventPage);
    }

    /// <summary>
    /// The summon button: asks for the window's event reward as GameEventWindow asks for its reset, the event type
    /// being the one whose count the window shows (None).
    /// </summary>
    public void ResetEventCount()
    {
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

        if (!_interactable)
            return;

        UI.G.FocusEventType = Melvania.Ask.Server.EventType.None;
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
    }


    /// <summary>
    /// Labels come first, then the ticket count, then the levels and button.
    /// </summary>
    protected override void OpenWinodw()
    {
        base.OpenWinodw();
        SetInfoTexts();
        SetCoinTexts();
        SetButtonState();
    }

    /// <summary>
    /// Uses the summon button sprites from the main UI sheet and starts in the disabled look until
    /// SetButtonState runs.
    /// </summary>
    protected override void SetButtonImage()
    {
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonSummon, ref _disableState, ref _enableState);
        _summonBtn.spriteState = _disableState;
        _summonBtn.image.sprite = _disableState.highlightedSprite;
    }

    /// <summary>
    /// Each column gets one localized label, repeated in every row.
    /// </summary>
    private void SetInfoTexts()
    {
        string temp = R.Lang.Text(T.Lang.UI.Common.회차);
        
        for (int i = 0 ; i < _countTexts.Length ; ++i)
        {
            _countTexts[i].text = temp;
        }

        temp = R.Lang.Text(T.Lang.UI.Common.최소레벨);

        for (int i = 0; i < _minLevelTexts.Length; ++i)
        {
            _minLevelTexts[i].text = temp;
        }

        temp = R.Lang.Text(T.Lang.UI.Common.최대레벨);

        for (int i = 0; i < _maxLevelTexts.Length; ++i)
        {
            _maxLevelTexts[i].text = temp;
        }

        temp = R.Lang.Text(T.Lang.UI.Common.보너스_합);

        for (int i = 0; i < _totalBonusTexts.Length; ++i)
        {
            _totalBonusTexts[i].text = temp;
        }
    }

    private void SetCoinTexts()
    {
        var server = UserData.Instance.ServerValue;

        int value = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.None);
        _ticketText.text = value.ToString();
    }

    /// <summary>
    /// Levels below 1 get the unknown icon. Otherwise each 100 levels move to the next icon through
    /// integer division: levels 1 to 100 use sub id 1, 101 uses 2, and 250 uses 3.
    /// </summary>
    private Sprite GetItemIcon(int level)
    {
        int id = -1;
        if (level < 1)
        {
            id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown
                    , 0
                    );
        }
        else
        {
            int num = ((level - 1) / 100) + 1;
            id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconItem
                , num
                );
        }
        return R.UI.Sprite(id);
    }

    private void SetButtonState()
    {
        var server = UserData.Instance.ServerValue;

        int total = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.None);

        int curCount = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.None);
        // Only the mark whose index equals the current round is shown. A round at or past the
        // array length hides every mark.
        for (int i = 0; i < _gotchaMarks.Length; ++i)
        {
            _gotchaMarks[i].enabled = i == curCount;
        }

        int curLevel = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.None);
        _currentItem.sprite = GetItemIcon(curLevel);
        // Rich text: the number, then a small yellow " LV".
        _currentLevel.text = Utl.Common.StringFormat(
            "{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>",
            curLevel
            );
        _currentLevelText.text = R.Lang.Text(T.Lang.UI.Common.이벤트_마석_레벨);

        int bonusLevel = Melvania.Ask.GameEvent.GetEventCount(server, Melvania.Ask.GameEvent.EventType.None);
        _bonusLevel.text = Utl.Common.StringFormat(
            "{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>",
            bonusLevel
            );
        _bonusLevelText.text = R.Lang.Text(T.Lang.UI.Common.보너스_마력_결정);

        _itemName.text = R.Lang.Text(T.Lang.UI.Common.현재_마석);
        _gotchaInfo.text = R.Lang.Text(T.Lang.UI.Common.뽑기_단계);


        // The total icon and text use the sum of the current and bonus levels. For example, 150 +
        // 60 gives 210, which shows icon sub id 3.
        int totalLevel = curLevel + bonusLevel;
        _totalItem.sprite = GetItemIcon(totalLevel);
        // TotalInfoFormat puts the number first and the localized label after it in yellow.
        _totalLevel.text = Utl.Common.StringFormat(TotalInfoFormat,
            totalLevel, R.Lang.Text(T.Lang.UI.Common.레벨)
            );

        _currentGotcha.text = Utl.Common.StringFormat(TotalInfoFormat
            , curCount, R.Lang.Text(T.Lang.UI.Common.회차)
            );

        // The summon button's look and _interactable follow whether the count read first is above
        // zero.
        if (total > 0)
        {
            _interactable = true;
            _summonBtn.spriteState = _enableState;
            _summonBtn.image.sprite = _enableState.highlightedSprite;
        }
        else
        {
            _interactable = false;
            _summonBtn.spriteState = _disableState;
            _summonBtn.image.sprite = _disableState.highlightedSprite;
        }
    }
}
