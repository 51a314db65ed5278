/*
 * Wraps a legacy Unity InputField. It caches the field, its placeholder Text and its text
 * component on first use. It offers setters for the entered text, the hint text, the field width
 * and the colors of both texts. Placeholder and TextComponent are both reached through the
 * InputField, so they rely on those references being assigned on it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 InputField 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    [RequireComponent(typeof(InputField))]
    public class SIInputFieldControl : SIImageControl
    {
        private InputField _inputField;
        /// <summary>
        /// InputField
        /// </summary>
        public InputField InputField
        {
            get
            {
                if (_inputField == null)
                {
                    _inputField = GetComponent<InputField>();
                }
                return _inputField;
            }
        }

        private UnityEngine.UI.Text _placeholder;
        /// <summary>
        /// Placeholder(Text)
        /// </summary>
        public UnityEngine.UI.Text Placeholder
        {
            get
            {
                if (_placeholder == null)
                {
                    // The placeholder is read as a legacy Text. If it is some other graphic, this
                    // yields null and the placeholder setters throw.
                    _placeholder = InputField.placeholder.GetComponent<UnityEngine.UI.Text>();
                }
                return _placeholder;
            }
        }

        private UnityEngine.UI.Text _textComponent;
        /// <summary>
        /// TextComponent(Text)
        /// </summary>
        public UnityEngine.UI.Text TextComponent
        {
            get
            {
                if (_textComponent == null)
                {
                    // Read once; if the InputField's text component is swapped later, this cache
                    // still points at the old one.
                    _textComponent = InputField.textComponent;
                }
                return _textComponent;
            }
        }
        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.InputField;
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
            // Writes the InputField's own value rather than the displayed Text, so the field stays
            // in sync with what is shown.
            this.InputField.text = rhs;
        }

        /// <summary>
        /// 문자열을 설정합니다.
        /// <param name="rhs">힌트문자열</param>
        /// </summary>
        public void SetPlaceholderText(string rhs)
        {
            // Changes only the hint shown while the field is empty; the entered value is
            // untouched.
            this.Placeholder.text = rhs;
        }

        /// <summary>
        /// 크기를 설정합니다.
        /// <param name="width">너비</param>
        /// </summary>
        public void SetWidth(float width)
        {
            // Resizes the RectTransform of the InputField's target image while keeping its
            // anchors, so the rect ends up exactly this wide whatever the anchor setup.
            this.InputField.image.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        }

        /// <summary>
        /// 글씨 칼라
        /// </summary>
        public void SetTextColor(Color c)
        {
            // Colors only the entered text; the hint keeps its own color, set through
            // SetPlaceholderColor.
            this.TextComponent.color = c;
        }

        /// <summary>
        /// 글씨 칼라
        /// </summary>
        public void SetPlaceholderColor(Color c)
        {
            this.Placeholder.color = c;
        }
    }
}
