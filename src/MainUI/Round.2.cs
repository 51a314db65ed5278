/*
 * Shows the current stage number as text, or a boss icon in place of the number, and updates on
 * each UpdateAreaStatus event. The handler turns the area into an icon count and passes it,
 * together with a boss flag, to SetIconOn. SetIconOn swaps the text and the icon only when that
 * flag changes.
 */
using UnityEngine;
using Melvania;

using Id = S.SubId;
using A = Api.Cash;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Tool = Utl.Tool;
using U = UnityEngine.UI;
using UI = UserInterface;
using GD = GameData;
using Telranor;
using Utl;
using Api = TorteZo.Api4;

namespace MainUI
{
    public class Round : MonoBehaviour
    {
        public U.Text     _text;
        public U.Image    _bossIcon;
        			      
        bool              _viewBoss;
        T.GameObjectEvents _gameObjectEvents;

        private void Awake()
        {
            _viewBoss = false;
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe((E.UpdateAreaStatus e) =>
                {
                    // An AcceptRaid move always shows the boss icon; every other move asks
                    // IsBossRegion.
                    if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid) 
                        SetIconOn(Casting.AreaToIconCount(e.CurrentArea), true);
                    else
                        SetIconOn(Casting.AreaToIconCount(e.CurrentArea), Api.Query.Stage.IsBossRegion());
                })
            ;
            _gameObjectEvents.EndRegiste();
        }

        void SetIconOn(int region, bool isBossStage)
        {
            var viewBossChanged = false;
            // The swap below runs only when IsDifference leaves viewBossChanged true. The number
            // is rewritten on every call while no boss is shown.
            Utl.Common.IsDifference(isBossStage, _viewBoss, ref viewBossChanged);

            if (viewBossChanged)
            {
                _viewBoss = isBossStage;
                _bossIcon.enabled = _viewBoss;
                _text.enabled = !_viewBoss;
            }

            if (!_viewBoss)
            {
                // The shown number is the region minus A.Map.시작_구간 plus one, clamped to at least
                // 1. For example, a region equal to that value shows 1, and any lower region also
                // shows 1.
                var bestBunleIndex = region - (int)A.Map.시작_구간 + 1;
                if (bestBunleIndex < 1)
                    bestBunleIndex = 1;
                _text.text = bestBunleIndex.ToString();
            }
        }
    }
}
