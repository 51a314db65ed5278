/*
 * Shows one stone slot of the focused guardian, either its magic stone or its sealed stone, chosen
 * by SetInventoryType before the slot is used. The equipped ids come from G.GuardianEquipId and
 * G.GuardianSealedId. Init decodes the id into _data, _sealedId, _isLock and _engrave, and then
 * SetMenu and SetInventoryMenu draw the icon, texts and button state from those fields. Replies to
 * sent packets and cache updates write the guardian's current id back into the G fields and
 * redraw. The click handlers post unequip, lock, unlock or upgrade requests as events and never
 * change the equipment directly.
 */
using Melvania;
using static C;
using UI;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
  public class GuardianEquipItem : MainUI.MenuWindowItem
  {
    public Image _frame;
    public Image _lock;
    public Image _itemGrade;
    public Image _engraveS;
    public Image _bg;
    public Text _power;
    public Text _powerText;
    public Text _wpLevel;
    public Text _wpLevelText;
    public Image _magicCircle;

    /// <summary>
    /// Every switch in this class depends on this value, so SetInventoryType must run before Init,
    /// SetData or any click.
    /// </summary>
    private Telranor.Storage.InventoryType _type;
    private T.Db.Equipment.Equipment _data;
    /// <summary>
    /// Set by EquipLock so that only one lock request is sent, and cleared only by Init when new
    /// data arrives.
    /// </summary>
    private bool _lockClick;
    /// <summary>
    /// Starts as the no-equipment id, so drawing before SetData treats the sealed slot as empty.
    /// </summary>
    private int _sealedId = Storage.gNotHasEquipment.Id();
    private bool _isLock;
    private int _engrave;

    protected override void Awake()
    {
      base.Awake();
      _langSetting = false;
    }

    protected override void SetEventRegiste()
    {
      _gameObjectEvents.Registe<E.EndSendPacket>((e) =>
      {
        // Packet replies that arrive before start step 10 are ignored.
        if((int)Melvania.Starter.GetStartStep() < 10)
          return;
        // A reply with no result refreshes from the guardian's current id for either stone type,
        // whatever packet it was.
        if(e.Res == null)
        {
          var unit = Api.Unit.GetById(G.FocusUnitId);
          if(unit.UnitType() != T.Unit.Type.가디언)
          {
            Debug.LogError("잘못된 타입");
            return;
          }

          var gData = unit as Telranor.Guardian.Guardian;
          switch(_type)
          {
            case Telranor.Storage.InventoryType.MagicStone: G.GuardianEquipId = gData.MagicStoneId; break;
            case Telranor.Storage.InventoryType.SealedStone: G.GuardianSealedId = gData.SealedStoneId; break;
          }
          Init();
          SetMenu();
          SetInventoryMenu();
        }
        else
        {
          switch(_type)
          {
            case Telranor.Storage.InventoryType.MagicStone:
            {
              // With a result, only magic stone or equip packets refresh a magic stone slot; every
              // other packet is ignored.
              switch((P.Packet)e.Res.Packet)
              {
                case P.Packet.UpdateMagicStone:
                case P.Packet.UpdateEquip:
                {
                  var unit = Api.Unit.GetById(G.FocusUnitId);
                  if(unit.UnitType() != T.Unit.Type.가디언)
                  {
                    Debug.LogError("잘못된 타입");
                    return;
                  }

                  var gData = unit as Telranor.Guardian.Guardian;
                  G.GuardianEquipId = gData.MagicStoneId;
                  Init();
                  SetMenu();
                  SetInventoryMenu();
                }
                break;
              }
            }
            break;
            case Telranor.Storage.InventoryType.SealedStone:
            {
              // Likewise, only sealed stone or sealed equip packets refresh a sealed slot.
              switch((P.Packet)e.Res.Packet)
              {
                case P.Packet.UpdateSealedStone:
                case P.Packet.UpdateEquipSealed:
                {
                  var unit = Api.Unit.GetById(G.FocusUnitId);
                  if(unit.UnitType() != T.Unit.Type.가디언)
                  {
                    Debug.LogError("잘못된 타입");
                    return;
                  }

                  var gData = unit as Telranor.Guardian.Guardian;
                  G.GuardianSealedId = gData.SealedStoneId;
                  Init();
                  SetMenu();
                  SetInventoryMenu();
                }
                break;
              }
            }
            break;
          }
        }
      })
      .Registe<E.UpdateCash>((e) =>
      {
        // Cache updates are ignored until EndSetting has set _setting.
        if(_setting == true)
        {
          bool fresh = false;
          switch(_type)
          {
            case Telranor.Storage.InventoryType.MagicStone: fresh = e.Type == T.Cash.Type.Guardian_ChangeEquip; break;
            case Telranor.Storage.InventoryType.SealedStone: fresh = e.Type == T.Cash.Type.Guardian_ChangeSealed; break;
          }
          if(fresh == true)
          {
            Init();
            SetMenu();
            SetInventoryMenu();
          }
        }
      });
      _gameObjectEvents.EndRegiste();
    }

    /// <summary>
    /// Runs SetData first because SetMenu and SetInventoryMenu read the fields it fills; clearing
    /// _lockClick last lets the lock button send a request again.
    /// </summary>
    public void Init()
    {
      switch(_type)
      {
        case Telranor.Storage.InventoryType.MagicStone: SetData(G.GuardianEquipId); break;
        case Telranor.Storage.InventoryType.SealedStone: SetData(G.GuardianSealedId); break;
      }

      SetMenu();
      SetInventoryMenu();

      _lockClick = false;
    }

    void SetData(int weaponID)
    {
      switch(_type)
      {
        // The magic stone id packs the data row, the engrave value and the lock flag, and all
        // three are decoded from the same id.
        case Telranor.Storage.InventoryType.MagicStone:
        {
          _data = DataBase.Equipment.EquipmentData(weaponID);
          _engrave = Api.Id.EquipIdToEngrave(weaponID);
          _isLock = Api.Id.EquipIdToIsLock(weaponID);
        }
        break;
        case Telranor.Storage.InventoryType.SealedStone:
        {
          _sealedId = weaponID;
          // Sealed stones carry no engrave, so their background always uses the plain base sprite.
          _engrave = 0;
          _isLock = Api.Id.SealedIdToIsLock(_sealedId);
        }
        break;
      }
    }

    public void SetInventoryMenu()
    {
      bool isValid = false;
      int id = Storage.gNotHasEquipment.Id();
      switch(_type)
      {
        case Telranor.Storage.InventoryType.MagicStone:
        {
          // Rebuilds the full id from the decoded parts and counts the slot as filled only when
          // that id is not the no-equipment id.
          id = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
          isValid = id != Storage.gNotHasEquipment.Id();
          _powerText.enabled = isValid;
          _wpLevelText.enabled = isValid;
        }
        break;
        case Telranor.Storage.InventoryType.SealedStone:
        {
          // A sealed id is shown only when valid; otherwise id stays the no-equipment id.
          isValid = Ask.Equip.IsValidEquipId(_sealedId);
          if(isValid == true)
          {
            id = _sealedId;
          }
        }
        break;
      }

      Utl.Resource.Icon.Equip.SetText(_type, id,
                                      _wpLevel, _levelText,
                                      null, _itemGrade,
                                      null, _infoText);

      // The magic circle shows on an empty slot, and the validity also goes to SetButtonState.
      _magicCircle.enabled = !isValid;
      SetButtonState(isValid);
    }

    public void SetInventoryType(Telranor.Storage.InventoryType type)
    {
      _type = type;
    }

    public override void EndSetting()
    {
      SetMenu();
      _setting = true;
    }

    /// <summary>
    /// The power label exists only for the magic stone slot.
    /// </summary>
    public override void SetLangaugeText()
    {
      if(_type == Telranor.Storage.InventoryType.MagicStone && _power != null)
      {
        _power.text = R.Lang.Text(T.Lang.UI.Common.마력);
      }
      _langSetting = true;
    }

    public override void ButtonClick()
    {
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton :
                          ButtonClickType.DisableButton));
      if(_interactable == true)
      {
        // A locked stone cannot be unequipped; the matching lock popup is shown instead.
        if(_isLock == true)
        {
          switch(_type)
          {
            case Telranor.Storage.InventoryType.MagicStone:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.MagicStoneLock));
            }
            break;
            case Telranor.Storage.InventoryType.SealedStone:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SealedStoneLock));
            }
            break;
          }
        }
        else
        {
          bool canChange = false;
          switch(_type)
          {
            case Telranor.Storage.InventoryType.MagicStone:
              // The id being unequipped is put in G.FocusEquipId before the inventory room check,
              // and the unequip request carries it.
              G.FocusEquipId =
                Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
              canChange = S.Storage.Instance.GameData
                          .CanChangeInventory(T.Storage.ChangeInventoryKind.UnEquipItem);
              break;
            case Telranor.Storage.InventoryType.SealedStone:
              G.FocusEquipId = _sealedId;
              canChange = S.Storage.Instance.GameData
                          .CanChangeSealedInventory(T.Storage.ChangeSealedInventoryKind.UnEquipItem);
              break;
          }

          // Unequipping needs free room in the matching inventory; without room, a disabled click
          // event and a not-enough-inventory popup follow.
          if(canChange == true)
          {
            var unit = Api.Unit.GetById(G.FocusUnitId);
            if(unit.UnitType() == T.Unit.Type.가디언)
            {
              var gData = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unit.UnitIndex());
              // A guardian below level 1 gets the not-hired popup, and a guardian whose equipped
              // id is not valid returns without sending anything.
              if(gData.Level < 1)
              {
                Api.Events.AddEvent(
                  E.ConfirmPopupRequest.GetFromPool(
                    E.ConfirmPopupType.NotHireGuardian));
                return;
              }
              switch(_type)
              {
                case Telranor.Storage.InventoryType.MagicStone:
                  if(!Ask.Equip.IsValidEquipId(gData.MagicStoneId))
                  {
                    return;
                  }
                  break;
                case Telranor.Storage.InventoryType.SealedStone:
                  if(!Ask.Equip.IsValidEquipId(gData.SealedStoneId))
                  {
                    return;
                  }
                  break;
              }
            }
            // The guardian type sent with the request is the focused unit's UnitIndex cast to a
            // guardian type.
            Api.Events.AddEvent(E.RequestChangeEquipment.GetFromPool(_type,
                                (T.Guardian.GuardianType)unit.UnitIndex(),
                                G.FocusEquipId,
                                E.RequestChangeEquipment.Type.UnEquip));
          }
          else
          {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));

            switch(_type)
            {
              case Telranor.Storage.InventoryType.MagicStone:
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMagicStoneInventory));
                break;
              case Telranor.Storage.InventoryType.SealedStone:
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSealedStoneInventory));
                break;
            }
          }
        }
      }
      else
      {
        // A click on an empty slot only shows the no-equipment popup for that stone type.
        switch(_type)
        {
          case Telranor.Storage.InventoryType.MagicStone:
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipMagicStone));
            break;
          case Telranor.Storage.InventoryType.SealedStone:
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipSealedStone));
            break;
        }
      }
    }

    public void UpgradeMagicStone()
    {
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton :
                          ButtonClickType.DisableButton));

      if(_interactable == true)
      {
        switch(_type)
        {
          case Telranor.Storage.InventoryType.MagicStone:
          {
            // The magic stone upgrade window opens as an added popup and reads
            // G.FocusItemUpgradeType to know which item is being upgraded.
            G.FocusItemUpgradeType = UI.ItemUpgradeType.MagicStone;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectUpgradeWindow,
                                E.PopupUIRequest.OpenType.AddPopup));
          }
          break;
          case Telranor.Storage.InventoryType.SealedStone:
          {
            // The sealed stone upgrade is requested by event instead of by opening a window.
            Api.Events.AddEvent(E.SelectMagicStoneUpgrade.GetFromPool(UI.MagicStoneUpgradeType.SealedUpgrade));
          }
          break;
        }
      }
      else
      {
        switch(_type)
        {
          case Telranor.Storage.InventoryType.MagicStone:
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipMagicStone));
            break;
          case Telranor.Storage.InventoryType.SealedStone:
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipSealedStone));
            break;
        }
      }
    }

    protected override void SetMenu()
    {
      SetImage();
      SetInventoryMenu();
    }

    protected override void SetLevelText()
    {
      if(_type == Telranor.Storage.InventoryType.MagicStone && _levelText != null)
        _levelText.text = _data.Level.ToString();
    }

    /// <summary>
    /// Toggles the lock on the guardian's equipped stone: it sends Lock while _isLock is false and
    /// UnLock while it is true. Nothing is sent when the guardian has no valid id for this stone
    /// type or when a request is already pending.
    /// </summary>
    public void EquipLock()
    {
      Telranor.Guardian.Guardian g = null;
      var unit = Api.Unit.GetById(G.FocusUnitId);
      if(unit.UnitType() != T.Unit.Type.가디언)
      {
        Debug.LogError("잘못된 타입");
      }
      else
      {
        g = unit as Telranor.Guardian.Guardian;
      }
      if(g != null)
      {
        switch(_type)
        {
          case Telranor.Storage.InventoryType.MagicStone:
          {
            if(!Ask.Equip.IsValidEquipId(g.MagicStoneId))
            {
              return;
            }
            if(_lockClick == true)
            {
              return;
            }
            _lockClick = true;
            Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool
            ((_isLock == false ? E.RequestGuardianUpgrade.RequestKind.EquipLock
              : E.RequestGuardianUpgrade.RequestKind.EquipUnlock), g.Type, 0));
          }
          break;
          case Telranor.Storage.InventoryType.SealedStone:
          {
            if(!Ask.Equip.IsValidEquipId(g.SealedStoneId))
            {
              return;
            }
            if(_lockClick == true)
            {
              return;
            }
            _lockClick = true;
            Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool
            ((_isLock == false ? E.RequestGuardianUpgrade.RequestKind.SealedLock
              : E.RequestGuardianUpgrade.RequestKind.SealedUnlock), g.Type, 0));
          }
          break;
        }
      }
    }

    protected void SetImage()
    {
      int id = 0;
      switch(_type)
      {
        case Telranor.Storage.InventoryType.MagicStone:
          // Uses the same id rebuild as SetInventoryMenu, so the icon and the texts describe the
          // same stone.
          id = Api.Id.ToId(_data.EquipType, _data.Level, _isLock, _engrave);
          break;
        case Telranor.Storage.InventoryType.SealedStone:
          id = _sealedId;
          break;
      }

      Utl.Resource.Icon.Equip.SetIcon(_type, id, _image, _frame, _engraveS, _lock);
      // The base sprite uses index 5 when there is no engrave and index 7 otherwise: engrave 0
      // gives 5, engrave 2 gives 7.
      _bg.sprite = R.UI.Sprite(Api.Id.ToId(
                                 T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase,
                                 _engrave <= 0 ? 5 : 7));
    }

    /// <summary>
    /// The button starts with the disabled look; SetInventoryMenu later passes the slot's validity
    /// to SetButtonState.
    /// </summary>
    protected override void SetButtonImage()
    {
      Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio
                                  .UIStateButton__BaseItem, ref _disableState, ref _enableState);

      _button.spriteState = _disableState;

      _button.image.sprite = _disableState.highlightedSprite;
    }
  }
}
