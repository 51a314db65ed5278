/*
 * Positions a button that opens a small panel of achievement and leaderboard buttons, and closes
 * that panel automatically. At the in-game loading step of startup, it asks which slot to use and
 * whether to show the button, then places it at the matching default position or at the hidden
 * position. ButtonClick opens the panel, and Update counts the open time and hides the panel after
 * two seconds. If the panel was closed some other way first, the count simply stops.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace MainUI
{
    public class GoogleBtn : MonoBehaviour
    {
        public Transform[] _defaultPos;
        public Transform _hidePos;
        public GameObject _btns;
        Transform _default;

        T.GameObjectEvents _gameObjectEvents;
        bool _active;
        float _viewTime;

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).
                Registe<E.UpdateSceneStart>(e =>
                { //초기화 완료 후에 orderPosition 읽어옴
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        var showBtn = true;
                        var keyIndex = Melvania.Game.F.MainUIRightBtnViewAndPosition(Melvania.Game.F.RightBtnKind.GoogleBtn, ref showBtn);
                        // keyIndex must be a valid index into _defaultPos, and _default stays
                        // unset until this event runs.
                        _default = _defaultPos[keyIndex];
                        SetButtonView(showBtn);
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_active)
            {
                if (_viewTime < 2f)
                {
                    if (_btns.activeSelf)
                        _viewTime += Time.deltaTime;
                    else
                    {
                        _active = false;
                        _viewTime = 0f;
                    }
                }
                else
                {
                    _active = false;
                    _btns.SetActive(false);
                    _viewTime = 0f;
                }
            }
        }

        public void ShowGoogleAchievement()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // When the user is not signed in, sign-in is attempted first. The callback ignores its
            // result and requests the achievements UI either way.
            if (Social.localUser.authenticated == true)
            {
                Social.ShowAchievementsUI();
            }
            else
            {
                Social.localUser.Authenticate(result =>
                {
                    Social.ShowAchievementsUI();
                });
            }
        }

        public void ShowGoogleLeaderBoard()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (Social.localUser.authenticated == true)
            {
                Social.ShowLeaderboardUI();
            }
            else
            {
                // Uses the same sign-in-then-show order as the achievements button.
                Social.localUser.Authenticate(result =>
                {
                    Social.ShowLeaderboardUI();
                });
            }
        }

        public void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _active = true;
            _btns.SetActive(true);
            // Resetting the counter gives each click a fresh two-second window.
            _viewTime = 0f;
        }

        void SetButtonView(bool enable)
        {
            if (enable)
                transform.localPosition = _default.localPosition;
            else
                transform.localPosition = _hidePos.localPosition;
        }
    }
}
