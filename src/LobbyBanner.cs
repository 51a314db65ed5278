/*
 * Rotates the lobby's promotional banners using three Image slots: one centered, one parked a
 * banner-width to the right and one to the left. Update waits five seconds while the lobby is
 * open, then slides one step right, and arrow buttons can slide either way. After each slide the
 * slot array is reordered so slot 0 is again the centered image, and only the slot that wrapped
 * around gets a new sprite. _bannerIndex tracks which entry of C.Lobby.BannerSpriteId is centered
 * and drives both the dot indicator and what a click opens.
 */
using UnityEngine;
using GameLobby;
using UnityEngine.UI;


public class LobbyBanner : MonoBehaviour
{
    /// <summary>
    /// 배너 3개
    /// </summary>
    public Image[] _banners = null;

    /// <summary>
    /// Template dot. Start clones it once per banner entry under the same parent.
    /// </summary>
    public Image _dot = null;


    // Private
    //----------------------------------------------------
    private const float BannerWaitTime = 5f;
    private Image[] _dots;
    private Sprite[] _dotSprites;
    private Vector2[] _bannerPos;
    private bool _moveBanner = false;
    private bool _bannerDirRight = false;
    /// <summary>
    /// Stays false until the first SetBannerImage fills all three slots and places them.
    /// </summary>
    private bool _initBanner = false;
    /// <summary>
    /// Serves two timers: seconds waited while idle, and slide progress from 0 to 1 while
    /// _moveBanner is set. SetBannerDir and the end of a slide both reset it to zero.
    /// </summary>
    private float _bannerTime = 0;
    private int _bannerIndex = 0;
    private int _bannerLength = 0;

