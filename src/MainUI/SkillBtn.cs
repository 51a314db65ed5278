/*
 * Drives one in-battle hero skill button from polled skill data. Each Update caches the skill's
 * open, usable, active, cooldown and duration values, and redraws the shadow, the cooldown overlay
 * and the countdown texts only when one of those values changes. It then syncs interactability and
 * size, writes the countdown digits and sets the radial fills. A tap must pass several gates
 * before it queues an activation request. A static flag on SkillBtnPanel, cleared when activation
 * is reported, blocks repeat taps for up to two seconds. A master-data reset clears the cached
 * skill, so the next Update reloads it and its sprite.
 */
using System;
using Cash = T.Cash;
using UnityEngine;
using UnityEngine.UI;
using UU = UserData;

namespace MainUI
{
	using G = UI.G;
	public class SkillBtn : MonoBehaviour
	{
		public Text[] _texts;
		public Image _frame, _shadow, _coolTimeImage, _activeImage;

		/// <summary>
		/// Set per button; it selects which skill's data, icon, cooldown and activation this button
		/// handles.
		/// </summary>
		public T.Master.SkillKind _kind;

		Button _button;
		RectTransform _rt;

		bool _isOpen, _canUse, _isActive, _textEnabled;
		bool _button_interactable;
		float _coolTime, _remainCoolTime, _duration, _remainActiveTime;
		/// <summary>
		/// Starts at a fixed base time, so the two-second tap window never blocks the first tap.
		/// </summary>
		DateTime _lastPressSkillButton = C.Time.BeginTime;

		Telranor.Master.Skill _data;

		protected T.GameObjectEvents _gameObjectEvents;

		void Awake()
		{
			_button = GetComponent<Button>();
			_rt     = GetComponent<RectTransform>();
		}

		void Start()
		{
			// Start runs before the first Update, so _isOpen is still false here and this flag
			// starts true; the first SetButtonEnable then applies the disabled look only when the
			// skill is closed.
			_button_interactable = !_isOpen;

			_gameObjectEvents = new T.GameObjectEvents(this, 0)
			.Registe<E.UpdateCash>(e =>
			{
				if (e.Category != Cash.Category.Master)
					return;

				switch (e.Type)
				{
				case Cash.Type.Master_Init:
					// Clearing the cache makes the next SetValues refetch the skill and redraw the
					// sprite.
					_data = null;
					if (_kind == T.Master.SkillKind.StrikeAttack)
						ButtonSprite(_kind);
					break;
				case Cash.Type.Master_MagicStickSkillUp:
				case Cash.Type.Master_MagicStickSelect:
					// Only the basic attack's icon depends on the selected stick, so other kinds
					// ignore these changes.
					if (_kind == T.Master.SkillKind.StrikeAttack)
						ButtonSprite(_kind);
					break;
				}
			});

			_gameObjectEvents.EndRegiste();
		}

		void Update()
		{
			SetValues();
			SetButtonEnable();
			SetText();
			SetImage();
		}

		void ButtonSprite(T.Master.SkillKind kind)
		{
			int id = -1;
			int idx = 0;
			// 평타 지휘봉 착용중이면
			if (kind == T.Master.SkillKind.StrikeAttack)
			{
				var md = UU.Instance.MasterValue;
				// A positive index means a stick is selected; zero or less falls back to the
				// master skill icon for this kind.
				idx = Melvania.Ask.MagicStick.GetMagicStickSelect(md);
			}
			// 평타에서 지휘봉 착용 아이콘 번호를 가져온다.
			if (idx > 0)
				id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__ValradexSkill, idx);
			else
				id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__MasterSkill, (int)_kind);

			_button.image.sprite = R.UI.Sprite(id);

			// Highlighted and pressed reuse the normal icon, so only the disabled state looks
			// different; SetButtonEnable reads these sprites to size the rect.
			var spriteState = _button.spriteState;
			
