/*
 * Shows one guardian skill as a menu row with a level-up button and hidden x10 and x50 buttons.
 * SetData binds a skill and its guardian type, and SetMenu fills the image, name, level, prices
 * and description. SetButtonEnable picks the learn, level-up or locked look through _stateIndex,
 * and UpdateMenu applies it. Quick repeated clicks or a press on the level-up button reveal the
 * multi buttons, which hide again after a pause. Upgrades are requested by posting
 * GuardianUpgradeRequest events, and the UpdateCash handler refetches the skill and redraws the
 * row.
 */
using UnityEngine;
using UnityEngine.UI;

using T.Guardian;
using T.Relic;
using UI;
using E;
using MainUI;

namespace LanveVio
{
    public class GuardianSkillMenuItem : MenuWindowItem
    {
        public Text[] _mulPriceTexts;
        public Button[] _mulBtns;
        public GameObject[] _mulBtnObjs;
        public Text _levelText2;

        private GuardianType _gType;
        private Telranor.Guardian.Skill _data;
        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;
        private SpriteState[] _mulEnableStates;
        private SpriteState[] _mulDisableStates;
        /// <summary>
        /// _mulInteractables[i] records whether multi button i may send a request. Index 0 is x10
        /// and every other index is x50.
        /// </summary>
        private bool[] _mulInteractables;

        private int[] _mulPrices;

        /// <summary>
        /// _stateIndex is the wanted button look (0 learn, 1 level up, 2 locked, as in
        /// ButtonState); _preIndex is the look SetStateButton last applied.
        /// </summary>
        private int _preIndex;
        private int _stateIndex;
        private bool _isDiff;

        private T.GameObjectEvents _events;
        /// <summary>
        /// _time and _clickCount drive the showing and hiding of the multi buttons in Update, and
        /// _btnView tells whether they are shown.
        /// </summary>
        private float _time;
        private int _clickCount;
        private bool _btnView;

        /// <summary>
        /// Gives the locked-look sprite for each skill index; for example, index 3 uses the
        /// unlock-300 sprite and index 6 the unlock-1000 sprite. SetButtonImage handles index 0 by
        /// itself.
        /// </summary>
        private T.SubId.GetSpriteAtLanveVio[] _subTypes = new T.SubId.GetSpriteAtLanveVio[]
        {
            T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock100,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock200,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock300,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock400,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock500,
            T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock1000
        };

        private enum ButtonState
        {
            ButtonSkill,
            ButtonLevel,
            ButtonUnlock
        }

        protected override void Awake()
        {
            base.Awake();
            _preIndex = 0;
            // Starts at the locked look, so SetButtonImage shows the locked sprite until
            // SetButtonState picks another look.
            _stateIndex = 2;

            _mulInteractables = new bool[_mulBtns.Length];
            _mulEnableStates = new SpriteState[_mulBtns.Length];
            _mulDisableStates = new SpriteState[_mulBtns.Length];

            // Caches one price per multi price text, parsed back from the text in SetPriceText.
            _mulPrices = new int[_mulPriceTexts.Length];
        }

        protected override void Start()
        {
            base.Start();
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateCash>(e =>
                {
                    if (_setting && e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.Type == T.Cash.Type.Guardian_SkillUp)
                        {
                            Telranor.Guardian.Guardian guardian =
                                Api.Query.Guardian.GetGuardianGameData(e.GuardianType);
                            // The skill is fetched again from the guardian's data at the same
                            // index so the row shows its new level.
                            SetData(guardian.Skills[_data.Index], e.GuardianType);
                            SetGuardianSkillMenu();
                            SetMenu();
                        }
                        else if (e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel)
                        {
                            // Rebirth level changes refresh only skills at index 5 and above.
                            if(_data.Index >= 5)
                            {
                                Telranor.Guardian.Guardian guardian =
                                Api.Query.Guardian.GetGuardianGameData(e.GuardianType);
                                SetData(guardian.Skills[_data.Index], e.GuardianType);
                                SetGuardianSkillMenu();
                                SetMenu();
                            }
                        }
                    }
                });
            _events.EndRegiste();
        }

        protected override void Update()
        {
            base.Update();
            // While the buttons are hidden, each click resets _time. When more than 2 clicks land
            // under 1 second apart, the buttons appear, and a 1 second gap clears the count. While
            // shown, they hide after 1.5 seconds without a click. For example, clicks at 0, 0.6
            // and 1.2 seconds reveal them, but clicks at 0 and 1.1 seconds start over.
            if (_clickCount > 0)
            {
                _time += Time.deltaTime;
                if (_btnView)
                {
                    if (_time > 1.5f)
                        MulBtnView(false);
                }
                else
                {
                    if (_time < 1.0f)
                    {
                        if (_clickCount > 2)
                            MulBtnView(true);
                    }
                    else
                    {
                        _time = 0.0f;
                        _clickCount = 0;
                    }
                }
            }
        }

