/*
 * Plain data holder describing one stage transition: the before and after values of stage, area,
 * master level and boss guardian, and the flags and guardians involved. It has no behavior;
 * everything is written and read by code elsewhere.
 */
namespace T.Bs
{
    using Guardian = global::T.Guardian;

    public sealed class StageChangeCash
    {
        public bool IsChengeTheme;
        public StageChangeType StageChangeType;
        /// <summary>
        /// Kept separately from StageChangeType so the first chosen type can still be read after
        /// StageChangeType is changed.
        /// </summary>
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
