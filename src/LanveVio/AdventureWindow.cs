/*
 * Expedition overview window. Update blinks two scroll-hint arrows while their content sits near
 * its starting edge and refreshes the countdowns once per second. SetTimeText shows, for each
 * expedition kind, whether it is ready, counting down, or complete. Opening the window fills in
 * the grade titles, owned-servant counts and collection bonuses, and loads the ready and complete
 * strings that the timers depend on.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using UI;



namespace LanveVio
{
    public class AdventureWindow : PopupWindow
    {
        /// <summary>
        /// Index i in these arrays matches expedition kind i + 1 for timers. The title, explain and
        /// count arrays use four fixed slots.
        /// </summary>
        public Text[] _timers;
        public Text[] _titles;
        public Text[] _explains;
        public Text[] _counts;

        public Image _arrow;
        public Image _subArrow;

        public RectTransform _content;
        public RectTransform _subContent;

        private bool _viewArrow;
        private bool _viewSubArrow;

        /// <summary>
        /// _timerTime accumulates frame time toward one-second timer refreshes, while _time and
        /// _subTime are the blink phases of the two arrows.
        /// </summary>
        private float _timerTime;
        private float _time;
        private float _subTime;

        private const float Duration = 1.5f;
        private const string TimeFormat = "{0:D2} <color=#E0DD00FF>:</color> {1:D2} <color=#E0DD00FF>:</color> {2:D2}";
        private const string InfoFormat = "<color=#FFC200FF>{0}</color> {1}";

        private string _ready;
        private string _complete;

        protected override void Start()
        {
            SetContentGuide(T.Server.ContentsGuide.서번트탐험);
            base.Start();
        }

        protected override void Update()
        {
            base.Update();

            // The arrow is shown while the content sits within 20 units of its left start. When it
            // reappears, its blink restarts from phase 0.
            bool visible = _content.anchoredPosition.x > -20;
            bool diff = false;
            Utl.Common.IsDifference(visible, _viewArrow, ref diff);
            
            if(diff)
            {
                _viewArrow = visible;

                if(_viewArrow)
                {
                    _time = 0;
                }
                
                _arrow.enabled = _viewArrow;
            }

            if(_viewArrow)
                BlinkArrow();

            // The sub arrow tracks the vertical position of _subContent in the same way, using a
            // threshold of 20.
            visible = _subContent.anchoredPosition.y < 20;
            diff = false;
            Utl.Common.IsDifference(visible, _viewSubArrow, ref diff);

            if(diff)
            {
                _viewSubArrow = visible;

                if(_viewSubArrow)
                {
                    _subTime = 0;
                }
                
                _subArrow.enabled = _viewSubArrow;
            }

            if(_viewSubArrow)
                BlinkSubArrow();

            // Refreshes once per accumulated second and keeps the remainder. Example: frames of
            // 0.4s give 0.4, 0.8, 1.2, and on the next frame the value drops to 0.2 and the text
            // refreshes.
            if(_timerTime < 1)
                _timerTime += UnityEngine.Time.deltaTime;
            else
            {
                _timerTime -= 1;
                SetTimeText();
            }
        }

        private void BlinkArrow()
        {
            UnityEngine.Color col = _arrow.color;

            // The phase wraps by subtracting Duration rather than resetting, so the blink cycle
            // keeps its timing.
            if(_time < Duration)
                _time += UnityEngine.Time.deltaTime;
            else
                _time -= Duration;

            col.a = Melvania.Game.F.Alpha(_time, Duration, 1f);
            _arrow.color = col;
        }

        private void BlinkSubArrow()
        {
            UnityEngine.Color col = _subArrow.color;

            if(_subTime < Duration)
                _subTime += UnityEngine.Time.deltaTime;
            else
                _subTime -= Duration;

            col.a = Melvania.Game.F.Alpha(_subTime, Duration, 1f);
            _subArrow.color = col;
        }

        private void SetTimeText()
        {
            T.Ud.Server userValue = UserData.Instance.ServerValue;
            DateTime now = DateTime.UtcNow;

            for(int i = 0; i < _timers.Length; i++)
            {
                int kind = i + 1;

                DateTime endTime = userValue.GetAdventureCompleteTime(kind);

                // The ready text is shown when no end time has been set or when the kind is not
                // adventuring. Otherwise the window shows a countdown before the end time and the
                // complete text after it.
                if(endTime == C.Time.BeginTime || !Melvania.Ask.Adventure.IsAdventuring((T.Server.AdventureKind)kind, userValue))
                    _timers[i].text = _ready;
                else if(now < endTime)
                {
                    TimeSpan time = endTime - now;

                    // Hours come from TotalHours, so waits longer than a day show as, for example,
                    // 26 : 05 : 09.
                    _timers[i].text = Utl.Common.StringFormat(TimeFormat, (int)time.TotalHours, time.Minutes, time.Seconds);
                }
                else
                    _timers[i].text = _complete;
            }
        }

        public void AdventureBtn(int index)
        {
            G.FocusInfoType = InformationType.None;
            // The button index is used directly as the expedition kind. The exploration window
            // opens only for a valid kind, and the click event reports the button as enabled or
            // disabled to match.
            G.FocusAdventureKind = (T.Server.AdventureKind)index;
            bool adventuring = Melvania.Ask.Adventure.IsValidAdventureKind(G.FocusAdventureKind);

            if(adventuring)
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ExplorationWindow, E.PopupUIRequest.OpenType.StandAlone));

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(adventuring ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));   
        }

        protected override void OpenWinodw()
        {
            SetTitle();
            SetExplain();
            
            _content.anchoredPosition = UnityEngine.Vector2.zero;
            _time = 0;

            // These strings must be loaded before SetTimeText runs, because timers that are not
            // counting down show them.
            _ready = R.Lang.Text(T.SubId.LangExploration.Alert, 0);
            _complete = R.Lang.Text(T.SubId.LangExploration.Alert, 1);

            SetTimeText();
            base.OpenWinodw();
        }

        private void SetTitle()
        {
            var option = S.LocalDisk.Instance.OptionValue;
            T.Option.SupportLanguge supportLanguge = option.SupportLanguge;
            // The servant word is added after the grade label only when the language is KR, and
            // other languages get an empty string in that place.
            string guardian = Utl.Common.StringFormat("{0} {1}", R.Lang.Text(T.Lang.UI.Common.등급), supportLanguge == T.Option.SupportLanguge.KR ? R.Lang.Text(T.Lang.UI.Common.서번트) : string.Empty);

            _titles[0].text = Utl.Common.StringFormat(InfoFormat, R.Lang.Text(T.SubId.LangGuardian.Grade, 1), guardian);
            _titles[1].text = Utl.Common.StringFormat(InfoFormat, R.Lang.Text(T.SubId.LangGuardian.Grade, 2), guardian);
            _titles[2].text = Utl.Common.StringFormat(InfoFormat, R.Lang.Text(T.SubId.LangGuardian.Grade, 3), guardian);
            _titles[3].text = Utl.Common.StringFormat(InfoFormat, R.Lang.Text(T.Lang.UI.Common.초월), guardian);
        }

        private void SetExplain()
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            int haveCount = Melvania.Ask.Servant.HaveCount(guardians);
            // The extra success rate is looked up from the owned-servant count, so the table needs
            // an entry for every possible count.
            int percent = C.Adventure.DefaultPercent[haveCount];
            int silverCount = Melvania.Ask.Servant.HaveOverGradeCount(guardians, T.Guardian.Grade.Silver);
            int goldCount = Melvania.Ask.Servant.HaveOverGradeCount(guardians, T.Guardian.Grade.Gold);
            int platinumCount = Melvania.Ask.Servant.HaveOverGradeCount(guardians, T.Guardian.Grade.Platinum);

            _counts[0].text = haveCount.ToString();
            _counts[1].text = silverCount.ToString();
            _counts[2].text = goldCount.ToString();
            _counts[3].text = platinumCount.ToString();

            _explains[0].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_추가_성공률), percent);
            // Each collection bonus is 5 per servant counted at that grade; for example, 3 gold
            // servants give 15.
            _explains[1].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), silverCount * 5);
            _explains[2].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), goldCount * 5);
            _explains[3].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.컬렉션_보너스), platinumCount * 5);
        }
    }
}
