/*
 * Lists another player's relics in the order given by C.Relic.AlignRelics and shows only those
 * above level zero. Init waits for "LoadUserDetailFromServer" before reading _data. The first run
 * caches one grid child per entry of that order, and later runs reuse the cached items.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
    public class UserDetailRelicPanel : PopupPanel
    {
        private T.Ranking.UserDetail _data;
        private List<UserDetailRelicItem> _listItems;

        protected override void Awake()
        {
            _listItems = new List<UserDetailRelicItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            base.Awake();
        }

        public void SetData(T.Ranking.UserDetail data)
        {
            _data = data;
        }

        public override IEnumerator Init()
        {
            // The grid content must hold at least as many children as AlignRelics has entries.
            var end = C.Relic.AlignRelics.Length;
            SetDefaultPos();
            yield return Wait.Signal("LoadUserDetailFromServer");
            if (_listItems.Count == 0)
            {
                for (var i = 0; i < end; ++i)
                {
                    var type = C.Relic.AlignRelics[i];
                    // The raw level is passed on unchanged, and the item splits out the display
                    // level and the rebirth flag.
                    var level = _data.GetRelicLevel(type);
                    var item = _content.GetChild(i).gameObject;
                    var component = item.GetComponent<UserDetailRelicItem>();
                    _svg.AddChild(item);
                    _listItems.Add(component);
                    // Level-0 relics are hidden but stay cached, so slot i remains tied to
                    // AlignRelics[i].
                    component.gameObject.SetActive(level > 0);
                    if (level > 0)
                    {
                        component.SetData((int) type, level);
                        component.SetRelicMenu();
                    }
                }
            }
            else
            {
                for (var i = 0; i < _listItems.Count; ++i)
                {
                    var type = C.Relic.AlignRelics[i];
                    var level = _data.GetRelicLevel(type);
                    _listItems[i].gameObject.SetActive(level > 0);
                    if (level > 0)
                    {
                        _listItems[i].SetData((int) type, level);
                        _listItems[i].SetRelicMenu();
                    }
                }
            }
            // The panel is marked set and unhidden one frame after all items are handled.
            yield return null;
            Setting = true;
            SetHidePanel(false);
        }

        protected override void LanguageSetting()
        {
            // Clears each item's _langSetting flag, which SetLangaugeText sets back to true after
            // redrawing.
            var count = _listItems.Count;
            for (int i = 0; i < count; ++i)
            {
                _listItems[i]._langSetting = false;
            }
        }
    }
}
