/*
 * Builds one menu row per master skill, showing its name, level, price and effect, with a button
 * that asks to buy the next level. SetData must be called first: it stores the skill and builds
 * three button sprite states (learn, level up and unlock), chosen by index. Once EndSetting has
 * run, cash events refresh the row. Level changes refetch the skill, relic changes update the
 * price or effect text, and storage changes recheck whether the gold is enough. SetButtonState
 * picks which state applies, and UpdateMenu swaps the sprites only when that choice changes.
 */
using System;
using Cash = T.Cash;
using Sd = Telranor;
using UnityEngine.UI;

namespace MainUI
{
	public class SkillMenuItem : MenuWindowItem
	{
		/// <summary>
		/// The values index the sprite state arrays built in SetButtonImage.
		/// </summary>
		private enum ButtonState
		{
			ButtonSkill = 0,
			ButtonLevel,
			ButtonUnlock,
		}

		/// <summary>
		/// Indexed by skill kind minus one to pick each skill's unlock sprite.
		/// </summary>
		T.SubId.GetSpriteAtLanveVio[] _subTypes = new T.SubId.GetSpriteAtLanveVio[]
		{
			T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock100,
			T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock100,
			T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock200,
			T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock300,
			T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock400,
		};

		SpriteState[] _enableStates;
		SpriteState[] _disableStates;

		int _preIndex, _stateIndex;

		Telranor.Master.Skill _data;

		protected override void Awake()
		{
			base.Awake();

			// -1 never matches a state, so the first SetStateButton always applies sprites.
			_preIndex = -1;
			// Until the first SetButtonState, the row shows the unlock look.
			_stateIndex = (int)ButtonState.ButtonUnlock;
		}

		protected override void Start()
		{
			// Builds its own event holder and registers its handlers without calling base.Start.
			_gameObjectEvents = new T.GameObjectEvents(this, 0);
			SetEventRegiste();
		}

		protected override void SetEventRegiste()
		{
			_gameObjectEvents.Registe<E.UpdateCash>(e =>
			{
				if (_setting == false)
					return;

				if (e.Category == Cash.Category.Master)
				{
					switch (e.Type)
					{
					case Cash.Type.Master_Init:
					case Cash.Type.Master_LevelUp:
						SetButtonEnable();
						break;

					case Cash.Type.Master_SkillLevelUp:
						{
							// Only the row for the levelled skill refetches and redraws.
							if (e.MasterSkillKind == _data.Kind)
							{
								Telranor.Master.Skill skill = Api.Query.Master.GetMasterSkill(e.MasterSkillKind);
								_data = skill;
								SetMenu();
								SetMasterSkillMenu();
								SetButtonEnable();
							}
						}
						break;

					case Cash.Type.Master_MagicStickSkillUp:
					case Cash.Type.Master_MagicStickSelect:
						{
							// The stick changes the basic attack's effect value, so that row
							// rebuilds its texts; every row redraws its image.
							if (_data.Kind == T.Master.SkillKind.StrikeAttack)
								SetMasterSkillMenu();

							SetImage();
						}
						break;
					}
				}
				else if (e.Category == Cash.Category.Map)
				{
					if (e.Type == Cash.Type.Map_Rebirth)
					{
						Telranor.Master.Skill skill = Api.Query.Master.GetMasterSkill(_data.Kind);
						// Rebirth overwrites the fetched level with the level stored in user data.
						skill.Level = UserData.Instance.MasterValue.GetSkillLevel(_data.Kind);
						_data = skill;

						SetMenu();
						SetMasterSkillMenu();
						SetButtonEnable();
					}
				}
				else if (e.Category == Cash.Category.Relic)
				{
					// A price-down relic changes every row's price and affordability; other relics
					// touch only the effect text of the matching skill.
					if (e.RelicType == T.Relic.RelicType.MasterPriceDown)
					{
						SetPriceText();
						SetButtonEnable();
					}
					else
					{
						switch (_data.Kind)
						{
						case T.Master.SkillKind.StrikeAttack:
							if (e.RelicType == T.Relic.RelicType.Skill1CountUp)
								SetInfoText();
							break;
						case T.Master.SkillKind.GuardanPowerUpBuff:
							if (e.RelicType == T.Relic.RelicType.Skill4PercentUp)
								SetInfoText();
							break;
						case T.Master.SkillKind.TapDamageUp:
							if (e.RelicType == T.Relic.RelicType.Skill5PercentUp)
								SetInfoText();
							break;
						}
					}
				}
			})
			.Registe<E.UpdateStorageStatus>(e =>
			{
				if (_setting && _data != null)
				{
					SetButtonEnable();
				}
			});

			_gameObjectEvents.EndRegiste();
		}

