/*
 * Draws a row of stage-progress icons spaced evenly between two markers, plus a boss icon. Awake
 * measures the distance between the markers and creates nine icons from the prefab; SetIcons can
 * grow or shrink the row and always re-spaces it. On each UpdateAreaStatus event, the icons up to
 * the area's icon count are switched on and the rest off, and the boss icon follows IsBossRegion.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Id = S.SubId;
using A = Api.Cash;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Tool = Utl.Tool;
using UI = UserInterface;
using GD = GameData;
using Telranor;
using Melvania;
using Utl;
using Api = TorteZo.Api4;

namespace MainUI
{
    public class StageBar : MonoBehaviour
    {
        public Transform _startPos;
        public Transform _endPos;
        public OnOffIcon _bossIcon;
        public GameObject _stageIcon;

        float _maxDelta;
        List<GameObject> _stageIcons;
        T.GameObjectEvents _gameObjectEvents;

        private void Awake()
        {
            // The span is measured in local x; icons are laid out along x only, at the start
            // marker's y and z.
            _maxDelta = _endPos.localPosition.x - _startPos.localPosition.x;
            _stageIcons = new List<GameObject>();
            // Runs after the list is created, since SetIcons compares the requested count with the
            // list's count.
            SetIcons(9);
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe((E.UpdateAreaStatus e) =>
                {
                    SetIconOn(Casting.AreaToIconCount(e.CurrentArea), Api.Query.Stage.IsBossRegion());
                });
            _gameObjectEvents.EndRegiste();
        }

        void SetIcons(int count)
        {
            if (count > _stageIcons.Count)
            {
                var size = count - _stageIcons.Count;
                for (int i = 0; i < size; i++)
                {
                    var newItem = Instantiate(_stageIcon);
                    // Each new icon is parented to this bar, reset to unit scale and has its
                    // raycast turned off.
                    newItem.transform.SetParent(gameObject.transform);
                    newItem.transform.localScale = Vector3.one;
                    newItem.GetComponent<OnOffIcon>().SetRayCastFalse();
                    _stageIcons.Add(newItem);
                }
            }
            else if (count < _stageIcons.Count)
            {
                var size = _stageIcons.Count - count;
                for (int i = 0; i < size; i++)
                {
                    // Shrinking removes and destroys icons from the end of the list.
                    var item = _stageIcons[_stageIcons.Count - 1];
                    _stageIcons.Remove(item);
                    Destroy(item);
                }
            }
            IconSort();
        }

        void IconSort()
        {
            // The gap divides the span by count minus one, so the first icon sits on the start
            // marker and the last on the end marker. For example, a span of 400 with 9 icons gives
            // a gap of 50.
            var gap = _maxDelta / (_stageIcons.Count - 1);
            var count = _stageIcons.Count;
            for (int i = 0; i < count; i++)
            {
                _stageIcons[i].transform.localPosition = _startPos.localPosition + Vector3.right * gap * i;
            }
        }

        void SetIconOn(int region, bool isBossStage)
        {
            _bossIcon.OnImage(isBossStage);
            var count = _stageIcons.Count;
            for (int i = 0; i < count; i++)
            {
                // Icons with an index below region are on; for example, region 3 lights icons 0 to
                // 2.
                if (i < region)
                {
                    _stageIcons[i].GetComponent<OnOffIcon>().OnImage(true);
                }
                else
                {
                    _stageIcons[i].GetComponent<OnOffIcon>().OnImage(false);
                }
            }
        }
    }
}