        private void MulBtnView(bool b)
        {
            _btnView = b;
            // Hiding clears the count, so the next reveal needs fresh clicks; showing keeps it.
            // Either way the timer restarts.
            if (!b)
                _clickCount = 0;
            _time = 0.0f;
            for (int i = 0; i < _mulBtnObjs.Length; i++)
            {
                _mulBtnObjs[i].SetActive(b);
            }
        }

        public void SetData(Telranor.Guardian.Skill guardianSkill, GuardianType type)
        {
            _data = guardianSkill;
            _gType = type;
        }

        public void SetGuardianSkillMenu()
        {
            SetPriceText();
            SetInfoText();
        }

        protected override void SetPriceText()
        {
            int lv1Max = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
            // SetButtonEnable also reads the _isMax set here, so prices must be set before buttons
            // are enabled.
            _isMax = _data.Level >= lv1Max;

            if (_isMax)
            {
                _priceText.text = _maxLevel;
                for (int i = 0; i < _mulPriceTexts.Length; i++)
                {
                    _mulPriceTexts[i].text = _maxLevel;
                }
            }
            else
            {
                // The GuardianPriceDown relic value is passed into every price lookup below.
                int value = (int)Melvania.Ask.Relic.GetValue(RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                // If the shown price cannot be parsed, -1 is stored. The text is redrawn only when
                // IsDifference reports that the stored and computed prices differ.
                if (!int.TryParse(_priceText.text, out _price))
                    _price = -1;

                long p = DataBase.Guardian.SkillUpgradePrices(_data.Index, _data.Level, 1, value);
                Utl.Common.IsDifference(_price, p, ref _isDiff);
                if (_isDiff)
                {
                    _price = (int)p;
                    _priceText.text = _price.ToString("n0");
                }

                for (int i = 0; i < _mulPriceTexts.Length; i++)
                {
                    if (!int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i]))
                        _mulPrices[i] = 0;

                    // Multi text 0 is priced for 10 levels and every other text for 50 levels,
                    // matching MulButtonClick.
                    long mp = DataBase.Guardian.SkillUpgradePrices(_data.Index, _data.Level, i == 0 ? 10 : 50, value);
                    Utl.Common.IsDifference(_mulPrices[i], mp, ref _isDiff);
                    if (_isDiff)
                    {
                        _mulPrices[i] = (int)mp;
                        _mulPriceTexts[i].text = _mulPrices[i].ToString("n0");
                    }
                }
            }
        }

        protected override void SetInfoText()
        {
            string skillDetail = R.Lang.Text(T.SubId.LangGuardian.SkillDetail, (int)_data.SType);
            // This skill type's text takes two values: {0} is the name of the guardian set as this
            // guardian's TargetType, and {1} is the skill value. Other types take only the value,
            // as {0}.
            if (_data.SType == GuardianSkillType.TargetGuardianPercentUp)
            {
                Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGuardianGameData(_gType);
                Telranor.Guardian.Guardian targetGuardian = Api.Query.Guardian.GetGuardianGameData(guardian.Db.TargetType);
                string targetName = R.Lang.Text(T.SubId.LangGuardian.Name, (int)targetGuardian.Type);
                _infoText.text = string.Format(skillDetail, targetName, _data.Value);
            }
            else
            {
                _infoText.text = string.Format(skillDetail, _data.Value);
            }
        }

        public override void EndSetting()
        {
            base.EndSetting();
            SetButtonEnable();
            MulBtnView(false);
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangGuardian.SkillName, (int)_data.SType);
        }

        public override void ButtonClick()
        {
            // The click event's type tells whether the button is usable, and the event is sent
            // even when no upgrade follows.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
                return;

            // A click that arrives while _pressed is set is consumed: the flag is cleared and no
            // request is sent.
            if (_pressed)
            {
                _pressed = false;
                return;
            }

            // Requests a one-level upgrade for this skill. Counting the click feeds the multi
            // button reveal in Update.
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_gType, 1, true, _data.Index));
            _clickCount++;
            _time = 0.0f;
        }

        public void MulButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_mulInteractables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_mulInteractables[index])
                return;

            // Index 0 asks for 10 levels and every other index for 50. Resetting _time also keeps
            // shown multi buttons from hiding.
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_gType, index == 0 ? 10 : 50, true, _data.Index));
            _clickCount++;
            _time = 0.0f;
        }

        public override void ButtonPressed()
        {
            if (!_interactable)
                return;
            // Only the level-up look (state 1) reacts to presses. Adding 3 clicks passes the
            // more-than-2 check, so hidden multi buttons appear on the next frame.
            if (_preIndex != 1)
                return;

            _clickCount += 3;
            _time = 0.0f;
            _pressed = true;
        }

        public override void ButtonPressedUp()
        {
            _pressed = false;
        }

        protected override void UpdateMenu()
        {
            // The sprite swap is applied before the base update runs.
            SetStateButton();
            base.UpdateMenu();
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetLevelText();
            SetGuardianSkillMenu();
        }

        protected override void SetLevelText()
        {
            // Skill index 6 shows its level divided by 100 in the main text; for example, level
            // 250 shows 2. _levelText2 always shows the full level or the max label.
            if (_data.Index == 6 && _data.Level > 0)
            {
                _levelText.text = (_data.Level / 100).ToString();
            }
            else
                _levelText.text = _data.Level.ToString();
            int lv1Max = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
            _isMax = _data.Level >= lv1Max;
            _levelText2.text = _isMax ? string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", R.Lang.Text(T.Lang.UI.Common.최고_레벨)) : string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", _data.Level);
        }

        protected override void SetButtonImage()
        {
            var range = Utl.Common.EnumRange<ButtonState>();

            _enableStates = new SpriteState[range.End];
            _disableStates = new SpriteState[range.End];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLevel, 1, _disableStates, _enableStates);
            // For skill 0, the locked slot reuses the skill sprite and its enabled look is set to
            // the disabled one, so the two look alike. Other skills use their unlock sprite from
            // _subTypes for both looks.
            if(_data.Index == 0)
            {
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, 2, _disableStates, _enableStates);
                _enableStates[2] = _disableStates[2];
            }
            else
            {
                Utl.Resource.SetButton(_subTypes[_data.Index], ref _disableStates[2]);
                Utl.Resource.SetButton(_subTypes[_data.Index], ref _enableStates[2]);
            }

            // Every slot of the multi sprite arrays is filled with the multi button sprites.
            for (int i = 0; i < _mulBtns.Length; i++)
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLevelTen, i, _mulDisableStates, _mulEnableStates);

            // The look chosen by _stateIndex is applied at once with the disabled sprite;
            // SetButtonEnable sets the real state later.
            _enableState = _enableStates[_stateIndex];
            _disableState = _disableStates[_stateIndex];
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;

            for (int i = 0; i < _mulBtns.Length; i++)
            {
                _mulBtns[i].spriteState = _mulDisableStates[i];
                _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
            }
        }

        protected override void SetButtonEnable()
        {
            // Each amount is checked on its own, and every button is off at max level.
            bool enable = Api.Query.Guardian.CanUpgradeSKill(_gType, _data.Index, 1);
            SetButtonState(!_isMax && enable);

            bool mul10Enable = Api.Query.Guardian.CanUpgradeSKill(_gType, _data.Index, 10);
            bool mul50Enable = Api.Query.Guardian.CanUpgradeSKill(_gType, _data.Index, 50);
            SetMulButtonsState(!_isMax && mul10Enable, !_isMax && mul50Enable);
        }

        private void SetMulButtonsState(bool mul10Enable, bool mul50Enable)
        {
            for (int i = 0; i < _mulBtns.Length; i++)
            {
                _mulInteractables[i] = i == 0 ? mul10Enable : mul50Enable;
                if (_mulInteractables[i])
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

        protected override void SetButtonState(bool enable)
        {
            bool isLearn = false;
            // A skill at level 0 must first be learnable, and then it gets the learn look (0).
            // From level 1 on it gets the level-up look (1). A skill that cannot be learned gets
            // the locked look (2) and is disabled whatever enable says.
            if (_data.Level < 1)
            {
                isLearn = Api.Query.Guardian.CanLearnSKill(_gType, _data.Index);
            }
            else
                isLearn = true;

            if (isLearn)
            {
                if (_data.Level < 1)
                {
                    _stateIndex = 0;
                }
                else
                    _stateIndex = 1;
                base.SetButtonState(enable);
            }
            else
            {
                _stateIndex = 2;
                base.SetButtonState(isLearn);
            }
        }

        private void SetStateButton()
        {
            // Sprites change only when the wanted look differs from the one last applied, and the
            // shown sprite follows _interactable.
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
