/*
 * Declares checks for the player's map position and boss-stage state, including which guardian is
 * the boss; GuardianType.End is listed as invalid.
 */
using System;
using ValidTypes;
using T.Guardian;

namespace ValidData.T.Ud
{
    public sealed class Map
    {
        /// <summary>
        /// Only a minimum of 1 is set, so the upper bound is whatever IntCheck holds by default.
        /// </summary>
        public static readonly IntCheck CurrentArea = new IntCheck { MinValue = 1 };

        public static readonly IntCheck CurrentStage = new IntCheck { MinValue = 1, MaxValue = 3000 };

        public static readonly EnumCheck GuardianBoss = new EnumCheck { InvalidEnums = new Enum[] { GuardianType.End } };

        public static readonly BoolCheck IsAwakenGuardianBossStage = new BoolCheck { };

        public static readonly IntCheck MimicAppearprobabilityIndex = new IntCheck { MinValue = 0, MaxValue = 1 };
    }
}
