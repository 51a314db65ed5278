/*
 * Reasons the fruit count changes, from None 0 to End 5.
 */
namespace T.Storage
{
    public enum ChangeFruitKind
    {
        None,
        BuyFruit,
        ConversionFromAwakenGage,
        RebirthLevelUp,
        DropFruit,
        End,
    }
}
