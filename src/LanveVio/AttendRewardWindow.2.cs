/*
 * Shows the attendance reward board, in either its normal or its newbie variant depending on
 * UI.G.StartPopupType. OpenWinodw picks the current day from the server position, checks every
 * earlier day, lights the current day and lets Update start blinking its highlight.
 * CloseThisWindow turns the same day's images off again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class AttendRewardWindow : PopupWindow
    {        
        public Image[] _blinkImages;

        public Image[] _checkedImages;
        public Image[] _dayImages;
        // isNew
        public Image[] _titles;        
        public GameObject[] _rewardItems;
        public Image[] _banners;

        private int _index;
        /// <summary>
        /// Stays false until OpenWinodw has set _index, so Update does not touch _blinkImages
        /// before a day is chosen.
        /// </summary>
        private bool _indexSetting;
        float _time;
        float _duration = 2f;
        private void Awake()
        {
            _indexSetting = false;
        }

        protected override void Update()
        {
            base.Update();
            if (_indexSetting) WarningImageAlpha();
        }

        void WarningImageAlpha()
        {
            Color c = _blinkImages[_index].color;
            // _time climbs by the frame delta until it reaches 2 seconds, then drops back by 2,
            // which gives a repeating cycle. The alpha is 0.16 plus the value of
            // Melvania.Game.F.Alpha for that time.
            if (_time < _duration)
                _time += Melvania.Timer.DeltaTime();
            else
                _time -= _duration;
            c.a = 0.16f + Melvania.Game.F.Alpha(_time, _duration, 0.16f);
            _blinkImages[_index].color = c;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetRewardWindow();
            SetCheckedImage();

            _dayImages[_index].enabled = true;
            _blinkImages[_index].enabled = true;

            _time = 0;
            _indexSetting = true;
        }

        public override void CloseThisWindow()
        {
            _dayImages[_index].enabled = false;
            _blinkImages[_index].enabled = false;
            base.CloseThisWindow();
        }

        private void SetRewardWindow()
        {
            int isNewbi = UI.G.StartPopupType == T.Bs.StartPopup.NewbiAttendBoard ? 1 : 0;
            if(isNewbi == 1)
                _index = UserData.Instance.ServerValue.NewbiAttendPosition - 1;
            else
                _index = UserData.Instance.ServerValue.AttendPosition - 1;

            // Element 0 of the titles, reward items and banners belongs to the normal board and
            // element 1 to the newbie board. Only the chosen element is shown.
            for(int i = 0; i < 2; ++i)
            {
                bool flag = i == isNewbi;
                _titles[i].enabled = flag;
                _rewardItems[i].SetActive(flag);
                _banners[i].enabled = flag;
            }
        }

        private void SetCheckedImage()
        {
            int checkedMax = _checkedImages.Length;

            for(int i = 0; i < checkedMax; ++i)
            {
                _checkedImages[i].enabled = i < _index;
            }
        }
    }
}
