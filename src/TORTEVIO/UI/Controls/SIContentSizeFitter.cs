/*
 * Abstract panel control that reports its control type as ContentSizeFitter and carries a
 * Direction setting of Vertical or Horizontal.
 */
using UnityEngine;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 ContentSizeFitter 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    public abstract class SIContentSizeFitter : SIPanelControl
    {
        public enum DirectionKind { Vertical, Horizontal }
        public DirectionKind Direction;
        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.ContentSizeFitter;
        }

        /// <summary>
        /// Replaces the panel setup without calling base; that base body is also empty, so nothing
        /// is skipped.
        /// </summary>
        protected override void Init_Inner()
        {

        }
    }
}
