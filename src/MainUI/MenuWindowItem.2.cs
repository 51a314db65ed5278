/*
 * Base for one row in a menu list, holding the row's texts, icon and action button, with
 * subclasses supplying text and button rules through the empty virtual hooks. Nothing is drawn
 * until EndSetting sets _setting and calls SetMenu. After that, Update calls UpdateMenu every
 * frame and storage-status events run SetButtonEnable again. Start loads the button sprites once
 * from _bType, so SetType must come before Start for the right sprite pair. SetButtonState keeps
 * _interactable and the button's look in step, and ButtonClick checks that flag before acting.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class MenuWindowItem : MonoBehaviour
    {
        public MenuType _mType;
        public BuyType _bType;
        public Image _image;
        public Text _nameText;
        public Text _levelText;
        public Text _infoText;
        public Text _priceText;
        public Button _button;

        /// <summary>
        /// When false, the next Update calls SetLangaugeText, which sets it back to true, so the
        /// texts are redrawn in one frame.
        /// </summary>
        public bool _langSetting;

        protected bool _isMax;
        protected int _level = -1;
        protected int _itemIndex;
        protected int _price = -1;
        protected bool _interactable;
        /// <summary>
        /// Set by EndSetting; until then Update and the storage handler leave the row alone.
        /// </summary>
        protected bool _setting;
        protected bool _pressed;
        protected SpriteState _enableState;
        protected SpriteState _disableState;
        protected string _maxLevel;
        protected int _spriteId;
        T.GameObjectEvents _gameObjectEvents;

        protected virtual void Awake()
        {
            _setting = false;
            _interactable = false;
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        protected virtual void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)

                .Registe<E.UpdateStorageStatus>(e =>
                {
                    // Rows that have not run EndSetting ignore storage updates.
                    if (_setting)
                    {
                        SetButtonEnable();
                    }
                });

            _gameObjectEvents.EndRegiste();

            // Sprites load after the handler is registered, using _bType as it stands at Start.
            SetButtonImage();
        }
        protected virtual void Update()
        {
            if (_setting)
            {
                UpdateMenu();
            }

            if (!_langSetting)
            {
                SetLangaugeText();
            }
        }

        /// <summary>
        /// Stores rhs only when IsDifference returns res as true; the shown sprite changes only
        /// when SetImage runs again.
        /// </summary>
        public void SetSpriteId(int rhs)
        {
            bool res = false;
            Utl.Common.IsDifference(_spriteId, rhs, ref res);
            if (res)
            {
                _spriteId = rhs;
            }
        }

        public virtual void SetLangaugeText()
        {
            SetNameText();
            SetInfoText();

            // The max-level text is read again here so a language change also reaches price labels
            // that use it.
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        /// <summary>
        /// Anything SetMenu reads, such as type, index or sprite id, must be set before this call.
        /// </summary>
        public virtual void EndSetting()
        {
            _setting = true;
            SetMenu();
        }

        protected virtual void UpdateMenu()
        {
        }

        /// <summary>
        /// Draws the image, level and price, then the language texts; a subclass that overrides
        /// this chooses its own set.
        /// </summary>
        protected virtual void SetMenu()
        {
            SetImage();
            SetLevelText();
            SetPriceText();
            SetLangaugeText();
        }

        public void SetType(MenuType mType, BuyType bType)
        {
            _mType = mType;
            _bType = bType;
        }

        public void SetItemIndex(int index)
        {
            _itemIndex = index;
        }

        public void SetName(string name)
        {
            // A null name hides the text instead of clearing it; any string, an empty one
            // included, shows it.
            if (name == null)
            {
                _nameText.enabled = false;
                return;
            }
            _nameText.enabled = true;
            _nameText.text = name;
        }

        public virtual void SetImage()
        {
            _image.sprite = R.UI.Sprite(_spriteId);
        }

        public virtual void SetNameText()
        {
        }

        protected virtual void SetLevelText()
        {
        }

        protected virtual void SetPriceText()
        {
        }

        protected virtual void SetInfoText()
        {
        }

        protected virtual void SetButtonImage()
        {
            // Gold uses the level-button sprites, while Ruby and Cash share the buy-button
            // sprites. Any other _bType loads nothing, and the button takes whatever _disableState
            // already holds. Every row starts with its disabled look.
            switch (_bType)
            {
                case BuyType.Gold:
                    Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
                    break;

                case BuyType.Ruby:
                    Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
                    break;

                case BuyType.Cash:
                    Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
                    break;
            }

            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected virtual void SetButtonEnable()
        {
            // Ruby rows are always switched off here and Cash rows always on; Gold and other types
            // keep their current state unless a subclass overrides this.
            switch (_bType)
            {
                case BuyType.Ruby:
                    SetButtonState(false);
                    break;

                case BuyType.Cash:
                    SetButtonState(true);
                    break;
            }
        }
        public void SetButton()
        {
            SetButtonEnable();
        }

        public virtual void ButtonPressed()
        {
        }
        public virtual void ButtonPressedUp()
        {
        }

        protected virtual void SetButtonState(bool enable)
        {
            // The flag and the look change together, so a click is accepted exactly when the
            // button shows its enabled sprites.
            _interactable = enable;

            if (enable)
            {
                _button.spriteState = _enableState;
                _button.image.sprite = _enableState.highlightedSprite;
            }
            else
            {
                _button.spriteState = _disableState;
                _button.image.sprite = _disableState.highlightedSprite;
            }
        }

        public virtual void ButtonClick()
        {
            // A click event is posted even for a row that is not interactable, as DisableButton,
            // and then nothing else happens.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            switch (_mType)
            {
                case MenuType.Relic:
                    break;

                case MenuType.Shop:
                    break;
            }
        }
    }
}
