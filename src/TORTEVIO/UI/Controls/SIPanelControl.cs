/*
 * Abstract IControl at the root of the bound controls. It reports its type as Panel and has an
 * empty setup step, which subclasses call through base.
 */
using TORTEVIO.UI.K;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 Panel 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    public abstract class SIPanelControl : TORTEVIO.UI.Controls.IControl
    {
        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.Panel;
        }

        protected override void Init_Inner()
        {

        }
    }
}
