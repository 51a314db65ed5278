/*
 * Categories and acquisition sources that tag cloud log records, with separate source lists for
 * guardian awakening and for stored items.
 */
namespace T.CloudLog
{
    public enum Category
    {
        NotDefine = 0,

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

    public enum GetBy
    {
        Free = 0,
        Ruby,
        Money,
        StoreItem,
        AdminPush,

        PackageGoods,
        LoginReward,
        /// <summary>
        /// NotDefine is 7 here, not 0, so a default GetBy value reads as Free.
        /// </summary>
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

	/// <summary>
	/// Shares names with GetBy but not values: PackageGoods is 1 here and 5 there, so a cast
	/// between the two changes the meaning.
	/// </summary>
	public enum GetStorageItem
	{
		NotDefine = 0,

		PackageGoods,
		Money,
		AdminPush,
		LoginReward,
		Coupon,
		Ranking,
	}

}
