/*
 * Drives one row of a guardian's skill list, with behaviour chosen by _data.Index: 0 to 6 are
 * learnable skills, 7 is the sealed-stone row, and 8 and above are promotion rows whose target
 * rank comes from GetDestScale. SetData stores the skill and guardian type. SetMenu, or the
 * UpdateCash handler, then runs the image, name, level, price/info and button-enable setters in
 * that order, because SetButtonEnable reads the _isMax and _price that the earlier setters fill.
 * SetButtonImage builds sprite-state tables indexed by ButtonState, and SetButtonState picks a
 * slot through SetStateIndex. On skill rows, a burst of clicks or a long press reveals extra 10-
 * and 50-level buttons, timed in Update.
 */


using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
  using
    K = TORTEVIO.App.K;
  using
    Gd = Telranor;
  using
    Bs = Melvania;

  public class GuardianSkillMenuItem : MainUI.MenuWindowItem
  {
    /// <summary>
    /// Slots of the sprite-state tables: ButtonSkill is for learning (promotion art on promotion
    /// rows), ButtonLevel for levelling, and ButtonUnlock for a skill that cannot be learned yet.
    /// </summary>
    enum ButtonState
    {
      ButtonSkill, ButtonLevel, ButtonUnlock
    }

    public Image _engrave;
    public Image _shadow;

    public Image _priceIcon;
    /// <summary>
    /// These three arrays run in parallel per slot: slot 0 buys 10 levels and every later slot buys
    /// 50, as MulButtonClick and SetPriceText map them.
    /// </summary>
    public Text[] _mulPriceTexts;
    public Button[] _mulBtns;
    public GameObject[] _mulBtnObjs;
    public Text _levelText2;

    private T.Guardian.GuardianType _gType;
    private Gd.Guardian.Skill _data;

    /// <summary>
    /// Indexed by ButtonState and rebuilt by SetButtonImage; they stay null until then, which
    /// SetStateButton checks.
    /// </summary>
    private SpriteState[] _enableStates;
    private SpriteState[] _disableStates;
    private SpriteState[] _mulEnableStates;
    private SpriteState[] _mulDisableStates;

    private bool[] _mulInteractables;
    private int[] _mulPrices;

    /// <summary>
    /// _preIndex is the state last applied to the button and _stateIndex the one wanted;
    /// ButtonPressed also reads _preIndex, so a long press works only on a learned skill.
    /// </summary>
    private int _preIndex;
    private int _stateIndex;

    private float _time;
    private int _clickCount;
    private bool _btnView;

    /// <summary>
    /// Read by _data.Index in SetButtonImage; only entries 1 to 6 are used there, because index 0
    /// and index 7 take other sprites.
    /// </summary>
    private T.SubId.GetSpriteAtLanveVio[] _subTypes =
      {
        T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock100,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock200,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock300,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock400,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock500,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock1000,
        T.SubId.GetSpriteAtLanveVio.UIButton__ButtonUnlock100,
      };

    /// <summary>
    /// End means not computed yet; GetDestScale fills this once and keeps it, so a row must keep
    /// the same index for its lifetime.
    /// </summary>
    private T.Guardian.Scale _destScale = T.Guardian.Scale.End;

    #region Monobehaviours
    protected override void Awake()
    {
      base.Awake();

      _preIndex = 0;
      _stateIndex = (int) ButtonState.ButtonUnlock;

      _mulInteractables = new bool[_mulBtns.Length];
      _mulEnableStates = new SpriteState[_mulBtns.Length];
      _mulDisableStates = new SpriteState[_mulBtns.Length];
      _mulPrices = new int[_mulPriceTexts.Length];
    }

    protected override void Update()
    {
      base.Update();

      // Runs only while a burst is counted. Each click resets _time, so shown buttons hide after
      // 1.5 s without a click. Hidden buttons appear once a third click lands within 1 s of the
      // one before it; otherwise the burst is dropped after 1 s. Example: clicks at 0.0, 0.4 and
      // 0.8 s leave _clickCount at 3 with _time under 1, so the next frame shows the buttons.
      if(_clickCount > 0)
      {
        _time += Time.deltaTime;

        if(_btnView)
        {
          if(_time > 1.5f)
          {
            MulBtnView(false);
          }
        }
        else
        {
          if(_time < 1.0f)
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
    #endregion

    protected override void SetEventRegiste()
    {
      // Acts only after setting has finished. A skill row refreshes on a level-up of its own skill
      // type, and on a promotion it only re-prices, because the discount depends on rank.
      // Promotion rows rebuild on a promotion. Row 7 ignores both events.
      _gameObjectEvents.Registe<E.UpdateCash>((e) =>
      {
        if(_setting && e.Category == T.Cash.Category.Guardian)
        {                
          if(_data.Index < 7)
          {
            if(e.Type == T.Cash.Type.Guardian_SkillUp)  //강화/각성 성공하여 가디언 정보가 변경된경우
            {
              var cType = e.GuardianSKillType;
              if(cType == _data.SType)
              {
                var guardian = Api.Query.Guardian.GetGameData(e.GuardianType);
                // Takes the skill at the same index from freshly queried guardian data; the setter
                // order keeps _isMax current before SetButtonEnable reads it.
                SetData(guardian.Skills[_data.Index], e.GuardianType);
                SetLevelText();
                SetGuardianSkillMenu();
                SetButtonEnable();
              }
            }
            else if(e.Type == T.Cash.Type.Guardian_Promotion)   //초월하여 가격이 변경된 경우
            {
              SetPriceText();
              SetButtonEnable();
            }
          }
          else if(_data.Index > 7 && e.Type == T.Cash.Type.Guardian_Promotion)  //초월을 한 경우
          {
            SetImage();
            SetNameText();
            SetLevelText();
            SetGuardianSkillMenu();
            SetButtonEnable();
          }
        }
      });

      base.SetEventRegiste();
    }

    #region Coding
    /// <summary>
    /// Index 7 or below gives None; above 7 gives the rank numbered index minus 7, so index 8 gives
    /// (Scale)1 and index 9 gives (Scale)2.
    /// </summary>
    T.Guardian.Scale GetDestScale()
    {
      if(_destScale == T.Guardian.Scale.End)
      {
        if(_data.Index <= 7)
          _destScale = T.Guardian.Scale.None;
        else
        {
          var index = _data.Index - 7;
          _destScale = (T.Guardian.Scale) index;
        }
      }

      return _destScale;
    }

    /// <summary>
    /// Acts on skill rows only; hiding also ends the click burst, and either way the timer
    /// restarts.
    /// </summary>
    void MulBtnView(bool b)
    {
      if(_data.Index < 7)
      {
        _btnView = b;

        if(b == false)
        {
          _clickCount = 0;
        }

        _time = 0;

        for(int i = 0; i < _mulBtnObjs.Length; ++i)
        {
          _mulBtnObjs[i].SetActive(b);
        }
      }
    }

    public void SetData(Gd.Guardian.Skill guardianSkill, T.Guardian.GuardianType type)
    {
      _data = guardianSkill;
      _gType = type;
    }

    public void SetGuardianSkillMenu()
    {
      SetPriceText();
      SetInfoText();
    }

    /// <summary>
    /// Row 7 always shows the max-level text. Promotion rows show a fixed price of 1000 with its
    /// icon until the target rank is reached. Skill rows show _maxLevel when maxed; otherwise they
    /// show discounted prices for 1, 10 or 50 levels.
    /// </summary>
    protected override void SetPriceText()
    {
      var maxSKillLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;

      if (_data.Index < 7)
      {
        // _isMax is recomputed here because SetLevelText updates it only when the level text
        // changed.
        _isMax = _data.Level >= maxSKillLevel;
      }
      else
      {
        if(_data.Index == 7)
        {
          _priceText.text = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
          return;
        }
        else    //초월 버튼
        {
          var guardian = Api.Query.Guardian.GetGameData(_gType);
          var destScale = GetDestScale();
          if (guardian.Scale < destScale)
          {
            _price = 1000;
            _priceText.text = _price.ToString("n0");
            _priceIcon.enabled = true;
          }
          else
          {
            _priceText.text = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _priceIcon.enabled = false;
          }

          return;
        }
      }

      if (_isMax)
      {
        _priceText.text = _maxLevel;

        for(int i = 0; i < _mulPriceTexts.Length; ++i)
        {
          _mulPriceTexts[i].text = _maxLevel;
        }
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        // The discount is the relic value plus PromotionDCValue at the current rank; a rank past
        // the end of that table adds nothing instead of throwing.
        var dcValue = (int) Bs.Ask.Relic.GetValue(T.Relic.RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

        if(guardian.Scale > 0)
        {
          try
          {
            dcValue += C.Guardian.PromotionDCValue[(int) guardian.Scale];
          }
          catch(System.IndexOutOfRangeException) { }
        }

        // The old price is read back from the text. Text with group separators, such as "1,000",
        // fails int.TryParse and becomes -1, which counts as changed, so the text is rewritten.
        if(int.TryParse(_priceText.text, out _price) == false)
        {
          _price = -1;
        }

        var newPrice = DataBase.Guardian.SkillUpgradePrices(_data.Index, _data.Level, 1, dcValue);

        Utl.Common.IsDifference(_price, newPrice, ref _isDiff);

        if(_isDiff)
        {
          _price = (int) newPrice;
          _priceText.text = _price.ToString("n0");
        }

        for(int i = 0; i < _mulPriceTexts.Length; ++i)
        {
          if(int.TryParse(_mulPriceTexts[i].text, out _mulPrices[i]) == false)
          {
            _mulPrices[i] = 0;
          }

          var mulValue = (i == 0) ? 10 : 50;
          var newMulPrice = DataBase.Guardian.SkillUpgradePrices(_data.Index, _data.Level, mulValue, dcValue);

          Utl.Common.IsDifference(_mulPrices[i], newMulPrice, ref _isDiff);

          if(_isDiff)
          {
            _mulPrices[i] = (int) newMulPrice;
            _mulPriceTexts[i].text = _mulPrices[i].ToString("n0");
          }
        }        
      }
    }

    /// <summary>
    /// Skill rows fill a per-type localised template. Promotion rows describe the added level cap
    /// until the rank is reached, then the rank's bonus.
    /// </summary>
    protected override void SetInfoText()
    {
      if(_data.Index <= 7)
      {
        var skill = R.Lang.Text(T.SubId.LangGuardian.SkillDetail, (int) _data.SType);

        switch(_data.SType)
        {
          case T.Guardian.GuardianSkillType.천계의_빛:
          {
            var guardian = Api.Query.Guardian.GetGameData(_gType);
            var linkTarget = Api.Query.Guardian.GetGameData(guardian.Db.TargetType);
            var tName = R.Lang.Text(T.SubId.LangGuardian.Name, (int) linkTarget.Type);

            // Two thirds of the skill value; for example, Value 30 gives 20.0.
            var rVal = (_data.Value * 2.0) / 3.0;
            _infoText.text = Utl.Common.StringFormat(skill, tName, _data.Value, rVal);

            break;
          }
          case T.Guardian.GuardianSkillType.오버드라이브:
          {
            // In these branches the fixed figures are passed only when the skill value is nonzero,
            // so an unlearned skill shows 0.
            _infoText.text = Utl.Common.StringFormat(skill, _data.Value, _data.Value > 0 ? 100 : 0);
            break;
          }
          case T.Guardian.GuardianSkillType.링크:
          {
            var guardian = Api.Query.Guardian.GetGameData(_gType);
            var linkTarget = Api.Query.Guardian.GetGameData(guardian.Db.TargetType);
            var tName = R.Lang.Text(T.SubId.LangGuardian.Name, (int) linkTarget.Type);
            _infoText.text = Utl.Common.StringFormat(skill, tName, _data.Value);
            break;
          }
          case T.Guardian.GuardianSkillType.희망의_노래:
          {
            _infoText.text = Utl.Common.StringFormat(skill, _data.Value > 0 ? 20 : 0, _data.Value);
            break;
          }
          case T.Guardian.GuardianSkillType.사안:
          {
            var value = Bs.Ask.Blessing.GetLevel(UserData.Instance.MasterValue, T.Master.BlessingKind.ReaperTimeDecrease);            
            _infoText.text = Utl.Common.StringFormat(skill, _data.Value, _data.Value > 0 ? value : 0);
            break;
          }
          case T.Guardian.GuardianSkillType.버틀러_서비스:
          {
            _infoText.text = Utl.Common.StringFormat(skill, _data.Value > 0 ? 250 : 0, _data.Value);
            break;
          }
          default:
          {
            _infoText.text = Utl.Common.StringFormat(skill, _data.Value);
            break;
          }
        }
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        if (guardian.Scale < destScale)
        {
          // The difference between MaxGuardianLevel entries for the target and current rank; for
          // example, 150 and 100 give 50.
          var levelMax = C.Guardian.MaxGuardianLevel[(int) destScale] - C.Guardian.MaxGuardianLevel[(int) guardian.Scale];
          _infoText.text = string.Format(R.Lang.Text(T.SubId.LangGuardian.ScaleSkillDetail, 0), levelMax);
        }
        else
        {
          // Once the rank is reached, a Myth target reads PromotionATKValue and any other target
          // reads PromotionDCValue, both indexed by the current rank.
          var dcValue = 0;

          if(destScale == T.Guardian.Scale.Myth)
          {
            dcValue = C.Guardian.PromotionATKValue[(int) guardian.Scale];
          }
          else
          {
            dcValue = C.Guardian.PromotionDCValue[(int) guardian.Scale];
          }

          _infoText.text = string.Format(R.Lang.Text(T.SubId.LangGuardian.ScaleSkillDetail, (int) destScale), dcValue);
        }
      }
    }

    public override void EndSetting()
    {
      base.EndSetting();
      SetButtonEnable();

      MulBtnView(false);
    }

    /// <summary>
    /// Caches the max-level text that SetPriceText writes into maxed rows.
    /// </summary>
    public override void SetLangaugeText()
    {
      SetNameText();

      _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

      _langSetting = true;
    }

    /// <summary>
    /// 여신의_가호 on a guardian of race 사신 takes the None skill name. Promotion rows fill a generic
    /// template with the target rank's name until that rank is reached, then use the rank-specific
    /// name.
    /// </summary>
    public override void SetNameText()
    {
      if (_data.Index <= 7)
      {
        if (_data.SType == T.Guardian.GuardianSkillType.여신의_가호)
        {
          var guardian = Api.Query.Guardian.GetGameData(_gType);
          var race = guardian.UnitRace();

          if(race == T.Unit.Race.사신)
          {
            _nameText.text = R.Lang.Text(T.SubId.LangGuardian.SkillName, (int) T.Guardian.GuardianSkillType.None);
          }
          else
          {
            _nameText.text = R.Lang.Text(T.SubId.LangGuardian.SkillName, (int) _data.SType);
          }
        }
        else
        {
          _nameText.text = R.Lang.Text(T.SubId.LangGuardian.SkillName, (int) _data.SType);
        }
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        if (guardian.Scale < destScale)
        {
          var scaleStr = R.Lang.Text(T.SubId.LangGuardian.Scale, (int) destScale);
          _nameText.text = string.Format(R.Lang.Text(T.SubId.LangGuardian.ScaleSkillName, 0), scaleStr);
        }
        else
        {
          _nameText.text = R.Lang.Text(T.SubId.LangGuardian.ScaleSkillName, (int) destScale);
        }
      }
    }

    /// <summary>
    /// Always posts success or failure feedback first, then acts only when interactable. Skill rows
    /// request one level unless _pressed is set; promotion rows open the transcendence popup; row 7
    /// does nothing.
    /// </summary>
    public override void ButtonClick()
    {
      Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

      if(!_interactable) return;

      if(_data.Index < 7)
      {
        if(_pressed)
        {
          _pressed = false;
          return;
        }

        Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_gType, 1, true, _data.Index));

        ++_clickCount;
        _time = 0;
      }
      else
      {
        if(_data.Index > 7)
        {
          UI.G.FocusUnitUpgradeType = UI.UnitUpgradeType.GuardianPromo;
          Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.TranscendenceWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
      }
    }

    /// <summary>
    /// Slot 0 requests 10 levels and any other slot 50, with the same feedback and burst counting
    /// as ButtonClick.
    /// </summary>
    public void MulButtonClick(int index)
    {
      if(_data.Index >= 7) return;

      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_mulInteractables[index] ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

      if(!_mulInteractables[index]) return;

      Api.Events.AddEvent(E.GuardianUpgradeRequest.GetFromPool(_gType, (index == 0) ? 10 : 50, true, _data.Index));

      ++_clickCount;
      _time = 0;
    }

    /// <summary>
    /// Adding 3 clicks at once lets the next Update show the multi-level buttons. _pressed, if
    /// still set, makes the next ButtonClick return without upgrading; ButtonPressedUp clears it.
    /// </summary>
    public override void ButtonPressed()
    {
      if(!_interactable) return;
      if(_data.Index >= 7) return;
      if(_preIndex != (int) ButtonState.ButtonLevel) return;

      _clickCount = _clickCount + 3;
      _time = 0;

      _pressed = true;
    }

    public override void ButtonPressedUp()
    {
      _pressed = false;
    }

    protected override void UpdateMenu()
    {
      SetStateButton();
      base.UpdateMenu();
    }

    /// <summary>
    /// Setter order matters: the level and price setters fill _isMax and _price before
    /// SetButtonEnable reads them.
    /// </summary>
    protected override void SetMenu()
    {
      SetImage();
      SetNameText();
      SetLevelText();
      SetGuardianSkillMenu();
      SetButtonEnable();
    }

    /// <summary>
    /// Row 7 shows the guardian's sealed stone icon with the shadow and engrave overlays. Promotion
    /// rows show the target rank's icon, or the None icon until that rank is reached.
    /// </summary>
    public override void SetImage()
    {
      if(_data.Index <= 7)
      {
        var isActive = _data.Index < 7; 

        if(isActive)
        {
          base.SetImage();
        }
        else
        {
          var guardian = Api.Query.Guardian.GetGameData(_gType);
          Utl.Resource.Icon.Equip.SetIcon(Gd.Storage.InventoryType.SealedStone, guardian.SealedStoneId, _image, null, _engrave);
        }

        _shadow.enabled = !isActive; 
        _engrave.enabled = !isActive;
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        var sprId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconHeroSkill, (int) destScale);

        if (guardian.Scale < destScale)
        {
          sprId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconHeroSkill, (int) T.Guardian.Scale.None);
        }

        _image.sprite = R.UI.Sprite(sprId);
        _shadow.enabled = false;
        _engrave.enabled = false;
      }
    }

    protected override void SetLevelText()
    {
      if (_data.Index <= 7)
      {
        _isDiff = false;
        Utl.Common.IsDifference(_level, _data.Level, ref _isDiff);

        if (_isDiff)
        {
          // Row 6 shows level divided by 100 using integer division, so 250 shows 2.
          if(_data.Index == 6)
          {
            if(_data.Level > 0)
            {
              _levelText.text = (_data.Level / 100).ToString();
            }
            else
            {
              _levelText.text = _data.Level.ToString();
            }
          }
          else
          {
            _levelText.text = _data.Level.ToString();
          }

          var maxSKillLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
          _isMax = _data.Level >= maxSKillLevel;

          if(_isMax)
          {
            _levelText2.text = Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", R.Lang.Text(T.Lang.UI.Common.최고_레벨));
          }
          else
          {
            _levelText2.text = Utl.Common.StringFormat("LEVEL <color=#F8E9A0FF>{0}</color>", _data.Level);
          }
        }
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        // Current rank minus target plus one, floored at 0: current 2 with target 2 gives 1, and
        // current 1 with target 2 gives 0.
        var levelVal = (int) guardian.Scale - (int) destScale + 1;

        if(levelVal < 0)
          levelVal = 0;

        _levelText.text = levelVal.ToString();
      }
    }

    /// <summary>
    /// Fills one slot per ButtonState and applies the disabled look until SetButtonState picks the
    /// real state; promotion rows start on ButtonSkill.
    /// </summary>
    protected override void SetButtonImage()
    {
      var range = Utl.Common.EnumRange<ButtonState>();
      _enableStates = new SpriteState[range.End];
      _disableStates = new SpriteState[range.End];

      if(_data.Index <= 7)
      {
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, (int) ButtonState.ButtonSkill, _disableStates, _enableStates);
      }
      else
      {
        _stateIndex = (int) ButtonState.ButtonSkill;
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonPromotion, (int) ButtonState.ButtonSkill, _disableStates, _enableStates);
      }

      Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int) ButtonState.ButtonLevel, _disableStates, _enableStates);

      // Index 0 reuses the skill sprites for unlock, with enabled equal to disabled; indices 1 to
      // 6 use their _subTypes entry; index 7 uses the level sprites.
      if(_data.Index == 0)
      {
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill, (int) ButtonState.ButtonUnlock, _disableStates, _enableStates);
        _enableStates[(int) ButtonState.ButtonUnlock] = _disableStates[(int) ButtonState.ButtonUnlock];
      }
      else
      {
        if(_data.Index < 7)
        {
          Utl.Resource.SetButton(_subTypes[_data.Index], ref _disableStates[(int) ButtonState.ButtonUnlock]);
          Utl.Resource.SetButton(_subTypes[_data.Index], ref _enableStates[(int) ButtonState.ButtonUnlock]);
        }
        else
        {
          Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, (int) ButtonState.ButtonUnlock, _disableStates, _enableStates);
        }
      }

      // The 10-level art goes into every slot of the multi tables, and the loop below reads these
      // tables by button index.
      for(int i = 0; i < _mulBtns.Length; ++i)
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevelTen, i, _mulDisableStates, _mulEnableStates);

      _preIndex = _stateIndex;
      _enableState = _enableStates[_stateIndex];
      _disableState = _disableStates[_stateIndex];

      _button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;

      for(int i = 0; i < _mulBtns.Length; ++i)
      {
        _mulBtns[i].spriteState = _mulDisableStates[i];
        _mulBtns[i].image.sprite = _mulDisableStates[i].highlightedSprite;
      }
    }

    /// <summary>
    /// Row 7 is always off. A promotion row is on only when its target is exactly one rank above
    /// the current rank and the ruby change of -_price is allowed, so _price must already be set.
    /// Example: current rank 0 against the row for rank 2 gives dif 2, and the button stays off.
    /// </summary>
    protected override void SetButtonEnable()
    {
      if(_data.Index < 7)
      {
        SetButtonState(Api.Query.Guardian.CanUpgradeSKill(_gType, _data.Index, 1) && !_isMax);
        SetMulButtonsState(Api.Query.Guardian.CanUpgradeSKill(_gType, _data.Index, 10) && !_isMax, false);
      }
      else if(_data.Index == 7)
      {
        SetButtonState(false);
        SetMulButtonsState(false, false);
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        if (guardian.Scale < destScale)
        {
          var dif = destScale - guardian.Scale;
          var enable = S.Storage.Instance.GameData.CanChangeRuby(-_price) && !(dif > 1);
					SetButtonState(enable);
					SetMulButtonsState(false, false);
        }
        else
        {
          SetButtonState(false);
          SetMulButtonsState(false, false);
        }
      }
    }

    /// <summary>
    /// Only slot 0 is updated, and only on skill rows; its sprite follows the flag.
    /// </summary>
    void SetMulButtonsState(bool mul10Enable, bool mul50Enable)
		{
			if(_data.Index < 7)
			{
				_mulInteractables[0] = mul10Enable;

				if(_mulInteractables[0])
				{
					_mulBtns[0].spriteState = _mulEnableStates[0];
					_mulBtns[0].image.sprite = _mulEnableStates[0].highlightedSprite;
				}
				else
				{
					_mulBtns[0].spriteState = _mulDisableStates[0];
					_mulBtns[0].image.sprite = _mulDisableStates[0].highlightedSprite;
				}
			}
		}

    /// <summary>
    /// An unlearned skill that CanLearnSKill rejects shows ButtonUnlock and is turned off whatever
    /// enable says. Learnable skills show ButtonSkill at level 0 and ButtonLevel afterwards.
    /// Promotion rows show the promotion art until the rank is reached.
    /// </summary>
    protected override void SetButtonState(bool enable)
    {
      if(_data.Index < 7)
      {
        var canLearn = false;

        if(_data.Level < 1)
        {
          canLearn = Api.Query.Guardian.CanLearnSKill(_gType, _data.Index);
        }
        else
        {
          canLearn = true;
        }

        if(canLearn)
        {
          SetStateIndex((_data.Level < 1) ? (int) ButtonState.ButtonSkill : (int) ButtonState.ButtonLevel);
          base.SetButtonState(enable);
        }
        else
        {
          SetStateIndex((int) ButtonState.ButtonUnlock);
          base.SetButtonState(canLearn);
        }
      }
      else if(_data.Index == 7)
      {
        SetStateIndex((int) ButtonState.ButtonLevel);
        base.SetButtonState(enable);
      }
      else
      {
        var guardian = Api.Query.Guardian.GetGameData(_gType);
        var destScale = GetDestScale();
        int index = 0;
        if (guardian.Scale < destScale)
        {
          index = (int) ButtonState.ButtonSkill;
        }
        else
        {
          index = (int) ButtonState.ButtonLevel;
        }

        SetStateIndex(index);
        base.SetButtonState(enable);
      }
    }

    void SetStateIndex(int index)
    {
      _stateIndex = index;
      SetStateButton();
    }

    /// <summary>
    /// Does nothing until the tables exist or while the state is unchanged; otherwise it picks
    /// enabled or disabled art by _interactable at the time of the call.
    /// </summary>
    void SetStateButton()
    {
      if(_enableStates == null || _disableStates == null) return; 

      if(_preIndex != _stateIndex)
      {
        _preIndex = _stateIndex; 

        _enableState = _enableStates[_preIndex];
        _disableState = _disableStates[_preIndex];

        _button.image.sprite = (!_interactable) ? _disableState.highlightedSprite : _enableState.highlightedSprite;
        _button.spriteState = (!_interactable) ? _disableState : _enableState;
      }
    }
    #endregion
  }
}
