/*
 * Drives one master-skill button, chosen by _kind, by polling every frame rather than listening to
 * events. Update refreshes the cached state from the skill data, then the button's interactability
 * and size, then the minute and second texts, then the fill of the cooldown and active images.
 * That order matters because each later step reads fields set by an earlier one. The overlay
 * visibility rules are recomputed whenever the open, usable or active state changes. ButtonClick
 * gates a press on game state and on a two-second repeat guard shared through SkillBtnPanel before
 * it posts an ActiveSkillRequest.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Melvania;
using Telranor;

using ButtonClickType = Evt.Events.ButtonClick.Type;
using Id = S.SubId;
using A = Api.Cash;
using C = Ref.Common;
using E = Evt.Events;
using R = Ref.Ref;
using T = Base.Types;
using Lang = S.Language;
using Tool = Utl.Tool;
using UD = UserData;
using P = Base.Packet;
using UI = UserInterface;
using GD = GameData;
using Api = TorteZo.Api4;
using Utl;

namespace MainUI
{
    public class SkillBtn : MonoBehaviour
    {
        /// <summary>
        /// Index 0 receives minutes and index 2 seconds. All entries are shown or hidden together,
        /// but index 1 is never written here.
        /// </summary>
        public Text[] _texts;
        public Image _frame;
        public Image _shadow;
        public Image _coolTimeImage;
        public Image _activeImage;
        public T.Master.SkillKind _kind;

        Button _button;
        RectTransform _rt;

        /// <summary>
        /// Cached copies of the skill's state; SetValues compares them with the data every frame
        /// and refreshes visuals only on a change.
        /// </summary>
        bool _isOpen;
        bool _canUse;
        bool _isActive;
        bool _textEnabled;
        bool _button_interactable;

        float _coolTime;
        float _remainCoolTime;
        float _duration;
        float _remainActiveTime;

        Telranor.Master.Skill _data;

        /// <summary>
        /// Time of this button's last accepted press, used by the repeat guard in ButtonClick.
        /// </summary>
        DateTime _lastPressSkillButton = C.Time.BeginTime;

        void Awake()
        {
            _button = GetComponent<Button>();
            _rt = GetComponent<RectTransform>();
        }


        void Start()
        {
            // Seeded as the opposite of _isOpen, which is still false here. As a result, the first
            // SetButtonEnable makes the button non-interactable unless SetValues has already found
            // the skill open.
            _button_interactable = !_isOpen;
        }

        void Update()
        {
            SetValues();
            SetButtonEnable();
            SetText();
            SetImage();
        }

        void SetValues()
        {
            // The skill data and sprites are fetched lazily on the first Update. The highlighted
            // and pressed sprites reuse the normal sprite, and the disabled sprite is a shared
            // one. SetButtonEnable later sizes the button from these sprites.
            if (_data == null)
            {
                _data = Api.Query.Master.GetMasterSkill(_kind);
                var spriteID = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__MasterSkill, (int)_kind);
                _button.image.sprite = R.UI.Sprite(spriteID);
                SpriteState buttonState = _button.spriteState;
                buttonState.highlightedSprite = _button.image.sprite;
                buttonState.pressedSprite = _button.image.sprite;
                var disableSprintId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__ButtonSkill, 0);
                buttonState.disabledSprite = R.UI.Sprite(disableSprintId);
                _button.spriteState = buttonState;
            }

            var beChanged = false;
            Utl.Common.IsDifference(_isOpen, _data.IsOpen(), ref beChanged);
            if (beChanged)
            {
                _isOpen = _data.IsOpen();
                ShadowImageEnable();
                CoolTimeImageEnable();
                TextEnable();
            }

            beChanged = false;
            Utl.Common.IsDifference(_canUse, _data.CanUse, ref beChanged);
            if (beChanged)
            {
                _canUse = _data.CanUse;
                ShadowImageEnable();
                CoolTimeImageEnable();
                TextEnable();
            }

            beChanged = false;
            Utl.Common.IsDifference(_isActive, _data.IsActive, ref beChanged);
            if (beChanged)
            {
                // For StrikeAttack, _isActive is never updated, so it stays false and that skill
                // never shows its active image or active-time text; the overlay refresh below
                // still runs.
                if (_kind != T.Master.SkillKind.StrikeAttack)
                {
                    _isActive = _data.IsActive;
                    _activeImage.enabled = _isActive;
                }
                ShadowImageEnable();
                CoolTimeImageEnable();
                TextEnable();
            }

            beChanged = false;
            Utl.Common.IsDifference(_coolTime, _data.CoolTime, ref beChanged);
            if (beChanged)
            {
                _coolTime = _data.CoolTime;
            }

            beChanged = false;
            // Duration is recomputed every frame from master data, skill tables and relics, and it
            // sets the scale of the active-image fill.
            var duration = Melvania.Ask.Master.GetSkillDuration(_kind, UserData.Instance.MasterValue, DataBase.Instance.MasterValue.Skills, UserData.Instance.RelicsValue, DataBase.Instance.RelicsValue);
            Utl.Common.IsDifference(_duration, duration, ref beChanged);
            if (beChanged)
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
                    var displayMinite = 0;
                    _remainActiveTime = Api.Query.Master.RemainActiveTime(_kind);

                    // The remaining time is truncated to whole seconds and split into minutes and
                    // seconds. For example, if C.Time.S_In_M is 60, 125 seconds shows 2 and 5.
                    // Under one minute, the minute text uses entry 0.
                    var displaySecond = (int)_remainActiveTime;

                    if (displaySecond >= C.Time.S_In_M)
                    {
                        displayMinite = displaySecond / C.Time.S_In_M;
                        displaySecond = displaySecond % C.Time.S_In_M;
                    }

                    _texts[0].text = Utl.Number.TimeInts[displayMinite];
                    _texts[2].text = Utl.Number.TimeInts[displaySecond];
                }
                else
                {
                    var coolTime = Api.Query.Master.RemainCoolTime(_kind);

                    _remainCoolTime = (float)coolTime.TotalSeconds;

                    // Once the cooldown has ended, the texts keep their last values; only a
                    // positive remainder rewrites them.
                    if (coolTime.Ticks > 0)
                    {
                        _texts[0].text = Utl.Number.TimeInts[coolTime.Minutes];
                        _texts[2].text = Utl.Number.TimeInts[coolTime.Seconds];
                    }
                }
            }
        }

        void SetImage()
        {
            if (_activeImage.enabled)
            {
                // The active fill runs down from 1 toward 0 as the remaining active time falls.
                var figure = _remainActiveTime / (float)_duration;
                _activeImage.fillAmount = figure;
            }

            if (_coolTimeImage.enabled)
            {
                var figure = _remainCoolTime / (float)_coolTime;
                // The cooldown fill is inverted so it grows as the cooldown passes. For example, a
                // cool time of 30 with 10 seconds left gives 1 - 1/3, about 0.67.
                _coolTimeImage.fillAmount = 1.0f - figure;
            }
        }

        void ShadowImageEnable()
        {
            // The shadow and the texts show while the skill is unusable or active, but never while
            // it is closed. The cooldown image shows only when the skill is unusable and not
            // active.
            _shadow.enabled = (!_canUse || _isActive) && _isOpen;
        }

        void CoolTimeImageEnable()
        {
            _coolTimeImage.enabled = !_canUse && !_isActive && _isOpen;
        }

        void TextEnable()
        {
            _textEnabled = (!_canUse || _isActive) && _isOpen;
            var textCount = _texts.Length;
            for (int i = 0; i < textCount; i++)
            {
                _texts[i].enabled = _textEnabled;
            }
        }

        void SetButtonEnable()
        {
            var isChange = false;
            Utl.Common.IsDifference(_button_interactable, _isOpen, ref isChange);
            if (isChange)
            {
                _button_interactable = _isOpen;
                _button.interactable = _button_interactable;

                if (_button_interactable)
                {
                    // The button's size follows the chosen sprite's bounds scaled by 100, so open
                    // and closed buttons can differ in size.
                    _rt.sizeDelta = _button.spriteState.highlightedSprite.bounds.size * 100f;
                }
                else
                {
                    _rt.sizeDelta = _button.spriteState.disabledSprite.bounds.size * 100f;
                }
                _frame.enabled = _isOpen;
            }
        }

        public void ButtonClick()
        {
            // Presses are ignored unless the timer is in Play and enemies can currently be
            // damaged.
            if ((int)Melvania.Timer.GetState() != (int)T.Timer.State.Play)
                return;

            if (Api.Query.CanEnemyDamege() == false)
                return;

            // Blocks a press only while both conditions hold: fewer than two seconds since this
            // button's last press, and the shared SkillBtnClicked flag still set. SkillBtnPanel
            // clears the flag when a skill activation is reported.
            if ((DateTime.UtcNow - _lastPressSkillButton).TotalSeconds < 2 && SkillBtnPanel.SkillBtnClicked)
                return;

            // The click event is posted before the usability checks, so it fires even when no
            // request follows.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            if (Api.Query.CanEnemyDamege() == false && _kind == T.Master.SkillKind.StrikeAttack)
                return;

            if (!_canUse) //조건 충족.
                return;

            if (!G.CanUseMasterSkill[(int)_kind]) //위치(마스터)가 유효.
                return;

            // Setting the shared flag arms the repeat guard for every skill button, not just this
            // one.
            _lastPressSkillButton = DateTime.UtcNow;
            SkillBtnPanel.SkillBtnClicked = true;

            Api.Events.AddEvent(E.ActiveSkillRequest.GetFromPool(_kind, true));
        }
    }
}
