/*
 * Sets the accepted values for the saved hero fields as static check objects. These cover level,
 * crew, skills, nickname, rebirth, costumes, story progress, raid results and ad counters.
 * SkillLevels takes its length limit from SkillsUsedTime, so the two fields are linked and their
 * declaration order matters.
 */
namespace ValidData.T.Ud
{
    using static ValidTypes;
    using T   = global::T.Ud;
    using GT  = global::T.Guardian;
    using UIT = global::T.UI;

    public sealed class Master
    {
        #region Static Fields

        /// <summary>
        /// Its EndLength of 7 is reused by SkillLevels below, so changing it changes both limits.
        /// </summary>
        public static readonly DateTimeArrayCheck SkillsUsedTime = new DateTimeArrayCheck()
        {
            EndLength = 7,
        };

        public static readonly IntCheck Level = new IntCheck()
        {
            MinValue = 1,
            MaxValue = 2000,
        };

        /// <summary>
        /// Accepts up to three crew entries. Any entry equal to GuardianType.End is rejected.
        /// </summary>
        public static readonly EnumListCheck GuardianCrews = new EnumListCheck()
        {
            InvalidEnums = new System.Enum[] { GT.GuardianType.End, },
            EndLength = 3,
        };

        #pragma warning disable
        public static readonly IntCheck MainUnit = new IntCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };
        #pragma warning restore

        /// <summary>
        /// Shares SkillsUsedTime's EndLength so skill levels and skill timestamps keep the same
        /// limit of 7. If this field were moved above SkillsUsedTime, its initializer would read a
        /// null reference and throw.
        /// </summary>
        public static readonly IntListCheck SkillLevels = new IntListCheck()
        {
            MinValue = 0,
            MaxValue = 100,
            EndLength = SkillsUsedTime.EndLength,
        };

        /// <summary>
        /// A nickname must be 3 to 12 characters long.
        /// </summary>
        public static readonly StringCheck NickName = new StringCheck()
        {
            MinLength = 3,
            MaxLength = 12,
        };

        public static readonly IntCheck RebirthCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 1000000,
        };

        public static readonly IntCheck AwakenGage = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 100000,
        };

        /// <summary>
        /// These costume values are limited to 0 through 100, which is narrower than the full int
        /// range the guardian costume check allows.
        /// </summary>
        public static readonly IntArrayCheck HaveCostumes = new IntArrayCheck()
        {
            MinValue = 0,
            MaxValue = 100,
            EndLength = 2,
        };

        #pragma warning disable
        public static readonly IntCheck MainStoryRead = new IntCheck()
        {
            MinValue = 0,
            MaxValue = int.MaxValue,
        };
        #pragma warning restore

        /// <summary>
        /// Raid acceptance is limited to 0 through 10.
        /// </summary>
        public static readonly IntCheck RaidAccept = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };

        #pragma warning disable
        /// <summary>
        /// This and the next two raid counters use the whole non-negative long range, so only
        /// negative values fall outside it.
        /// </summary>
        public static readonly LongCheck RaidTapCount = new LongCheck()
        {
            MinValue = 0,
            MaxValue = long.MaxValue,
        };

        public static readonly LongCheck RaidHighestDamage = new LongCheck()
        {
            MinValue = 0,
            MaxValue = long.MaxValue,
        };

        public static readonly LongCheck RaidDamage = new LongCheck()
        {
            MinValue = 0,
            MaxValue = long.MaxValue,
        };
        #pragma warning restore

        /// <summary>
        /// The minimum is 1, not 0, so a best clear time of zero is outside the range.
        /// </summary>
        public static readonly FloatCheck RaidBestClearTime = new FloatCheck()
        {
            MinValue = 1,
            MaxValue = 100000,
        };

        /// <summary>
        /// Copies the best-clear-time bounds, so both raid times accept the same 1 to 100000 range.
        /// </summary>
        public static readonly FloatCheck RaidClearTime = new FloatCheck()
        {
            MinValue = RaidBestClearTime.MinValue,
            MaxValue = RaidBestClearTime.MaxValue,
        };

        public static readonly BoolCheck RaidDailyReward = new BoolCheck();

        public static readonly BoolCheck RaidSeasonReward = new BoolCheck();

        /// <summary>
        /// Both ad counters share a range of 0 through 10000.
        /// </summary>
        public static readonly IntCheck FreeAdsCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 10000,
        };

        public static readonly IntCheck TinkerBellAdsCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 10000,
        };

        #endregion
    }
}
