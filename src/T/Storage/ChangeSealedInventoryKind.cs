/*
 * Sealed-stone inventory changes, numbered exactly like the skill-storage list, from None 0 to End
 * 6.
 */
namespace T.Storage
{
    public enum ChangeSealedInventoryKind
    {
        None,
        AddItem,
        UseItem,
        ItemSorted,
        UnEquipItem,
        LockItem,
        End
    }
}
