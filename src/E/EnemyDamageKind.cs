namespace E
{
    /// <summary>
    /// Where a hit on the enemy comes from.
    /// </summary>
    public enum EnemyDamageKind
    {
        Tap,
        PushOrAuto,
        Guardian,
        MasterStrikeAttack,
        MasterSkillCountinuousAttack,
        SkillStoneDefault,
        SkillStoneOne,
        SkillStoneCountinuous,
        ServantRaid
    }
}
