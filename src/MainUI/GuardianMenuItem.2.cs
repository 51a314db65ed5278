/*
 * Runs one guardian's row in the main menu list. It holds the guardian's game data; shows its
 * name, level, grade badge, DPS and upgrade prices; and turns button input into upgrade requests
 * for 1, 10 or 50 levels. Cash, relic, map and rebirth events refresh the row: they either
 * re-query the data through SetData and then rerun the relevant Set* methods, or redraw parts of
 * the row from the data already held. SetGuardianMenu picks which sprite set (Hire, Skill or
 * Level) the main button should use, and UpdateMenu applies it through SetStateButton. Update
 * counts rapid clicks or a long press to reveal the x10/x50 buttons, and hides them again after
 * idle time.
 */
using System;
using Utl;
using R = Resource;
using Gd = Game.Data;
using C = Utl.Constant;
using T = Utl.Type;
using E = Game.Event;
using RD_SheetData;
using Game;

namespace MainUI
{
    public class GuardianMenuItem : MenuWindowItem
    {
        /// <summary>
        /// Indices into the main button's sprite-state arrays. SetButtonImage sizes those arrays
        /// from Common.EnumRange's End for this enum, and _stateIndex and _preIndex hold these
        /// values as ints.
        /// </summary>
        public enum ButtonState
        {
            Hire,
            Skill,
            Level
        }

        public UnityEngine.UI.Text _gdLevelText;
        public UnityEngine.UI.Text _wpLevelText;
        /// <summary>
        /// Price labels for the multi-level buttons. Index 0 shows the price for 10 levels and
        /// every other index the price for 50 levels.
        /// </summary>
        public UnityEngine.UI.Text[] _mulPriceTexts;
        public UnityEngine.UI.Image _frame;
        public UnityEngine.UI.Image _grade;

        /// <summary>
        /// Index 0 requests 10 levels and every other index requests 50. MulButtonClick,
        /// SetMulButtonsState and SetPriceText all follow this mapping.
        /// </summary>
        public UnityEngine.UI.Button[] _mulBtns;
        /// <summary>
        /// Shown or hidden all together by MulBtnView.
        /// </summary>
        public UnityEngine.GameObject[] _mulBtnObjs;
        public UnityEngine.UI.Text _levelText2;

        /// <summary>
        /// Last DPS value parsed back from the info label. SetInfoText overwrites it before
        /// comparing, so the -1 start value is never compared.
        /// </summary>
        private int _dps = -1;
        private UnityEngine.UI.SpriteState[] _enableStates;
        private UnityEngine.UI.SpriteState[] _disableStates;

        private UnityEngine.UI.SpriteState[] _mulEnableStates;
        private UnityEngine.UI.SpriteState[] _mulDisableStates;
        /// <summary>
        /// Per-button flag written by SetMulButtonsState. MulButtonClick checks it before sending a
        /// request.
        /// </summary>
        private bool[] _mulInteractables;

        /// <summary>
        /// Numbers parsed from _mulPriceTexts. They are used only to decide whether a label must be
        /// rewritten.
        /// </summary>
        private int[] _mulPrices;

        /// <summary>
        /// _preIndex is the ButtonState currently shown on the main button, and _stateIndex is the
        /// one wanted. SetStateButton copies the wanted state over when the two differ.
        /// </summary>
        private int _preIndex;
        private int _stateIndex;
        /// <summary>
        /// Scratch flag shared by several Set* methods. Common.IsDifference fills it, and each
        /// caller reads it right after the call.
        /// </summary>
        private bool _isDiff;

        private Gd.Guardian.Guardian _data;
        private UnityEngine.Color _nameColor = UnityEngine.Color.white;
        private T.GameObjectEvents _events;

        /// <summary>
        /// Click-burst tracker for Update: _time is the seconds since the last click and
        /// _clickCount the clicks in the current burst.
        /// </summary>
        private float _time;
        private int _clickCount;
        private bool _btnView;

        /// <summary>
        /// Sizes the per-button arrays from the inspector arrays, so _mulBtns and _mulPriceTexts
        /// must be assigned before Awake runs. _mulPrices follows _mulPriceTexts' length; the other
        /// arrays follow _mulBtns'.
        /// </summary>
        protected override void Awake()
        {
			base.Awake();
            _preIndex = 0;
            _stateIndex = 0;
            _mulInteractables = new bool[_mulBtns.Length];
            _mulEnableStates = new UnityEngine.UI.SpriteState[_mulBtns.Length];
            _mulDisableStates = new UnityEngine.UI.SpriteState[_mulBtns.Length];
            _mulPrices = new int[_mulPriceTexts.Length];
        }

