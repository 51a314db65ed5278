/*
 * Declares the accepted values for each saved guardian field as static readonly check objects, one
 * per field. Each initializer sets numeric bounds, enum members to reject or a collection length
 * limit. Some bounds are copied from earlier fields or read from Constants, so static
 * initialization runs top to bottom and a field must stay below any field it reads.
 */
namespace ValidData.T.Ud
{
    using static ValidTypes;
    using C = global::C;
    using T = global::T.Ud;
    using GT = global::T.Guardian;

    public sealed class Guardian
    {
        #region Static Fields

        /// <summary>
        /// Rejects the End member of GuardianType, so a saved type must be one of the members
        /// before it.
        /// </summary>
        public static readonly EnumCheck Type = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { GT.GuardianType.End, }
        };
        /// <summary>
        /// The upper bound is the last element of Constants.Guardian.MaxGuardianLevel. If that
        /// array were empty, indexing Length - 1 would throw while the class initializes.
        /// </summary>
        public static readonly IntCheck Level = new IntCheck()
        {
            MinValue = 0,
            MaxValue = C.Guardian.MaxGuardianLevel[C.Guardian.MaxGuardianLevel.Length - 1],
        };

        /// <summary> [1:1단계, 2:2단계, 3:3단계] </summary>
        public static readonly IntCheck Rank = new IntCheck()
        {
            MinValue = 1,
            MaxValue = 3,
        };

        #pragma warning disable
        public static readonly InventoryListCheck MagicStoneId = new InventoryListCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };
        #pragma warning restore

        /// <summary>
        /// Each skill level is limited to 0 through 100, and the array is limited to an EndLength
        /// of 7.
        /// </summary>
        public static readonly IntArrayCheck SkillLevels = new IntArrayCheck()
        {
            MinValue = 0,
            MaxValue = 100,
            EndLength = 7,
        };

        public static readonly BoolCheck IsOpen = new BoolCheck();

        public static readonly IntCheck EquipCostume = new IntCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };

        /// <summary>
        /// Copies EquipCostume's bounds, so equipped and owned costume values share one range. This
        /// works only because EquipCostume is declared above.
        /// </summary>
        public static readonly IntArrayCheck HaveCostumes = new IntArrayCheck()
        {
            MinValue = EquipCostume.MinValue,
            MaxValue = EquipCostume.MaxValue,
            EndLength = 2,
        };

        public static readonly IntCheck RebirthExp = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 1000000,
        };

        /// <summary>
        /// Takes its minimum of 0 from Level, so lowering Level's minimum also lowers this one.
        /// </summary>
        public static readonly IntCheck RebirthLevel = new IntCheck()
        {
            MinValue = Level.MinValue,
            MaxValue = 2000,
        };

        public static readonly IntCheck SubStoryRead = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 10000000,
        };

        public static readonly IntCheck BossKillCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 100000000,
        };

        #endregion
    }
}
