/*
 * A panel that owns the raid reward rows and reports ready to its popup window. Init binds the
 * rows or refreshes them, waits one frame, and then sets Setting, which the window's panel poll
 * waits for before showing.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace LanveVio
{
    public class RaidRewardPanel : PopupPanel
    {
        List<RaidRewardItem> _listItems = null;

        protected override void Awake()
        {
            // The list is created before the base Awake runs.
            _listItems = new List<RaidRewardItem>();
            _langSetting = true;
            base.Awake();
        }

        public override IEnumerator Init()
        {
            if (_listItems.Count == 0)
            {
                // The first call takes the first three children and keeps only those that carry a
                // RaidRewardItem.
                for (int i = 0; i < 3; ++i)
                {
                    GameObject item = transform.GetChild(i).gameObject;
                    RaidRewardItem script = item.GetComponent<RaidRewardItem>();
                    if (script != null)
                    {
                        script.EndSetting();
                        _listItems.Add(script);
                    }
                }
            }
            else
            {
                int length = _listItems.Count;
                for (int i = 0; i < length; ++i)
                {
                    _listItems[i].SetProgressing();
                    // EndSetting runs SetMenu, which refreshes the progress again after the call
                    // above.
                    _listItems[i].EndSetting();
                }
            }

            yield return null;

            Setting = true;
        }

        protected override void LanguageSetting()
        {
            int length = _listItems.Count;
            for(int i = 0; i < length; ++i)
            {
                // Each row rereads its title on its next Update.
                _listItems[i]._langSetting = false;
            }
        }
    }
}
