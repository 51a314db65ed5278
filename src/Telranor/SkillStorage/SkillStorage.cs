/*
 * Pairs the user's stored stone slots with a display order. InventorySort holds slot indices 0 to
 * 99, and the comparer reorders them while the stones stay in their slots. Adding, removing or
 * writing a stone updates the stored data and raises an update event. It then re-sorts with the
 * last direction and sort type, which raises a second event of kind ItemSorted.
 */
using System.Collections.Generic;

namespace Telranor.SkillStorage
{
    public sealed class SkillStorage
    {
        public T.Ud.SkillStorage Ud;

        /// <summary>
        /// Maps each display position to a slot index; it starts as identity, so position i shows
        /// slot i until the first sort.
        /// </summary>
        private List<int> InventorySort = new List<int>(100);

        private bool _asc;
        private T.SkillStorage.InventorySortType _sType;

        private InventoryComparer _inventoryComparer;

        public SkillStorage()
        {
            Ud = UserData.Instance.SkillStorageValue;

            _inventoryComparer = new InventoryComparer(Ud);

            _asc = true;
            _sType = T.SkillStorage.InventorySortType.SkillType;

            for (int i = 0; i < 100; ++i)
            {
                InventorySort.Add(i);
            }
        }

        public int InventoryCount
        {
            get
            {
                var count = 0;
                for (int i = 0; i < 100; i++)
                {
                    // Checks all 100 slots and counts those whose id passes the validity check;
                    // CanChangeInventory relies on this count.
                    if (Melvania.Ask.Equip.IsValidEquipId(Ud.GetInventory(i)))
                        ++count;
                }
                return count;
            }
        }

        public int GetInventoryByDisplayIndex(int displayIndex)
        {
            var index = GetIndexByDisplayIndex(displayIndex);
            return Ud.GetInventory(index);
        }

        public int GetIndexByDisplayIndex(int displayIndex)
        {
            // displayIndex must be 0 to 99, the list's fixed size, or the list indexer throws.
            return InventorySort[displayIndex];
        }

        public bool CanChangeInventory(T.SkillStorage.ChangeInventoryKind kind)
        {
            // Adding or unequipping needs a free slot out of 100, and using needs at least one
            // filled slot; any other kind, such as ItemSorted, is refused.
            if (kind == T.SkillStorage.ChangeInventoryKind.AddItem
                || kind == T.SkillStorage.ChangeInventoryKind.UnEquipItem)
            {
                var capacity = 100;
                return InventoryCount < capacity;
            }
            else if (kind == T.SkillStorage.ChangeInventoryKind.UseItem)
            {
                return InventoryCount > 0;
            }
            return false;
        }

        public bool ChangeInventoryItem(T.SkillStorage.ChangeInventoryKind kind, int skillStoneId, T.SkillStorage.AddInventoryItemKind addKind = T.SkillStorage.AddInventoryItemKind.None)
        {
            if (CanChangeInventory(kind))
            {
                ChangeInventory(kind, skillStoneId);
                Api.Events.AddEvent(E.UpdateSkillInventory.GetFromPool(kind, skillStoneId, addKind));
                // Re-sorting after each change keeps the display order current; a stone put into a
                // formerly empty slot would otherwise stay among the empties at the end.
                SortInventory(_asc, _sType);
                return true;
            }
            return false;
        }

        public void SetInventoryItem(T.SkillStorage.ChangeInventoryKind kind, int inventoryIndex, int sealedStoneId, T.SkillStorage.AddInventoryItemKind addKind = T.SkillStorage.AddInventoryItemKind.None)
        {
            // Writes the given slot directly, without the capacity check or empty-slot search that
            // ChangeInventoryItem uses.
            Ud.SetInventory(inventoryIndex, sealedStoneId);
            Api.Events.AddEvent(E.UpdateSkillInventory.GetFromPool(kind, sealedStoneId, addKind));
            SortInventory(_asc, _sType);
        }

        private void ChangeInventory(T.SkillStorage.ChangeInventoryKind kind, int sealedStoneId)
        {
            if (kind == T.SkillStorage.ChangeInventoryKind.AddItem
              || kind == T.SkillStorage.ChangeInventoryKind.UnEquipItem)
            {
                for (int i = 0; i < C.SkillStone.InventoryCount; ++i)
                {
                    // Takes the first empty slot in scan order and stops, so one call fills one
                    // slot. Removal below likewise clears only the first slot holding the id and
                    // leaves any duplicates.
                    if (Ud.GetInventory(i) == C.Storage.gNotHasEquipment.Id())
                    {
                        Ud.SetInventory(i, sealedStoneId);
                        break;
                    }
                }
            }
            else if (kind == T.SkillStorage.ChangeInventoryKind.UseItem)
            {
                for (int i = 0; i < C.SkillStone.InventoryCount; ++i)
                {
                    if (Ud.GetInventory(i) == sealedStoneId)
                    {
                        Ud.SetInventory(i, C.Storage.gNotHasEquipment.Id());
                        break;
                    }
                }
            }
        }

        public void SortInventory()
        {
            SortInventory(_asc, _sType);
        }

        public void SortInventory(bool asc, T.SkillStorage.InventorySortType sType)
        {
            _asc = asc;
            _sType = sType;

            _inventoryComparer.SetConfig(asc, sType);

            // Reorders only the index list; the stored slot contents are unchanged.
            InventorySort.Sort(_inventoryComparer);

            Api.Events.AddEvent(E.UpdateSkillInventory
                .GetFromPool(T.SkillStorage.ChangeInventoryKind.ItemSorted, -1, T.SkillStorage.AddInventoryItemKind.None));
        }
    }
}
