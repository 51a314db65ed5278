/*
 * Shows a random tip picture and fills a loading bar over a fixed three seconds, then raises a
 * TouchLoadingPanel event. SetSprite starts each run by picking the picture, resetting the timer
 * and setting _progress. Update moves the bar only while that flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class TipPanel : MonoBehaviour
    {
        public Image _board;
        public Slider _loadingBar;
        public Text _loadingText;

        private const string FilePath = "Textures/Tips/Tip_{0:D2}";
        private const string Loading = "ローディング中...[{0:D2}%]";

        private const float MaxTime = 3f;
        private float _time;
        private float _percent;
        private bool _progress;

        /// <summary>
        /// -1 is outside the 1–30 range SetSprite draws from, so the first draw is never rejected.
        /// </summary>
        private int _index = -1;

        private void Update()
        {
            if (_progress)
            {
                if (_time < MaxTime)
                {
                    _time += Time.deltaTime;
                    // Percent runs from 0 to 1 over MaxTime: after 1.5 seconds the bar sits at 0.5
                    // and the text shows 50.
                    _percent = _time / MaxTime;

                    _loadingBar.value = _percent;
                    _loadingText.text = string.Format(Loading, (int) (_percent * 100f));
                }
                else
                {
                    // This fires once per SetSprite call, because _progress is cleared right after
                    // it.
                    Api.Events.AddEvent(E.TouchLoadingPanel.GetFromPool());
                    _progress = false;
                    _time = 0f;

                    _loadingBar.value = 0f;
                    _loadingText.text = string.Empty;
                }
            }
        }

        public void SetSprite()
        {
            // 이전 인덱스와 현재 인덱스는 다르게
            int index = 0;

            while (true)
            {
                // The integer Range excludes its upper bound, so indices run from 1 to 30. The
                // loop draws again until the index differs from the last tip shown.
                index = Random.Range(1, 31);
                if (index != _index)
                {
                    break;
                }
            }

            _index = index;

            _time = 0f;
            _loadingBar.value = 0f;
            _progress = true;

            // Index 7 loads Textures/Tips/Tip_07. If no sprite exists at that path, the board
            // keeps its previous picture.
            var sprite = Resources.Load<Sprite>(string.Format(FilePath, _index));

            if (sprite != null)
            {
                _board.sprite = sprite;
            }
        }
    }
}
