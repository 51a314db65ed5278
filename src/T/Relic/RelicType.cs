/*
 * Lists relic effect kinds, numbered implicitly from None at 0 to End at 43.
 */
namespace T.Relic
{
    /// <summary>
    /// The eight Korean-prefixed TotalDPSUp entries run contiguously from 5 to 12, while
    /// 사신TotalDPSUp sits apart at 42, just before End.
    /// </summary>
    public enum RelicType
    {
        None,
        MasterPercentDamageUp,
        MasterDamageUp,
        GuardiansPercentDamageUp,
        GuardianDamageUp,
        천사TotalDPSUp,
        악마TotalDPSUp,
        로봇TotalDPSUp,
        수인TotalDPSUp,
        정령TotalDPSUp,
        용TotalDPSUp,
        인간TotalDPSUp,
        요정TotalDPSUp,
        GuardianCrewTotalDPSUp,
        AwakenGuardianTotalDPSUp,
        CriticalRateUp,
        CriticalDamageUp,
        DecreaseEnemyHP,
        DecreaseBossHP,
        MimicItemMinLevelUp,
        AwakenPointUp,
        Skill1CountUp,
        Skill2TimeUp,
        Skill3TimeUp,
        Skill4TimeUp,
        Skill5TimeUp,
        VenusUp,
        RebirthExpUp,
        DecreaseStage,
        BossClearTimeUp,
        GoldStorageUp,
        /// <summary>
        /// Cooldown entries run 31 to 35 in skill order, so SkillnCoolTimeDown is 30 + n; for
        /// example, Skill3CoolTimeDown is 33. The TimeUp run above starts at Skill2, which is 22.
        /// </summary>
        Skill1CoolTimeDown,
        Skill2CoolTimeDown,
        Skill3CoolTimeDown,
        Skill4CoolTimeDown,
        Skill5CoolTimeDown,
        Skill4PercentUp,
        Skill5PercentUp,
        MasterPriceDown,
        GuardianPriceDown,
        YggdrasilUp,
        MasterRelic,
        사신TotalDPSUp,
        End,
        MAX = End,
        SpecialOption = MasterRelic,
    }
}
