/*
 * Skill-storage inventory changes, valued from None 0 to End 6.
 */
namespace T.SkillStorage
{
    public enum ChangeInventoryKind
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
