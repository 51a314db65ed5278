/*
 * Sealed-stone add sources; each member has the same value as the matching member of the
 * skill-stone list, from None 0 to End 7.
 */
namespace T.Storage
{
    public enum AddSealedInventoryItemKind
    {
        None,
        MakeNormalSealedStone,
        MakeRareSealedStone,
        GetMagicStoneBySealedBox_Grade1,
        GetMagicStoneBySealedBox_Grade2,
        GetSelectSealStoneBox,
        GetMsg,
        End
    }
}
