/*
 * Base behaviour for one menu entry: it keeps name, level, info and price strings, shows or blanks
 * them, and swaps its buy button between enabled and disabled sprites. Subclasses fill the virtual
 * Set*Text hooks through the Set*Str helpers. EndSetting marks the entry ready and runs SetMenu.
 * After that, every frame calls UpdateMenu and every storage-status event reruns SetButtonEnable.
 * Language text is rebuilt on the next frame whenever _langSetting is cleared, and the flag is
 * then set again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using T;
using R;
using P;
using Utl;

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
		/// Cleared from outside to ask for a language refresh. Update then rebuilds the name, info
		/// and max-level text on the next frame and sets this back to true.
		/// </summary>
		public bool _langSetting;

		/// <summary>
		/// While false, the Set*Str methods store their string but write an empty text. An entry
		/// can therefore hold its values while hidden and show them later through SetTextRefresh.
		/// </summary>
		protected bool _textView = false;
		protected bool _isDiff = false;
		protected bool _isMax = false;

		protected int _itemIndex;

		protected int _level = -1;
		protected int _price = -1;

		protected int _spriteId = -1;

		/// <summary>
		/// Only SetButtonState writes this, and ButtonClick reads it to decide whether a press does
		/// anything beyond posting the click event.
		/// </summary>
		protected bool _interactable = false;
		/// <summary>
		/// Stays false until EndSetting, so neither UpdateMenu nor storage events touch an entry
		/// whose data has not been set yet.
		/// </summary>
		protected bool _setting = false;
		protected bool _pressed = false;

		protected UnityEngine.UI.SpriteState _enableState;
		protected UnityEngine.UI.SpriteState _disableState;

		protected string _nameStr;
		protected string _levelStr;
		protected string _infoStr;
		protected string _priceStr;

		protected string _maxLevel;

		protected GameObjectEvents _gameObjectEvents = null;

		protected virtual void Awake()
		{
			_setting = false;
			_interactable = false;
			_maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
			_langSetting = true;
		}

		protected virtual void Start()
		{
			_gameObjectEvents = new GameObjectEvents(this, 0);

			SetEventRegiste();

			SetButtonImage();
		}

		protected virtual void Update()
		{
			if (_setting == true)
				UpdateMenu();

			if (_langSetting == false)
				SetLangaugeText();
		}

		protected virtual void SetEventRegiste()
		{
			_gameObjectEvents.Registe((E.UpdateStorageStatus e) => 
			{
				if (_setting == true)
					SetButtonEnable();
			});

			_gameObjectEvents.EndRegiste();
		}

		public virtual void SetTextRefresh()
		{
			_textView = true;

			if (_nameText != null)
				_nameText.text = _nameStr;
			if (_levelText != null)
				_levelText.text = _levelStr;
			if (_infoText != null)
				_infoText.text = _infoStr;
			if (_priceText != null)
				_priceText.text = _priceStr;
		}

		public virtual void SetTextRemove()
		{
			_textView = false;

			if (_nameText != null)
				_nameText.text = string.Empty;
			if (_levelText != null)
				_levelText.text = string.Empty;
			if (_infoText != null)
				_infoText.text = string.Empty;
			if (_priceText != null)
				_priceText.text = string.Empty;
		}

		/// <summary>
		/// Stores rhs only when IsDifference reports a change. SetImage treats -1 as no sprite and
		/// leaves the image alone.
		/// </summary>
		public void SetSpriteId(int rhs)
		{
			var isDiff = false;

			Utl.Common.IsDifference(_spriteId, rhs, ref isDiff);

			if (isDiff)
				_spriteId = rhs;
		}

		public virtual void SetLangaugeText()
		{
			SetNameText();
			SetInfoText();

			_maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
			_langSetting = true;
		}
			
		public virtual void EndSetting()
		{
			_setting = true;
			SetMenu();
		}

		protected virtual void UpdateMenu()
		{
			// nothing
		}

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

		/// <summary>
		/// A null name hides the text component instead of writing an empty string; any other value
		/// re-enables it.
		/// </summary>
		public void SetName(string name)
		{
			if (name == null)
			{
				_nameText.enabled = false;
			}
			else
			{
				_nameText.enabled = true;
				_nameText.text = name;
			}
		}

		public virtual void SetImage()
		{
			if (_spriteId == -1)
				return;
			
			_image.sprite = R.UI.CashedSprite(_spriteId);
		}

		public virtual void SetNameText()
		{
			// nothing
		}

		protected void SetNameStr(string s)
		{
			_nameStr = s;
		
			_nameText.text = _textView == false ? string.Empty : _nameStr;
		}

		protected virtual void SetLevelText()
		{
			// nothing
		}

		protected void SetLevelStr(string s)
		{
			_levelStr = s;

			_levelText.text = _textView == false ? string.Empty : _levelStr;
		}

		protected virtual void SetPriceText()
		{
			// nothing
		}

		protected void SetPriceStr(string s)
		{
			_priceStr = s;

			_priceText.text = _textView == false ? string.Empty : _priceStr;
		}

		protected virtual void SetInfoText()
		{
			// nothing
		}

		protected void SetInfoStr(string s)
		{
			_infoStr = s;

			_infoText.text = _textView == false ? string.Empty : _infoStr;
		}

		/// <summary>
		/// Ruby and Cash share one sprite set and Gold uses another; any other buy type loads
		/// neither state. The button always starts with the disabled look until SetButtonState
		/// changes it.
		/// </summary>
		protected virtual void SetButtonImage()
		{
			switch (_bType)
			{
				case BuyType.Gold:
					Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
					break;

				case BuyType.Ruby:
					Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
					break;

				case BuyType.Cash:
					Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
					break;
			}
			
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;
		}

		/// <summary>
		/// Ruby entries are set disabled and Cash entries enabled; Gold and other types keep their
		/// current state. The method is virtual, so subclasses can replace this rule.
		/// </summary>
		protected virtual void SetButtonEnable()
		{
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
			// nothing
		}
		
		public virtual void ButtonPressedUp()
		{
			// nothing
		}

		protected virtual void SetButtonState(bool enable)
		{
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

		/// <summary>
		/// The click event is posted before the check, so pressing a disabled button still sends a
		/// DisableButton click. Only an interactable button goes on to the menu-type switch.
		/// </summary>
		public virtual void ButtonClick()
		{
			// 버튼 클릭 인식
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (_interactable == false)
				return;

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
