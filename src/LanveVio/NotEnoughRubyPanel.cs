/*
 * Binds each entry under a scroll grid's content to a cash shop store item and refreshes its text
 * when Init runs; Setting turns true one frame after the entries are set. LanguageSetting clears
 * the language flag on each listed item and then runs the base handling.
 */
using System.Collections;
using System.Collections.Generic;
using Telranor;
using UnityEngine;


namespace LanveVio
{
    public class NotEnoughRubyPanel : PopupPanel
    {
        List<MainUI.CashMenuItem> _listItems;
        /// <summary>
        /// The grid and its content transform are taken before base.Awake runs.
        /// </summary>
        protected override void Awake()
        {
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _listItems = new List<MainUI.CashMenuItem>();

            base.Awake();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();

            var storeGd = S.Storage.Instance.GameData;

            if (_listItems.Count > 0) // 이미생성됨
            {
                for (int i = 0, length = _listItems.Count; i < length; ++i)
                {
                    _listItems[i].EndSetting();
                    _listItems[i].SetTextRefresh();
                }
            }
            else // 최초 생성
            {
                var length = _content.childCount;
                for (int i = 0; i < length; ++i)
                {
                    var go = _content.GetChild(i).gameObject;
                    var li = go.GetComponent<MainUI.CashMenuItem>();
                    // Child i shows store item type 26 + i, so the third child (i = 2) shows type
                    // 28; the order of the children in the hierarchy decides which item each one
                    // displays.
                    var offSet = 26;
                    var storeIndex = offSet + i;
                    var stroeData = storeGd.GetStoreItem((T.Storage.StoreItemType)storeIndex);
                    li.SetData(stroeData);
                    li.EndSetting();
                    li.SetTextRefresh();
                }
            }

            // Waits one frame before Setting is turned on.
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            if (_listItems.Count > 0) // 이미생성됨
            {
                for (int i = 0, length = _listItems.Count; i < length; ++i)
                {
                    _listItems[i]._langSetting = false;
                }
            }
            base.LanguageSetting();
        }
    }
}
