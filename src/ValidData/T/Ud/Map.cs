/*
 * Sets the accepted values for the saved map position: area, stage, the guardian boss kind, the
 * awaken boss flag and the mimic index.
 */
namespace ValidData.T.Ud
{
    using static ValidTypes;
    using GT = global::T.Guardian;

    public sealed class Map
    {
        #region Static Fields

        /// <summary>
        /// Only the minimum is set, so the upper bound is whatever IntCheck holds by default.
        /// </summary>
        public static readonly IntCheck CurrentArea = new IntCheck()
        {
            MinValue = 1,
        };

        public static readonly IntCheck CurrentStage = new IntCheck()
        {
            MinValue = 1,
            MaxValue = 6000,
        };

        public static readonly EnumCheck GuardianBoss = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { GT.GuardianType.End },
        };

        public static readonly BoolCheck IsAwakenGuardianBossStage = new BoolCheck();

        /// <summary>
        /// The index is limited to 0 or 1.
        /// </summary>
        public static readonly IntCheck MimicAppearprobabilityIndex = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 1,
        };

        #endregion
    }
}
