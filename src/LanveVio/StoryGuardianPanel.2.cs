/*
 * Lists guardians with their boss kill progress in a scroll grid. The first Init binds the first
 * 30 children of the content to guardian types 1 to 30 and shows only open ones. Later Inits just
 * refresh each row's progress text, without changing which rows are shown. LanguageSetting clears
 * each row's _langSetting so the row redraws its texts on its next Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using R = Resource;
using E = Event;
using Utl = Utility;
using T;

namespace LanveVio
{
    public class StoryGuardianPanel : PopupPanel
    {
        List<StoryGuardianItem> _listItems;

        protected override void Awake()
        {
            _listItems = new List<StoryGuardianItem>();
            _svg = GetComponent< ScrollViewGrid >();
            _content = _svg._content.transform;
            _langSetting = true;
            base.Awake();
        }
        public override IEnumerator Init()
        {
            // The scroll position is reset on every Init, before the rows are built or refreshed.
            SetDefaultPos();
            if( _listItems.Count == 0 )
            {
                int i = 1;
                for( int max = 31; i < max; ++i )
                {
  
                    // Child i - 1 gets type i because the loop counts types from 1.
                    GameObject item = _content.GetChild(i - 1 ).gameObject;
                    _svg.AddChild( item );
                    Guardian.GuardianType type = (T.Guardian.GuardianType)i;

                    Telranor.Guardian.Guardian data = Api.Query.Guardian.GetGuardianGameData(type );
                    StoryGuardianItem script = item.GetComponent<StoryGuardianItem>();
                    script.SetData( type );
                    script.EndSetting();
                    _listItems.Add( script );
                    
                    item.SetActive( data.IsOpen );

                }
            }
            else
            {
                for( int i = 0, max = _listItems.Count; i < max; ++i )
                {
                    _listItems[ i ].SetProgress();
                }
                
            }
            yield return null;
            this.Setting = true;
            SetHidePanel(false);

            
        }
        protected override void LanguageSetting()
        {
            for( int i = 0, max = _listItems.Count; i < max; ++i )
            {
                _listItems[i]._langSetting = false;
            }
        }
    }
}
