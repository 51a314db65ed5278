/*
 * Drives the inventory panel: row 0 is the guardian-equipment item and rows 1 onward are inventory
 * slots taken from the scroll view content. Init registers every content child once and, on later
 * runs, refreshes the equipment row and the active slot rows. The slot rows get their equipment
 * data from the UpdateInventory handler set up in Start, which rewrites the count text and
 * re-fills one row per stored item after a sort, rebirth or inventory increase.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;
using Melvania;

namespace LanveVio
{
    public class InventoryPanel : PopupPanel
    {
        #region inspector
        public Text _inventoryText;
        #endregion

        List<MainUI.MenuWindowItem> _listItems;
        private T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _listItems = new List<MainUI.MenuWindowItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.transform;
            _langSetting = true;

            base.Awake();
        }
        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe((E.UpdateInventory e) =>
                {
                    if (e.Kind == T.Storage.ChangeInventoryKind.ItemSortedOrRebirth ||
                        e.Kind == T.Storage.ChangeInventoryKind.IncreaseInventory)
                    {
                        var storage = S.Storage.Instance.GameData;
                        var ud = storage.Ud;
                        int inventoryCount = storage.InventoryCount;
                        // The count and capacity are used as indexes into Utl.Number.FirstHPInts,
                        // so that table must cover the largest inventory size.
                        _inventoryText.text = string.Format("{0} / {1}", Utl.Number.FirstHPInts[inventoryCount], Utl.Number.FirstHPInts[Melvania.Ask.Storage.GetCurrentInventorySize(ud)]);

                        // One extra row is requested for the equipment row at index 0; for
                        // example, three items give ShowList(4), and rows 1 to 3 are filled from
                        // display indexes 0 to 2.
                        _svg.ShowList(inventoryCount + 1);
                        // _listItems must already hold inventoryCount + 1 rows, which Init builds
                        // from the content children.
                        for (int i = 1; i < inventoryCount + 1; i++)
                        {
                            var item = _listItems[i] as InventoryMenuItem;
                            item.SetData(storage.GetInventoryByDisplayIndex(i - 1), storage.GetIndexByDisplayIndex(i - 1));
                            item.EndSetting();
                        }
                    }
                });
            _gameObjectEvents.EndRegiste();
        }


        public override IEnumerator Init()
        {
            if (_listItems.Count == 0) // 최초 등록 및 생성
            {
                var count = _content.childCount;
                var go = _content.GetChild(0).gameObject; // GuardianEquip
                var item = go.GetComponent<GuardianEquipItem>();
                item.Init();
                item.EndSetting();
                _svg.AddChild(go);
                _listItems.Add(item);

                // Slot rows are only registered here; they get no data until SetData is called
                // from the update handler.
                for (int i = 1; i < count; i++)
                {
                    var subGo = _content.GetChild(i).gameObject;
                    var subItem = subGo.GetComponent<InventoryMenuItem>();
                    _svg.AddChild(subGo);
                    _listItems.Add(subItem);
                }
            }
            else
            {
                var guardianEquipItem = _listItems[0] as GuardianEquipItem;
                if (guardianEquipItem != null)
                {
                    guardianEquipItem.Init();
                }
                int listCount = _listItems.Count;
                for (int i = 1; i < listCount; i++)
                {
                    // Only active rows are refreshed, so hidden slots keep their previous state.
                    if (_listItems[i].gameObject.activeSelf == true)
                    {
                        var item = _listItems[i] as InventoryMenuItem;
                        item.EndSetting();
                    }
                }
            }
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; i++)
            {
                // Marks every row as needing its language text applied again.
                _listItems[i]._langSetting = false;
            }
        }
    }
}
