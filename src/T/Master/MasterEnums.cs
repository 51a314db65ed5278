/*
 * Lists master blessing, buff, magic stick and skill kinds plus master types; every enum opens
 * with a default at 0 and ends with End.
 */
namespace T.Master
{
    public enum BlessingKind
    {
        None,
        TotalDpsIncrease,
        TapCriticalDamageUp,
        MimicAppearUp,
        SecretBoxUp,
        WarpRateUp,
        ReaperTimeDecrease,
        ServantExpUp,
        ServantCriticalDamageUp,
        ServantATKUp,
        MimicGoldUp,
        RebirthStageUp,
        TapPercentUp,
        PlatinumDPSUp,
        WarpStageUp,
        SellStoneGoldUp,
        End,
    }

    /// <summary>
    /// Holds eight buffs, from BossHPDecrease at 1 to NewbiTAPplus at 8, with End at 9.
    /// </summary>
    public enum BuffKind
    {
        None,
        BossHPDecrease,
        TotalDPSpercentUp,
        TotalDPSplus,
        TAPpercentUp,
        TAPplus,
        GoldDropUp,
        NewbiTotalDPSplus,
        NewbiTAPplus,
        End,
        MaxValue = End,
        InitialBuff = NewbiTotalDPSplus,
    }

    public enum MagicStickKind
    {
        None,
        StrikeAttackUp,
        TapDamageUp,
        CriticalDamageUp,
        TapToDps,
        End,
    }

    public enum SkillKind
    {
        None,
        StrikeAttack,
        CountinuousAttack,
        CriticalBuff,
        GuardanPowerUpBuff,
        TapDamageUp,
        End,
        TapValue = StrikeAttack,
        Bonus = StrikeAttack,
        Sacrifice = CountinuousAttack,
        Skill_Up = CriticalBuff,
        Minigame = GuardanPowerUpBuff,
        RankUp = TapDamageUp,
    }

    /// <summary>
    /// Holds only one real master type, 루티에 at 1; End is 2.
    /// </summary>
    public enum Type
    {
        선택안함,
        루티에,
        End,
    }
}
