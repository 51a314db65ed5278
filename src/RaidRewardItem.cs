/*
 * One reward row of the raid reward panel: it shows progress toward a mission count for its reward
 * type and claims that reward from the server. SetMenu reads whether the reward for the focused
 * raid type and season is already taken, then sets the icon, title, progress and button sprite. A
 * click starts GetRaidReward, which sends the claim packet, waits for its reply signal and
 * rebuilds the row with SetMenu. The panel clears _langSetting so that Update retitles the row
 * once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RaidRewardItem : MonoBehaviour
{
    public T.Map.RaidRewardType _type = T.Map.RaidRewardType.None;
    public Text _title = null;
    public Image _icon = null;
    public Text _current = null;
    public Text _goal = null;
    public Button _button = null;
    /// <summary>
    /// Cleared from outside to ask for a title refresh on the next Update; Update sets it again
    /// after the refresh.
    /// </summary>
    public bool _langSetting = false;

    protected SpriteState _enableState = new SpriteState();
    protected SpriteState _disableState = new SpriteState();
    protected SpriteState _completeState = new SpriteState();
    protected bool _interactable = false;
    protected bool _complete = false;
    protected bool _getReward = false;
    protected bool _setting = false;

    /// <summary>
    /// Holds the queued packet while a claim is in flight and P.Packet.End otherwise.
    /// </summary>
    protected P.Packet _isConnecting = P.Packet.End;

    protected virtual void Awake()
    {
        _interactable = false;
        _langSetting = true;
    }

    protected virtual void Start()
    {
        SetButtonImage();
    }

    protected virtual void Update()
    {
        if (_langSetting == false)
        {
            SetTitle();
            _langSetting = true;
        }
    }

    public void EndSetting()
    {
        _setting = true;
        SetMenu();
    }

    protected virtual void SetButtonImage()
    {
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonRaidReward, ref _disableState, ref _enableState);

        // The complete state uses a single sprite for both highlighted and pressed.
        _completeState.highlightedSprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
        _completeState.pressedSprite = _completeState.highlightedSprite;
        _button.image.sprite = _disableState.highlightedSprite;
        _button.spriteState = _disableState;
    }

    public void SetProgressing()
    {
        SetProgress();
        SetButtonEnable();
    }

    public virtual void SetMenu()
    {
        var seasonInfo = Api.Query.Raid.GetSeasonInfo();
        // Without season info, season 0 is used for the already-taken check.
        _getReward = UserData.Server.IsGetRaidReward(_type, UI.G.FocusRaidType, seasonInfo != null ? seasonInfo.SeasonInt : 0);

        SetIcon();
        SetTitle();
        SetProgressing();
    }

    protected virtual void SetIcon()
    {
        Utl.Resource.Icon.Raid.Set(_type, _icon);
    }

    protected virtual void SetTitle()
    {
        var msg = string.Empty;
        if (_type == T.Map.RaidRewardType.Daily)
        {
            msg = R.Lang.Text(T.Lang.UI.Raid.레이드_일일_참여_보상);
        }
        else if (_type == T.Map.RaidRewardType.Season)
        {
            msg = R.Lang.Text(T.Lang.UI.Raid.레이드_시즌_클릭_보상);
        }
        _title.text = msg;
    }

    protected virtual void SetProgress()
    {
        var userRaidCount = 0L;
        var needRaidCount = 0L;

        userRaidCount = UserData.Server.RaidCount(_type, UI.G.FocusRaidType);
        needRaidCount = DataBase.Map.Raid.MissionCount(_type, UI.G.FocusRaidType);

        // Completion is decided before the count is clamped. For example, 12 of 10 gives _complete
        // true and displays 10 / 10.
        _complete = userRaidCount >= needRaidCount;
        if (userRaidCount > needRaidCount)
            userRaidCount = needRaidCount;
        _goal.text = needRaidCount.ToString("n0");
        _current.text = userRaidCount.ToString("n0");
    }

    protected virtual void SetButtonEnable()
    {
        // The button is enabled only when the mission is complete and the reward is not yet taken.
        SetButtonState(!_getReward && _complete);
    }

    protected virtual void SetButtonState(bool enable)
    {
        _interactable = enable;

        // An already-taken reward shows the complete sprite whatever enable says.
        if (_getReward)
        {
            _button.spriteState = _completeState;
            _button.image.sprite = _completeState.highlightedSprite;
        }
        else if (enable)
        {
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }
        else
        {
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }
    }

    public virtual void ButtonClick()
    {
        // A claimed reward ignores clicks without raising any click event.
        if (_getReward)
        {
            return;
        }
        // A disabled row still plays the not-allowed click before returning.
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

        if (_interactable == false)
            return;

        StartCoroutine(GetRaidReward());
    }

    IEnumerator GetRaidReward()
    {
        // A snapshot of the server user data taken before the request, so the daily check reads
        // RaidDailyReset as it was before any reply could change it.
        var beforeServerUd = new T.Ud.Server();
        {
            beforeServerUd.Assign(
                UserData.Instance.ServerValue,
                T.Bs.AssignPolicy.Full);
        }

        _isConnecting = Server.Instance.AddPacket(P.RewardRaid.Req.GetFromPool(_type, UI.G.FocusRaidType), resRaw =>
        {
            var response = (P.RewardRaid.Res)resRaw;
            // A missing reply is treated as an unknown error.
            if (response == null)
            {
                response = new P.RewardRaid.Res();
                response.Result = T.Server.Err.Unknown;
            }
            var isSuccess = false;

            if (_type == T.Map.RaidRewardType.Daily)
            {
                var isCompleted = false;

                if (response.Result == T.Server.Err.None)
                {
                    isCompleted = true;
                }
                else if (response.Result == T.Server.Err.AlreadyRaidReward &&
                         beforeServerUd.RaidDailyReset == false)
                {
                    isCompleted = true;
                }

                if (isCompleted)
                {
                    isSuccess = true;
                }
            }
            else if (_type == T.Map.RaidRewardType.Season)
            {
                // A season reward succeeds only on a clean result; an already-taken reply shows
                // the popup.
                if (response.Result == T.Server.Err.None)
                    isSuccess = true;
            }

            if (!isSuccess)
            {
                if (response.Result == T.Server.Err.AlreadyRaidReward)
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyReward));
                else
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
            }
            
            // Sent on every reply path, so the coroutine waiting below always resumes; this string
            // must match the one passed to Wait.Signal.
            Api.Process.SendSignal("GetRaidReward temp");
        }, 3, 4000);

        // The coroutine waits and refreshes only when AddPacket returned RewardRaid; otherwise it
        // ends after one frame without refreshing the row.
        if (_isConnecting == P.Packet.RewardRaid)
        {
            yield return Wait.Signal("GetRaidReward temp");

            SetMenu();
            _isConnecting = P.Packet.End;
        }
        else
        {
            yield return null;
        }
    }
}
