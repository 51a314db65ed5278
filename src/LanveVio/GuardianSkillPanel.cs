/*
 * Builds the guardian skill popup for the unit in UI.G.FocusUnitId. Init fills a scroll grid from
 * the content's children in a fixed layout: row 0 is a rebirth item, rows 1 to 7 are the
 * guardian's seven skills, and rows 8 to 10 get placeholder skills with indices 7, 8 and 9. The
 * first Init binds children to rows, and later calls reuse _listItems and only re-feed data. A
 * cash listener clears IsInit when the rebirth level, sealed stone or promotion changes.
 */

using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
  using
    Gd = Telranor;
  using
    Bs = Melvania;
  using
    K = TORTEVIO.App.K;

  public class GuardianSkillPanel : PopupPanel
  {
    private Gd.Guardian.Guardian _data;

    /// <summary>
    /// Created once by SetSkillData and handed to rows 8 to 10 by reference.
    /// </summary>
    private Gd.Guardian.Skill _skillData;
    private Gd.Guardian.Skill _skillData2;
    private Gd.Guardian.Skill _skillData3;

    /// <summary>
    /// Init's fixed indices 8, 9 and 10 depend on this order: rebirth item, seven skills, then the
    /// three placeholder rows.
    /// </summary>
    private List<MainUI.MenuWindowItem> _listItems;

    private T.GameObjectEvents _gameObjectEvents;

    #region Monobehaviours
    protected override void Awake()
    {
      _listItems = new List<MainUI.MenuWindowItem>();
      _svg = base.GetComponent<ScrollViewGrid>();
      _content = _svg._content.GetComponent<RectTransform>();

      _langSetting = true;

      base.Awake();
    }

    private void Start()
    {
      _gameObjectEvents = new T.GameObjectEvents(this)
        .Registe<E.UpdateCash>((e) =>
        {
          if(e.Category == T.Cash.Category.Guardian)
          {
            if(e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel ||
               e.Type == T.Cash.Type.Guardian_ChangeSealed ||
               e.Type == T.Cash.Type.Guardian_Promotion)
            {
              IsInit = false;
            }
          }
        });
      _gameObjectEvents.EndRegiste();
    }
    #endregion

    /// <summary>
    /// If the focused unit is not a guardian, only an error is logged and _data keeps its previous
    /// value.
    /// </summary>
    public override IEnumerator Init()
    {
      var obj = Api.Unit.GetById(UI.G.FocusUnitId);
      if (obj.UnitType() == T.Unit.Type.가디언)
        _data = obj as Gd.Guardian.Guardian;

      else
        Debug.LogError("잘못된 타입");

			var isValidSealedStone = Bs.Ask.Equip.IsValidEquipId(_data.SealedStoneId);

      // On the first run, children are bound by position; children 8, 9 and 10 are reached through
      // _listItems.Count as each row is added.
      if(_listItems.Count == 0)
      {
        var rebirthLevelObj = _content.GetChild(0).gameObject;
        rebirthLevelObj.SetActive(true);

        var rebirth = rebirthLevelObj.GetComponent<GuardianRebirthItem>();
        rebirth.Init();
        rebirth.EndSetting();

        _svg.AddChild(rebirthLevelObj);
        _listItems.Add(rebirth);

        for(int i = 0; i < 7; i++)
        {
          var itemObj = _content.GetChild(i + 1).gameObject;
          itemObj.SetActive(true);
    
          var skill = itemObj.GetComponent<GuardianSkillMenuItem>();
          skill.SetData(_data.Skills[i], _data.Type);

          // 여신의_가호 on a 사신 guardian gets the None icon, matching the name that
          // GuardianSkillMenuItem shows.
          if (_data.Skills[i].SType == T.Guardian.GuardianSkillType.여신의_가호)
          {
            if (_data.UnitRace() == T.Unit.Race.사신)
            {
              skill.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(T.Guardian.GuardianSkillType.None));
            }
            else
            {
              skill.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(_data.Skills[i].SType));
            } 
          }
          else
          {
            skill.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(_data.Skills[i].SType));
          }

          skill.SetImage();
          skill.EndSetting();

          _svg.AddChild(itemObj);
          _listItems.Add(skill);
        }

        var sealObj = _content.GetChild(_listItems.Count).gameObject;
        var sealSkill = sealObj.GetComponent<GuardianSkillMenuItem>();

        // Creates or retargets all three placeholders; each row then takes its own one.
        SetSkillData(_data.Type);

        sealSkill.SetData(_skillData, _data.Type);
        sealSkill.SetImage();
        sealSkill.EndSetting();

        _svg.AddChild(sealObj);
        _listItems.Add(sealSkill);

        var edObj = _content.GetChild(_listItems.Count).gameObject;
        var edSkill = edObj.GetComponent<GuardianSkillMenuItem>();

        SetSkillData(_data.Type);
        edSkill.SetData(_skillData2, _data.Type);
        edSkill.SetImage();
        edSkill.EndSetting();

        _svg.AddChild(edObj);
        _listItems.Add(edSkill);

        var promotionObj = _content.GetChild(_listItems.Count).gameObject;
        var promotionSkill = promotionObj.GetComponent<GuardianSkillMenuItem>();

        SetSkillData(_data.Type);
        promotionSkill.SetData(_skillData3, _data.Type);
        promotionSkill.SetImage();
        promotionSkill.EndSetting();

        _svg.AddChild(promotionObj);
        _listItems.Add(promotionSkill);
      }
      else
      {
        var rebirth = _listItems[0] as GuardianRebirthItem;
        rebirth.Init();
        rebirth.EndSetting();

        // Count minus 3 is 8, so i runs from 1 to 7 and row i takes skill i − 1.
        var itemCount = _listItems.Count - 3;
        for(int i = 1; i < itemCount; ++i)
        {
          var skill = _listItems[i] as GuardianSkillMenuItem;
          skill.SetData(_data.Skills[i - 1], _data.Type);

          if (_data.Skills[i - 1].SType == T.Guardian.GuardianSkillType.여신의_가호 && _data.UnitRace() == T.Unit.Race.사신)
          {
            skill.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(T.Guardian.GuardianSkillType.None));
          }
          else
          {
					  skill.SetSpriteId(Utl.Resource.Icon.Guardian.GetSkillId(_data.Skills[i - 1].SType));
          }

          skill.SetImage();
          skill.EndSetting();
        }

        var sealSkill = _listItems[8] as GuardianSkillMenuItem;
        SetSkillData(_data.Type);

        sealSkill.SetData(_skillData, _data.Type);
        sealSkill.SetImage();
        sealSkill.EndSetting();

        var edSkill = _listItems[9] as GuardianSkillMenuItem;
        SetSkillData(_data.Type);
        edSkill.SetData(_skillData2, _data.Type);
        edSkill.SetImage();
        edSkill.EndSetting();

        var promotionSkill = _listItems[10] as GuardianSkillMenuItem;
        SetSkillData(_data.Type);
        promotionSkill.SetData(_skillData3, _data.Type);
        promotionSkill.SetImage();
        promotionSkill.EndSetting();
      }

      // The value passed to ShowList is 8 for Platinum, 7 for a rebirthed guardian of another
      // rank, and 6 otherwise.
      int showIndex = 8;
      
      switch(_data.Rank)
      {
        case T.Guardian.Grade.Platinum:
        {
          showIndex -= 0;
          break;
        }
        default:
        {
          if(_data.IsRebirthed)
          {
            showIndex -= 1;
          }
          else
          {
            showIndex -= 2;
          }

          break;
        }
      }

      _svg.ShowList(showIndex);

			// Row 8 appears only with a valid sealed stone id and row 9 always does. Row 10
			// appears only above rank zero, and stays hidden for one publisher value.
			_listItems[8].gameObject.SetActive(isValidSealedStone);
      _listItems[9].gameObject.SetActive(true);

      if(TORTEVIO.App.Act.Publisher == K.Publisher.Shark)
      {
        _listItems[10].gameObject.SetActive(false);
      }
      else
      {
        _listItems[10].gameObject.SetActive(_data.Scale > 0);
      }

      Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(
        T.Storage.UpdateStorageKind.None, 0, 0L, T.Storage.StoreItemType.None));

      // Waits one frame before marking setup as done.
      yield return null;
      Setting = true;
    }
      
    /// <summary>
    /// Clears the flag that each row's SetLangaugeText sets, marking every row's text to be set
    /// again.
    /// </summary>
    protected override void LanguageSetting()
    {
      int cnt = _listItems.Count;
      for(int i = 0; i < cnt; ++i)
      {
        _listItems[i]._langSetting = false;
      }
    }

    /// <summary>
    /// Creates the placeholders lazily with type None and indices 7, 8 and 9; later calls only
    /// update their guardian type, so rows keep the same objects.
    /// </summary>
    private void SetSkillData(T.Guardian.GuardianType gType)
    {
      if(_skillData == null)
      {
        _skillData = new Gd.Guardian.Skill(T.Guardian.GuardianSkillType.None, 7, gType);
      }
      else
      {
        _skillData.SetGuardianType(gType);
      }

      if(_skillData2 == null)
      {
        _skillData2 = new Gd.Guardian.Skill(T.Guardian.GuardianSkillType.None, 8, gType);
      }
      else
      {
        _skillData2.SetGuardianType(gType);
      }

      if(_skillData3 == null)
      {
         _skillData3 = new Gd.Guardian.Skill(T.Guardian.GuardianSkillType.None, 9, gType);
      }
      else
      {
        _skillData3.SetGuardianType(gType);
      }
    }
  }
}
