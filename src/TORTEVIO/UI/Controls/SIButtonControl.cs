/*
 * Wraps a Unity Button so that its clicks are forwarded to the owning UIGroup, and optionally also
 * the moment a pointer goes down. Init_Inner first runs the image setup from the base class. It
 * then subscribes OnClick to the button's onClick. When ButtonAbility is Click_Press, it also adds
 * a PointerDown entry to the object's EventTrigger, and that entry calls OnPress. The Button and
 * EventTrigger getters look their components up on first use and cache them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 Button 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    [RequireComponent(typeof(Button))]
    public class SIButtonControl : SIImageControl
    {
        /// <summary>
        /// 자동 제공할 트랜지션을 설정합니다. 
        /// UIGroup.OnButtonClick 함수 호출시 OnAutoAction 함수에 전달되며, 
        /// 이 정보를 통하여 로직에서 옵션에 따른 추가 조작이 이뤄지게 됩니다. 
        /// </summary>
        public TORTEVIO.UI.K.ButtonTransition ButtonTransition;
        /// <summary>
        /// 버튼 제공 기능들
        /// </summary>
        public TORTEVIO.UI.K.ButtonAbility ButtonAbility;
        
        /// <summary>
        /// Cached on the first read of Button.
        /// </summary>
        private Button _button;
        /// <summary>
        /// 유니티 Button
        /// </summary>
        public Button Button
        {
            get
            {
                if (_button == null)
                {
                    _button = GetComponent<Button>();
                }
                return _button;
            }
        }

        /// <summary>
        /// The Click_Press setup needs an EventTrigger already on the object, because only Button
        /// is required by the attribute and nothing here adds an EventTrigger.
        /// </summary>
        private EventTrigger _eventTrigger;
        /// <summary>
        /// EventTrigger
        /// </summary>
        protected EventTrigger EventTrigger
        {
            get
            {
                if (_eventTrigger == null)
                {
                    _eventTrigger = GetComponent<EventTrigger>();
                }
                return _eventTrigger;
            }
        }

        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.Button;
        }

        protected override void Init_Inner()
        {
            base.Init_Inner();

            var button = gameObject.GetComponent<Button>();
            // Listeners accumulate: if Init_Inner runs more than once, each click reaches UIGroup
            // once per run.
            button.onClick.AddListener(OnClick);

            if (ButtonAbility == TORTEVIO.UI.K.ButtonAbility.Click_Press)
            {
                //버튼이 눌려지기 시작할 땐
                var trigger = gameObject.GetComponent<EventTrigger>();
                var entry = new EventTrigger.Entry();
                entry.eventID = EventTriggerType.PointerDown;
                entry.callback.AddListener(OnPress);
                trigger.triggers.Add(entry);
            }
        }

        /// <summary>
        /// Public twin of OnClick, so the same forwarding can be hooked up from outside the class.
        /// </summary>
        public void OnClick2()
        {
            UIGroup.OnButtonClick(this);
        }

        private void OnClick()
        {
            UIGroup.OnButtonClick(this);
        }
        /// <summary>
        /// The pointer data is ignored and only the control goes to UIGroup. A press followed by a
        /// release on the same button therefore produces one OnButtonPress and one OnButtonClick
        /// call.
        /// </summary>
        private void OnPress(BaseEventData data)
        {
            UIGroup.OnButtonPress(this);
        }
    }
}
