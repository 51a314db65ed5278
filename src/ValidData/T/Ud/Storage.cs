/*
 * Sets the accepted values for saved currencies, inventory and mail entries. MsgData holds the
 * limits for one mail item, and MsgDatas limits how many items there are. The Inventory length
 * limit is copied from CurrentInventorySize, so that field must stay above it.
 */
namespace ValidData.T.Ud
{
    using static ValidTypes;

    public sealed class MsgData
    {
        #region Static Fields

        /// <summary>
        /// Id and Count both start at 1, so a mail item with a zero id or a zero count is out of
        /// range.
        /// </summary>
        public static readonly IntCheck Id = new IntCheck()
        {
            MinValue = 1,
            MaxValue = int.MaxValue,
        };
        public static readonly IntCheck Count = new IntCheck()
        {
            MinValue = 1,
            MaxValue = int.MaxValue,
        };

        #endregion
    }

    public sealed class Storage
    {
        #region Static Fields

        /// <summary>
        /// Gold is a LongCheck, but its maximum is int.MaxValue, so 2,147,483,648 or more is out of
        /// range even though the type could hold it.
        /// </summary>
        public static readonly LongCheck Gold = new LongCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };

        /// <summary>
        /// The gold storage level is limited to 1 through 1000.
        /// </summary>
        public static readonly IntCheck GoldStorageLevel = new IntCheck()
        {
            MinValue = 1,
            MaxValue = 1000,
        };
        
        public static readonly IntCheck Ruby = new IntCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };

        public static readonly IntCheck Venus = new IntCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };

        /// <summary>
        /// The inventory size cannot be below 30.
        /// </summary>
        public static readonly IntCheck CurrentInventorySize = new IntCheck()
        {
            MinValue = 30,
            MaxValue = int.MaxValue,
        };

        #pragma warning disable
        /// <summary>
        /// EndLength is copied from CurrentInventorySize.MaxValue, which is int.MaxValue. It
        /// depends on CurrentInventorySize being initialized first.
        /// </summary>
        public static readonly InventoryListCheck Inventory = new InventoryListCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
            EndLength = CurrentInventorySize.MaxValue,
        };
        #pragma warning restore

        /// <summary>
        /// The mail item array is limited to an EndLength of 60.
        /// </summary>
        public static readonly ObjectArrayCheck MsgDatas = new ObjectArrayCheck()
        {
            EndLength = 60,
        };

        #endregion
    }
}
