/*
 * Shows the current round of the stage, or a boss icon in its place, and updates on every
 * UpdateAreaStatus event. The event's move kind decides where the round count and boss flag come
 * from. SetIconOn then switches between icon and text and turns the area count into the number
 * shown.
 */
namespace MainUI
{
    using E = E;
    using G = G;
    using Telranor;
    using UnityEngine.UI;
    using UnityEngine;

    public class Round : MonoBehaviour
    {
        private bool _viewBoss;
        public Text _text;
        public Image _bossIcon;
        private T.GameObjectEvents _gameObjectEvents;

        private void Awake()
        {
            _viewBoss = false;
        }

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateAreaStatus>((e) =>
            {
                // Accepting a raid or servant raid, and warping, always show the boss icon.
                // Reprint moves read the reprint area and its boss state. Every other move uses
                // the event's current area and the normal boss check.
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid ||
                  e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptServantRaid ||
                  e.MoveAreaKind == T.Map.Stage.MoveAreaKind.Warp)
                {
                    SetIconOn(Casting.AreaToIconCount(e.CurrentArea), true);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptReprint ||
                 e.MoveAreaKind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                {
                    SetIconOn(Casting.AreaToIconCount(Api.Query.Stage.ReprintArea), Api.Query.Stage.IsReprintBossRegion());
                }
                else
                {
                    SetIconOn(Casting.AreaToIconCount(e.CurrentArea), Api.Query.Stage.IsBossRegion());
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        private void SetIconOn(int region, bool isBossStage)
        {
            var isDiff = false;
            // Icon and text are switched only when the boss state changed, and exactly one of the
            // two is enabled.
            Utl.Common.IsDifference(isBossStage, _viewBoss, ref isDiff);
            if (isDiff == true)
            {
                _viewBoss = isBossStage;
                _bossIcon.enabled = _viewBoss;
                _text.enabled = !_viewBoss;
            }

            if (_viewBoss == false)
            {
                var region2 = 0;
                // Reprint stages show the raw count. Otherwise the count is made relative to
                // Api.Cash.Map.시작_구간: for example, 시작_구간 11 and region 13 show 3. Any result below
                // 1 is shown as 1.
                if (Api.Query.Stage.IsReprintStage == true)
                {
                    region2 = region;
                }
                else
                {
                    region2 = region - (int)Api.Cash.Map.시작_구간 + 1;
                }
                if (region2 < 1)
                    region2 = 1;
                _text.text = region2.ToString();
            }
        }
    }
}
