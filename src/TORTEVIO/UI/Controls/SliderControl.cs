/*
 * Slider wrapper that gives get and set access to the sprites of its background, fill and handle
 * images. Each image is cached on first use. The background is found as a direct child named
 * Background. The fill and handle images come from the Slider's own fillRect and handleRect, so
 * they follow whatever the Slider has assigned rather than child names.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// Background, Fill, Handle 이미지를 제공하는 Slider 입니다.
    /// </summary>
    [RequireComponent(typeof(Slider))]
    public class SliderControl : SIPanelControl
    {
        private Slider _slider;
        private Image _background;
        private Image _fillImage;
        private Image _handleImage;

        /// <summary>
        /// 슬라이더바(인스턴스)
        /// </summary>
        public Slider Slider
        {
            get
            {
                if (_slider == null)
                {
                    _slider = GetComponent<Slider>();
                }
                return _slider;
            }
        }

        /// <summary>
        /// 배경 이미지
        /// </summary>
        public Image Background
        {
            get
            {
                if (_background == null)
                {
                    // Find with a plain name searches direct children only. When Background is
                    // missing, this getter returns null and retries on every call, and the
                    // background sprite methods throw.
                    Transform backgroundTransform = transform.Find("Background");
                    if (backgroundTransform != null)
                    {
                        _background = backgroundTransform.GetComponent<Image>();
                    }
                }
                return _background;
            }
        }

        /// <summary>
        /// 채움 이미지
        /// </summary>
        public Image FillImage
        {
            get
            {
                if (_fillImage == null)
                {
                    // fillRect must be assigned on the Slider. It is read once, so a later change
                    // to fillRect is not picked up while the cached image exists.
                    _fillImage = Slider.fillRect.GetComponent<Image>();
                }
                return _fillImage;
            }
        }

        /// <summary>
        /// 핸들 이미지
        /// </summary>
        public Image HandleImage
        {
            get
            {
                if (_handleImage == null)
                {
                    // handleRect must be assigned on the Slider. It is read only while nothing is
                    // cached.
                    _handleImage = Slider.handleRect.GetComponent<Image>();
                }
                return _handleImage;
            }
        }

        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.Slider;
        }

        protected override void Init_Inner()
        {
            // Runs only the panel setup; all images are looked up lazily instead.
            base.Init_Inner();
        }

        public UnityEngine.Sprite GetBackgroundSprite()
        {
            return this.Background.sprite;
        }

        public void SetBackgroundSprite(UnityEngine.Sprite sprite)
        {
            this.Background.sprite = sprite;
        }

        public UnityEngine.Sprite GetFillImageSprite()
        {
            return this.FillImage.sprite;
        }

        public void SetFillImageSprite(UnityEngine.Sprite sprite)
        {
            this.FillImage.sprite = sprite;
        }

        public UnityEngine.Sprite GetHandleImageSprite()
        {
            return this.HandleImage.sprite;
        }

        public void SetHandleImageSprite(UnityEngine.Sprite sprite)
        {
            this.HandleImage.sprite = sprite;
        }
    }
}
