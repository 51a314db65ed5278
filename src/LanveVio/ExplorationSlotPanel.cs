/*
 * Shows the five servant slots of the exploration. The first Init takes the first five rows under
 * the grid's content as slots, and every Init redraws each slot from ExplorationWindow.ExplorationArray
 * a frame later, once the window's opening has set it; the window reruns it after each pick.
 */
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
    public class ExplorationSlotPanel : PopupPanel
    {
        private List<ExplorationSlotItem> _listItems;

        protected override void Awake()
        {
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<UnityEngine.RectTransform>();
            _listItems = new List<ExplorationSlotItem>();
            base.Awake();
        }

        public override IEnumerator Init()
        {
            if (_listItems.Count == 0)
            {
                for (int i = 0; i < 5; ++i)
                {
                    ExplorationSlotItem item = _content.GetChild(i).GetComponent<ExplorationSlotItem>();
                    item.gameObject.SetActive(true);
                    item.SetItemIndex(i);
                    _listItems.Add(item);
                }
            }
            yield return null;
            for (int i = 0; i < _listItems.Count; ++i)
            {
                _listItems[i].SetData(ExplorationWindow.ExplorationArray[i]);
                _listItems[i].EndSetting();
            }
            Setting = true;
        }
    }
}
