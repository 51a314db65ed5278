/*
 * Holds the checks for a message entry's id and count, each bounded from 1 to int.MaxValue.
 */
using ValidTypes;
using T.Item;

namespace ValidData.T.Ud
{
    public sealed class MsgData
    {
        public static readonly IntCheck Id = new IntCheck { MinValue = 1, MaxValue = int.MaxValue };

        public static readonly IntCheck Count = new IntCheck { MinValue = 1, MaxValue = int.MaxValue };
    }
}
