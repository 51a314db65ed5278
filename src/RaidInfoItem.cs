/*
 * A reward-row variant that shows the current raid season's time left instead of a reward count,
 * and opens the season's notice article when clicked. SetMenu caches the season info once; the
 * title then uses regular or free wording, and the three time fields are filled from the season's
 * LimitTime measured against UTC now. It replaces the base class's button sprite and click
 * handling, so this row never claims rewards.
 */
using UnityEngine;
using UnityEngine.UI;

public class RaidInfoItem : RaidRewardItem
{
    public Text _minutes = null;

    T.Map.RaidInfo _data = null;

    /// <summary>
    /// Does not call the base Awake, so this row starts out interactable.
    /// </summary>
    protected override void Awake()
    {
        _interactable = true;
        _langSetting = true;
    }

    protected override void SetButtonImage()
    {
        Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRaidCostume, ref _enableState);
        _button.image.sprite = _enableState.highlightedSprite;
        _button.spriteState = _enableState;
    }

    public override void SetMenu()
    {
        _data = Api.Query.Raid.GetSeasonInfo();

        SetIcon();
        SetTitle();
        SetProgress();
    }

    protected override void SetIcon()
    {
    }

    protected override void SetTitle()
    {
        var msg = string.Empty;
        // A season type that is neither regular nor free leaves the title empty.
        if (_data.RegularType == T.Map.RegularType.Regular)
        {
            msg = R.Lang.Text(T.Lang.UI.Raid.레이드_정규_시즌_기간);
        }
        else if (_data.RegularType == T.Map.RegularType.Free)
        {
            msg = R.Lang.Text(T.Lang.UI.Raid.레이드_프리_시즌_기간);
        }

        _title.text = msg;
    }

    protected override void SetProgress()
    {
        var limitTime = Api.Query.Raid.GetSeasonInfo().LimitTime;
        // Days go to _current, hours to _goal and minutes to _minutes, each looked up in
        // Utl.Number.TimeInts. For example, 2 days 5 hours 30 minutes reads entries 2, 5 and 30.
        var remainTime = limitTime - System.DateTime.UtcNow;

        // An expired season has a negative span, so it also lands here and shows entry 0 in all
        // three fields instead of indexing with negative values.
        if (remainTime.TotalMinutes < 1)
        {
            _current.text = Utl.Number.TimeInts[0];
            _goal.text = Utl.Number.TimeInts[0];
            _minutes.text = Utl.Number.TimeInts[0];
        }
        else
        {
            _current.text = Utl.Number.TimeInts[remainTime.Days];
            _goal.text = Utl.Number.TimeInts[remainTime.Hours];
            _minutes.text = Utl.Number.TimeInts[remainTime.Minutes];
        }
    }

    protected override void SetButtonEnable()
    {
    }

    protected override void SetButtonState(bool enable)
    {
    }

    public override void ButtonClick()
    {
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

        try
        {
            var number = 0;
            // A notice number of -1 means none is set. Seasons 1 to 5 then get a fixed number
            // each, and any other season gets the same default number that the catch block uses.
            if (_data.RaidNoticeNumber == -1)
            {
                switch (_data.SeasonInt)
                {
                    case 1:
                        number = 5271;
                        break;
                    case 2:
                        number = 8023;
                        break;
                    case 3:
                        number = 10738;
                        break;
                    case 4:
                        number = 14630;
                        break;
                    case 5:
                        number = 18219;
                        break;
                    default:
                        number = 21270;
                        break;
                }
            }
            else
            {
                number = _data.RaidNoticeNumber;
            }
            // In the editor the article opens in a browser. On a device it opens in-app only for
            // the two publisher settings checked; any other publisher does nothing.
            if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Editor)
            {
                Application.OpenURL("http://community.example/notice/" + number);
            }
            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
            {
                TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(number);
            }
            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(number);
            }
        }
        catch(System.Exception)
        {
            if (TORTEVIO.App.Act.Plaform != TORTEVIO.App.K.Plaform.Editor && TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
            {
                TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(21270);
            }
            else
                Application.OpenURL("http://community.example/notice/" + 21270);
        }
    }
}
