/*
 * Holds the checks for one relic: its type, with RelicType.End listed as invalid, and its level,
 * bounded 0 to 30.
 */
using System;
using ValidTypes;
using T.Relic;

namespace ValidData.T.Ud
{
    public sealed class Relic
    {
        public static readonly EnumCheck Type = new EnumCheck { InvalidEnums = new Enum[] { RelicType.End } };

        public static readonly IntCheck Level = new IntCheck { MinValue = 0, MaxValue = 30 };
    }
}
