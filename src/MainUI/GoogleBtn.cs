/*
 * Places a side button at its right-side Y slot during Step10 and opens a group of sub-buttons
 * that hide themselves two seconds after they appear. The sub-buttons open the Unity Social
 * achievements or leaderboard UI.
 */
using UnityEngine;
using Melvania.Game;

namespace MainUI
{
    public class GoogleBtn : MonoBehaviour
    {
        public GameObject _btns;

        T.GameObjectEvents _gameObjectEvents;

        bool _active;
        float _viewTime;

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateSceneStart>(e =>
            {
                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    float localPosition = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.GoogleBtn);
                    this.transform.localPosition = new Vector3(this.transform.localPosition.x, localPosition, this.transform.localPosition.z);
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
                    // The timer runs only while the group is active. If the group was closed
                    // elsewhere, the countdown stops and resets.
                    if (_btns.activeSelf)
                        _viewTime += Time.deltaTime;
                    else
                    {
                        _active = false;
                        _viewTime = 0;
                    }
                }
                else
                {
                    // Hides the group after two seconds and clears the timer for the next opening.
                    SideBtnsActive(false);
                    _viewTime = 0;
                }
            }
        }

        public void ShowGoogleAchievement()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            // The pause window is delayed by five seconds before the platform UI takes over the
            // screen.
            GameManager.DelayPauseWindowFiveSecond();

            if (Social.localUser.authenticated)
            {
                Social.ShowAchievementsUI();
            }
            else
            {
                // When the local user is not authenticated yet, authentication runs first and the
                // achievements UI is requested from its callback.
                Social.localUser.Authenticate(result =>
                {
                    Social.ShowAchievementsUI();
                });
            }
        }

        public void ShowGoogleLeaderBoard()
        {
            // Same flow as the achievements button: the pause delay, then the click event, then
            // authentication if needed before the leaderboard UI.
            GameManager.DelayPauseWindowFiveSecond();
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (Social.localUser.authenticated)
            {
                Social.ShowLeaderboardUI();
            }
            else
            {
                Social.localUser.Authenticate(result =>
                {
                    Social.ShowLeaderboardUI();
                });
            }
        }

        public void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SideBtnsActive(true);
            // A new click restarts the two-second visibility window.
            _viewTime = 0;
        }

        void SideBtnsActive(bool b)
        {
            _active = b;
            _btns.SetActive(b);
        }
    }
}
