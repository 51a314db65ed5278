/*
 * A plain field bag with no behavior for values around a stage change: StageChangeType next to
 * OrignalStageChangeType, Pre/Next pairs for stage, area and master level, boss and crew
 * GuardianType values, and AddMagicStoneId.
 */
using T;

namespace T.Bs
{
    public sealed class StageChangeCash
    {
        public bool IsChengeTheme;
        public StageChangeType StageChangeType;
        public StageChangeType OrignalStageChangeType;

        public bool IsDestoryedAwakenGuardianBoss;

        public int PreStage;
        public int NextStage;
        public int PreArea;
        public int NextArea;

        public Guardian.GuardianType DestoryedGuardian;
        public int PreMasterLevel;
        public int NextMasterLevel;
        public int GuardianTotalLevel;

        public Guardian.GuardianType PreBossGuardian;
        public Guardian.GuardianType NextBossGuardian;
        public Guardian.GuardianType[] CrewGuardian;
        public int AddMagicStoneId;
    }
}
