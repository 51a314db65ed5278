/*
 * Lists another player's fifteen magic wand skills and shows only those learned. Init waits for
 * "LoadUserDetailFromServer" before reading _data.MagicStickSkill. The first run caches the first
 * fifteen grid children, and later runs reuse them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ask = Melvania.Ask;

namespace LanveVio
{
    public class UserDetailMagicStickPanel : PopupPanel
    {
        private T.Ranking.UserDetail _data;
        private List<UserDetailMagicStickItem> _listItems;

        protected override void Awake()
        {
            _listItems = new List<UserDetailMagicStickItem>();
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
                    // Skill numbers are i+1, so slot 0 checks skill 1.
                    var isLearn = Ask.MagicStick.IsLearnedSkill(_data.MagicStickSkill, i + 1);
                    var item = _content.GetChild(i).gameObject;
                    var component = item.GetComponent<UserDetailMagicStickItem>();
                    _svg.AddChild(item);
                    _listItems.Add(component);
                    // Unlearned slots are still cached but are deactivated and left unfilled,
                    // which keeps slot i tied to skill i+1 on later runs.
                    component.gameObject.SetActive(isLearn);
                    if (isLearn)
                    {
                        component.SetData(i + 1);
                        component.SetMagicStickMenu();
                    }
                }
            }
            else
            {
                for (var i = 0; i < _listItems.Count; ++i)
                {
                    var isLearn = Ask.MagicStick.IsLearnedSkill(_data.MagicStickSkill, i + 1);
                    _listItems[i].gameObject.SetActive(isLearn);
                    if (isLearn)
                    {
                        _listItems[i].SetData(i + 1);
                        _listItems[i].SetMagicStickMenu();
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
