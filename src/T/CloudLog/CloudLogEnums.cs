/*
 * Lists analytics log categories and the sources an item or grant came from, all numbered
 * implicitly from 0.
 */
namespace T.CloudLog
{
    public enum Category
    {
        NotDefine,
        EquipBox2,
        EquipBox3,
        GetAwakenGage,
        AwakenGuardian,
        GetStorageItem,
        Rebirth,
        SummonRetireRelic,
        SellLegendMagicStone,
        UpgradeMagicStone,
        TranscendenceGuardian,
    }

    /// <summary>
    /// NotDefine is 7 here but 0 in the other enums, and names shared with GetStorageItem differ in
    /// value: PackageGoods is 5 here and 1 there. A cast between the two enums therefore yields a
    /// different name.
    /// </summary>
    public enum GetBy
    {
        Free,
        Ruby,
        Money,
        StoreItem,
        AdminPush,
        PackageGoods,
        LoginReward,
        NotDefine,
        Coupon,
        Ranking,
    }

    public enum GetByAwakenGuardian
    {
        NotDefine,
        AwakenGage,
        RandomAwaken,
    }

    public enum GetStorageItem
    {
        NotDefine,
        PackageGoods,
        Money,
        AdminPush,
        LoginReward,
        Coupon,
        Ranking,
    }
}
