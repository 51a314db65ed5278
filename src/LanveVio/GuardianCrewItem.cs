/*
 * Represents one guardian crew slot, which is either empty and opens guardian selection, or filled
 * and shows the guardian's portrait, race, scale mark, magic stone grade and level, its level and
 * its DPS. GuardianCrewPanel drives each slot in a fixed order: SetData, then EndSetting, then
 * SetGuardianMenu, because the later steps read the _gType and _data that SetData stores. Whether
 * the slot is empty also sets _interactable, so ButtonClick either starts adding a guardian to an
 * empty slot or asks to remove the guardian shown.
 */
using Melvania;
using static C;
using System;
using UI;
using UnityEngine;
using UnityEngine.UI;


namespace LanveVio
{
  public class GuardianCrewItem : MainUI.MenuWindowItem
  {
    public Text _wpLevelText;
    public Image _backGround;
    public Image _frame;
    public Image _grade;
    public Image _itemGrade;
    public Image _unitRace;
    public Image _scale;

    private Telranor.Guardian.Guardian _data;
    private T.Guardian.GuardianType _gType;
    private T.Unit.Race _race;
    private T.Guardian.Scale _gScale;
    /// <summary>
    /// Holds the DPS last parsed back from the displayed text; it starts at -1.
    /// </summary>
    private int _dps = -1;

    public bool Interactable
    {
      get
      {
        return _interactable;
      }
      set
      {
        _interactable = value;
      }
    }

    public override void SetLangaugeText()
    {
      SetNameText();

      _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

      _langSetting = true;
    }

    public override void SetNameText()
    {
      _nameText.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);
    }

    public override void EndSetting()
    {
      _setting = true;
      SetMenu();
    }

    protected override void SetMenu()
    {
      // An empty slot keeps no name or level text.
      if(_gType == T.Guardian.GuardianType.선택안함)
        return;
      SetNameText();
      SetLevelText();
    }

    /// <summary>
    /// Makes this slot's guardian the focused unit before opening its info window, so the window
    /// opens on this guardian; clicks on an empty slot are ignored.
    /// </summary>
    public void MenuClick()
    {
      if(_gType == T.Guardian.GuardianType.선택안함)
        return;
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
      G.FocusUnitId = _data.UnitId();
      Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuardianInfoWindow,
                          E.PopupUIRequest.OpenType.StandAlone));
    }

    protected override void SetLevelText()
    {
      _levelText.text = _data.Level.ToString();
    }

    protected override void SetButtonImage()
    {
      // The minus sprites are loaded first, and then _enableState is replaced by the plus button
      // sprites, so the look applied below is the plus one.
      Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMinus,
                                  ref _enableState, ref _disableState);
      Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonPlus,
                             ref _enableState);

      _button.spriteState = _enableState;

      _button.image.sprite = _enableState.highlightedSprite;

      // The background sprite is chosen by the slot index, which gives each slot its own base
      // image.
      var spriteId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__BaseCrew,
                            _itemIndex);
      _backGround.sprite = R.UI.Sprite(spriteId);
    }

    protected override void SetButtonEnable()
    {
      SetButtonState(_interactable);
    }

    public void SetGuardianMenu()
    {
      //가입이 안되었다면
      if(_gType == T.Guardian.GuardianType.선택안함)
        return;

      Utl.Resource.Icon.Equip.SetText(Telranor.Storage.InventoryType.MagicStone, _data.MagicStoneId,
                                      null, null, null, _itemGrade, _wpLevelText, null);

      // Reads back the displayed DPS so the text is rewritten only when the value differs; if the
      // text does not parse, TryParse leaves _dps at 0.
      int.TryParse(_infoText.text, out _dps);
      Utl.Common.IsDifference((long)_dps, _data.DPS, ref _isDiff);
      if(_isDiff == true)
      {
        _infoText.text = _data.DPS.ToString("n0");
      }
    }

    public void SetData(T.Guardian.GuardianType type)
    {
      _gType = type;
      // The portrait and frame are set for both empty and filled slots, while race and scale are
      // set only for a filled one.
      bool noneGuardian = _gType == T.Guardian.GuardianType.선택안함;
      _data = Api.Query.Guardian.GetGameData(type);
      Utl.Resource.Icon.Guardian.Set(_data, _image, _frame, _grade);
      if(noneGuardian == false)
      {
        _isDiff = false;
        // Race and scale sprites are reloaded only when the value differs from the one cached in
        // _race or _gScale.
        Utl.Common.IsDifference((int)_race, (int)_data.UnitRace(), ref _isDiff);
        if(_isDiff == true)
        {
          _race = _data.UnitRace();
          _unitRace.sprite = R.UI.Sprite(Api.Id.ToId(
                                           T.SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC, (int)_race));
        }
        _isDiff = false;
        Utl.Common.IsDifference((int)_gScale, (int)_data.Scale, ref _isDiff);
        if(_isDiff == true)
        {
          _gScale = _data.Scale;
          // Scale 0 hides the mark, scale 1 uses sprite index 5, and scale 2 or higher uses index
          // 15.
          _scale.enabled = (int)_gScale > 0;
          var scale = 5;

          if((int)_gScale >= 2)
          {
            scale += 10;
          }
          _scale.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GradeHero,
                                                  scale));
        }
      }
      // The background and click permission are on only for an empty slot, so an empty slot asks
      // for a guardian and a filled one asks for removal.
      _backGround.enabled = noneGuardian;
      _interactable = noneGuardian;
    }


    public void ButtonClick(int index)
    {
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton :
                          ButtonClickType.DisableButton));

      if(_interactable == true)
      {
        // When no guardian can be chosen, a popup says so; otherwise the slot index is stored in
        // MyInfoWindow.CrewIndex for the selection menu to use.
        if(Api.Query.Guardian.SelectCrewCount > 0)
        {
          MyInfoWindow.CrewIndex = index;
          Api.Events.AddEvent(E.SelectMenu.GetFromPool(1)); // MyInfoWindow panel 1: the crew selection list
        }
        else
        {
          Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                                E.ConfirmPopupType.CantChooseGuardian));
        }
      }
      else
      {
        // Sending IsCrew as false makes GuardianCrewPanel set this slot back to 선택안함.
        Api.Events.AddEvent(E.RequestGuardianCrew.GetFromPool(_data.Type, index, false));
      }
    }
  }
}
