/*
 * Runs the master level-up row of a menu: the main button asks for one level, and two multiplier
 * buttons ask for 10 and 50. The multiplier buttons appear after repeated taps or a long press and
 * hide again when idle. Update drives this through _clickCount, _time and _btnView. Rebirth and
 * cash events refresh the level, price and damage texts through SetMasterMenu, which does nothing
 * until _data has been assigned. Prices are compared with the number already on screen before a
 * text is rewritten.
 */
using Api;
using T;
using Utl;

using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
	public class MasterMenuItem : MenuWindowItem
	{
		public Image _frame;
		public Image _grade;

		/// <summary>
		/// These arrays are parallel by index: index 0 is the ×10 button and any other index is
		/// ×50. Awake sizes the state arrays from _mulBtns and _mulPrices from _mulPriceTexts.
		/// </summary>
		public Text[] _mulPriceTexts;
		public Button[] _mulBtns;
		public GameObject[] _mulBtnObjs;

		public Text _levelText2;

		/// <summary>
		/// Acts as a gate: SetMasterMenu and SetButtonEnable return at once, and SetLevelText stops
		/// after the plain level, until a rebirth response or a master or map cash event assigns
		/// this.
		/// </summary>
		private T.Db.Master.Damage _data;
		private SpriteState[] _mulEnableStates;
		private SpriteState[] _mulDisableStates;
		private bool[] _mulInteractables;

		private int[] _mulPrices;

		private GameObjectEvents _gameObjectEvents;

		/// <summary>
		/// _time counts seconds since the last tap, _clickCount counts recent taps, and _btnView
		/// says whether the multiplier buttons are showing.
		/// </summary>
		private float _time = 0f;
		private int _clickCount = 0;
		private bool _btnView = false;
		private bool _isDiff = false;

		protected override void Awake()
		{
			base.Awake();

			// Marked unset here; SetLangaugeText sets it back to true after it fills the name, the
			// menu and the max-level label.
			_langSetting = false;

			_mulInteractables = new bool[_mulBtns.Length];
			_mulEnableStates = new SpriteState[_mulBtns.Length];
			_mulDisableStates = new SpriteState[_mulBtns.Length];
			_mulPrices = new int[_mulPriceTexts.Length];
		}

		protected override void Start()
		{
			base.Start();
			EndSetting();

			_gameObjectEvents = new GameObjectEvents(this)
				.Registe<E.Rebirth>(e =>
				{
					if(e.EventType == E.Rebirth.Type.Response)
					{
						if (_data == null)
							_data = DataBase.Instance.MasterValue.Damage;

						// The icon is rebuilt from the equipped costume and the rebirth count, so
						// it is redrawn after every rebirth.
						Resource.Icon.Master.Set(_image, _frame, _grade,
							S.Master.Instance.GameData.EquipCostume(),
							UserData.Instance.ServerValue.RebirthCount);
							
						SetMasterMenu();
					}
				})
				.Registe<E.UpdateCash>(e => 
				{
					// Cash updates are ignored until the base class reports _setting.
					if(_setting)
					{
						// 마스터 버튼 갱신
						switch(e.Category)
						{
							case T.Cash.Category.Master:
								if(e.Type == T.Cash.Type.Master_LevelUp
									|| e.Type == T.Cash.Type.Master_Init
									|| e.Type == T.Cash.Type.Master_Update)
								{
									if (_data == null)
										_data = DataBase.Instance.MasterValue.Damage;

									SetMasterMenu();
								}
								// The icon is redrawn only on master init or a costume change, not
								// on level-ups.
								if( e.Type == T.Cash.Type.Master_Init
								 || e.Type == T.Cash.Type.Master_ChangeEquipCostume)
										Resource.Icon.Master.Set(_image, _frame, _grade,
											S.Master.Instance.GameData.EquipCostume(),
											UserData.Instance.ServerValue.RebirthCount);
								break;
							case T.Cash.Category.Map:
								if(e.Type == T.Cash.Type.Map_Rebirth)
								{
									// A map rebirth reloads _data unconditionally, while the
									// master branches assign it only when it is null.
									_data = DataBase.Instance.MasterValue.Damage;
									SetMasterMenu();
								}
								else if(e.Type == T.Cash.Type.Map_UpdateStage)
								{
									SetInfoText();
								}
								break;
							case T.Cash.Category.Guardian:
								if(e.Type != T.Cash.Type.Guardian_Init)
								{
									SetInfoText();
								}
								break;
							case T.Cash.Category.Relic:
								if(e.Type != T.Cash.Type.Relic_Init)
								{
									// A MasterPriceDown relic changes only the costs; other relic
									// changes affect the damage shown in the info text.
									if(e.RelicType == Relic.RelicType.MasterPriceDown)
										SetPriceText();
									else
										SetInfoText();
								}
								break;
						}
					}
				})
				;
			_gameObjectEvents.EndRegiste();
		}

		protected override void Update()
		{
			base.Update();
			// Worked timing: three taps, each within 1 s of the one before, raise _clickCount to
			// 3, which is above 2, so the buttons show. A 1 s gap with the buttons hidden resets
			// the count. Once shown, 1.5 s without a tap hides them.
			if(_clickCount > 0)
			{
				_time += Time.deltaTime;
				if(_btnView)
				{
					if(_time > 1.5f )
						MulBtnView(false);
				}
				else
				{
					if(_time < 1f)
					{
						if (_clickCount > 2)
							MulBtnView(true);
					}
					else
					{
						_time = 0f;
						_clickCount = 0;
					}
				}
			}
		}

		private void MulBtnView(bool b)
		{
			_btnView = b;
			// Hiding clears the tap count, so showing the buttons again needs a fresh run of taps.
			if (b == false) _clickCount = 0;
			_time = 0f;

			for (int i = 0; i < _mulBtnObjs.Length; i++)
				_mulBtnObjs[i].SetActive(b);
		}

		public override void SetNameText()
		{
			_nameText.text = R.Lang.Text(T.SubId.LangMaster.Name, 1);
		}

		public override void SetLangaugeText()
		{
			SetNameText();
			SetMasterMenu();
			_maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
			_langSetting = true;
		}

		public override void ButtonClick()
		{
			Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.Base : ButtonClickType.BlockClick));

			if(!_interactable)
				return;

			// If a long press has just happened, the following click only clears the flag and
			// sends no level-up request.
			if(_pressed)
			{
				_pressed = false;
			}
			else
			{
				Events.AddEvent(E.MasterLevelUpRequest.GetFromPool(1));

				_clickCount++;
				_time = 0f;
			}

		}

		public void MulButtonClick(int index)
		{
			Events.AddEvent(E.ButtonClick.GetFromPool(_mulInteractables[index] ? ButtonClickType.Base : ButtonClickType.BlockClick));

			if(!_mulInteractables[index])
				return;
            
			// Index 0 requests 10 levels and any other index 50; the tap also counts toward
			// keeping the buttons visible.
			Events.AddEvent(E.MasterLevelUpRequest.GetFromPool(index == 0 ? 10 : 50));

			_clickCount ++;
			_time = 0f;
		}
		
		public override void ButtonPressed()
		{
			if(!_interactable)
				return;
			
			// A long press adds 3 at once, which is above the threshold of 2, so the multiplier
			// buttons show on the next Update.
			_clickCount += 3;
			_time = 0f;

			_pressed = true;
		}

		public override void ButtonPressedUp()
		{
			_pressed = false;
		}

		// LevelText, NameText 설정
		protected override void SetMenu()
		{
			SetNameText();
			SetLevelText();
		}

		protected override void SetLevelText()
		{
			_levelText.text = Query.Master.MasterLevel.ToString();
			
			if (_data == null)
				return;

			var mLevel = Query.Master.MasterLevel;
			// _isMax is shared with SetPriceText and SetButtonEnable, and both SetLevelText and
			// SetPriceText refresh it from the current level.
			_isMax = DataBase.Master.Damage.IsMaxLevel(mLevel);

			if (_isMax)
			{
				_levelText2.text = string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", R.Lang.Text(T.Lang.UI.Common.최고_레벨));
			}
			else
			{
				_levelText2.text = string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", mLevel);
			}
		}

		protected override void SetInfoText()
		{
			_infoText.text = Api.Cash.Master.총_데미지_버프_제외.ToString("n0");
		}

		protected override void SetButtonImage()
		{
			Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;


			Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevelTen, 0,
				_mulDisableStates, _mulEnableStates);

			for(int i = 0 ; i < _mulBtns.Length - 1 ; i++)
			{
				_mulBtns[i].spriteState = _mulDisableStates[i];
				_mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
			}
		}
        
		protected override void SetButtonEnable()
		{
			if (_data == null)
				return;

			// Each button is enabled only when that many levels can be bought and the level is not
			// at its maximum.
			SetButtonState(Query.Master.CanMasterLevelUp(1) && !_isMax);
			SetMulButtonsState(Query.Master.CanMasterLevelUp(10) && !_isMax,
								Query.Master.CanMasterLevelUp(50) && !_isMax);
		}

		// MulButtons 활성화 or 비활성화
		private void SetMulButtonsState(bool mul10Enable, bool mul50Enable)
		{
			for(int i = 0 ; i < _mulBtns.Length ; i++)
			{
				// Slot 0 takes the ×10 state and every other slot the ×50 state.
				_mulInteractables[i] = i == 0? mul10Enable : mul50Enable;

				if(_mulInteractables[i])
				{
					_mulBtns[i].spriteState = _mulEnableStates[i];
					_mulBtns[i].image.sprite = _mulEnableStates[i].highlightedSprite;
				}
				else
				{
					_mulBtns[i].spriteState = _mulDisableStates[i];
					_mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
				}
			}
		}

		public void SetMasterMenu()
		{
			if (_data == null)
				return;

			SetMenu();
			SetPriceText();
			SetInfoText();
		}

		// 비용 텍스트
		protected override void SetPriceText()
		{
			int mLevel = Query.Master.MasterLevel;
			
			_isMax = DataBase.Master.Damage.IsMaxLevel(mLevel);

			if (_isMax)
			{
				_priceText.text = _maxLevel;

				for (int i = 0; i < _mulPriceTexts.Length; i++)
					_mulPriceTexts[i].text = _maxLevel;
			}
			else
			{
				// The MasterPriceDown relic value is passed into every price computed below.
				int relicValue = (int) Melvania.Ask.Relic.
					GetValue(Relic.RelicType.MasterPriceDown, 
					DataBase.Instance.RelicsValue, 
					UserData.Instance.RelicsValue);

				// The number already on screen is parsed back to compare with the new price; text
				// that does not parse as an integer, such as the max-level label, counts as 0 and
				// so differs.
				if(!int.TryParse(_priceText.text, out _price))
					_price = 0;
 
				int price = DataBase.Master.Damage.Price(mLevel, 1, relicValue);

				Common.IsDifference(_price, price, ref _isDiff);

				if (_isDiff)
				{
					_price = price;
					_priceText.text = _price.ToString("n0");
				}

				for (int i = 0; i < _mulPriceTexts.Length; i++)
				{
					if(!int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i]))
						_mulPrices[i] = 0;
 
					// The same comparison is repeated for each multiplier, with 10 levels for slot
					// 0 and 50 for the others.
					int mul10 = DataBase.Master.Damage.Price(mLevel, i == 0? 10 : 50, relicValue);

					Common.IsDifference(_mulPrices[i], mul10, ref _isDiff);

					if (_isDiff)
					{
						_mulPrices[i] = mul10;
						_mulPriceTexts[i].text = _mulPrices[i].ToString("n0");
					}
				}
			}
		}
	}
}
