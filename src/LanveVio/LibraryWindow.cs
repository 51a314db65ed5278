/*
 * Drives the collection screen. When opened, it fills title, count and bonus texts from guardian
 * data and flags menu buttons that have new content. It also blinks two scroll hint arrows while
 * their lists sit near the start. OpenWinodw resets both lists to position zero, so both arrows
 * turn on right after opening; Update then hides each arrow once its list scrolls past a
 * threshold. Button handlers only set focus values and queue events.
 */
using U = UserData;
using K = TORTEVIO.App.K;
using Bs = Melvania;
using VV = TORTEVIO;
using UnityEngine;
using UnityEngine.UI;


namespace LanveVio
{
    public class LibraryWindow : PopupWindow
    {
        /// <summary>
        /// Yellow and Pink format counts, while YellowInfo and PinkInfo format titles; a count and
        /// its title at the same index use the same colour.
        /// </summary>
        const string Yellow = "{0} <color=#FFC200FF>PCS</color>";
        const string Pink = "{0} <color=#FFB3BDFF>PCS</color>";

        const string YellowInfo = "<color=#FFC200FF>{0}</color> {1}";
        const string PinkInfo = "<color=#FFB3BDFF>{0}</color> {1}";

        public Image[] _newIcons;

        public Text[] _titles;
        public Text[] _explains;
        public Text[] _counts;

        public Image _arrow;
        public Image _arrow2;

        public RectTransform _content;
        public RectTransform _content2;

        public Transform _guideBanner;
        public Transform _tipBanner;

        /// <summary>
        /// Length in seconds of one blink cycle, shared by both arrows.
        /// </summary>
        readonly float _duration = 1.5f;

        /// <summary>
        /// Last applied visibility of each arrow; the Image enabled flag is written only when this
        /// changes.
        /// </summary>
        bool _viewArrow = false;
        bool _viewArrow2 = false;

        float _time = 0.0f;
        float _time2 = 0.0f;

        protected override void Start()
        {
            // For one publisher value both banners are hidden, though SetNewIcon still reorders
            // them.
            if(VV.App.Act.Publisher == VV.App.K.Publisher.Shark)
            {
                _guideBanner.gameObject.SetActive(false);
                _tipBanner.gameObject.SetActive(false);
            }
            base.Start();
        }

        protected override void Update()
        {
            base.Update();

            // The first list counts as being at its start while its x position is above -20, for
            // example 0 right after opening; scrolling it to -30 hides the arrow.
            bool isOver = (_content.anchoredPosition.x > -20.0f);          
            bool changed = false;
            // changed is cleared before each check because IsDifference takes it by ref.
            Utl.Common.IsDifference(isOver, _viewArrow, ref changed);
            if (changed)
            {
                _viewArrow = isOver;
                // Turning an arrow on restarts its blink cycle from 0, while turning it off leaves
                // the time where it was.
                if (_viewArrow)
                    _time = 0.0f;

                _arrow.enabled = _viewArrow;
            }

            if (_viewArrow)
                BlinkArrow(_arrow, ref _time);

            // The second list uses its y position instead and counts as being at its start while y
            // is below 50.
            isOver = (_content2.anchoredPosition.y < 50.0f);
            changed = false;
            Utl.Common.IsDifference(isOver, _viewArrow2, ref changed);
            if (changed)
            {
                _viewArrow2 = isOver;
                if (_viewArrow2)
                    _time2 = 0.0f;

                _arrow2.enabled = _viewArrow2;
            }

            if (_viewArrow2)
                BlinkArrow(_arrow2, ref _time2);
        }

        void BlinkArrow(Image arrow, ref float time)
        {
            Color newColor = arrow.color;
            // time grows by the frame time until it reaches _duration, then drops by one cycle on
            // that frame without adding the delta, so 1.52 becomes 0.02. The alpha is then taken
            // from time within the 1.5 second cycle.
            if (time < _duration)
                time += Time.deltaTime;
            else
                time -= _duration;

            newColor.a = Bs.Game.F.Alpha(time, _duration, 1f);
            arrow.color = newColor;
        }

        public void AlbumBtn(int index)
        {
            // index is cast straight to AlbumType, and the focus is set before the album popup
            // request is queued.
            UI.G.FocusAlbumType = (UI.AlbumType)index;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        public void AttendRewardBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The current popup is closed before the reward popup event is queued.
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Api.Events.AddEvent(E.ShowEventPopup.GetFromPool(E.ShowEventPopup.EventType.RewardPopup));
        }

