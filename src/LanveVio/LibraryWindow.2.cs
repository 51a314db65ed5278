/*
 * Runs the library hub window: it fills collection titles, counts and bonus texts when opened,
 * shows new-content icons from saved flags, and opens the album or guide windows. Update shows a
 * blinking arrow only while the scroll content sits near its start position. OpenWinodw resets the
 * scroll position and the blink timer before the base class opens the window.
 */
using UnityEngine;
using Text = UnityEngine.UI.Text;

namespace LanveVio
{
    public class LibraryWindow : PopupWindow
    {
        #region inspector
        public UnityEngine.UI.Image[] _newIcons;
        public Text[] _titles;
        public Text[] _explains;
        public Text[] _counts;
        public UnityEngine.UI.Image _arrow;
        public RectTransform _content;
        #endregion

        bool _viewArrow;
        float _time;
        float _duration = 1.5f;

        protected override void Update()
        {
            base.Update();

            // The arrow shows while the content's x position is greater than -20, meaning it is
            // scrolled less than 20 units from the start.
            var willChange = _content.anchoredPosition.x > -20;
            var result = false;
            Utl.Common.IsDifference(willChange, _viewArrow, ref result);

            if (result)
            {
                _viewArrow = willChange;
                if (_viewArrow)
                {
                    // Restarting the timer whenever the arrow reappears makes each blink cycle
                    // start at the beginning.
                    _time = 0f;
                }
                _arrow.enabled = _viewArrow;
            }

            if (_viewArrow)
            {
                BlinkArrow();
            }
        }
        void BlinkArrow()
        {
            var color = _arrow.color;

            if (_time < _duration)
            {
                _time += Time.deltaTime;
            }
            else
            {
                // Wraps the timer by subtracting one period instead of zeroing it, keeping the
                // overshoot; for example, 1.52 becomes 0.02.
                _time -= _duration;
            }
            color.a = Melvania.Game.F.Alpha(_time, _duration);
            _arrow.color = color;
        }
        public void AlbumBtn(int index)
        {
            // The album type is stored before the request, so the album window can read it when it
            // opens.
            UI.G.FocusAlbumType = (UI.AlbumType)index;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
        public void GuideBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuideWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
        protected override void OpenWinodw() // 보여질 때
        {
            SetNewIcon();
            SetTitle();
            SetExplain();
            _content.anchoredPosition = Vector2.zero;
            _time = 0f;
            base.OpenWinodw();
        }

        private void SetTitle()
        {
            T.Option.SupportLanguge lang = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            var gradeText = string.Format("{0} {1}", R.Lang.Text(T.Lang.UI.Common.등급),
                lang == T.Option.SupportLanguge.KR ? R.Lang.Text(T.Lang.UI.GuideExplain.가디언) : string.Empty);
            var silverRarity = R.Lang.Text(T.SubId.LangGuardian.Grade, 2);
            var goldRarity = R.Lang.Text(T.SubId.LangGuardian.Grade, 3);
            // Titles 0 and 1 put a colored grade name in front of the shared grade text.
            _titles[0].text = string.Format("<color=#FFC200FF>{0}</color> {1}", silverRarity, gradeText);
            _titles[1].text = string.Format("<color=#FFB3BDFF>{0}</color> {1}", goldRarity, gradeText);
            _titles[2].text = R.Lang.Text(T.Lang.UI.GuideExplain.가디언);
            _titles[3].text = R.Lang.Text(T.Lang.UI.Common.코스튬);
        }
        private void SetExplain()
        {
            var ud = UserData.Instance.GuardiansValue;
            var silverCount = Melvania.Ask.Guardian.HaveOverGradeCount(ud, T.Guardian.Grade.Silver);
            var goldCount = Melvania.Ask.Guardian.HaveOverGradeCount(ud, T.Guardian.Grade.Gold);
            var guardianCount = UserData.Guardian.OpenCount();
            var guardianBonus = Melvania.Ask.Guardian.AddDpsByHaveGuardian(ud);
            var costumeCount = Melvania.Ask.Guardian.HaveCostumeCount(ud, UserData.Instance.MasterValue);
            var costumeBonus = Melvania.Ask.Guardian.AddDpsByHaveCostumeGuardian(ud, UserData.Instance.MasterValue);

            _counts[0].text = silverCount.ToString();
            _counts[1].text = goldCount.ToString();
            _counts[2].text = guardianCount.ToString();
            _counts[3].text = costumeCount.ToString();
            _explains[0].text = string.Format(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), guardianBonus);
            _explains[1].text = string.Format(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), costumeBonus);
        }
        private void SetNewIcon()
        {
            var show = false;
            for (int i = 6; i < 10; i++)
            {
                // Because of short-circuit evaluation, no more disk flags are read once one is
                // true; flags 6 to 9 drive icon 0.
                show = show || Api.Disk.GetBool(C.Ui.NewIconDiskKey[i]);
            }
            _newIcons[0].enabled = show;
            show = false;
            for (int i = 10; i < 12; i++)
            {
                // Flags 10 and 11 drive icon 1.
                show = show || Api.Disk.GetBool(C.Ui.NewIconDiskKey[i]);
            }
            _newIcons[1].enabled = show;
        }
    }
}
