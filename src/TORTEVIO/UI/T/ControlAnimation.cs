/*
 * Serializable record that pairs a control with an animator controller and an animation kind.
 * Changing the kind through SetAnimationKind broadcasts an event carrying the old and new kinds.
 * The other setters simply store their value.
 */
using System;
using TORTEVIO.Event.K;
using TORTEVIO.UI.Controls;
using TORTEVIO.UI.K;

namespace TORTEVIO.UI.T
{
    /// <summary>
    /// Control과 1:1로 붙어 다니는 애니메이션 클래스
    /// </summary>
    [Serializable]
    public class ControlAnimation
    {
        [UnityEngine.SerializeField]
        private UnityEngine.RuntimeAnimatorController _animationControl;
        /// <summary>
        /// 애니메이션 클립
        /// </summary>
        public UnityEngine.RuntimeAnimatorController AnimationControl { get { return _animationControl; } }
        public void SetAnimationControl(UnityEngine.RuntimeAnimatorController rhs)
        {
            _animationControl = rhs;
        }

        [UnityEngine.SerializeField]
        private TORTEVIO.UI.K.Animation _animationKind;
        /// <summary>
        /// 애니메이션 종류
        /// </summary>
        public TORTEVIO.UI.K.Animation AnimationKind { get { return _animationKind; } }
        public void SetAnimationKind(TORTEVIO.UI.K.Animation rhs)
        {
            // Only a real change is broadcast; setting the same kind is silent.
            if (this._animationKind != rhs)
            {
                TORTEVIO.Event.T.UI.UpdateControlAnimation.UpdateData ud = new TORTEVIO.Event.T.UI.UpdateControlAnimation.UpdateData
                {
                    OldAnimationKind = this._animationKind,
                    NewAnimationKind = rhs
                };
                // The event goes out before _animationKind is updated, so a listener reading
                // AnimationKind during the event still sees the old kind.
                TORTEVIO.Event.F.UI.UpdateControlAnimation(UI_UpdateControlAnimation.AnimationKind, ud);
            }

            _animationKind = rhs;
        }

        [UnityEngine.SerializeField]
        private TORTEVIO.UI.Controls.IControl _control;
        /// <summary>
        /// 조정자
        /// </summary>
        public TORTEVIO.UI.Controls.IControl Control { get { return _control; } }
        public void SetControl( TORTEVIO.UI.Controls.IControl rhs)
        {
            _control = rhs;
        }
    }
}
