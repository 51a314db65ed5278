/*
 * Wraps a legacy Unity Text and caches it and its CanvasRenderer on first use. It offers setters
 * for the string, visibility, width, color and font size.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 Text 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    [RequireComponent(typeof(UnityEngine.UI.Text))]
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract class SITextControl : SIPanelControl
    {
        private UnityEngine.UI.Text _text;
        protected UnityEngine.UI.Text Text
        {
            get
            {
                if (_text == null)
                {
                    _text = GetComponent<UnityEngine.UI.Text>();
                }
                return _text;
            }
        }
        
        private CanvasRenderer _canvasRenderer;
        protected CanvasRenderer CanvasRenderer
        {
            get
            {
                if (_canvasRenderer == null)
                {
                    _canvasRenderer = GetComponent<CanvasRenderer>();
                }
                return _canvasRenderer;
            }
        }

        protected override void Init_Inner()
        {
            base.Init_Inner();
        }

        /// <summary>
        /// 문자열을 설정합니다.
        /// <param name="rhs">문자열</param>
        /// </summary>
        public void SetText(string rhs)
        {
            this.Text.text = rhs;
        }

        /// <summary>
        /// 표시 여부를 설정합니다.
        /// <param name="b">표시 여부</param>
        /// </summary>
        public void SetEnable(bool b)
        {
            // Disables only the Text component, which hides it without deactivating the
            // GameObject.
            this.Text.enabled = b;
        }

        /// <summary>
        /// 크기를 설정합니다.
        /// <param name="width">너비</param>
        /// </summary>
        public void SetWidth(float width)
        {
            // Keeps the current anchors, and the rect ends up exactly this wide.
            this.Text.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        }

        public void SetColor(Color c)
        {
            this.Text.color = c;
        }

        /// <summary>
        /// Both values are set so that with Best Fit on, the text cannot grow past the chosen size.
        /// With Best Fit off, only fontSize affects the display.
        /// </summary>
        public void SetFontSize(int size)
        {
            this.Text.fontSize = size;
            this.Text.resizeTextMaxSize = size;
        }

        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.Text;
        }
    }
}
