/*
 * Values are written out and leave gaps: Min is 3, Max is 9, and Goods1 to Goods3 take 4 to 6.
 */
namespace T.Storage
{
    public enum WeekGoods
    {
        None = 0,
        Min = 3,
        Goods1 = 4,
        Goods2 = 5,
        Goods3 = 6,
        Max = 9
    }
}
