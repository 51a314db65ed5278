/*
 * Sets up the guide list popup. The first Init adds every content child to the scroll grid,
 * activating up to 41 of them as guide entries numbered from 1 and hiding the rest; later Inits
 * only refresh each entry's button. LanguageSetting clears each entry's language flag.
 */

using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using K = TORTEVIO.App.K;

namespace LanveVio
{
  public class GuideListPanel : PopupPanel
  {
    private List<GuideMenuItem> _listItems;

    #region Monobehaviours
    protected override void Awake()
    {
      _listItems = new List<GuideMenuItem>();
      _svg = base.GetComponent<ScrollViewGrid>();
      _content = _svg._content.GetComponent<RectTransform>();

      _langSetting = true;

      base.Awake();
    }
    #endregion

    public override IEnumerator Init()
    {
      SetDefaultPos();

      if(_listItems.Count == 0)
      {
        var maxCount = 41;
        var childCount = _content.childCount;
        for(int i = 0; i < childCount; ++i)
        {
          var itemObj = _content.GetChild(i).gameObject;
          _svg.AddChild(itemObj);

          // Children past 41 are still added to the grid but stay inactive and untracked.
          if(i < maxCount)
          {
            var item = itemObj.GetComponent<GuideMenuItem>();
            item.SetIndex(i + 1);
            item.EndSetting();
            item.SetMask(false);
            _listItems.Add(item);
            itemObj.SetActive(true);
          }
          else
          {
            itemObj.SetActive(false);
          }
        }
      }
      else
      {
        var count = _listItems.Count;
        for(int i =0; i < count; i++)
        {
          _listItems[i].SetButtonEnable();
        }
      }

      // After one frame, marks setup as done and shows the panel.
      yield return null;
      Setting = true;
      SetHidePanel(false);
    }
      
    protected override void LanguageSetting()
    {
      var count = _listItems.Count;
      for(int i=0; i < count; i++)
      {
        _listItems[i]._langSetting = false;
      }
    }
  }
}