			spriteState.highlightedSprite = _button.image.sprite;
			spriteState.pressedSprite     = _button.image.sprite;
			spriteState.disabledSprite    = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__ButtonSkill, 0));

			_button.spriteState = spriteState;
		}

		void SetValues()
		{
			// Loaded lazily on the first Update and after Master_Init, with the sprite redrawn at
			// the same time so the two stay in step.
			if (_data == null)
			{
				_data = Api.Query.Master.GetMasterSkill(_kind);
				ButtonSprite(_kind);
			}

			bool diff = false;
			Utl.Common.IsDifference(_isOpen, _data.IsOpen(), ref diff);
			if (diff) {
				_isOpen = _data.IsOpen();

				ShadowImageEnable();
				CoolTimeImageEnable();
				TextEnable();
			}

			diff = false;
			Utl.Common.IsDifference(_canUse, _data.CanUse, ref diff);
			if (diff) {
				_canUse = _data.CanUse;

				ShadowImageEnable();
				CoolTimeImageEnable();
				TextEnable();
			}

			diff = false;
			Utl.Common.IsDifference(_isActive, _data.IsActive, ref diff);
			if (diff)
			{
				// For the basic attack the cached active flag stays false and its active image is
				// left alone, so its shadow and text follow only usability.
				if (_kind != T.Master.SkillKind.StrikeAttack) {
					_isActive = _data.IsActive;
					_activeImage.enabled = _isActive;
				}

				ShadowImageEnable();
				CoolTimeImageEnable();
				TextEnable();
			}

			diff = false;
			Utl.Common.IsDifference(_coolTime, _data.CoolTime, ref diff);
			if (diff)
			{
				_coolTime = _data.CoolTime;
			}

			diff = false;
			// Duration is recomputed every frame from skill levels and relics, so a relic change
			// takes effect without any event.
			float duration = Melvania.Ask.Master.GetSkillDuration(_kind, UU.Instance.MasterValue, DataBase.Instance.MasterValue.Skills, UU.Instance.RelicsValue, DataBase.Instance.RelicsValue);
			Utl.Common.IsDifference(_duration, duration, ref diff);
			if (diff)
			{
				_duration = duration;
			}
		}

		void SetText()
		{
			if (_textEnabled)
			{
				if (_isActive)
				{
					int time = 0;
					_remainActiveTime = Api.Query.Master.RemainActiveTime(_kind);
					int sec = (int)_remainActiveTime;
					// Example: 135 seconds left puts 2 in the first text and 15 in the third;
					// under 60 seconds the first text shows 0.
					if (sec >= 60)
					{
						time = sec/60;
						sec %= 60;
					}

					_texts[0].text = Utl.Number.TimeInts[time];
					_texts[2].text = Utl.Number.TimeInts[sec];
				}
				else
				{
					TimeSpan ts = Api.Query.Master.RemainCoolTime(_kind);
					_remainCoolTime = (float)ts.TotalSeconds;
					// At zero the texts keep their last digits; they are hidden when the skill
					// turns usable and TextEnable runs.
					if (ts.Ticks > 0)
					{
						_texts[0].text = Utl.Number.TimeInts[ts.Minutes];
						_texts[2].text = Utl.Number.TimeInts[ts.Seconds];
					}
				}
			}
		}

		void SetImage()
		{
			if (_activeImage.enabled)
			{
				// The active fill drains from 1 toward 0 as the active time runs out.
				float fillAmount = _remainActiveTime / _duration;
				_activeImage.fillAmount = fillAmount;
			}
			if (_coolTimeImage.enabled)
			{
				// The cooldown fill grows toward 1: with a 30 second cooldown and 12 seconds left
				// it is 1 - 0.4 = 0.6.
				float fillAmount = _remainCoolTime / _coolTime;
				_coolTimeImage.fillAmount = 1.0f - fillAmount;
			}
		}

		void ShadowImageEnable()
		{
			// Shown while the skill is unusable or running, but never on a closed skill.
			_shadow.enabled = (!_canUse || _isActive) && _isOpen;
		}

		void CoolTimeImageEnable()
		{
			_coolTimeImage.enabled = !_canUse && !_isActive && _isOpen;
		}

		void TextEnable()
		{
			// Same rule as the shadow; SetText writes digits only while this is true.
			_textEnabled = (!_canUse || _isActive) && _isOpen;
			int length = _texts.Length;
			for (int i = 0; i < length; ++i)
				_texts[i].enabled = _textEnabled;
		}
		
		void SetButtonEnable()
		{
			bool diff = false;
			Utl.Common.IsDifference(_button_interactable, _isOpen, ref diff);
			if (diff)
			{
				_button_interactable = _isOpen;
				_button.interactable = _button_interactable;

				// The rect takes the current sprite's bounds size times 100, so the open and
				// closed looks can differ in size.
				if (_button_interactable)
					_rt.sizeDelta = _button.spriteState.highlightedSprite.bounds.size * 100f;
				else
					_rt.sizeDelta = _button.spriteState.disabledSprite.bounds.size * 100f;

				_frame.enabled               = _isOpen;
            }
        }

		public void ButtonClick()
		{
			if (Api.Query.Stage.IsServantRaidStage)
				return;
			
			if (Melvania.Timer.GetState() != T.Timer.State.Default || !Api.Query.CanEnemyDamege())
				return;

			// A repeat tap within two seconds is dropped only while the panel flag is still set;
			// the panel clears the flag on Master_ActiveSkill, so the block lasts until activation
			// is reported or two seconds pass.
			if ((DateTime.UtcNow - _lastPressSkillButton).TotalSeconds < 2.0)
				if (SkillBtnPanel.SkillBtnClicked)
					return;

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			// A skill still cooling down offers a cooldown reset instead, except on raid and
			// reprint stages, where the tap does nothing.
			if (!_canUse)
			{
				if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsReprintStage)
					// 공적령, 수정구조
					return;

				// The reset popup reads this focus to know which skill to reset.
				G.FocusSkillKind = _kind;
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ResetCoolTimeMasterSkill));
				return;
			}

			if (!Api.Query.CanEnemyDamege() && _kind == T.Master.SkillKind.StrikeAttack)
				return;

			if (!global::G.CanUseMasterSkill[(int)_kind])
				return;

			// The stamp and the flag are set only when a request is really sent, so blocked taps
			// don't extend the window.
			_lastPressSkillButton    = DateTime.UtcNow;
			SkillBtnPanel.SkillBtnClicked = true;

			Api.Events.AddEvent(E.ActiveSkillRequest.GetFromPool(_kind, true));
		}
	}
}
