/*
 * Presents one master skill as a menu row built on MenuWindowItem: name, level, price, description
 * and an upgrade button. The button's sprites switch between three states: learn, level up and
 * locked. SetData must run first, because it stores the skill and builds both sprite-state tables
 * from its kind, and every handler and Set method reads _data. The event handlers redraw only the
 * parts that a cash, relic, rebirth or storage change affects, and they do nothing until the base
 * class's _setting is true. SetButtonState picks the state index, and UpdateMenu applies the
 * matching sprites through SetStateButton.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Melvania;
using Telranor;

using ButtonClickType = Evt.Events.ButtonClick.Type;
using Id = S.SubId;
using A = Api.Cash;
using Cs = Api.Cash;
using Data = GameData;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Tool = Utl.Tool;
using P = Base.Packet;
using UI = UserInterface;
using GD = GameData;
using Api = TorteZo.Api4;
using Utl;

namespace MainUI
{
    public class SkillMenuItem : MenuWindowItem
    {
        private enum ButtonState
        {
            ButtonSkill,
            ButtonLevel,
            ButtonUnlock,
        }

        /// <summary>
        /// Sprite states for each ButtonState, indexed by (int)ButtonState and filled in
        /// SetButtonImage.
        /// </summary>
        UnityEngine.UI.SpriteState[] _enableStates;
        UnityEngine.UI.SpriteState[] _disableStates;
        /// <summary>
        /// _preIndex is the state last applied to the button, and -1 before the first apply;
        /// _stateIndex is the state wanted next.
        /// </summary>
        int _preIndex;
        int _stateIndex;

        Telranor.Master.Skill _data;
        T.GameObjectEvents _events;

        /// <summary>
        /// Holds the IsDifference result for the price check in SetPriceText.
        /// </summary>
        bool _isDiff;
        /// <summary>
        /// Unlock sprite for each skill kind, read at index (int)Kind - 1, so a kind with value 1
        /// takes the first entry. The first two entries are the same sprite.
        /// </summary>
        T.SubId.GetSpriteAtMainUI[] _subTypes = new T.SubId.GetSpriteAtMainUI[]{
      T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock100,
      T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock100,
      T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock200,
      T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock300,
      T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock400,
      };

        protected override void Awake()
        {
            base.Awake();
            _preIndex = -1;
            // Starts in the locked state; _preIndex of -1 makes the first SetStateButton call
            // apply sprites.
            _stateIndex = (int)ButtonState.ButtonUnlock;
        }


        protected override void Start()
        {
            _events = new T.GameObjectEvents(this, 0)
                .Registe((E.UpdateCash e) =>
                {
                    // Events that arrive before setup has finished are ignored.
                    if (_setting == false)
                        return;

                    if (e.Category == T.Cash.Category.Master)
                    {
                        if (e.Type == T.Cash.Type.Master_LevelUp ||
                            e.Type == T.Cash.Type.Master_Init)
                        {
                            // A master level up or init can change whether the skill can be
                            // upgraded, so only the button is refreshed.
                            SetButtonEnable();
                        }
                        else if (e.Type == T.Cash.Type.Master_SkillLevelUp &&
                                e.MasterSkillKind == _data.Kind)
                        {
                            // Only the item whose kind leveled up refetches its data and redraws
                            // level, price, description and button.
                            var data = Api.Query.Master.GetMasterSkill(e.MasterSkillKind);
                            _data = data;
                            SetMenu();
                            SetMasterSkillMenu();
                            SetButtonEnable();
                        }
                    }
                    else if (e.Category == T.Cash.Category.None)
                    {
                        if (e.Type == T.Cash.Type.Map_Rebirth)
                        {
                            var data = Api.Query.Master.GetMasterSkill(_data.Kind);
                            // After a rebirth, the refetched skill's level is overwritten with the
                            // level stored in user data before redrawing.
                            data.Level = UserData.Instance.MasterValue.GetSkillLevel(_data.Kind);
                            _data = data;
                            SetMenu();
                            SetMasterSkillMenu();
                            SetButtonEnable();
                        }
                    }
                    else if (e.Category == T.Cash.Category.Relic)
                    {
                        // A price relic reprices every item. Other relics redraw only the
                        // description of the one kind they affect: Skill1CountUp for StrikeAttack,
                        // Skill4PercentUp for GuardanPowerUpBuff and Skill5PercentUp for
                        // TapDamageUp.
                        if (e.RelicType == T.Relic.RelicType.MasterPriceDown)
                        {
                            SetPriceText();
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
                                default: break;
                            }
                        }
                    }
                })
                .Registe((E.UpdateStorageStatus e) =>
                {
                    if (_setting == false)
                        return;

                    // Storage changes can change affordability, so the button is re-evaluated once
                    // the data is present.
                    if (_data != null)
                    {
                        SetButtonEnable();
                    }
                });
            _events.EndRegiste();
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
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangMaster.SkillName, (int)_data.Kind);
        }

        public override void ButtonClick()
        {
            // The click event reflects interactability, so a press on a disabled button still
            // posts an event but sends no upgrade request.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ?
                ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
                return;

            Api.Events.AddEvent(E.MasterSkillUpgradeRequest.GetFromPool(_data.Kind));
        }

        protected override void UpdateMenu()
        {
            // Sprites for the current state index are applied before the base class updates the
            // rest of the menu.
            SetStateButton();
            base.UpdateMenu();
        }

        protected override void SetMenu()
        {
            SetImage();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            _levelText.text = _data.Level.ToString();
        }

        protected override void SetButtonImage()
        {
            int stateCount = (int)Utl.Common.EnumRange<ButtonState>().End;
            _disableStates = new SpriteState[stateCount];
            _enableStates = new SpriteState[stateCount];

            // Both tables are rebuilt on every call. The learn and level-up states come from
            // state-button sprite sets, and the locked state uses this kind's unlock sprite in
            // both tables.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonSkill, (int)ButtonState.ButtonSkill, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int)ButtonState.ButtonLevel, _disableStates, _enableStates);
            Utl.Resource.SetButton(_subTypes[(int)_data.Kind - 1], ref _disableStates[(int)ButtonState.ButtonUnlock]);
            Utl.Resource.SetButton(_subTypes[(int)_data.Kind - 1], ref _enableStates[(int)ButtonState.ButtonUnlock]);

            // Initial sprites come from the disabled table at the current state index, which is
            // the locked state unless a state was already chosen.
            _enableState = _enableStates[_stateIndex];
            _disableState = _disableStates[_stateIndex];
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            // Enabled only when the skill can be upgraded and is not at max level; _isMax is set
            // in SetMasterSkillMenu.
            SetButtonState(Api.Query.Master.CanUpgradeSkill(_data.Kind) && !_isMax);
        }

        protected override void SetButtonState(bool enable)
        {
            // A learnable skill uses the learn state at level 0 and the level-up state above that.
            // A locked skill shows the unlock state and passes false to the base, whatever enable
            // says.
            var unlocked = Api.Query.Master.CanLearnSkill(_data.Kind);
            if (unlocked)
            {
                if (_data.Level < 1)
                {
                    _stateIndex = (int)ButtonState.ButtonSkill;
                }
                else
                {
                    _stateIndex = (int)ButtonState.ButtonLevel;
                }
                base.SetButtonState(enable);
            }
            else
            {
                _stateIndex = (int)ButtonState.ButtonUnlock;
                base.SetButtonState(unlocked);
            }
        }

        protected override void SetPriceText()
        {
            if (_isMax)
            {
                _priceText.text = _maxLevel;
            }
            else
            {
                // The current price is read back from the text, and a failed parse leaves _price
                // at 0, so any nonzero next price is then written. The text is rewritten only when
                // the next level's price differs, and it is formatted with group separators.
                if (int.TryParse(_priceText.text, out _price) == false)
                    _price = 0;

                int nextPrice = _data.Price(_data.Level + 1);
                Utl.Common.IsDifference(_price, nextPrice, ref _isDiff);

                if (_isDiff)
                {
                    _price = nextPrice;
                    _priceText.text = _price.ToString("n0");
                }
            }
        }

        protected override void SetInfoText()
        {
            // The description is a per-kind format string with two slots: the effect value and an
            // entry from Utl.Number.HexInts.
            var textFormat = R.Lang.Text(T.SubId.LangMaster.SkillDetail, (int)_data.Kind);
            var str = string.Empty;

            double withRelic = 0.0;
            switch (_data.Kind)
            {
                case T.Master.SkillKind.StrikeAttack:
                    withRelic = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill1CountUp);
                    break;

                case T.Master.SkillKind.GuardanPowerUpBuff:
                    withRelic = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill4PercentUp);
                    break;

                case T.Master.SkillKind.TapDamageUp:
                    withRelic = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.Skill5PercentUp);
                    break;
            }

            // With a relic bonus, both values are truncated to int, summed and drawn in a
            // highlight color; for example, 12.7 and 3.2 show 15. Kinds with no relic case keep
            // withRelic at 0.
            if (withRelic > 0)
            {
                str = $"<color=#E2E000FF>{((int)withRelic + (int)_data.ValueWhenActived).ToString("n0")}</color>";
            }
            else
            {
                str = ((int)_data.ValueWhenActived).ToString("n0");
            }

            // An unlearned skill shows 0 as its effect value.
            if (_data.Level > 0)
            {
                _infoText.text = System.String.Format(textFormat
                  , str
                  , Utl.Number.HexInts[255]
                );
            }
            else
            {
                _infoText.text = System.String.Format(textFormat
                  , 0
                  , Utl.Number.HexInts[255]
                );
            }
        }

        public void SetData(Telranor.Master.Skill skill)
        {
            _data = skill;
            // SetButtonImage reads _data.Kind, so the skill must be stored first.
            SetButtonImage();
        }

        public void SetMasterSkillMenu()
        {
            // _isMax must be set before SetPriceText runs, because SetPriceText shows the
            // max-level label instead of a price when _isMax is true.
            _isMax = _data.IsMaxLevel();
            SetPriceText();
            SetInfoText();
        }

        void SetStateButton()
        {
            // Sprites are swapped only when the state index has changed since the last apply; both
            // the image and the sprite state follow the current interactability.
            if (_preIndex != _stateIndex)
            {
                _preIndex = _stateIndex;
                _enableState = _enableStates[_preIndex];
                _disableState = _disableStates[_preIndex];
                _button.image.sprite = _interactable ? _enableState.highlightedSprite : _disableState.highlightedSprite;
                _button.spriteState = _interactable ? _enableState : _disableState;
            }
        }
    }
}
