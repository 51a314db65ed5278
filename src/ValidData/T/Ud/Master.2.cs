/*
 * Declares the checks for the master character's saved data: skill timestamps and levels, level,
 * guardian crew, nickname, rebirth, awakening gauge, raid results and ad counters.
 */
using System;
using ValidTypes;
using T.Guardian;

namespace ValidData.T.Ud
{
    public sealed class Master
    {
        public static readonly DateTimeArrayCheck SkillsUsedTime = new DateTimeArrayCheck { EndLength = 7 };

        public static readonly IntCheck Level = new IntCheck { MinValue = 1, MaxValue = 2000 };

        public static readonly EnumListCheck GuardianCrews = new EnumListCheck
        {
            InvalidEnums = new Enum[] { GuardianType.End },
            EndLength = 4,
        };

        public static readonly IntCheck MainUnit = new IntCheck { MinValue = 0, MaxValue = int.MaxValue };

        /// <summary>
        /// EndLength is copied from SkillsUsedTime, giving 7 and keeping the skill levels and skill
        /// timestamps the same length. This field must stay below SkillsUsedTime because static
        /// initializers run from top to bottom.
        /// </summary>
        public static readonly IntListCheck SkillLevels = new IntListCheck { MinValue = 0, MaxValue = 100, EndLength = SkillsUsedTime.EndLength };

        /// <summary>
        /// A nickname's length must fall within 3 and 12, as StringCheck measures it.
        /// </summary>
        public static readonly StringCheck NickName = new StringCheck { MinLength = 3, MaxLength = 12 };

        public static readonly IntCheck RebirthCount = new IntCheck { MinValue = 0, MaxValue = 1000000 };

        public static readonly IntCheck AwakenGage = new IntCheck { MinValue = 0, MaxValue = 100000 };

        /// <summary>
        /// Unlike Guardian.HaveCostumes, which allows ids up to int.MaxValue, master costume ids
        /// are capped at 100.
        /// </summary>
        public static readonly IntArrayCheck HaveCostumes = new IntArrayCheck { MinValue = 0, MaxValue = 100, EndLength = 2 };

        public static readonly IntCheck MainStoryRead = new IntCheck { MinValue = 0, MaxValue = 10 };

        public static readonly IntCheck RaidAccept = new IntCheck { MinValue = 0, MaxValue = 10 };

        public static readonly LongCheck RaidTapCount = new LongCheck { MinValue = 0, MaxValue = long.MaxValue };

        public static readonly LongCheck RaidHighestDamage = new LongCheck { MinValue = 0, MaxValue = long.MaxValue };

        public static readonly LongCheck RaidDamage = new LongCheck { MinValue = 0, MaxValue = long.MaxValue };

        /// <summary>
        /// The bounds are 1 and 1e+5f (100,000). RaidClearTime below copies both, so changing them
        /// here changes both checks.
        /// </summary>
        public static readonly FloatCheck RaidBestClearTime = new FloatCheck { MinValue = 1, MaxValue = 1e+5f };

        public static readonly FloatCheck RaidClearTime = new FloatCheck { MinValue = RaidBestClearTime.MinValue, MaxValue = RaidBestClearTime.MaxValue };

        public static readonly BoolCheck RaidDailyReward = new BoolCheck { };

        public static readonly BoolCheck RaidSeasonReward = new BoolCheck { };

        public static readonly IntCheck FreeAdsCount = new IntCheck { MinValue = 0, MaxValue = 10000 };

        public static readonly IntCheck TinkerBellAdsCount = new IntCheck { MinValue = 0, MaxValue = 10000 };
    }
}
