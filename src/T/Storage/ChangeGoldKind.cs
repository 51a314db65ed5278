/*
 * Reasons gold is gained or spent, such as buying, kills, upgrades and selling items, with
 * implicit values from None = 0 to End = 13.
 */
namespace T.Storage
{
    public enum ChangeGoldKind
    {
        None,
        BuyGold,
        DestoryEnemy,
        UpgradeMasterSkill,
        UpgradeGuardian,
        UpgradeGuardianSKill,
        TimeReward,
        GoldStorageUpgrade,
        SellItem,
        UseGold,
        ShootingStarReward,
        SellAllItem,
        SkillStone,
        End
    }
}
