/*
 * Shows one inventory, either magic or sealed stones as chosen by _type, as a scrolling grid. The
 * grid's first child is an equipped-item entry and its other children are stone entries. Init
 * binds those children on the first call and only refreshes them on later calls. SetInventory
 * writes the used/maximum slot text, shows one entry per stored stone plus the first, and gives
 * each entry its stone id and storage index. Event handlers call SetInventory after matching
 * packet results and after sort, rebirth or slot-increase changes.
 */
namespace LanveVio
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class InventoryPanel : PopupPanel
    {
        public Telranor.Storage.InventoryType _type;
        public Text _inventoryText;

        List<MainUI.MenuWindowItem> _listItems = null;

        T.GameObjectEvents _gameObjectEvents = null;

        public InventoryPanel() :
            base()
        {
        }

        protected override void Awake()
        {
            _listItems = new List<MainUI.MenuWindowItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();

            _langSetting = true;

            base.Awake();
        }
        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this);
            _gameObjectEvents.
                Registe<E.EndSendPacket>(e =>
                {
                    // Packet results are ignored before start step Step2_GameSystemComplete; a result without Res,
                    // or the update packet of this panel's type, rebuilds the list.
                    if (Melvania.StartStep.Step2_GameSystemComplete > Melvania.Starter.GetStartStep())
                        return;
                    if (e.Res == null)
                        SetInventory();
                    else if (_type == Telranor.Storage.InventoryType.MagicStone && e.Res.Packet == P.Packet.UpdateMagicStone)
                        SetInventory();
                    else if (_type == Telranor.Storage.InventoryType.SealedStone && e.Res.Packet == P.Packet.UpdateSealedStone)
                        SetInventory();
                }).
                Registe<E.UpdateInventory>(e =>
                {
                    if (_type == Telranor.Storage.InventoryType.MagicStone)
                    {
                        // Lock changes raise UpdateInventory with LockItem, which this panel does
                        // not handle; the changed entry redraws itself.
                        if (e.Kind == T.Storage.ChangeInventoryKind.ItemSortedOrRebirth || 
                            e.Kind == T.Storage.ChangeInventoryKind.IncreaseInventory)
                        {
                            SetInventory();
                        }
                    }
                }).
                Registe<E.UpdateSealedInventory>(e =>
                {
                    if (_type == Telranor.Storage.InventoryType.SealedStone && e.Kind == T.Storage.ChangeSealedInventoryKind.ItemSorted)
                        SetInventory();
                });

            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            // On the first call, child 0 must hold a GuardianEquipItem and every later child an
            // InventoryMenuItem, each given this panel's type. Later calls re-init the equip entry
            // and redraw only the active stone entries.
            if (_listItems.Count == 0)
            {
                var childCount = _content.childCount;

                var dummy = _content.GetChild(0).gameObject;
                var equipItem = dummy.GetComponent<GuardianEquipItem>();
                equipItem.SetInventoryType(_type);
                equipItem.Init();
                equipItem.EndSetting();

                _svg.AddChild(dummy);
                _listItems.Add(equipItem);

                for (var i = 1; i < childCount; ++i)
                {
                    var child = _content.GetChild(i).gameObject;
                    var item = child.GetComponent<InventoryMenuItem>();
                    item.SetInventoryType(_type);
                    _svg.AddChild(child);
                    _listItems.Add(item);
                }
            }
            else
            {
                var equipItem = _listItems[0] as GuardianEquipItem;
                if (equipItem != null)
                {
                    equipItem.Init();
                }
                var itemCount = _listItems.Count;
                for (var i = 1; i < itemCount; ++i)
                {
                    if (_listItems[i].gameObject.activeSelf)
                    {
                        var item = _listItems[i] as InventoryMenuItem;
                        item.EndSetting();
                    }
                }
            }

            yield return null;
            // Setting is set only after waiting one frame.
            Setting = true;
        }



        void SetInventory()
        {
            var gameData = S.Storage.Instance.GameData;
            var ud = gameData.Ud;
            var count = 0;
            var max = 0;
            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    count = gameData.InventoryCount;
                    max = Melvania.Ask.Storage.GetCurrentInventorySize(ud);
                    break;
                case Telranor.Storage.InventoryType.SealedStone:
                    count = gameData.SealedInventoryCount;
                    // The sealed inventory's maximum is the fixed 50 written here, while the magic
                    // maximum comes from the current storage size.
                    max = 50;
                    break;
            }
            // count and max both index Utl.Number.FirstHPInts, so each must lie within that table.
            _inventoryText.text = Utl.Common.StringFormat("{0} / {1}", Utl.Number.FirstHPInts[count], Utl.Number.FirstHPInts[max]);
            // count + 1 entries are shown because entry 0 is the equip entry, so display index i -
            // 1 fills entry i; for example, 3 stones fill entries 1 to 3.
            _svg.ShowList(count + 1);

            switch (_type)
            {
                case Telranor.Storage.InventoryType.MagicStone:
                    for (int i = 1; i < count + 1; i++)
                    {
                        var item = _listItems[i] as InventoryMenuItem;
                        item.SetData(gameData.GetInventoryByDisplayIndex(i - 1), gameData.GetIndexByDisplayIndex(i - 1));
                        item.EndSetting();
                    }
                    break;
                case Telranor.Storage.InventoryType.SealedStone:
                    for (int i = 1; i < count + 1; i++)
                    {
                        var item = _listItems[i] as InventoryMenuItem;
                        item.SetData(gameData.GetSealedInventoryByDisplayIndex(i - 1), gameData.GetSealedIndexByDisplayIndex(i - 1));
                        item.EndSetting();
                    }
                    break;
            }
        }

        protected override void LanguageSetting()
        {
            var len = _listItems.Count;
            for (int i = 0; i < len; i++)
            {
                // Clearing every item's flag makes each item apply its language text again.
                _listItems[i]._langSetting = false;
            }
        }
    }
}
