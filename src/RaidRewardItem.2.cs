/*
 * Shows one raid reward row: title, icon, current and goal progress for its RaidRewardType, and a
 * button with enabled, disabled or complete sprites. EndSetting marks the row set up and runs
 * SetMenu, which reads whether the reward is already claimed this season and then refreshes icon,
 * title, progress and button. Clicking an enabled, unclaimed row starts GetRaidReward. That
 * coroutine sends a reward packet, judges success from the result and a daily-reset snapshot,
 * waits for a signal and rebuilds the row. Clearing _langSetting from outside makes the next
 * Update redraw the title.
 */
using UnityEngine;
using UnityEngine.UI;
using T;

using T.Map;
using T.Server;
using T.Ud;
using T.Db;

using System.Collections;

using ServerUd = T.Ud.Server;

public class RaidRewardItem : MonoBehaviour
{

    #region Editor Fields

    /// <summary>
    /// Selects the counter, mission goal, icon, title and claim flag this row uses.
    /// </summary>
    public RaidRewardType _type;

    public Text _title;

    public Image _icon;

    public Text _current;

    public Text _goal;

    public Button _button;

    #endregion // Editor Fields


    #region Editor Fields

    public bool _langSetting;

    #endregion // Editor Fields


    #region Protected Fields

    protected SpriteState _enableState;

    protected SpriteState _disableState;

    protected SpriteState _completeState;

    #endregion // Protected Fields


    #region Protected Fields

    protected bool _interactable;

    /// <summary>
    /// True once the user's count reaches the mission goal; set by SetProgress.
    /// </summary>
    protected bool _complete;

    /// <summary>
    /// True when this reward is already claimed for the current season; set by SetMenu.
    /// </summary>
    protected bool _getReward;

    /// <summary>
    /// Holds whether AddPacket accepted the request; true until the response signal arrives and the
    /// row is rebuilt.
    /// </summary>
    protected bool _isConnecting;

    protected bool _setting;

    #endregion // Protected Fields


    #region MonoBehaviours

    // 클릭 기능 있는 것.
    protected virtual void Awake()
    {
        this._interactable = false;

        this._langSetting = true;
    }

    protected virtual void Start()
    {
        this.SetButtonImage();
    }

    protected virtual void Update()
    {
        // A false value requests a single title redraw; it is set back to true right after.
        if (this._langSetting == false)
        {
            this.SetTitle();

            this._langSetting = true;
        }
    }

    #endregion // MonoBehaviours


    #region Public Methods

    public virtual void ButtonClick()
    {
        // A claimed row returns before any sound plays.
        if (this._getReward == true)
        {
            return;
        }

        ButtonClickType sound = (this._interactable == true) ? ButtonClickType.RewardButton : ButtonClickType.DisableButton;

        Api.Events.AddEvent(E.ButtonClick.GetFromPool(sound));

        if (this._interactable == false)
        {
            return;
        }

        this.StartCoroutine(this.GetRaidReward());
    }

    // 초기화 함수
    public void EndSetting()
    {
        this._setting = true;

        this.SetMenu();
    }

    public void SetProgressing()
    {
        // SetProgress must run first, because it sets _complete, which SetButtonEnable reads.
        this.SetProgress();

        this.SetButtonEnable();
    }

    public virtual void SetMenu()
    {
        RaidInfo info = Api.Query.Raid.GetSeasonInfo();

        // A missing season info is treated as season 0; the claim flag must be set before
        // SetProgressing, because the button state depends on it.
        this._getReward = UserData.Server.IsGetRaidReward(this._type, info == null ? 0 : info.SeasonInt);

        this.SetIcon();
        this.SetTitle();
        this.SetProgressing();
    }

    #endregion // Public Methods


    #region Virtual Methods

    protected virtual void SetButtonImage()
    {
        Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidReward, ref this._disableState, ref this._enableState);

        // The complete state gets only highlighted and pressed sprites, both taken from the
        // complete icon.
        this._completeState.highlightedSprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
        this._completeState.pressedSprite = this._completeState.highlightedSprite;