		protected override void Start()
		{
            base.Start();
            // Every handler reads _data, so each one returns at once while _setting is false.
            _events = new T.GameObjectEvents(this)
            .Registe<E.UpdateCash>(e =>
            {
                if (_setting == false)
                    return;

                if(e.Category == T.Cash.Category.Guardian)
                {
                    // An event for this row's own guardian reloads its data, swaps the icon only
                    // on a costume change, then redraws the whole row.
                    if (e.GuardianType == _data.Type)
                    {
                        var data = Api.Query.Guardian.GetGuardianGameData(e.GuardianType);
                        SetData(data);
                        if (e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                        {     
                            SetSpriteId(Utl.Resource.Icon.Guardian.GetId(data, typeof(T.SubId.GetSpriteAtMainUI)));
                        }
                        SetMenu();
                        SetGuardianMenu();
                    }
                    else
                    {
                        // An event for another guardian refreshes only what the shown cases name
                        // here; other event types do nothing.
                        switch (e.Type)
                        {
                            case T.Cash.Type.Guardian_Hire:
                                SetPriceText();
                                return;
                            case T.Cash.Type.Guardian_SkillUp:
                                // A TargetGuardianPercentUp skill reloads this row only when the
                                // upgraded guardian's Db.TargetType is this guardian's type.
                                if(e.GuardianSKillType == T.Guardian.GuardianSkillType.TargetGuardianPercentUp)
                                {
                                    var data = Api.Query.Guardian.GetGuardianGameData(e.GuardianType);
                                    if(_data.Type == data.Db.TargetType)
                                    {
                                        data = Api.Query.Guardian.GetGuardianGameData(_data.Type);
                                        SetData(data);
                                        SetInfoText();
                                    }
                                }
                                else if(e.GuardianSKillType == T.Guardian.GuardianSkillType.GuardiansPercentUp)
                                {
                                    // GuardiansPercentUp only redraws the DPS label from the _data
                                    // already held.
                                    SetInfoText();
                                }
                                return;
                            case T.Cash.Type.Guardian_AllLevelUp:
                                {
                                    var data = Api.Query.Guardian.GetGuardianGameData(_data.Type);
                                    SetData(data);
                                    SetMenu();
                                    SetGuardianMenu();
                                }
                                return;
                        }
                    }
                }
                else if(e.Category == T.Cash.Category.Relic)        
                {
                    // The price relic only redraws prices. Each DPS relic sets needRefresh when it
                    // applies to this guardian: always, or by a rank above Silver, crew
                    // membership, or a matching race. Data is then reloaded once and the DPS label
                    // redrawn.
                    var needRefresh = false;
                    switch (e.RelicType)
                    {
                        case T.Relic.RelicType.GuardianPriceDown:
                            SetPriceText();
                            return;
                        case T.Relic.RelicType.AwakenGuardianTotalDPSUp:
                            if (_data.Rank > T.Guardian.Grade.Silver)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.GuardianCrewTotalDPSUp:
                            if (_data.IsGuardianCrew)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.GuardianDamageUp:
                            needRefresh = true;
                            break;
                        case T.Relic.RelicType.GuardiansPercentDamageUp:
                            needRefresh = true;
                            break;          
                        case T.Relic.RelicType.로봇TotalDPSUp:
                            if(_data.Db.Race == T.Unit.Race.로봇)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.수인TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.수인)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.악마TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.악마)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.요정TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.요정)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.용TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.용)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.인간TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.인간)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.정령TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.정령)
                                needRefresh = true;
                            break;
                        case T.Relic.RelicType.천사TotalDPSUp:
                            if (_data.Db.Race == T.Unit.Race.천사)
                                needRefresh = true;
                            break;
                    }
                    if (needRefresh)
                    {
                        var data = Api.Query.Guardian.GetGuardianGameData(_data.Type);
                        SetData(data);
                        SetInfoText();
                    }
                }
                else if(e.Category == T.Cash.Category.Map)
                {
                    if(e.Type == T.Cash.Type.Map_UpdateStage)
                    {
                        // On a stage update, only guardians that have a level above 0 or an
                        // equipped magic stone are reloaded; the magic stone counts when its id
                        // differs from the not-has-equipment id.
                        if(_data.Level > 0 || _data.MagicStoneId != C.Storage.gNotHasEquipment.Id())
                        {                
                            var data = Api.Query.Guardian.GetGuardianGameData(_data.Type);
                            SetData(data);
                            SetGuardianMenu();
                        }
                    }
                    else if(e.Type == T.Cash.Type.Map_Rebirth)
                    {
                        // Rebirth redraws the frame, level and menu from the current _data without
                        // reloading it.
                        SetFrame();
                        SetLevelText();
                        SetGuardianMenu();
                    }
                }
            })
            .Registe<E.Rebirth>(e =>
            {
                if(e.EventType == E.Rebirth.Type.Response)
                {
                    SetFrame();
                    SetLevelText();
                    SetGuardianMenu();
                }
            });
            _events.EndRegiste();
        }

        /// <summary>
        /// Each click increments _clickCount and zeroes _time. For example, while the buttons are
        /// hidden, three clicks with gaps under 1 second make _clickCount 3, which is greater than
        /// 2, so the multi buttons are shown. A gap of 1 second or more resets the burst instead.
        /// Once the buttons are shown, 1.5 seconds without a click hides them. MulBtnView(false)
        /// clears _clickCount, which stops this timing branch.
        /// </summary>
        protected override void Update()
        {
            base.Update();
            if(_clickCount > 0)
            {
                _time += UnityEngine.Time.deltaTime;
                if (_btnView)
                {
                    if(_time > 1.5f)
                    {
                        MulBtnView(false);
                    }
                }
                else
                {
                    if(_time < 1)
                    {
                        if(_clickCount > 2)
                        {
                            MulBtnView(true);
                        }
                    }
                    else
                    {
                        _time = 0;
                        _clickCount = 0;
                    }
                }
            }
        }

        public override void EndSetting()
        {
            base.EndSetting();
            // Hides the multi buttons after the base setup finishes.
            MulBtnView(false);
        }

        /// <summary>
        /// Showing the buttons keeps _clickCount, so Update keeps timing the idle period; hiding
        /// clears it. Both paths zero _time.
        /// </summary>
        void MulBtnView(bool b)
        {
            _btnView = b;
            if(b == false)
            {
                _clickCount = 0;
            }
            _time = 0;
            for (int i = 0; i < _mulBtnObjs.Length; i++)
            {
                _mulBtnObjs[i].SetActive(b);
            }
        }

        /// <summary>
        /// Caches the max-level text in _maxLevel for SetPriceText, and marks the language as
        /// applied.
        /// </summary>
        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(Utl.Type.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        /// <summary>
        /// Posts a ButtonClick event as enabled or disabled in every case. A 1-level upgrade is
        /// requested only when the button is interactable and no long press is pending. A click
        /// while _pressed is set only clears the flag.
        /// </summary>
        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable == false) return;
            if (_pressed == true)
            {
                _pressed = false;
                return;
            }
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_data.Type, 1));
            _clickCount++;
            _time = 0;
        }

        /// <summary>
        /// Sends 10 levels for index 0 and 50 for any other index. Zeroing _time keeps the shown
        /// buttons from hiding while the player keeps clicking.
        /// </summary>
        public void MulButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_mulInteractables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_mulInteractables[index] == false) return;
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_data.Type, index == 0 ? 10 : 50));
            _clickCount++;
            _time = 0;
        }

        /// <summary>
        /// A long press counts only in the Level state. Adding 3 at once passes Update's
        /// greater-than-2 test on the next frame, so the multi buttons appear without repeated
        /// clicks.
        /// </summary>
        public override void ButtonPressed()
        {
            if (_interactable == false)
                return;
            if (_preIndex != (int)ButtonState.Level)
                return;

            _clickCount += 3;
            _time = 0;
            _pressed = true;
        }

        public override void ButtonPressedUp()
        {
            _pressed = false;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);
        }

        /// <summary>
        /// Switches the sprite set before the base update runs.
        /// </summary>
        protected override void UpdateMenu()
        {
            SetStateButton();
            base.UpdateMenu();
        }

        /// <summary>
        /// Full visual refresh of the row from _data.
        /// </summary>
        protected override void SetMenu()
        {
            SetImage();
            SetFrame();
            SetNameText();
            SetLevelText();
        }

        /// <summary>
        /// The grade badge is hidden below RebirthLevel 1. Its sprite key comes from the rank
        /// (Normal for ranks not listed), and its tier count from 1 to 10 is combined with the key
        /// through Api.Id.ToId.
        /// </summary>
        void SetFrame()
        {
            Utl.Resource.Icon.SetFrame(_data.Rank, _frame);
            if (_data.RebirthLevel < 1)
            {
                _grade.enabled = false;
            }
            else
            {
                _grade.enabled = true;
                var k = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeNormal;
                switch (_data.Rank)
                {
                    case T.Guardian.Grade.Silver:
                        k = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeSilver;
                        break;
                    case T.Guardian.Grade.Gold:
                        k = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeGold;
                        break;
                    case T.Guardian.Grade.Platinum:
                        k = T.SubId.GetSpriteAtMainUI.UIPanelList__GradePlatinum;
                        break;
                }

                // Worked tiers: a non-Platinum rank at RebirthLevel 250 gives (249/100)+1 = 3.
                // Platinum counts only above 1000, so 1150 gives (149/100)+1 = 2, and at 1000 or
                // below the badge is hidden. Either path caps at 10; for example, 2500 for a
                // non-Platinum rank gives 25, which becomes 10.
                int count = 1;
                if (_data.Rank == T.Guardian.Grade.Platinum)
                {
                    if (_data.RebirthLevel > 1000)
                    {
                        count = ((_data.RebirthLevel - 1001) / 100) + 1;
                        if (count > 10)
                        {
                            count = 10;
                        }
                    }
                    else
                    {
                        _grade.enabled = false;
                    }                
                }
                else
                {
                    if(_data.RebirthLevel > 0)
                    {
                        count = ((_data.RebirthLevel - 1) / 100) + 1;
                        if (count > 10)
                        {
                            count = 10;
                        }
                    }
                }

                _grade.sprite = R.UI.Sprite(Api.Id.ToId(k, count));
            }
        }

        /// <summary>
        /// Sets both level labels and refreshes _isMax. At max level, _levelText2 shows the cached
        /// max-level text in place of the number.
        /// </summary>
        protected override void SetLevelText()
        {
            _levelText.text = _data.Level.ToString();
            _isMax = Gd.Guardian.Guardian.IsMaxLevel(_data.Level);
            if (_isMax)
            {
                _levelText2.text = string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", R.Lang.Text(Utl.Type.Lang.UI.Common.최고_레벨));
            }
            else
            {
                _levelText2.text = string.Format("LEVEL <color=#F8E9A0FF>{0}</color>", _data.Level);
            }
        }

        /// <summary>
        /// Builds enabled and disabled sprite states for each ButtonState slot and each multi
        /// button. Every button then starts on its disabled sprites; SetButtonEnable switches them
        /// later.
        /// </summary>
        protected override void SetButtonImage()
        {
            int end = Common.EnumRange<ButtonState>().End;
            _enableStates = new UnityEngine.UI.SpriteState[end];
            _disableStates = new UnityEngine.UI.SpriteState[end];

            // One state slot per ButtonState; the x10 sprite set is loaded into every slot of the
            // multi arrays.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonHire, (int)ButtonState.Hire, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonSkill, (int)ButtonState.Skill, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int)ButtonState.Level, _disableStates, _enableStates);

            for (int i = 0; i < _mulBtns.Length; i++)
            {
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevelTen, i, _mulDisableStates, _mulEnableStates);
            }

            // Applies the current _stateIndex so the main button already matches before
            // SetStateButton looks for a change.
            _enableState = _enableStates[_stateIndex];
            _disableState = _disableStates[_stateIndex];

            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;

            for(int i = 0; i < _mulBtns.Length; i++)
            {
                _mulBtns[i].spriteState = _mulDisableStates[i];
                _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// Each button is enabled only if CanUpgrade passes for its level count and the guardian is
        /// not at max; _isMax comes from the last SetLevelText or SetPriceText.
        /// </summary>
        protected override void SetButtonEnable()
        {
            SetButtonState(Api.Query.Guardian.CanUpgrade(_data.Type, 1) && !_isMax);
            SetMulButtonsState(
                Api.Query.Guardian.CanUpgrade(_data.Type, 10) && !_isMax,
                Api.Query.Guardian.CanUpgrade(_data.Type, 50) && !_isMax);
        }

        /// <summary>
        /// When CanHire is false, the state change is skipped entirely and the main button keeps
        /// its previous look.
        /// </summary>
        protected override void SetButtonState(bool enable)
        {
            if (Api.Query.Guardian.CanHire(_data.Type))
            {
                base.SetButtonState(enable);
            }
        }

        /// <summary>
        /// Slot 0 takes the x10 flag and every other slot the x50 flag.
        /// </summary>
        void SetMulButtonsState(bool mul10Enable, bool mul50Enable)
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

        /// <summary>
        /// Reads the number back from the label to decide whether to rewrite it. int.TryParse with
        /// its default style rejects group separators, so a label written as "1,234" parses to 0
        /// and compares as different from 1234.
        /// </summary>
        protected override void SetInfoText()
        {
            if (!int.TryParse(_infoText.text, out _dps))
            {
                _dps = 0;
            }

            Common.IsDifference((long)_dps, _data.DPS, ref _isDiff);
            if (_isDiff)
            {
                _infoText.text = _data.DPS.ToString("n0");
            }
        }

        /// <summary>
        /// At max level, every price label shows the cached max-level text. Otherwise, prices for
        /// 1, 10 and 50 levels from the current level are cast to int and written with group
        /// separators whenever they differ from the parsed label.
        /// </summary>
        protected override void SetPriceText()
        {
            _isMax = Gd.Guardian.Guardian.IsMaxLevel(_data.Level);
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
                if (!int.TryParse(_priceText.text, out _price))
                {
                    _price = 0;
                }

                Common.IsDifference((long)_price, _data.Price(_data.Level, 1), ref _isDiff);
                if (_isDiff)
                {
                    _price = (int)(_data.Price(_data.Level, 1));
                    _priceText.text = _price.ToString("n0");
                }

                for (int i = 0; i < _mulPriceTexts.Length; i++)
                {
                    if (!int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i]))
                    {
                        _mulPrices[i] = 0;
                    }

                    Common.IsDifference((long)_mulPrices[i], _data.Price(_data.Level, i == 0 ? 10 : 50), ref _isDiff);
                    if (_isDiff)
                    {
                        _mulPrices[i] = (int)(_data.Price(_data.Level, i == 0 ? 10 : 50));
                        _mulPriceTexts[i].text = _mulPrices[i].ToString("n0");
                    }
                }
            }            
        }

        /// <summary>
        /// Crew guardians use green and others yellow. The name and level labels are recolored only
        /// when the target color changes.
        /// </summary>
        void SetTextColor()
        {
            var target = _data.IsGuardianCrew ? C.Ui.Green : C.Ui.Yellow;
            Common.IsDifference(_nameColor, target, ref _isDiff);
            if (_isDiff)
            {
                _nameColor = target;
                _nameText.color = _nameColor;
                _gdLevelText.color = _nameColor;
            }
        }

        /// <summary>
        /// Picks the wanted state: a skill level gives Skill and hides the multi buttons, level 0
        /// gives Hire, and any other level gives Level. Only _stateIndex is set here;
        /// SetStateButton applies it on the next UpdateMenu.
        /// </summary>
        public void SetGuardianMenu()
        {
            SetPriceText();
            SetTextColor();
            // Only _wpLevelText is passed as a target label for the equipped magic stone's text.
            Utl.Resource.Icon.Equip.SetText(_data.MagicStoneId, null, null, null, _wpLevelText, null, false);
            if (_data.IsSkillLevel(_data.Level))
            {
                _stateIndex = (int)ButtonState.Skill;
                MulBtnView(false);
            }
            else
            {
                if (_data.Level == 0)
                {
                    _stateIndex = (int)ButtonState.Hire;
                }
                else
                {
                    _stateIndex = (int)ButtonState.Level;
                }
            }
            SetInfoText();
        }

        /// <summary>
        /// FocusUnitId is set before the info popup request is posted, then a MenuWindow event with
        /// 0 follows.
        /// </summary>
        public void MenuClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            UI.G.FocusUnitId = _data.UnitId();
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuardianInfoWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.MenuWindow.GetFromPool(0));
        }

        /// <summary>
        /// Only stores the reference, so callers must follow it with the Set* methods that redraw
        /// the row.
        /// </summary>
        public void SetData(Gd.Guardian.Guardian unit)
        {
            _data = unit;
        }

        /// <summary>
        /// Swaps the main button's sprites only when the wanted state differs from the shown one,
        /// choosing the enabled or disabled set by _interactable.
        /// </summary>
        void SetStateButton()
        {
            if(_preIndex != _stateIndex)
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
