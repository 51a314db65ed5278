/*
 * Defines pooled request messages for ranking up, opening, mass levelling and single upgrades of
 * guardians. Each class passes its own Header to the Event base constructor, and its static
 * GetFromPool takes an instance from Inside.Events.Pool under that same header, writes the
 * arguments into public fields and returns it.
 */
using T.Guardian;
using UI;
using static E.AllGuardianLevelUpRequest;

namespace E
{
    public class RankUpGuardianRequest : Event
    {
        public GuardianType Type;
        public bool IsRandom;
        public AwakenType AwakeType;

        public RankUpGuardianRequest() : base(Header.RankUpGuardianRequest)
        {

        }
        /// <summary>
        /// Sets Type and IsRandom only; AwakeType is not written by this overload, so a sender that
        /// needs an awaken kind uses the overload below.
        /// </summary>
        public static RankUpGuardianRequest GetFromPool(GuardianType type, bool isRandom = false)
        {
            var e = Inside.Events.Pool.GetFromPool<RankUpGuardianRequest>(Header.RankUpGuardianRequest);
            e.Type = type;
            e.IsRandom = isRandom;
            return e;
        }
        /// <summary>
        /// Awaken form: IsRandom is forced to false, so this factory never produces IsRandom true
        /// together with an explicit AwakeType.
        /// </summary>
        public static RankUpGuardianRequest GetFromPool(GuardianType type, AwakenType awakeType)
        {
            var e = Inside.Events.Pool.GetFromPool<RankUpGuardianRequest>(Header.RankUpGuardianRequest);
            e.Type = type;
            e.IsRandom = false;
            e.AwakeType = awakeType;
            return e;
        }
    }

    public class OpenGuardianRequest : Event
    {
        public GuardianType Type;

        public OpenGuardianRequest() : base(Header.OpenGuardianRequest)
        {

        }
        public static OpenGuardianRequest GetFromPool(GuardianType type)
        {
            var e = Inside.Events.Pool.GetFromPool<OpenGuardianRequest>(Header.OpenGuardianRequest);
            e.Type = type;
            return e;
        }
    }

    public class AllGuardianLevelUpRequest : Event
    {
        public enum Type
        {
            LevelUp,
            SkillUp
        }
        public Type LevelUpType;
        public int LevelUpCount;

        public AllGuardianLevelUpRequest() : base(Header.AllGuardianLevelUpRequest)
        {

        }
        /// <summary>
        /// LevelUpCount is stored as given with no range check, and LevelUpType defaults to
        /// LevelUp, e.g. GetFromPool(10) yields LevelUpCount 10 with LevelUpType LevelUp.
        /// </summary>
        public static AllGuardianLevelUpRequest GetFromPool(int levelUpCount, Type levelUpType = Type.LevelUp)
        {
            var e = Inside.Events.Pool.GetFromPool<AllGuardianLevelUpRequest>(Header.AllGuardianLevelUpRequest);
            e.LevelUpCount = levelUpCount;
            e.LevelUpType = levelUpType;
            return e;
        }
    }

    public class GuardianUpgradeRequest : Event
    {
        public GuardianType Type;
        public int AddLevel;
        public bool SkillUpgrade;
        public int Index;

        public GuardianUpgradeRequest() : base(Header.GuardianUpgradeRequest)
        {

        }
        /// <summary>
        /// Only type and addLevel are required; skillUpgrade defaults to false and index to 0, so
        /// GetFromPool(t, 1) carries AddLevel 1, SkillUpgrade false and Index 0.
        /// </summary>
        public static GuardianUpgradeRequest GetFromPool(GuardianType type, int addLevel, bool skillUpgrade = false, int index = 0)
        {
            var e = Inside.Events.Pool.GetFromPool<GuardianUpgradeRequest>(Header.GuardianUpgradeRequest);
            e.Type = type;
            e.AddLevel = addLevel;
            e.SkillUpgrade = skillUpgrade;
            e.Index = index;
            return e;
        }
    }
}
