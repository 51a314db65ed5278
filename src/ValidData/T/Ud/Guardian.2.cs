/*
 * Declares the checks for one guardian's saved data: its type (GuardianType.End is listed as
 * invalid), level, rank, magic stone, skill levels, costumes, rebirth progress, story reads and
 * boss kills. Two fields take their bounds from fields declared earlier.
 */
using System;
using ValidTypes;
using T.Guardian;

namespace ValidData.T.Ud
{
    public sealed class Guardian
    {
        public static readonly EnumCheck Type = new EnumCheck { InvalidEnums = new Enum[] { GuardianType.End } };

        public static readonly IntCheck Level = new IntCheck { MinValue = 0, MaxValue = 1000 };

        public static readonly IntCheck Rank = new IntCheck { MinValue = 1, MaxValue = 3 };

        public static readonly InventoryListCheck MagicStoneId = new InventoryListCheck { MinValue = 0, MaxValue = int.MaxValue };

        public static readonly IntArrayCheck SkillLevels = new IntArrayCheck { MinValue = 0, MaxValue = 100, EndLength = 7 };

        public static readonly BoolCheck IsOpen = new BoolCheck { };

        public static readonly IntCheck EquipCostume = new IntCheck { MinValue = 0, MaxValue = int.MaxValue };

        /// <summary>
        /// Reuses EquipCostume's bounds, 0 to int.MaxValue. Static initializers run in textual
        /// order, so EquipCostume must stay above this line; otherwise the field would still be
        /// null here and type initialization would throw.
        /// </summary>
        public static readonly IntArrayCheck HaveCostumes = new IntArrayCheck { MinValue = EquipCostume.MinValue, MaxValue = EquipCostume.MaxValue, EndLength = 2 };

        public static readonly IntCheck RebirthExp = new IntCheck { MinValue = 0, MaxValue = 1000000 };

        /// <summary>
        /// Shares Level's minimum of 0 but allows up to 2000, twice Level's cap of 1000.
        /// </summary>
        public static readonly IntCheck RebirthLevel = new IntCheck { MinValue = Level.MinValue, MaxValue = 2000 };

        public static readonly IntCheck SubStoryRead = new IntCheck { MinValue = 0, MaxValue = 10000000 };

        public static readonly IntCheck BossKillCount = new IntCheck { MinValue = 0, MaxValue = 100000000 };
    }
}
