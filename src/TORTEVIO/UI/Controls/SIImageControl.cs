/*
 * Base for controls drawn with a Unity Image. It caches the Image and CanvasRenderer on first
 * access and keeps a serialized backup of the sprite name. It also holds a sprite info value that
 * is set from outside. The name backup is filled lazily from the current sprite while it is empty,
 * and SetSprite keeps the sprite and the backup in step by writing both.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// C# 에서 바인딩 하여 사용하는 Image 입니다.
    /// 
    /// ※ Addressable 기능 적용으로 혼재해서 사용하지 말고, 기존방식/신규방식 선택해서 일관성있게 차용
    /// 
    /// 주의! 모든 신규 프로젝트의 경우 SIAddressableImageControl 로 하시기 바랍니다.
    /// SIImageControl 은 기존버전의 호환성을 위한 목적으로만 유지됩니다.
    /// </summary>
    [RequireComponent(typeof(Image))]
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract class SIImageControl : SIPanelControl
    {
        /// <summary>
        /// Serialized so a name stored in the editor is kept in the saved object, and hidden from
        /// the inspector; SpriteNameBackUp wraps it.
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public string _spriteNameBackUp;

        /// <summary>
        /// 최초 호출시에 코드 소스에 자동으로 백업
        /// 외부에서 쓰기가 가능한(set) 유일한 속성임
        /// </summary>
        public string SpriteNameBackUp
        {
            get
            {
                // Only an empty backup is filled in. Once a name is stored, it stays even if the
                // sprite is later changed directly on Image; SetSprite is the path that also
                // refreshes it.
                if(string.IsNullOrEmpty(_spriteNameBackUp) && Image != null && Image.sprite != null)
                {
                    _spriteNameBackUp = Image.sprite.name;
                }

                return _spriteNameBackUp;
            }
            set
            {
                _spriteNameBackUp = value;
            }
        }

        private Image _image;
        /// <summary>
        /// Image 
        /// </summary>
        public Image Image
        {
            get
            {
                if (_image == null)
                {
                    _image = GetComponent<Image>();
                }
                return _image;
            }
        }
        
        private CanvasRenderer _canvasRenderer;
        /// <summary>
        /// CanvasRenderer 
        /// </summary>
        public CanvasRenderer CanvasRenderer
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
        
        /// <summary>
        /// 화면보이기 여부
        /// </summary>
        public bool SpriteEnable
        {
            get
            {
                // Toggles only the Image component, so the GameObject and its children stay
                // active.
                return Image.enabled;
            }
            set
            {
                Image.enabled = value;
            }
        }

        /// <summary>
        /// 런칭시 설정한 최초의 스프라이트 소스
        /// </summary>
        private TORTEVIO.Sprite.T.Info _sprietInfo;
        /// <summary>
        /// 런칭시 설정한 최초의 스프라이트 소스
        /// </summary>
        public TORTEVIO.Sprite.T.Info SprietInfo
        {
            get
            {
                return _sprietInfo;
            }
        }

        /// <summary>
        /// Only stores the info; the displayed sprite is not touched here.
        /// </summary>
        public void SetSprietInfoAndUpdataSprite(TORTEVIO.Sprite.T.Info info)
        {
            _sprietInfo = info;
        }

        /// <summary>
        /// 컨트롤 타입
        /// </summary>
		protected override TORTEVIO.UI.K.ControlType InnerGetControlType() { return TORTEVIO.UI.K.ControlType.Image; }
        /// <summary>
        /// 기능별 구현부
        /// </summary>
        protected override void Init_Inner()
        {
            base.Init_Inner();
        }

        public void SetSprite(UnityEngine.Sprite sprite)
        {
            this.Image.sprite = sprite;
            // The sprite must not be null. Its name is read after the Image has already been
            // assigned, so a null argument clears the Image and then throws.
            _spriteNameBackUp = sprite.name;
        }
    }
}
