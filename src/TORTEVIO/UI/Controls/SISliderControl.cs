/*
 * Wraps a Unity Slider and exposes its value and the sprite of its fill image. The value accessors
 * go straight through the cached Slider. The fill image is found by name: it searches the direct
 * children for "Fill Area", then that object's direct children for "Fill". It is cached once
 * found.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 Slider 입니다.
    /// 
    /// 주의! 예전 방식으로 로직으로 제어하는 경우에 사용합니다.
    /// </summary>
    [RequireComponent(typeof(Slider))]
    public abstract class SISliderControl : SIPanelControl
    {
        private Image _image;
        private Slider _slider;

        private void SetImage()
        {
            // The search stops once an image is cached. While none is found, it repeats on every
            // sprite access.
            if (_image != null) { return; }
            for (int i = 0; i < this.transform.childCount; i++)
            {
                Transform childTransform = this.transform.GetChild(i);
                if (childTransform.name == "Fill Area")
                {
                    for (int j = 0; j < childTransform.transform.childCount; j++)
                    {
                        Transform child0Transform = childTransform.transform.GetChild(j);
                        if (child0Transform.name == "Fill")
                        {
                            // There is no break, so when several children match, the last matching
                            // Fill decides, even if it has no Image.
                            _image = child0Transform.GetComponent<Image>();
                        }
                    }
                }
            }
        }
        

        /// <summary>
        /// 슬라이더바 값 설정(0~1)
        /// </summary>
        public void SetSliderValue(float normal)
        {
            // The Slider clamps the value to its own min and max, so the 0..1 range holds only
            // when the slider is configured that way.
            this.Slider.value = normal;
        }

        /// <summary>
        /// 슬라이더바 값(0~1)
        /// </summary>
        public float SliderValue
        {
            get
            {
                return this.Slider.value;
            }
        }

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
        /// 슬라이더바 스프라이트
        /// </summary>
        public UnityEngine.Sprite Sprite
        {
            get
            {
                SetImage();
                // Null when no Fill image exists.
                if (_image == null) { return null; }
                return _image.sprite;
            }
        }

        /// <summary>
        /// 슬라이더바 스프라이트 설정
        /// </summary>
        public void SetSprite(UnityEngine.Sprite sprite)
        {
            SetImage();
            // Does nothing when no Fill image exists.
            if (_image == null) { return; }
            _image.sprite = sprite;
        }
    }
}
