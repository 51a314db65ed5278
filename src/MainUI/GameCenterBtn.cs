/*
 * Opens a group of side buttons on click and hides it again automatically. Update counts time only
 * while the group is active; once the group has been visible for two seconds it hides itself. The
 * achievement and leaderboard handlers here only send the click event.
 */
using UnityEngine;
using Melvania.Game;

namespace MainUI
{
    public class GameCenterBtn : MonoBehaviour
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
                    // If something else deactivated the group, the countdown stops without calling
                    // SetActive again.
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
                    // After two seconds of visibility the group closes and the timer resets.
                    SideBtnsActive(false);
                    _viewTime = 0;
                }
            }
        }

        public void ShowGoogleAchievement()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        public void ShowGoogleLeaderBoard()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        public void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SideBtnsActive(true);
            // Clicking again while the group is open restarts the two-second window.
            _viewTime = 0;
        }

        void SideBtnsActive(bool b)
        {
            _active = b;
            _btns.SetActive(b);
        }
    }
}