		public override void EndSetting()
		{
			SetLangaugeText();
			SetButtonEnable();

			base.EndSetting();
		}

		public override void SetLangaugeText()
		{
			SetNameText();
			SetMasterSkillMenu();

			// Kept for SetPriceText, which shows this label instead of a price at max level.
			_maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
			_langSetting = true;
		}

		public override void SetNameText()
		{
			SetNameStr(R.Lang.Text(T.SubId.LangMaster.SkillName, (int)_data.Kind));
		}

		public override void ButtonClick()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (_interactable == false)
				return;

			Api.Events.AddEvent(E.MasterSkillUpgradeRequest.GetFromPool(_data.Kind));
		}

		protected override void UpdateMenu()
		{
			SetStateButton();

			base.UpdateMenu();
		}

		protected override void SetMenu()
		{
			SetImage();
			SetLevelText();
		}

		public override void SetImage()
		{
			if (_data.Kind == T.Master.SkillKind.StrikeAttack)
			{
				T.Ud.Master mud = UserData.Instance.MasterValue;
				int idx = Melvania.Ask.MagicStick.GetMagicStickSelect(mud);
				int spriteId = -1;
				// idx는있으나, 혹시모를 이상상황 방지로 기존 없을때 코드를 진행 하도록 조건
				if (idx > 0)
					spriteId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__Iconlutie, idx);
				else
					spriteId = Utl.Resource.Icon.Master.GetSkillId(T.Master.SkillKind.StrikeAttack);
				SetSpriteId(spriteId);
			}
			base.SetImage();
		}

		protected override void SetLevelText()
		{
			SetLevelStr(_data.Level.ToString());
        }

		protected override void SetButtonImage()
		{
			int count = Utl.Common.EnumRange<SkillMenuItem.ButtonState>().End;
			_disableStates = new SpriteState[count];
			_enableStates = new SpriteState[count];

			// Learn and level-up use shared button sprites; the unlock sprite depends on the skill
			// and comes from _subTypes at kind minus one, so kind 2 takes entry 1.
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, (int)SkillMenuItem.ButtonState.ButtonSkill, _disableStates, _enableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int)SkillMenuItem.ButtonState.ButtonLevel, _disableStates, _enableStates);

			// Unlock은 충전능력에따라 다름.
			Utl.Resource.SetButton(_subTypes[(int)_data.Kind - 1], ref _disableStates[(int)SkillMenuItem.ButtonState.ButtonUnlock]);
			Utl.Resource.SetButton(_subTypes[(int)_data.Kind - 1], ref _enableStates[(int)SkillMenuItem.ButtonState.ButtonUnlock]);

			// _stateIndex is still the unlock state from Awake here, so the row starts with the
			// disabled unlock look.
			_enableState = _enableStates[_stateIndex];
			_disableState = _disableStates[_stateIndex];
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;
		}

		protected override void SetButtonEnable()
		{
			// Enabled only when the gold can pay _price, which SetPriceText sets, and the skill
			// isn't at max level.
			SetButtonState((S.Storage.Instance.GameData.CanChangeGold(-_price) && !_isMax));
		}

		protected override void SetButtonState(bool enable)
		{
			bool isMaster = Api.Query.Master.CanLearnSkill(_data.Kind);

			if (isMaster)
			{
				// Level 0 shows the learn look; higher levels show the level-up look.
				if (_data.Level < 1)
					_stateIndex = (int)ButtonState.ButtonSkill;
				else
					_stateIndex = (int)ButtonState.ButtonLevel;

				base.SetButtonState(enable);
			}
			else
			{
				_stateIndex = (int)ButtonState.ButtonUnlock;
				// A skill that can't be learned yet always gets a disabled button, whatever the
				// gold.
				base.SetButtonState(isMaster);
			}
		}

		protected override void SetPriceText()
		{
			if (_isMax)
				SetPriceStr(_maxLevel);
			else
			{
				// 이전 가격을 int로 변환
				if (!int.TryParse(_priceText.text, out _price))
					_price = 0;

				// 최신 가격을 가져옴.
				int price = _data.Price(_data.Level + 1);

				// _price holds the shown price parsed back; when the text doesn't parse it is 0,
				// so any nonzero new price counts as a change.
				Utl.Common.IsDifference(_price, price, ref _isDiff);

				if (_isDiff)
				{
					_price = price;
					// The "n0" format adds group separators and no decimals, so 12345 shows as
					// "12,345" in an English culture.
					SetPriceStr(_price.ToString("n0"));
				}
			}
		}

		protected override void SetInfoText()
		{			
			string str = R.Lang.Text(T.SubId.LangMaster.SkillDetail, (int)_data.Kind);
			string value = string.Empty;
			double relicPercentValue = 0d;

			switch (_data.Kind)
			{
			case T.Master.SkillKind.StrikeAttack:
				T.Ud.Master mud = UserData.Instance.MasterValue;
				// The basic attack adds the selected stick's bonus to its relic bonus.
				relicPercentValue = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill1CountUp) +
					Melvania.Ask.MagicStick.GetTotalValue(mud, T.Master.MagicStickKind.StrikeAttackUp);
				break;
			case T.Master.SkillKind.GuardanPowerUpBuff:
				relicPercentValue = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill4PercentUp);
				break;
			case T.Master.SkillKind.TapDamageUp:
				relicPercentValue = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill5PercentUp);
				break;
			}

			if (relicPercentValue > 0d)
				value = Utl.Common.StringFormat("<color=#E2E000FF>{0}</color>", ((int)relicPercentValue + (int)_data.ValueWhenActived).ToString("n0"));
			else
				value = ((int)_data.ValueWhenActived).ToString("n0");

			// Before the skill is learned, the effect reads 0.
			if (_data.Level > 0)
				SetInfoStr(Utl.Common.StringFormat(str, value, Utl.Number.HexInts[255]));
			else
				SetInfoStr(Utl.Common.StringFormat(str, 0, Utl.Number.HexInts[255]));
		}



		public void SetData(Telranor.Master.Skill skill)
		{
			_data = skill;
			// SetButtonImage reads _data.Kind, so the skill must be stored first.
			SetButtonImage();
		}

		public void SetMasterSkillMenu()
		{
			// The max flag is refreshed before SetPriceText, which uses it to choose between the
			// price and the max label.
			_isMax = _data.IsMaxLevel();

			SetPriceText();
			SetInfoText();
		}

		private void SetStateButton()
		{
			// Sprites are swapped only when the state index changes; a change in interactability
			// alone leaves them as they are.
			if (_preIndex != _stateIndex)
			{
				_preIndex = _stateIndex;
				_enableState = _enableStates[_preIndex];
				_disableState = _disableStates[_preIndex];
				_button.image.sprite = (_interactable == false) ? _disableState.highlightedSprite : _enableState.highlightedSprite;
				_button.spriteState  = (_interactable == false) ? _disableState : _enableState;
			}
		}
	}
}