        // The row starts with the disabled look until SetButtonState picks another.
        this._button.image.sprite = this._disableState.highlightedSprite;
        this._button.spriteState = this._disableState;
    }

    protected virtual void SetIcon()
    {
        Utl.Resource.Icon.Raid.Set(this._type, this._icon);
    }

    protected virtual void SetTitle()
    {
        string titleString = string.Empty;

        if (this._type == RaidRewardType.Daily)
        {
            titleString = R.Lang.Text(Lang.UI.Raid.레이드_일일_참여_보상);
        }
        else if (this._type == RaidRewardType.Season)
        {
            titleString = R.Lang.Text(Lang.UI.Raid.레이드_시즌_클릭_보상);
        }

        this._title.text = titleString;
    }

    protected virtual void SetProgress()
    {
        long userCount = 0L;
        long missionMax = 0L;

        userCount = UserData.Server.RaidCount(this._type);
        missionMax = DataBase.Map.Raid.MissionCount(this._type);

        this._complete = (userCount >= missionMax ? true : false);

        // Example: 7 of 5 sets _complete and shows 5 / 5; 3 of 5 shows 3 / 5 and leaves the row
        // incomplete.
        if (userCount > missionMax)
        {
            userCount = missionMax;
        }

        this._goal.text = missionMax.ToString("n0");
        this._current.text = userCount.ToString("n0");
    }

    protected virtual void SetButtonEnable()
    {
        // Enabled only for a completed but unclaimed row.
        this.SetButtonState(!this._getReward && this._complete);
    }

    protected virtual void SetButtonState(bool enable)
    {
        this._interactable = enable;

        // A claimed row shows the complete sprites whatever the flag, though _interactable is
        // still set from it.
        if (this._getReward == true)
        {
            this._button.spriteState = this._completeState;
            this._button.image.sprite = this._completeState.highlightedSprite;

            return;
        }

        if (enable == true)
        {
            this._button.spriteState = this._enableState;
            this._button.image.sprite = this._enableState.highlightedSprite;

            return;
        }

        this._button.spriteState = this._disableState;
        this._button.image.sprite = this._disableState.highlightedSprite;
    }

    #endregion // Virtual Methods


    #region Coroutines

    private IEnumerator GetRaidReward()
    {
        // A copy of the user data as it stood when the request was sent, so the callback reads the
        // earlier RaidDailyReset value.
        var beforeServerUd = new ServerUd();

        beforeServerUd.Assign(UserData.Instance.ServerValue);

        this._isConnecting = Server.Instance.AddPacket(P.RewardRaid.Req.GetFromPool(this._type), (resRaw) =>
        {
            P.RewardRaid.Res res = (P.RewardRaid.Res)resRaw;

            // A missing response is treated as Err.Unknown, which leads to the unknown-error
            // popup.
            if (res == null)
            {
                res = new P.RewardRaid.Res();

                res.Result = Err.Unknown;
            }

            bool isRewardComplete = false;

            // Besides Err.OK, the daily reward also accepts AlreadyRaidReward when the snapshot's
            // RaidDailyReset was false.
            if (this._type == RaidRewardType.Daily)
            {
                bool firstClick = false;

                if (res.Result == Err.OK)
                {
                    firstClick = true;
                }
                else if (res.Result == Err.AlreadyRaidReward && beforeServerUd.RaidDailyReset == false)
                {
                    firstClick = true;
                }

                if (firstClick == true)
                {
                    // Err.OK 인 경우는 첫 클릭인데 보상을 못받은 경우입니다.
                    // Err.AlreadyRaidReward인 경우는 두번 이상 클릭을 한 경우고 일일 리셋 체크를 하지 않아서 나오는 에러입니다.
                    isRewardComplete = true;
                }
            }
            else if (this._type == RaidRewardType.Season)
            {
                // The season reward succeeds only on Err.OK.
                if (res.Result == Err.OK)
                {
                    isRewardComplete = true;
                }
            }

            // A success shows no popup here; the refreshed row is the only feedback.
            if (isRewardComplete == false)
            {
                if (res.Result == Err.AlreadyRaidReward)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyReward));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                }
            }

            // 레이드 보상 통신 종료.
            Api.Process.SendSignal("GetRaidReward temp");
        }, 3, 4000);

        // The same signal string is awaited here as sent in the callback, so both must change
        // together. When AddPacket returns false, nothing is awaited and the row is not rebuilt.
        if (this._isConnecting == true)
        {
            yield return Wait.Signal("GetRaidReward temp");

            // SetMenu re-reads the claim flag and progress after any response, success or not.
            this.SetMenu();

            this._isConnecting = false;
        }
        else
        {
            yield return null;
        }
    }


    #endregion // Coroutines
}
