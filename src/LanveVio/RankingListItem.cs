/*
 * One row of the ranking list: rank, nickname and record of one RankingDataCommon entry. The panel
 * sets the ranking type and view type, then SetData and SetMenu; the record text follows the type
 * (highest stage, mission points, or raid damage and clear time). SetBannerActive shows the banner
 * that closes a Record list; ItemClick opens the row's player's details. Clearing _langSetting rebuilds the texts on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;
using T.Bs;
using T.Ranking;

namespace LanveVio
{
    public class RankingListItem : MonoBehaviour
    {
        public Text _rankText;
        public Text _nameText;
        public Text _recordText;
        public GameObject _banner;

        /// <summary>
        /// Cleared by the panel on a language change; Update then redraws the texts once and sets
        /// this back to true.
        /// </summary>
        public bool _langSetting;

        private RankingType _rType;
        private RankingViewType _vType;
        private RankingDataCommon _data;

        private void Awake()
        {
            _langSetting = true;
        }

        private void Update()
        {
            if (_langSetting == false)
            {
                SetMenu();
                _langSetting = true;
            }
        }

        public void SetRankingType(RankingType type)
        {
            _rType = type;
        }

        public void SetRankingViewType(RankingViewType type)
        {
            _vType = type;
        }

        /// <summary>
        /// Rows are reused, so a new entry also hides the banner a Record list may have shown.
        /// </summary>
        public void SetData(RankingDataCommon data)
        {
            _data = data;
            SetBannerActive(false);
        }

        /// <summary>
        /// Opens the row's player's details: UserDetailWindow asks the server for the user G.UserDetail names.
        /// </summary>
        public void ItemClick()
        {
            if (_data == null)
            {
                return;
            }
            UI.G.UserDetail = new UserDetail { UserId = _data.UserId, RankingType = _rType };
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.UserDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void SetBannerActive(bool active)
        {
            if (_banner != null)
            {
                _banner.SetActive(active);
            }
        }

        public void SetMenu()
        {
            if (_data == null)
            {
                return;
            }

            _rankText.text = Melvania.Game.F.GetRankText(_data.Ranking, _rType);
            _nameText.text = _data.NickName;

            // Stage and mission rows carry their value in HighestStage; raid rows in Damage and
            // ClearTime.
            if (_rType == RankingType.Stage || _rType == RankingType.MissionPoint)
            {
                _recordText.text = Melvania.Game.F.GetRankInfoText(_data.HighestStage, 0f, _rType);
            }
            else
            {
                _recordText.text = Melvania.Game.F.GetRankInfoText(_data.Damage, _data.ClearTime, _rType);
            }
        }
    }
}
