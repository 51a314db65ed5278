/*
 * Fills the guardian story list from existing content children on the first Init, and afterwards
 * only refreshes progress. Row i-1 gets guardian type i for types 1 through 40, and rows whose
 * guardian is not open are hidden. Language changes mark every row for a redraw on its next
 * Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using T;
using T.Guardian;

namespace LanveVio {
    public class StoryGuardianPanel : PopupPanel
    {
        private List<StoryGuardianItem>        	_listItems;

        public StoryGuardianPanel() : base() { }

        protected override void Awake()
        {
            _listItems = new List<StoryGuardianItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;
            base.Awake();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();

            // The first build needs at least 40 content children, because GetChild throws for an
            // index past the last one.
            if (_listItems.Count == 0)
            {
                int start = 1;
                int end = 41;
                GameObject child;
                for (int i = start; i < end; ++i)
                {
                    child = _content.transform.GetChild(i-1).gameObject;
                    _svg.AddChild(child);
                    var type = (GuardianType)i;
                    var data = Api.Query.Guardian.GetGameData(type);
                    var item = child.GetComponent<StoryGuardianItem>();
                    item.SetData(type);
                    item.EndSetting();
                    _listItems.Add(item);
                    // Visibility follows IsOpen only in this first build. Later Init calls do not
                    // check it again.
                    child.SetActive(data.IsOpen);
                }    
            }
            else
            {
                int count = _listItems.Count;
                for(int i = 0; i < count; ++i)
                    _listItems[i].SetProgress();
            }

            yield return null;


            Setting = true;
            SetHidePanel(false);
        }

        /// <summary>
        /// Each row redraws its own title and progress in its next Update.
        /// </summary>
        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
                _listItems[i]._langSetting = false;
        }
    }

}
