/*
 * Shows the current raid season instead of a reward, reusing the RaidRewardItem layout. The title
 * reflects a Regular or Free season, and the icon is a medal. The time left is split into days,
 * hours and minutes across _current, _goal and _minutes. Button enabling and state are left empty,
 * so the sprites set by SetButtonImage stay. A click opens an article through GLink, chosen from
 * the season info.
 */
using UnityEngine;
using UnityEngine.UI;

using T;

using T.Map;

public class RaidInfoItem : RaidRewardItem
{

    #region Editor Fields

    public Text _minutes;

    #endregion // Editor Fields


    #region Private Fields

    private RaidInfo _data;

    #endregion // Private Fields


    #region MonoBehaviours

    /// <summary>
    /// Replaces the base Awake without calling it, so this item starts interactable.
    /// </summary>
    protected override void Awake()
    {
        // 클릭 기능 있는 것.
        this._interactable = true;

        this._langSetting = true;
    }

    #endregion // MonoBehaviours


    #region Overrides

    protected override void SetButtonImage()
    {
        Utl.Resource.SetButton(SubId.GetSpriteAtLanveVio.UIButton__ButtonRaidCostume, ref this._enableState);

        this._button.image.sprite = this._enableState.highlightedSprite;
        this._button.spriteState = this._enableState;
    }

    public override void SetMenu()
    {
        // Caches the season info that SetTitle and ButtonClick read; SetProgress fetches it again
        // itself.
        this._data = Api.Query.Raid.GetSeasonInfo();

        this.SetIcon();
        this.SetTitle();
        this.SetProgress();
    }

    protected override void SetIcon()
    {
        int iconId = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconSeasonMedal, 0);

        this._icon.sprite = R.UI.Sprite(iconId);
    }

    protected override void SetTitle()
    {
        string titleString = string.Empty;

        if (this._data.RegularType == RegularType.Regular)
        {
            titleString = R.Lang.Text(Lang.UI.Raid.레이드_정규_시즌_기간);
        }
        else if (this._data.RegularType == RegularType.Free)
        {
            titleString = R.Lang.Text(Lang.UI.Raid.레이드_프리_시즌_기간);
        }

        // Any other RegularType leaves the title empty.
        this._title.text = titleString;
    }

    protected override void SetProgress()
    {
        System.DateTime seasonEnd = Api.Query.Raid.GetSeasonInfo().LimitTime;

        // The span is taken against UTC now, so LimitTime is compared as a UTC time.
        System.TimeSpan ts = seasonEnd - System.DateTime.UtcNow;

        // Under one minute left, including a season already over with a negative span, all three
        // fields show entry 0.
        if (ts.TotalMinutes < 1.0d)
        {
            this._current.text = Utl.Number.TimeInts[0];
            this._goal.text = Utl.Number.TimeInts[0];
            this._minutes.text = Utl.Number.TimeInts[0];
        }
        else
        {
            // Example: 2 days, 5 hours and 30 minutes left picks entries 2, 5 and 30; Days is not
            // capped, so Utl.Number.TimeInts must hold an entry for that many days.
            this._current.text = Utl.Number.TimeInts[ts.Days];
            this._goal.text = Utl.Number.TimeInts[ts.Hours];
            this._minutes.text = Utl.Number.TimeInts[ts.Minutes];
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
            int articleCode = 0;

            // With RaidNoticeNumber at -1, the season number picks a fixed code, and any season
            // past 5 shares the default.
            if (this._data.RaidNoticeNumber == -1)
            {
                switch (this._data.SeasonInt)
                {
                    case 1:
                        articleCode = 5271;
                        break;
                    case 2:
                        articleCode = 8023;
                        break;
                    case 3:
                        articleCode = 10738;
                        break;
                    case 4:
                        articleCode = 14630;
                        break;
                    case 5:
                        articleCode = 18219;
                        break;
                    default:
                        articleCode = 21270;
                        break;
                }
            }
            else
            {
                articleCode = this._data.RaidNoticeNumber;
            }

            GLink.sharedInstance().executeArticle(articleCode);
        }
        catch (System.Exception)
        {
            // Any exception falls back to the default code, for example a null _data when SetMenu
            // has not run.
            GLink.sharedInstance().executeArticle(21270);
        }
    }

    #endregion // Overrides
}
