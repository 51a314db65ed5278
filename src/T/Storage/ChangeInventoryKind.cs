/*
 * Has IncreaseInventory at 4, so UnEquipItem is 5 here but 4 in the skill-storage list.
 */
namespace T.Storage
{
    public enum ChangeInventoryKind
    {
        None,
        AddItem,
        UseItem,
        ItemSortedOrRebirth,
        IncreaseInventory,
        UnEquipItem,
        LockItem,
        End
    }
}
