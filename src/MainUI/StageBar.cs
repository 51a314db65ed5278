/*
 * Shows stage progress as a row of on/off icons spaced evenly between two anchors, plus a boss
 * icon. Awake measures the horizontal span between _startPos and _endPos and builds nine icons
 * from the _stageIcon prefab. Each area status event then lights the icons whose index is below
 * the count from Casting.AreaToIconCount, and sets the boss icon from the boss-region query.
 */
namespace MainUI
{
    #region using

    using System;
    using System.Collections.Generic;
    using UnityEngine;

    #endregion using

    public class StageBar : MonoBehaviour
    {
        public Transform _startPos;
        public Transform _endPos;
        public OnOffIcon _bossIcon;
        public GameObject _stageIcon;

        /// <summary>
        /// X distance between the start and end anchors in local space; the icons are spread across
        /// this span.
        /// </summary>
        private float _maxDelta = 0.0f;
        private List<GameObject> _stageIcons;
        private T.GameObjectEvents _gameObjectEvents;

        private void Awake()
        {
            _maxDelta = _endPos.localPosition.x - _startPos.localPosition.x;
            _stageIcons = new List<GameObject>();
            SetIcons(9);
        }

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.UpdateAreaStatus>(
                (E.UpdateAreaStatus e) =>
                {
                    SetIconOn(Casting.AreaToIconCount(e.CurrentArea),
                        Api.Query.Stage.IsBossRegion());
                });
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// Grows the list by adding prefab copies under this object, or shrinks it by destroying
        /// icons from the end, and then re-spaces every icon; when the count is already equal, it
        /// only re-spaces.
        /// </summary>
        private void SetIcons(int count)
        {
            if (count > _stageIcons.Count)
            {
                int size = count - _stageIcons.Count;
                GameObject instance = null;
                for (int i = 0; i < size; ++i)
                {
                    instance = Instantiate(_stageIcon) as GameObject;
                    instance.transform.SetParent(gameObject.transform);
                    instance.transform.localScale = Vector3.one;
                    instance.GetComponent<OnOffIcon>().SetRayCastFalse();
                    _stageIcons.Add(instance);
                }
            }
            else if (count < _stageIcons.Count)
            {
                int size = _stageIcons.Count - count;
                for (int i = 0; i < size; ++i)
                {
                    GameObject removeObject = _stageIcons[_stageIcons.Count - 1] as GameObject;
                    _stageIcons.Remove(removeObject);
                    Destroy(removeObject);
                }
            }

            IconSort();
        }

        private void IconSort()
        {
            // The span is split into Count - 1 gaps so the first icon sits on _startPos and the
            // last on _endPos; for example, a span of 800 with 9 icons gives a step of 100.
            float deltaX = (_maxDelta / (_stageIcons.Count - 1));
            GameObject g = null;
            int size = _stageIcons.Count;
            for (int i = 0; i < size; ++i)
            {
                g = _stageIcons[i];
                g.transform.localPosition = _startPos.localPosition + (Vector3.right * deltaX * i);
            }
        }

        private void SetIconOn(int region, bool isBossStage)
        {
            _bossIcon.OnImage(isBossStage);
            GameObject g = null;
            int size = _stageIcons.Count;

            for (int i = 0; i < size; ++i)
            {
                g = _stageIcons[i];
                // region is a count: region 3 lights indices 0 to 2 and turns the rest off, and
                // region 0 turns all of them off.
                if (i < region)
                {
                    g.GetComponent<OnOffIcon>().OnImage(true);
                }
                else
                {
                    g.GetComponent<OnOffIcon>().OnImage(false);
                }
            }
        }
    }
}
