/*
 * Fills a popup scroll list of ruby purchase items from store data and finishes their setup. On
 * Init, each child under the scroll content is paired with a store item by position, starting at
 * Min_BuyRubyDefault. Whenever _listItems has entries, Init and language changes act on those
 * items instead.
 */
using System.Collections;
using System.Collections.Generic;
using N;
using UnityEngine;

namespace LanveVio
{
    public class NotEnoughRubyPanel : PopupPanel
    {
        private List<MainUI.CashMenuItem> _listItems;

        protected override void Awake()
        {
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.transform;
            _listItems = new List<MainUI.CashMenuItem>();
            base.Awake();
        }

        /// <summary>
        /// Child i gets store item Min_BuyRubyDefault + i, so child order must match store order,
        /// e.g. the third child gets Min_BuyRubyDefault + 2. Setting turns true one frame after the
        /// items are set up.
        /// </summary>
        public override IEnumerator Init()
        {
            SetDefaultPos();
            var storeGd = S.Storage.Instance.GameData;

            if (0 < _listItems.Count)
            {
                for (int iCount = _listItems.Count, i = 0; i < iCount; i++)
                {
                    _listItems[i].EndSetting();
                }
            }
            else
            {
                for (int iCount = _content.childCount, i = 0; i < iCount; i++)
                {
                    var obj = _content.GetChild(i).gameObject;
                    var item = obj.GetComponent<MainUI.CashMenuItem>();
                    var index = T.Storage.StoreItemType.Min_BuyRubyDefault + i;
                    var data = storeGd.GetStoreItem(index);
                    item.SetData(data);
                    item.EndSetting();
                }
            }

            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            base.LanguageSetting();
            // Each listed item's _langSetting flag is cleared after the base language setup runs.
            if (0 < _listItems.Count)
            {
                for (int iCount = _listItems.Count, i = 0; i < iCount; i++)
                {
                    _listItems[i]._langSetting = false;
                }
            }
        }
    }
}
