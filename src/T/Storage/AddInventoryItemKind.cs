/*
 * Sources of a magic stone added to storage, from None 0 to End 6.
 */
namespace T.Storage
{
    public enum AddInventoryItemKind
    {
        None,
        GetMagicStoneByMimic,
        GetMagicStoneByBoss,
        GetMagicStoneByEquipBox_Grade2,
        GetMagicStoneByEquipBox_Grade3,
        GetLegendMagicStoneByCoupon,
        End
    }
}
