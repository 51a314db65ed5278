/*
 * Owns the three guardian crew slots and fills them from master data. The first Init takes the
 * first three child objects as GuardianCrewItem slots, and every Init then reloads each slot from
 * Api.Query.Master.GuardianCrews. A crew-info cache update runs Init again, and a
 * RequestGuardianCrew event refreshes a single slot.
 */
using System.Collections;
using System.Collections.Generic;
using UI;
using static C;
using Melvania;


namespace LanveVio
{
  public class GuardianCrewPanel : PopupPanel
  {
    List<GuardianCrewItem> _listItems;
    T.GameObjectEvents _gameObjectEvents;

    protected override void Awake()
    {
      base.Awake();
      _listItems = new List<GuardianCrewItem>();

      _langSetting = true;
    }

    void Start()
    {
      _gameObjectEvents = new T.GameObjectEvents(this)
      .Registe<E.UpdateCash>(e =>
      {
        if(e.Type == T.Cash.Type.Master_GuardianCrewInfo)
        {
          StartCoroutine(Init());
        }
      })
      .Registe<E.RequestGuardianCrew>(e =>
      {
        // A request with IsCrew true puts that guardian in the slot; with IsCrew false the slot
        // becomes empty.
        SetItem(e.Index, e.IsCrew ? e.GType : T.Guardian.GuardianType.선택안함);
      });
      _gameObjectEvents.EndRegiste();
    }

    public override IEnumerator Init()
    {
      // The panel must have at least three children, each carrying a GuardianCrewItem; later runs
      // reuse the list that is built here.
      if(_listItems.Count == 0)
      {
        //크루와, 크루에 가입하지 않은 빈자리 3개
        for(var i = 0; i < 3; ++i)
        {
          var obj = transform.GetChild(i).gameObject;
          obj.SetActive(true);
          var item = obj.GetComponent<GuardianCrewItem>();
          item.SetItemIndex(i);
          item.gameObject.SetActive(true);
          _listItems.Add(item);
        }
      }
      var max = _listItems.Count;
      for(var i = 0; i < max; ++i)
      {
        var type = Api.Query.Master.GuardianCrews(i);
        SetItem(i, type);
      }
      Api.Events.AddEvent(
        E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0));
      // Setting becomes true only one frame after the slots are filled and the storage status
      // event has been posted.
      yield return null;
      Setting = true;
    }

    /// <summary>
    /// Clears each slot's _langSetting; each slot sets it back to true in its own SetLangaugeText.
    /// </summary>
    protected override void LanguageSetting()
    {
      var max = _listItems.Count;
      for(var i = 0; i < max; ++i)
      {
        _listItems[i]._langSetting = false;
      }
    }

    /// <summary>
    /// SetData must run first, since EndSetting and SetGuardianMenu read the type and data it
    /// stores; every call also posts a storage status update.
    /// </summary>
    void SetItem(int index, T.Guardian.GuardianType gType)
    {
      _listItems[index].SetData(gType);
      _listItems[index].EndSetting();
      _listItems[index].SetGuardianMenu();
      Api.Events.AddEvent(
        E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0));
    }
  }
}
