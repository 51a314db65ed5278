/*
 * Builds and refreshes the servant raid store list inside a ScrollViewGrid. SetPanel copies
 * C.Raid.ServantStoreList once, sorts that copy with ServantRaidStoreComparer on every call, and
 * hands entries to row components by position. It runs from Init and again on every
 * UpdateServerConnectUI event, so rows are reordered and redrawn after each server update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using T;
using E;

namespace LanveVio
{
    public class ServantRaidStorePanel : PopupPanel
    {
        public GameObject                   _menuWindowItem;

        /// <summary>
        /// Row components, kept in content child order. The list is filled on the first SetPanel
        /// and reused afterwards.
        /// </summary>
        private List<ServantRaidStoreItem>  _listItems;
        /// <summary>
        /// Working copy of the store list. It is sorted in place, so the source array keeps its own
        /// order.
        /// </summary>
        private List<T.Bs.GameStoreInfo>    _itemTypes;
        private ServantRaidStoreComparer    _raidStoreComparer;
        private GameObjectEvents            _gameObjectEvents;

        public ServantRaidStorePanel() : base() { }


        protected override void Awake()
        {
            _listItems = new List<ServantRaidStoreItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _itemTypes = new List<T.Bs.GameStoreInfo>();
            _langSetting = true;

            base.Awake();
        }

        private void Start()
        {
            _gameObjectEvents = new GameObjectEvents(this)
                .Registe<UpdateServerConnectUI>(e =>
                {
                    SetPanel();
                });
            _raidStoreComparer = new ServantRaidStoreComparer();

            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();

            SetPanel();

            yield return null;

            Setting = true;
            SetHidePanel(false);
        }

        /// <summary>
        /// Marks every row for a language refresh, then runs the base handling.
        /// </summary>
        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; ++i)
                _listItems[i]._langSetting = false;

            base.LanguageSetting();
        }

        private void SetPanel()
        {
            // The copy is made only while the list is empty, so later calls re-sort the same
            // entries instead of picking up changes to the source list.
            if (_itemTypes.Count < 1)
                _itemTypes.AddRange(C.Raid.ServantStoreList);
            int itemCount = _itemTypes.Count;

            _itemTypes.Sort(_raidStoreComparer);

            // First build walks max(entries, existing children) slots. For example, 7 entries with
            // 5 prebuilt children reuse those 5 and instantiate 2 more. Slots past the entry count
            // are hidden.
            if (_listItems.Count == 0)
            {
                int childCount = _content.transform.childCount;
                int count = Mathf.Max(itemCount, childCount);

                GameObject child;
                ServantRaidStoreItem raidStoreItem;
                for (int i=0;i<count;++i)
                {
                    child = null;
                    try
                    {
                        // Transform.GetChild throws UnityException for an index past the last
                        // child, which is what leads to creating a new row here.
                        child = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException e)
                    {
                        child = Instantiate(_menuWindowItem);
                        child.transform.parent = _content;
                        child.transform.SetAsLastSibling();
                    }
                    
                    raidStoreItem = child.GetComponent<ServantRaidStoreItem>();

                    _svg.AddChild(child);
                    _listItems.Add(raidStoreItem);

                    if (i < itemCount)
                    {
                        raidStoreItem.SetData(_itemTypes[i]);
                        raidStoreItem.EndSetting();
                        raidStoreItem.SetButton();
                    }
                    else child.SetActive(false);
                }
            }
            else
            {
                // Later calls reuse the existing rows: the first itemCount rows get the newly
                // sorted entries and are shown, and the rest are deactivated.
                int count = _listItems.Count;
                int length;
                for(int i=0;i<count;++i)
                {
                    length = i < itemCount ? 1 : 0;
                    if(length == 1)
                    {
                        _listItems[i].SetData(_itemTypes[i]);
                        _listItems[i].EndSetting();
                        _listItems[i].SetButton();
                    }
                    _listItems[i].gameObject.SetActive(length == 1);
                }
            }
        }
    }
}
