/*
 * A roster row for one guardian. It redraws its level, DPS, prices, frame, race and scale icons
 * and its action buttons from a Gd.Guardian.Guardian snapshot. The snapshot is replaced through
 * SetData whenever a cash event concerns this guardian or a group of guardians. A single event
 * handler routes guardian, relic, map, master and costume events to the setters each one affects.
 * Most setters compare against a cached last-drawn value through the shared _isDiff flag, so they
 * repaint only on change. Fast repeated clicks on the main button reveal the 10× and 50× bulk
 * buttons, which Update hides again after a pause.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class GuardianMenuItem : MenuWindowItem
    {
        /// <summary>
        /// Level label whose colour follows the name colour set in SetTextColor.
        /// </summary>
        public Text _gdLevelText;
        public Text _wpLevelText;
        /// <summary>
        /// One price label per bulk button. Index 0 is priced for 10 levels and every other index
        /// for 50, matching MulButtonClick.
        /// </summary>
        public Text[] _mulPriceTexts;
        public Image _frame;
        public Image _grade;
        public Image _itemGrade;
        public Image _unitRace;
        public Image _scale;
        /// <summary>
        /// Bulk upgrade buttons, paired by index with _mulPriceTexts, _mulInteractables and the
        /// _mul state arrays sized in Awake.
        /// </summary>
        public Button[] _mulBtns;
        /// <summary>
        /// Objects toggled together by MulBtnView to show or hide the bulk buttons.
        /// </summary>
        public GameObject[] _mulBtnObjs;
        public Text _levelText2;

        /// <summary>
        /// Main-button sprite states indexed by (int)ButtonState. They stay null until
        /// SetButtonImage runs, and SetStateButton does nothing before then.
        /// </summary>
        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;
        private SpriteState[] _mulEnableStates;
        private SpriteState[] _mulDisableStates;

        /// <summary>
        /// Cached label strings. They keep the current text while _textView is off, so
        /// SetTextRefresh can restore it without recomputing.
        /// </summary>
        private string _level2Str;
        private string _wpLevelStr;
        private string[] _mulPriceStr;

        /// <summary>
        /// Whether each bulk button accepts a click. All are false after Awake, so bulk clicks are
        /// ignored until SetButtonEnable has run.
        /// </summary>
        private bool[] _mulInteractables;

        private int[] _mulPrices;

        private Color _nameColor = Color.white;
        /// <summary>
        /// Button state currently drawn. It differs from _stateIndex only while a change is waiting
        /// for the sprite arrays to exist.
        /// </summary>
        private int _preIndex;
        private int _stateIndex;
        /// <summary>
        /// The -1 start values of _dps, _priceLevel and _rLevel differ from any real value, so the
        /// first comparison always triggers a draw.
        /// </summary>
        private int _dps = -1;
        private Telranor.Guardian.Guardian _data;
        /// <summary>
        /// Seconds since the last click, advanced in Update only while _clickCount is positive.
        /// </summary>
        private float _time = 0;
        private int _clickCount;
        /// <summary>
        /// True while the bulk buttons are shown. It selects which timeout Update applies.
        /// </summary>
        private bool _btnView;
        private int _priceLevel = -1;
        private int _rLevel = -1;
        /// <summary>
        /// Last race, grade and scale drawn, used to skip sprite reloads when the value has not
        /// changed.
        /// </summary>
        private T.Unit.Race _race;
        private T.Guardian.Grade _gGrade;
        private T.Guardian.Scale _gScale;

        /// <summary>
        /// Order matters: the values index _enableStates and _disableStates, and the enum range
        /// sizes those arrays.
        /// </summary>
        public enum ButtonState { Hire, Skill, Level }

        protected override void Awake()
        {
            base.Awake();
            // Both indices start equal, so SetStateButton only redraws once SetButtonState picks a
            // different state.
            _preIndex = (int)ButtonState.Hire;
            _stateIndex = (int)ButtonState.Hire;
            // Arrays are sized from the inspector-assigned button and label arrays, which must
            // therefore be set before Awake.
            _mulInteractables = new bool[_mulBtns.Length];
            _mulEnableStates = new SpriteState[_mulBtns.Length];
            _mulDisableStates = new SpriteState[_mulBtns.Length];
            _mulPrices = new int[_mulPriceTexts.Length];
            _mulPriceStr = new string[_mulPriceTexts.Length];
        }

        /// <summary>
        /// Runs the bulk-button reveal timer. Each click resets _time, so the third click arriving
        /// less than a second after the previous one shows the buttons. For example, clicks at 0 s,
        /// 0.6 s and 1.1 s reach _clickCount 3 with _time near 0. A one-second gap before that
        /// point clears the count. Once the buttons are shown, they hide 1.5 s after the last
        /// click.
        /// </summary>
        protected override void Update()
        {
            base.Update();
            if (_clickCount > 0)
            {
                _time += Time.deltaTime;
                if (_btnView)
                {
                    if (_time > 1.5f)
                    { MulBtnView(false); }
                }
                else
                {
                    if (_time < 1)
                    {
                        if (_clickCount > 2) { MulBtnView(true); }
                    }
                    else
                    {
                        // The clicks were too slow, so counting starts over.
                        _time = 0;
                        _clickCount = 0;
                    }
                }
            }
        }

        protected override void SetEventRegiste()
        {
            // The handler ignores all events until _setting is true. Guardian events go first to
            // the branch for this item's own guardian or the branch for others, then to the shared
            // All-upgrade switch.
            _gameObjectEvents.Registe<E.UpdateCash>(
                e =>
                {
                    if (!_setting) { return; }
                    if (e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.GuardianType == _data.Type)
                        {
                            // The guardian snapshot is re-fetched before any redraw, so every
                            // setter below reads the post-event values.
                            Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(e.GuardianType);
                            SetData(g);
                            switch (e.Type)
                            {
                                case T.Cash.Type.Guardian_Init:
                                case T.Cash.Type.Guardian_Open:
                                    SetMenu();
                                    SetGuardianMenu();
                                    break;
                                case T.Cash.Type.Guardian_ChangeEquipCostume:
                                    SetSpriteId(Utl.Resource.Icon.Guardian.GetId(g));
                                    SetImage();
                                    break;
                                case T.Cash.Type.Guardian_ChangeEquip:
                                    SetWeaponText();
                                    SetInfoText();
                                    break;
                                case T.Cash.Type.Guardian_ChangeSealed:
                                    SetInfoText();
                                    break;
                                case T.Cash.Type.Guardian_RankUp:
                                case T.Cash.Type.Guardian_RandomRankUp:
                                case T.Cash.Type.Guardian_ChangeRebirthLevel:
                                    SetFrame();
                                    SetInfoText();
                                    break;
                                case T.Cash.Type.Guardian_LevelUp:
                                case T.Cash.Type.Guardian_Hire:
                                case T.Cash.Type.Guardian_SkillUp:
                                    // A skill-up leaves the level label untouched. Hire and
                                    // level-up redraw it before price and button state.
                                    if (e.Type != T.Cash.Type.Guardian_SkillUp) { SetLevelText(); }
                                    SetInfoText();
                                    SetPriceText();
                                    SetButtonState();
                                    SetButtonEnable();
                                    break;
                                case T.Cash.Type.Guardian_Promotion:
                                    // Zeroing _priceLevel makes SetPriceText re-check max level
                                    // for any level other than 0, since a promotion can change it
                                    // at the same level.
                                    _priceLevel = 0;
                                    SetGuardianScaleIcon();
                                    SetPriceText();
                                    SetButtonState();
                                    SetButtonEnable();
                                    break;
                                default: break;
                            }
                        }
                        else
                        {
                            switch (e.Type)
                            {
                                case T.Cash.Type.Guardian_Hire:
                                    // Another guardian's hire only matters while this one is still
                                    // unhired, because only then are its hire price and button
                                    // shown.
                                    if (_data.Level < 1)
                                    {
                                        SetPriceText();
                                        SetButtonEnable();
                                    }
                                    break;
                                case T.Cash.Type.Guardian_SkillUp:
                                    // Some skills of other guardians change this guardian's DPS.
                                    // The first pair applies when this guardian is the skill
                                    // owner's TargetType, and also when this row is 아르카네 and one
                                    // of the four listed guardians levelled the skill.
                                    switch (e.GuardianSKillType)
                                    {
                                        case T.Guardian.GuardianSkillType.천계의_빛:
                                        case T.Guardian.GuardianSkillType.링크:
                                            {
                                                Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(e.GuardianType);
                                                if (g.Db.TargetType == _data.Type) { SetInfoText(); }
                                                if (_data.Type == T.Guardian.GuardianType.아르카네)
                                                {
                                                    switch (e.GuardianType)
                                                    {
                                                        case T.Guardian.GuardianType.셀리온:
                                                        case T.Guardian.GuardianType.엘라임:
                                                        case T.Guardian.GuardianType.가이아:
                                                        case T.Guardian.GuardianType.실피드:
                                                            SetInfoText(); //스텟 변경
                                                            break;
                                                    }
                                                }
                                                break;
                                            }
                                        case T.Guardian.GuardianSkillType.어설트_커맨드:
                                            if (_data.UnitRace() == T.Unit.Race.악마)
                                            { SetInfoText(); }
                                            break;
                                        case T.Guardian.GuardianSkillType.가디언_코인:
                                        case T.Guardian.GuardianSkillType.버틀러_서비스:
                                            SetInfoText();
                                            break;
                                    }
                                    break;
                                case T.Cash.Type.Guardian_ChangeSealed:
                                    if (e.GuardianSKillType == T.Guardian.GuardianSkillType.가디언_코인) { SetInfoText(); }
                                    break;
                            }
                        }
                        // The All level-up and skill-up events reach every row whatever guardian
                        // they name, so each row re-fetches its own data by _data.Type.
                        switch (e.Type)
                        {
                            case T.Cash.Type.Guardian_AllLevelUp:
                            case T.Cash.Type.Guardian_AllSkillUp:
                                Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(_data.Type);
                                SetData(g);
                                if (e.Type == T.Cash.Type.Guardian_AllLevelUp) { SetLevelText(); }
                                SetInfoText();
                                SetPriceText();
                                SetButtonState();
                                SetButtonEnable();
                                break;
                            default: break;
                        }
                    }
                    else if (e.Category == T.Cash.Category.Relic)
                    {
                        // Only price-down relics change prices. The DPS relics set the flag only
                        // when this guardian qualifies: rank above Gold, rebirth level above 0, or
                        // a matching race. The two generic damage relics always qualify.
                        bool set = false;
                        switch (e.RelicType)
                        {
                            case T.Relic.RelicType.GuardianPriceDown:
                                SetPriceText();
                                SetButtonEnable();
                                break;
                            case T.Relic.RelicType.AwakenGuardianTotalDPSUp:
                                if (_data.Rank > T.Guardian.Grade.Gold) { set = true; }
                                break;
                            case T.Relic.RelicType.GuardianCrewTotalDPSUp:
                                if (_data.RebirthLevel > 0) { set = true; }
                                break;
                            case T.Relic.RelicType.GuardianDamageUp:
                            case T.Relic.RelicType.GuardiansPercentDamageUp:
                                set = true;
                                break;
                            case T.Relic.RelicType.용TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.용) { set = true; }
                                break;
                            case T.Relic.RelicType.정령TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.정령) { set = true; }
                                break;
                            case T.Relic.RelicType.천사TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.천사) { set = true; }
                                break;
                            case T.Relic.RelicType.수인TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.수인) { set = true; }
                                break;
                            case T.Relic.RelicType.악마TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.악마) { set = true; }
                                break;
                            case T.Relic.RelicType.요정TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.요정) { set = true; }
                                break;
                            case T.Relic.RelicType.사신TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.사신) { set = true; }
                                break;
                            case T.Relic.RelicType.로봇TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.로봇) { set = true; }
                                break;
                            case T.Relic.RelicType.인간TotalDPSUp:
                                if (_data.Db.Race == T.Unit.Race.인간) { set = true; }
                                break;
                            default: break;
                        }
                        if (set) { SetInfoText(); }
                    }
                    else if (e.Category == T.Cash.Category.Map)
                    {
                        if (e.Type == T.Cash.Type.Map_UpdateStage)
                        {
                            // Stage changes only refresh rows that are hired or hold a valid magic
                            // stone.
                            if (_data.Level > 0 || Melvania.Ask.Equip.IsValidEquipId(_data.MagicStoneId))
                            {
                                SetWeaponText();
                                SetInfoText();
                            }
                        }
                        else if (e.Type == T.Cash.Type.Map_Rebirth)
                        {
                            // Rebirth can change rank badge, level and every menu value, so the
                            // full frame, level and guardian menu redraw runs.
                            SetFrame();
                            SetLevelText();
                            SetGuardianMenu();
                        }
                    }
                    else if (e.Category == T.Cash.Category.Master)
                    {
                        if (e.Type == T.Cash.Type.Master_GuardianCrewInfo) { SetTextColor(); }
                        else if (e.Type == T.Cash.Type.Master_BlessingUp)
                        {
                            // Each blessing triggers a DPS redraw only for the guardians it
                            // touches: PlatinumDPSUp for ranks above Gold, ReaperTimeDecrease only
                            // for 나자르.
                            bool res = false;
                            switch (e.BlessingKind)
                            {
                                case T.Master.BlessingKind.PlatinumDPSUp:
                                    if (_data.Rank > T.Guardian.Grade.Gold)
                                    {
                                        res = true;
                                    }
                                    break;
                                case T.Master.BlessingKind.ReaperTimeDecrease:
                                    if (_data.Type == T.Guardian.GuardianType.나자르)
                                    {
                                        res = true;
                                    }
                                    break;
                            }
                            if (res)
                                SetInfoText();
                        }
                    }
                    else if (e.Category == T.Cash.Category.CostumeState)
                    {
                        if ((e.Type == T.Cash.Type.CostumeState_Update)
                        && (e.GuardianType == this._data.Type))
                        {
                            Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(e.GuardianType);
                            SetData(g);
                            SetInfoText();
                        }
                    }
                });
            // The local handler is registered before the base registrations.
            base.SetEventRegiste();
        }

        #region Text
        /// <summary>
        /// Restores the cached strings after the view turns text back on. It needs _mulPriceStr to
        /// have as many entries as _mulPriceTexts, which Awake guarantees.
        /// </summary>
        public override void SetTextRefresh()
        {
            base.SetTextRefresh();
            if (_wpLevelText != null)
            { _wpLevelText.text = _wpLevelStr; }
            if (_levelText2 != null)
            { _levelText2.text = _level2Str; }
            for (int i = 0; i < _mulPriceTexts.Length; ++i)
            {
                _mulPriceTexts[i].text = _mulPriceStr[i];
            }
        }

        public override void SetTextRemove()
        {
            base.SetTextRemove();
            if (_wpLevelText != null)
            { _wpLevelText.text = string.Empty; }
            if (_levelText2 != null)
            { _levelText2.text = string.Empty; }
            for (int i = 0; i < _mulPriceTexts.Length; ++i)
            {
                _mulPriceTexts[i].text = string.Empty;
            }
        }

        /// <summary>
        /// Each of these setters always caches the string but writes it to the label only while
        /// _textView is on. Otherwise the label is blanked.
        /// </summary>
        void SetLevel2Str(string s)
        {
            _level2Str = s;
            _levelText2.text = _textView ? _level2Str : string.Empty;
        }

        void SetMulPriceStr(string s, int index)
        {
            _mulPriceStr[index] = s;
            _mulPriceTexts[index].text = _textView ? _mulPriceStr[index] : string.Empty;
        }

        void SetWpLevelStr(string s)
        {
            _wpLevelStr = s;
            _wpLevelText.text = _textView ? _wpLevelStr : string.Empty;
        }
        #endregion Text

        /// <summary>
        /// Ending setup hides the bulk buttons and clears the click counter.
        /// </summary>
        public override void EndSetting()
        {
            base.EndSetting();
            MulBtnView(false);
        }

        /// <summary>
        /// Hiding clears the click counter, but showing keeps it. Either way _time restarts, so the
        /// 1.5 s hide timeout counts from here.
        /// </summary>
        private void MulBtnView(bool b)
        {
            _btnView = b;
            if (b == false) { _clickCount = 0; }
            _time = 0;
            for (int i = 0; i < _mulBtnObjs.Length; ++i)
            { _mulBtnObjs[i].SetActive(b); }
        }

        /// <summary>
        /// Also loads _maxLevel, the max-level label used by SetLevelText and SetPriceText. Those
        /// show it only after this has run.
        /// </summary>
        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        /// <summary>
        /// A click sound event is always sent, enabled or disabled. When _pressed is still set at
        /// click time, the click only clears it and sends no upgrade request, so a hold handled by
        /// ButtonPressed is not also counted as a click.
        /// </summary>
        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable) { return; }
            if (_pressed) { _pressed = false; return; }
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_data.Type, 1));
            _clickCount++;
            _time = 0;
        }

        /// <summary>
        /// Bulk upgrade. Index 0 requests 10 levels and any other index 50. The count first goes
        /// through GetAddLevelToLimitSkillLevel from the current level, and the returned value is
        /// what is requested. It also counts toward the reveal timer, which keeps the buttons
        /// visible while they are used.
        /// </summary>
        public void MulButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                _mulInteractables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_mulInteractables[index]) { return; }
            //10배 or 50배 레벨업
            int count = index != 0 ? 50 : 10;
            count = _data.GetAddLevelToLimitSkillLevel(_data.Level, count);
            Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_data.Type, count, false, 0));
            _clickCount++;
            _time = 0;
        }

        /// <summary>
        /// A hold only counts in Level state. Adding 3 with _time at 0 passes the more-than-2 check
        /// in Update on the next frame, so holding reveals the bulk buttons at once.
        /// </summary>
        public override void ButtonPressed()
        {
            if (!_interactable) { return; }
            if (_preIndex != (int)ButtonState.Level) { return; }
            _clickCount += 3;
            _time = 0;
            _pressed = true;
        }

        public override void ButtonPressedUp()
        {
            _pressed = false;
        }

        /// <summary>
        /// Guardian crew rows append the language text with sub-id 0 to the guardian's own name.
        /// </summary>
        public override void SetNameText()
        {
            if (_data.IsGuardianCrew)
            {
                SetNameStr(R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type) + R.Lang.Text(T.SubId.LangGuardian.Name, 0));
            }
            else
            {
                SetNameStr(R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type));
            }
        }

        /// <summary>
        /// Applies any state chosen while the sprite arrays were still null before the base update
        /// runs.
        /// </summary>
        protected override void UpdateMenu()
        {
            SetStateButton();
            base.UpdateMenu();
        }

        protected override void SetMenu()
        {
            SetImage();
            SetFrame();
            SetNameText();
            SetLevelText();
        }

        /// <summary>
        /// Redraws the frame when rank changes. It redraws the grade badge when either the rebirth
        /// level or the rank changes, because the badge sprite set depends on rank.
        /// </summary>
        private void SetFrame()
        {
            var isApper = false;
            // _isDiff is shared by all setters, so it is cleared before each comparison.
            _isDiff = false;
            Utl.Common.IsDifference((int)_gGrade, (int)_data.Rank, ref _isDiff);
            if (_isDiff)
            {
                Utl.Resource.Icon.SetFrame(_data.Rank, _frame);
                _gGrade = _data.Rank;
                isApper = true;
            }
            _isDiff = false;
            Utl.Common.IsDifference(_rLevel, _data.RebirthLevel, ref _isDiff);
            if (_isDiff || isApper)
            {
                _rLevel = _data.RebirthLevel;
                if (_data.RebirthLevel < 1)
                {
                    _grade.enabled = false;
                }
                else
                {
                    _grade.enabled = true;
                    // Ranks other than Silver, Gold and Platinum keep the GradeNormal sprite set.
                    var t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeNormal;
                    switch (_data.Rank)
                    {
                        case T.Guardian.Grade.Silver: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeSilver; break;
                        case T.Guardian.Grade.Gold: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeGold; break;
                        case T.Guardian.Grade.Platinum: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradePlatinum; break;
                    }
                    int i = 1;
                    if (_data.Rank == T.Guardian.Grade.Platinum)
                    {
                        // Platinum counts badge steps from rebirth 1001 and hides the badge at
                        // 1000 or below. For example, 1001 gives step 1 and 1250 gives (249/100)+1
                        // = 3. Steps stop at 10, reached at 1901.
                        if (_data.RebirthLevel > 1000)
                        {
                            i = ((_data.RebirthLevel - 1001) / 100) + 1;
                            if (i > 10) { i = 10; }
                        }
                        else
                        {
                            _grade.enabled = false;
                        }
                    }
                    else
                    {
                        if (_data.RebirthLevel > 0)
                        {
                            // Other ranks count from rebirth 1. For example, 250 gives (249/100)+1
                            // = 3, and 901 or more gives 10.
                            i = ((_data.RebirthLevel - 1) / 100) + 1;
                            if (i > 10) { i = 10; }
                        }
                    }
                    _grade.sprite = R.UI.Sprite(Api.Id.ToId(t, i));
                }
            }
        }

        /// <summary>
        /// Redraws only when the level differs from the cached _level. The second label shows
        /// _maxLevel instead of the number once IsMaxLevel is true. _isMax set here is also read by
        /// SetButtonEnable.
        /// </summary>
        protected override void SetLevelText()
        {
            _isDiff = false;
            Utl.Common.IsDifference(_level, _data.Level, ref _isDiff);
            if (_isDiff)
            {
                _level = _data.Level;
                SetLevelStr(_level.ToString());
                _isMax = _data.IsMaxLevel();
                if (_isMax) { SetLevel2Str(Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _maxLevel)); }
                else { SetLevel2Str(Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _level)); }
            }
        }

        /// <summary>
        /// Builds sprite-state arrays sized to the ButtonState count, each slot filled from the
        /// sprite set for that state. Every slot of the bulk states receives the LevelTen sprites.
        /// The main button and every bulk button start with the disabled look, using the state in
        /// _stateIndex.
        /// </summary>
        protected override void SetButtonImage()
        {
            int cnt = Utl.Common.EnumRange<ButtonState>().End;
            _enableStates = new SpriteState[cnt];
            _disableStates = new SpriteState[cnt];
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonHire, (int)ButtonState.Hire, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, (int)ButtonState.Skill, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int)ButtonState.Level, _disableStates, _enableStates);
            for (int i = 0; i < _mulBtns.Length; ++i)
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevelTen, i, _mulDisableStates, _mulEnableStates);
            _enableState = _enableStates[_stateIndex];
            _disableState = _disableStates[_stateIndex];
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
            for (int i = 0; i < _mulBtns.Length; ++i)
            {
                _mulBtns[i].spriteState = _mulDisableStates[i];
                _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// CanChangeGold is asked about a deduction of the price. The main button follows the
        /// single-level price and each bulk button its own price, and all are disabled at max
        /// level.
        /// </summary>
        protected override void SetButtonEnable()
        {
            SetButtonState(S.Storage.Instance.GameData.CanChangeGold(-_price) && !_isMax);
            SetMulButtonsState(S.Storage.Instance.GameData.CanChangeGold(-_mulPrices[0]) && !_isMax,
                S.Storage.Instance.GameData.CanChangeGold(-_mulPrices[_mulPrices.Length - 1]) && !_isMax);
        }

        /// <summary>
        /// When CanHire is false, the call is dropped and the button keeps its previous state.
        /// </summary>
        protected override void SetButtonState(bool enable)
        {
            if (Api.Query.Guardian.CanHire(_data.Type))
                base.SetButtonState(enable);
        }

        /// <summary>
        /// Switches each bulk button's interactable flag and its sprites together, so the look and
        /// MulButtonClick's gate always agree.
        /// </summary>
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

        /// <summary>
        /// DPS is shown with the "n0" format, so 1234567 prints with group separators as
        /// "1,234,567" under a comma-grouping culture. The cached _dps keeps the value truncated to
        /// int.
        /// </summary>
        protected override void SetInfoText()
        {
            if (!int.TryParse(_infoText.text, out _dps)) { _dps = 0; }
            Utl.Common.IsDifference(_dps, _data.DPS, ref _isDiff);
            if (_isDiff)
            {
                SetInfoStr(_data.DPS.ToString("n0"));
                _dps = (int)_data.DPS;
            }
        }

        /// <summary>
        /// _isMax is re-evaluated only when the level differs from _priceLevel. At max, every price
        /// label shows _maxLevel. Otherwise the main price covers 1 level, bulk index 0 covers 10
        /// levels and the others 50. Each label is rewritten only on change.
        /// </summary>
        protected override void SetPriceText()
        {
            _isDiff = false;
            Utl.Common.IsDifference(_priceLevel, _data.Level, ref _isDiff);
            if (_isDiff)
            {
                _isMax = _data.IsMaxLevel();
                _priceLevel = _data.Level;
            }
            if (_isMax)
            {
                SetPriceStr(_maxLevel);
                for (int i = 0; i < _mulPriceTexts.Length; ++i)
                {
                    SetMulPriceStr(_maxLevel, i);
                }
            }
            else
            {
                if (!int.TryParse(_priceText.text, out _price)) { _price = 0; }
                var price = (int)_data.Price(_data.Level, 1);
                Utl.Common.IsDifference(_price, price, ref _isDiff);
                if (_isDiff)
                {
                    _price = price;
                    SetPriceStr(_price.ToString("n0"));
                }
                for (int i = 0; i < _mulPriceTexts.Length; ++i)
                {
                    if (!int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i])) { _mulPrices[i] = 0; }
                    price = (int)_data.Price(_data.Level, i != 0 ? 50 : 10);
                    Utl.Common.IsDifference(_mulPrices[i], price, ref _isDiff);
                    if (_isDiff)
                    {
                        _mulPrices[i] = price;
                        SetMulPriceStr(_mulPrices[i].ToString("n0"), i);
                    }
                }
            }
        }

        /// <summary>
        /// Crew guardians draw their name and level in green, all others in yellow.
        /// </summary>
        private void SetTextColor()
        {
            var c = _data.IsGuardianCrew ? C.Ui.Green : C.Ui.Yellow;
            Utl.Common.IsDifference(_nameColor, c, ref _isDiff);
            if (_isDiff)
            {
                _nameColor = c;
                _nameText.color = _nameColor;
                _gdLevelText.color = _nameColor;
            }
        }

        /// <summary>
        /// Equip.SetText fills _wpLevelText and _itemGrade from the magic stone. The text it wrote
        /// is then read back and cached, so hiding and restoring text keeps the weapon level.
        /// </summary>
        private void SetWeaponText()
        {
            Utl.Resource.Icon.Equip.SetText(Telranor.Storage.InventoryType.MagicStone, _data.MagicStoneId, null, null, null, _itemGrade, _wpLevelText);
            SetWpLevelStr(_wpLevelText.text);
        }

        /// <summary>
        /// Skill level wins over the other checks and hides the bulk buttons, which only level up.
        /// Otherwise level 0 means Hire and anything else Level.
        /// </summary>
        private void SetButtonState()
        {
            if (_data.IsSkillLevel(_data.Level))
            {
                SetStateIndex((int)ButtonState.Skill);
                MulBtnView(false);
            }
            else if (_data.Level == 0)
            {
                SetStateIndex((int)ButtonState.Hire);
            }
            else
            {
                SetStateIndex((int)ButtonState.Level);
            }
        }

        /// <summary>
        /// Full refresh of the price, colour, weapon, state, DPS and enable checks. Prices come
        /// before SetButtonEnable because it reads _price, _mulPrices and _isMax.
        /// </summary>
        public void SetGuardianMenu()
        {
            SetPriceText();
            SetTextColor();
            SetWeaponText();
            SetButtonState();
            SetInfoText();
            SetButtonEnable();
        }

        /// <summary>
        /// Focuses this guardian's unit, opens the info window as an added popup, and sends
        /// MenuWindow with 0.
        /// </summary>
        public void MenuClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            UI.G.FocusUnitId = _data.UnitId();
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuardianInfoWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.MenuWindow.GetFromPool(0, true));
        }

        /// <summary>
        /// Scale 0 hides the icon. Scale 1 selects sprite index 5 and scale 2 or higher index 15. A
        /// scale change also re-prices the row and re-checks the buttons.
        /// </summary>
        private void SetGuardianScaleIcon()
        {
            _isDiff = false;
            Utl.Common.IsDifference((int)_gScale, (int)_data.Scale, ref _isDiff);
            if (_isDiff)
            {
                _gScale = _data.Scale;
                _scale.enabled = (int)_gScale > 0;
                int i = 5;
                if ((int)_gScale >= 2) { i += 10; }
                _scale.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GradeHero, i));
                SetPriceText();
                SetButtonEnable();
            }
        }

        /// <summary>
        /// Swaps in a new snapshot and reloads the race icon only when the race differs. Zeroing
        /// _priceLevel makes the next SetPriceText recompute _isMax for any non-zero level.
        /// </summary>
        public void SetData(Telranor.Guardian.Guardian unit)
        {
            _data = unit;
            _isDiff = false;
            Utl.Common.IsDifference((int)_race, (int)_data.UnitRace(), ref _isDiff);
            if (_isDiff)
            {
                _race = _data.UnitRace();
                _unitRace.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC, (int)_race));
            }
            SetGuardianScaleIcon();
            _priceLevel = 0;
        }

        /// <summary>
        /// Stores the wanted state even when sprites aren't built. UpdateMenu later applies it
        /// through SetStateButton.
        /// </summary>
        private void SetStateIndex(int index)
        {
            _stateIndex = index;
            SetStateButton();
        }

        private void SetStateButton()
        {
            // Before SetButtonImage runs, the request is kept in _stateIndex and applied later.
            if (_enableStates == null || _disableStates == null) { return; }
            if (_preIndex != _stateIndex)
            {
                _preIndex = _stateIndex;
                _enableState = _enableStates[_preIndex];
                _disableState = _disableStates[_preIndex];
                // The new state's enabled or disabled sprites are chosen from the current
                // _interactable, so switching state keeps the button's look consistent with its
                // enabled state.
                _button.image.sprite = _interactable ? _enableState.highlightedSprite : _disableState.highlightedSprite;
                _button.spriteState = _interactable ? _enableState : _disableState;
            }
        }
    }
}