    //----------------------------------------------------
    #region Unity Event
    // ■ Unity Event
    //----------------------------------------------------
    private void Start()
    {
        _bannerLength = C.Lobby.BannerSpriteId.Length;

        if (_banners.Length == 3)
        {
            _bannerPos = new Vector2[3];
            _bannerPos[0] = Vector2.zero;
            // Slot 1 sits one banner width to the right and slot 2 mirrors it to the left. For
            // example, a width of 600 gives (600, 0) and (-600, 0).
            _bannerPos[1] = _banners[0].rectTransform.sizeDelta.x * Vector2.right;
            _bannerPos[2] = _bannerPos[1] * -1;
        }

        _dotSprites = new Sprite[2];
        // Sprite 0 marks the current banner in SetDots and sprite 1 marks all the others.
        _dotSprites[0] = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__Dot, 1));
        _dotSprites[1] = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__Dot, 2));

        _dots = new Image[_bannerLength];
        if (_bannerLength > 0)
        {
            _dots[0] = _dot;
            Transform tr = _dot.transform.parent;
            GameObject go = _dot.gameObject;
            for (int i = 1; i < _bannerLength; ++i)
            {
                // Each clone is moved to the last sibling, so dot order in the layout follows
                // banner order.
                GameObject dot = Instantiate(go, tr);
                dot.transform.SetAsLastSibling();
                _dots[i] = dot.GetComponent<Image>();
            }
        }

        SetBannerImage();
        SetDots();
    }

    private void Update()
    {
        CheckBanner(Time.deltaTime);
    }
    #endregion

    private void CheckBanner(float time)
    {
        if (_moveBanner == true)
        {
            if (_bannerTime < 1)
            {
                // Progress grows at twice the frame time, so a slide takes about half a second.
                // Vector2.Lerp clamps any overshoot past 1 on the last frame.
                _bannerTime += time * 2 ;
                // Right: the centered slot moves to the left position and the right-hand slot
                // comes to the center. Left: the center moves right and the left-hand slot comes
                // in.
                if (_bannerDirRight == true)
                {
                    _banners[0].rectTransform.anchoredPosition = Vector2.Lerp(_bannerPos[0], _bannerPos[2], _bannerTime);
                    _banners[1].rectTransform.anchoredPosition = Vector2.Lerp(_bannerPos[1], _bannerPos[0], _bannerTime);
                }
                else
                {
                    _banners[0].rectTransform.anchoredPosition = Vector2.Lerp(_bannerPos[0], _bannerPos[1], _bannerTime);
                    _banners[2].rectTransform.anchoredPosition = Vector2.Lerp(_bannerPos[2], _bannerPos[0], _bannerTime);
                }
            }
            else
            {
                _moveBanner = false;
                _bannerTime = 0f;

                // Tracing a right slide from [A center, B right, C left]: A parks on the left, B
                // centers and C jumps from left to right. The array becomes [B, C, A], so slot 1
                // is the one now on the right and needs the next sprite. A left slide gives [C, A,
                // B], with B moved to the left.
                Image tempImg = _banners[0];
                if (_bannerDirRight == true)
                {
                    _banners[0].rectTransform.anchoredPosition = _bannerPos[2];
                    _banners[1].rectTransform.anchoredPosition = _bannerPos[0];
                    _banners[2].rectTransform.anchoredPosition = _bannerPos[1];
                    _banners[0] = _banners[1];
                    _banners[1] = _banners[2];
                    _banners[2] = tempImg;
                }
                else
                {
                    _banners[0].rectTransform.anchoredPosition = _bannerPos[1];
                    _banners[1].rectTransform.anchoredPosition = _bannerPos[2];
                    _banners[2].rectTransform.anchoredPosition = _bannerPos[0];
                    Image tempImgNext = _banners[1];
                    _banners[0] = _banners[2];
                    _banners[1] = tempImg;
                    _banners[2] = tempImgNext;
                }
                SetBannerImage();
            }
        }
        else
        {
            // The idle countdown is paused while the lobby is hidden, but a slide that has already
            // started still finishes.
            if (G.IsLobbyOpen == false)
            {
                return;
            }
            if (_bannerTime < BannerWaitTime)
            {
                _bannerTime += time;
            }
            else
            {
                // Automatic rotation always moves to the next banner.
                SetBannerDir(true);
            }
        }
    }

    private void SetBannerImage()
    {
        // Neighbours wrap around. With 4 banners and index 0, pre is 3 and next is 1. With a
        // single banner, all three slots show the same entry.
        int pre = _bannerIndex - 1;
        int next = _bannerIndex + 1;

        if (pre < 0)
        {
            pre = _bannerLength - 1;
        }
        if (next >= _bannerLength)
        {
            next = 0;
        }

        // After the first call, only the slot that just moved to the far side is refreshed: the
        // right slot after a right slide, the left slot after a left one.
        if (_initBanner == true)
        {
            if (_bannerDirRight == true)
            {
                _banners[1].sprite = R.UI.Sprite(C.Lobby.BannerSpriteId[next]);
            }
            else
            {
                _banners[2].sprite = R.UI.Sprite(C.Lobby.BannerSpriteId[pre]);
            }
        }
        else
        {
            _banners[0].sprite = R.UI.Sprite( C.Lobby.BannerSpriteId[_bannerIndex]);
            _banners[1].sprite = R.UI.Sprite(  C.Lobby.BannerSpriteId[next]);
            _banners[2].sprite = R.UI.Sprite(C.Lobby.BannerSpriteId[pre]);

            for (int i = 0; i < _banners.Length; i++)
            {
                _banners[i].rectTransform.anchoredPosition = _bannerPos[i];
            }
            _initBanner = true;
        }
    }

    private void SetBannerDir(bool rightDir)
    {
        // Index and dots update when the slide starts, so the indicator shows the target at once.
        // BannerClick ignores clicks mid-slide, so it only ever sees the settled index.
        _bannerTime = 0;
        _moveBanner = true;
        _bannerDirRight = rightDir;
        SetBannerIndex();
        SetDots();
    }

    private void SetBannerIndex()
    {
        // Wraps at both ends. With 4 banners, index 3 moving right becomes 0 and index 0 moving
        // left becomes 3.
        _bannerIndex = _bannerIndex + ((_bannerDirRight == false) ? -1 : 1);
        if (_bannerIndex < 0)
        {
            _bannerIndex = _bannerLength - 1;
        }
        else if (_bannerIndex >= _bannerLength)
        {
            _bannerIndex = 0;
        }
    }

    private void SetDots()
    {
        for (int i = 0; i < _bannerLength; i++)
        {
            _dots[i].sprite = (_bannerIndex == i) ? _dotSprites[0] : _dotSprites[1];
        }
    }
    private void OpenGachaWindow(T.Server.GachaType gachaType)
    {
        // Moves the stored G.LastSendUseHaveStoreItemPacket time two seconds earlier, then records
        // the gacha type in UI.G.FocusGachaType before requesting the SelectGachaWindow popup.
        G.LastSendUseHaveStoreItemPacket = G.LastSendUseHaveStoreItemPacket.AddSeconds(-2);
        UI.G.FocusGachaType = gachaType;
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
    }
    /// <summary>
    /// 배너 클릭
    /// </summary>
    public void BannerClick()
    {
        if (_moveBanner == true)
        {
            return;
        }
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

        bool isArticle = false;
        // A positive id in UI.G.BannerLobbyArray at the current index takes priority and opens
        // that community article. The editor opens it in a browser, while devices open it only
        // when the community service is enabled. Indices past the array end, and ids of zero or
        // less, fall through to the checks below.
        if (_bannerIndex < UI.G.BannerLobbyArray.Length)
        {
            int id = (int)UI.G.BannerLobbyArray[_bannerIndex];
            if (id > 0)
            {
                isArticle = true;
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Editor)
                {
                    Application.OpenURL("http://community.example/cafe/" + id);
                }
                else
                {
                    if (TORTEVIO.App.Act.IsUseService(TORTEVIO.App.K.UseService.NaverCafe) == true)
                    {
                        TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle(id);
                    }
                }
            }
        }

        if (isArticle == false)
        {
            // Otherwise the centered sprite id is compared with four gacha banner sprite ids, and
            // each opens the gacha selection on its own gacha type.
            int bannerId = C.Lobby.BannerSpriteId[_bannerIndex];

            if (bannerId == Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 41))
            {
                OpenGachaWindow(T.Server.GachaType.SeasonCostume);
            }
            else if (bannerId == Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 42))
            {
                OpenGachaWindow(T.Server.GachaType.SpecialGuardian);
            }
            else if (bannerId == Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 43))
            {
                OpenGachaWindow(T.Server.GachaType.ReturnCostume);
            }
            else if (bannerId == Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 44))
            {
                OpenGachaWindow(T.Server.GachaType.EventGacha);
            }
            else
            {
                // The remaining banners act by position only. For both listed publishers, index 3
                // opens the daily check popup when G.EventAttend is set. For the second publisher,
                // index 4 also opens the game event window when G.EventButtonView is set. Other
                // cases post only the button-click event.
                switch (TORTEVIO.App.Act.Publisher)
                {
                    case TORTEVIO.App.K.Publisher.CalmeRix:
                        switch (_bannerIndex)
                        {
                            case 3:
                                {
                                    if (G.EventAttend == true)
                                    {
                                        Api.Events.AddEvent(E.ShowEventPopup.GetFromPool(E.ShowEventPopup.EventType.EventDailyCheckPopup));
                                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                    }
                                }
                                break;
                        }
                        break;

                    case TORTEVIO.App.K.Publisher.Shark:
                        switch (_bannerIndex)
                        {
                            case 3:
                                {
                                    if (G.EventAttend == true)
                                    {
                                        Api.Events.AddEvent(E.ShowEventPopup.GetFromPool(E.ShowEventPopup.EventType.EventDailyCheckPopup));
                                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                    }
                                }
                                break;

                            case 4:
                                {
                                    if (G.EventButtonView == true)
                                    {
                                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GameEventWindow, E.PopupUIRequest.OpenType.AddPopup));
                                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                                    }
                                }
                                break;
                        }
                        break;
                }
            }

        }
    }

    /// <summary>
    /// Arrow buttons: true advances the index and slides right, false goes back and slides left.
    /// Presses during a slide are dropped, including their click event.
    /// </summary>
    public void EventBanner(bool rightDir)
    {
        if (_moveBanner == true)
        {
            return;
        }

        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        SetBannerDir(rightDir);
    }
}
