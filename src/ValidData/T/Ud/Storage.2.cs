/*
 * Declares the checks for the player's currencies, gold storage level, inventory size, inventory
 * contents and messages.
 */
using ValidTypes;
using T.Item;

namespace ValidData.T.Ud
{
    public sealed class Storage
    {
        /// <summary>
        /// Gold is stored as a long, but its check is capped at int.MaxValue, which is
        /// 2,147,483,647.
        /// </summary>
        public static readonly LongCheck Gold = new LongCheck { MinValue = 0, MaxValue = int.MaxValue };
        
        public static readonly IntCheck GoldStorageLevel = new IntCheck { MinValue = 1, MaxValue = 1000 };

        public static readonly IntCheck Ruby = new IntCheck { MinValue = 0, MaxValue = int.MaxValue };

        public static readonly IntCheck Venus = new IntCheck { MinValue = 0, MaxValue = int.MaxValue };

        public static readonly IntCheck CurrentInventorySize = new IntCheck { MinValue = 30, MaxValue = int.MaxValue };

        /// <summary>
        /// EndLength follows CurrentInventorySize.MaxValue (int.MaxValue), so this field must be
        /// declared after CurrentInventorySize.
        /// </summary>
        public static readonly InventoryListCheck Inventory = new InventoryListCheck
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
            EndLength = CurrentInventorySize.MaxValue,
        };

        public static readonly ObjectArrayCheck MsgDatas = new ObjectArrayCheck { EndLength = 30 };
    }
}