        public void GuideBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuideWindow, E.PopupUIRequest.OpenType.StandAlone));
            
        }

        public void TutorialBtn()
        {
            // StartPopupType is set before the event window request is queued.
            UI.G.StartPopupType = T.Bs.StartPopup.Guide;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.EventWindow, E.PopupUIRequest.OpenType.AddPopup));
            return;
        }

        protected override void OpenWinodw()
        {
            SetNewIcon();
            SetTitle();
            SetExplain();
            // Both lists start at zero, which lies inside both arrow thresholds.
            _content.anchoredPosition = Vector2.zero;
            _content2.anchoredPosition = Vector2.zero;

            _time = 0.0f;

            base.OpenWinodw();
        }

        void SetTitle()
        {
            T.Option.SupportLanguge supportLanguge = S.LocalDisk.Instance.OptionValue.SupportLanguge;

            // The guardian word is appended to the grade and promotion labels only for KR; other
            // languages get just the label.
            string grade = Utl.Common.StringFormat(
                "{0} {1}",
                R.Lang.Text(T.Lang.UI.Common.등급),
                (supportLanguge == T.Option.SupportLanguge.KR) ? R.Lang.Text(T.Lang.UI.GuideExplain.가디언) : string.Empty);

            string scale = Utl.Common.StringFormat(
                "{0} {1}",
                R.Lang.Text(T.Lang.UI.Common.승급),
                (supportLanguge == T.Option.SupportLanguge.KR) ? R.Lang.Text(T.Lang.UI.GuideExplain.가디언) : string.Empty);

            // Titles 0, 1 and 4 to 6 pair a coloured grade or scale name with the suffix, while
            // titles 2 and 3 are plain localized texts.
            _titles[0].text = Utl.Common.StringFormat(YellowInfo, R.Lang.Text(T.SubId.LangGuardian.Grade, 2), grade);
            _titles[1].text = Utl.Common.StringFormat(PinkInfo, R.Lang.Text(T.SubId.LangGuardian.Grade, 3), grade);
            _titles[2].text = R.Lang.Text(T.Lang.UI.GuideExplain.가디언);
            _titles[3].text = R.Lang.Text(T.Lang.UI.Common.코스튬);
            _titles[4].text = Utl.Common.StringFormat(YellowInfo, R.Lang.Text(T.Lang.UI.Common.초월), grade);
            _titles[5].text = Utl.Common.StringFormat(YellowInfo, R.Lang.Text(T.SubId.LangGuardian.Scale, 1), scale);
            _titles[6].text = Utl.Common.StringFormat(PinkInfo, R.Lang.Text(T.SubId.LangGuardian.Scale, 2), scale);
        }

        void SetExplain()
        {
            T.Ud.Guardians guardiansValue = UserData.Instance.GuardiansValue;

            int silver = Bs.Ask.Guardian.HaveOverGradeCount(guardiansValue, T.Guardian.Grade.Silver);
            int gold = Bs.Ask.Guardian.HaveOverGradeCount(guardiansValue, T.Guardian.Grade.Gold);
            int platinum = Bs.Ask.Guardian.HaveOverGradeCount(guardiansValue, T.Guardian.Grade.Platinum);

            int hero = Bs.Ask.Guardian.HaveOverScaleCount(guardiansValue, T.Guardian.Scale.Hero);
            int myth = Bs.Ask.Guardian.HaveOverScaleCount(guardiansValue, T.Guardian.Scale.Myth);

            int openCount = U.Guardian.OpenCount();
            int dps = Bs.Ask.Guardian.AddDpsByHaveGuardian(guardiansValue);

            int haveCostumeCount = Bs.Ask.Guardian.HaveCostumeCount(guardiansValue, U.Instance.MasterValue);
            int totalCostumeDeps = Bs.Ask.Guardian.AddDpsByHaveCostumeGuardian(guardiansValue, U.Instance.MasterValue);

            // Each count index matches the title index and colour set in SetTitle; for example,
            // index 1 is pink in both.
            _counts[0].text = Utl.Common.StringFormat(Yellow, silver);
            _counts[1].text = Utl.Common.StringFormat(Pink, gold);
            _counts[2].text = Utl.Common.StringFormat(Yellow, openCount);
            _counts[3].text = Utl.Common.StringFormat(Yellow, haveCostumeCount);
            _counts[4].text = Utl.Common.StringFormat(Yellow, platinum);
            _counts[5].text = Utl.Common.StringFormat(Yellow, hero);
            _counts[6].text = Utl.Common.StringFormat(Pink, myth);

            // The localized bonus text is itself used as the format string, and the computed value
            // is placed into it.
            _explains[0].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), dps);
            _explains[1].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), totalCostumeDeps);
            // The third explain text is always cleared.
            _explains[2].text = string.Empty;
        }

        void SetNewIcon()
        {
            bool bNew = false;
            // The first button shows its new icon if any of the four guardian album flags stored on
            // disk (AlbumGuardian to AlbumStory, as AlbumWindow reads them) is set.
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumGuardian], false);
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumAwaken], false);
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumLimit], false);
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumStory], false);
            _newIcons[0].enabled = bNew;

            bNew = false;
            // The second button covers the two servant album flags (AlbumPet and AlbumAwakenPet) in the same way.
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumPet], false);
            bNew |= Api.Disk.GetBool(C.Ui.NewIconDiskKey[(int)E.SetNewIcon.TargetType.AlbumAwakenPet], false);
            _newIcons[1].enabled = bNew;


            bNew = false;
            T.Ud.Server serverValue = UserData.Instance.ServerValue;
            // Checks ids 1 to 41. The first id for which GetGuideReward returns false turns the
            // third icon on and stops the scan.
            for (int i = 1; i < 42; ++i)
            {
                if (Bs.Ask.User.GetGuideReward(serverValue, i) == true)
                    continue;

                bNew = true;
                break;
            }
            _newIcons[2].enabled = bNew;

            // Each call moves one banner, so the call order matters. With children A, B, guide,
            // tip, the new case gives tip, guide, A, B, and the other case gives A, B, tip, guide.
            if (bNew)
            {
                _guideBanner.SetAsFirstSibling();
                _tipBanner.SetAsFirstSibling();
            }
            else
            {
                _tipBanner.SetAsLastSibling();
                _guideBanner.SetAsLastSibling();
            }
        }
    }
}
