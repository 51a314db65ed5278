/*
 * Shows the focused guardian's total costume level and costume effect value as one menu list item.
 * Init takes the focused unit as the guardian, and SetMenu then writes the name, the level and the
 * effect text. Later costume-state cache updates rewrite the level and the effect. Its image is the
 * guardian's own look and its button stays off, as the row has no upgrade of its own.
 */
using Melvania;
using static C;
using System;
using UI;
using UnityEngine;
using UnityEngine.UI;


namespace LanveVio
{
  public class GuardianCostumeItem : MainUI.MenuWindowItem
  {
    public Button _transcendenceBtn;
    public Slider _expBar;
    private Telranor.Guardian.Guardian _data;

    protected override void SetEventRegiste()
    {
      _gameObjectEvents.Registe<E.UpdateCash>((e) =>
      {
        // Only costume-state updates are handled, because no other cash update changes these two
        // numbers.
        if (e.Category == T.Cash.Category.CostumeState &&
            e.Type == T.Cash.Type.CostumeState_Update)
        {
          SetLevelText();
          SetInfoText();
        }
      });
      _gameObjectEvents.EndRegiste();
    }

    public override void SetImage()
    {
      // The guardian's own look, costume 0, as CostumeListItem shows each costume.
      Melvania.Game.F.SetAlbumIcons(_data.UnitType(), _data.UnitIndex(), _data.UnitRace(), 0, useSilhoutte: true, _image);
    }

    public void SetData(Telranor.Guardian.Guardian data)
    {
      _data = data;
    }

    public void Init()
    {
      // When the focused unit is not a 가디언, the error is logged, _data keeps whatever it held
      // before, and SetMenu still runs with it.
      var unit = Api.Unit.GetById(G.FocusUnitId);
      if (unit.UnitType() != T.Unit.Type.가디언)
      {
        Debug.LogError("잘못된 타입");
      }
      else
      {
        SetData(unit as Telranor.Guardian.Guardian);
      }
      SetMenu();
    }

    public override void SetLangaugeText()
    {
      SetNameText();

      // Stores the max-level text in _maxLevel and then marks the language texts as set.
      _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

      _langSetting = true;
    }

    public override void SetNameText()
    {
      _nameText.text = R.Lang.Text(T.Lang.UI.Common.코스튬);
    }

    public override void ButtonClick()
    {
      // As CostumeListItem: a disabled row ignores the click.
      if (!_interactable)
      {
        return;
      }
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
    }

    protected override void SetMenu()
    {
      SetImage();
      SetNameText();
      SetLevelText();
      SetInfoText();
    }

    protected override void SetLevelText()
    {
      // _level caches the last level shown, so the text is rewritten only when IsDifference
      // reports a change.
      var lv = Api.Query.CostumeState.GetGameData().GetAllCostumeLevel(_data.Type);
      _isDiff = false;
      Utl.Common.IsDifference(lv, _level, ref _isDiff);
      if (_isDiff == true)
      {
        _levelText.text = lv.ToString();
        _level = lv;
      }
    }

    protected override void SetInfoText()
    {
      // _price is reused as the cache for the effect value: a value of 120 against a cached 100
      // rewrites the text and stores 120.
      var value = Api.Query.CostumeState.GetGameData().GetAllCostumeValue(_data.Type);
      _isDiff = false;
      Utl.Common.IsDifference(value, _price, ref _isDiff);
      if (_isDiff == true)
      {
        _infoText.text = Utl.Common.StringFormat(
                           R.Lang.Text(T.Lang.UI.CostumeState.코스튬_효과),
                           value);
        _price = value;
      }
    }

    protected override void SetButtonImage()
    {
      Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonCos, ref _disableState);
      Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonCos, ref _enableState);
      _button.spriteState = _enableState;
      _button.image.sprite = _enableState.highlightedSprite;
    }

    /// <summary>
    /// The row sums every costume of the guardian: it has no upgrade of its own, so its button stays off.
    /// </summary>
    protected override void SetButtonEnable()
    {
      SetButtonState(false);
    }

    protected override void SetButtonState(bool enable)
    {
      _interactable = enable;
    }
  }
}
