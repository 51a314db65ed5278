/*
 * Drives one season banner. SetSeason stores the season and loads its banner sprite. SetIcon shows
 * a marker when any mission of that season has a reward to claim, and a click makes the season
 * current before opening the season window.
 */
using Api;
using Melvania;
using T;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using Id = Api.Id;
    public class ReprintSeasonItem : MonoBehaviour
    {
        private Image _icon;
        private Image _banner;

        private int _season;

        /// <summary>
        /// Finds the Image on this object on first use and keeps it.
        /// </summary>
        [HideInInspector]
        public Image Banner
        {
            get
            {
                if (_banner == null) _banner = GetComponent<Image>();

                return _banner;
            }
        }

        private void Start()
        {
            if (transform.childCount > 0)
            {
                var child = transform.GetChild(0);
                _icon = child.GetComponent<Image>();
            }
        }
        public void SetSeason(int season)
        {
            _season = season;

            int id = _season;
            // For one publisher value the banner sprite index is one lower, so season 1 loads
            // index 0.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) id--;

            Banner.sprite = R.UI.Sprite(Id.ToId(SubId.GetSpriteAtExtend.UIPanelList__ReturnBanner, id));
        }
        public void SetIcon()
        {
            var reprint = UserData.Instance.ReprintValue;

            // Checks the same eleven mission indices the mission panel builds, stopping at the
            // first loop or first-clear reward that can be claimed.
            var total = 11;
            var canReward = false;

            for (int i = 0; i < total; ++i)
            {
                if (Ask.ReprintDungeon.GetRewardLevelLoop(reprint, _season, i) == true)
                {
                    canReward = true;
                    break;
                }
                else if (Ask.ReprintDungeon.CanRewardLevel(reprint, _season, i) == true)
                {
                    canReward = true;
                    break;
                }
            }

            _icon.enabled = canReward;
        }
        
        public void ButtonClick()
        {
            // The season is set before the window opens because the mission rows read
            // G.ReprintDungeon.Season.
            G.ReprintDungeon.Season = _season;

            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ReprintWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
    }
}
