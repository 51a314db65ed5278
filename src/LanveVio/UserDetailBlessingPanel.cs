/*
 * Fills a scroll grid with fifteen blessing items for the player in _data. Init waits for the
 * "LoadUserDetailFromServer" signal before reading _data, so SetData must have received the loaded
 * detail by then. The first run takes the first fifteen children of the grid content, registers
 * them with the grid and caches them. Later runs reuse the cache and only refresh each item's
 * data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
    public class UserDetailBlessingPanel : PopupPanel
    {
        private T.Ranking.UserDetail _data;
        private List<UserDetailBlessingItem> _listItems;

        protected override void Awake()
        {
            _listItems = new List<UserDetailBlessingItem>();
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
            var end = 15;
            SetDefaultPos();
            yield return Wait.Signal("LoadUserDetailFromServer");
            if (_listItems.Count == 0)
            {
                for (var i = 0; i < end; ++i)
                {
                    // Slot i shows blessing kind value i+1, so slot 0 shows kind 1. The level for
                    // that kind is read from the player's detail.
                    var _level = _data.GetBlessingLevel((T.Master.BlessingKind) (i+1));
                    var item = _content.GetChild(i).gameObject;
                    var component = item.GetComponent<UserDetailBlessingItem>();
                    _svg.AddChild(item);
                    _listItems.Add(component);
                    component.gameObject.SetActive(true);
                    component.SetData(i + 1, _level);
                    component.SetBlessingMenu();
                }
            }
            else
            {
                for (var i = 0; i < _listItems.Count; ++i)
                {
                    var _level = _data.GetBlessingLevel((T.Master.BlessingKind) (i+1));
                    _listItems[i].gameObject.SetActive(true);
                    _listItems[i].SetData(i + 1, _level);
                    _listItems[i].SetBlessingMenu();
                }
            }
            yield return null;
            // The panel is marked set and unhidden only after one more frame, once every item is
            // filled.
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
