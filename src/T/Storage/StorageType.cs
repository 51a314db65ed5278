/*
 * Enums for the shop, the inventory and the currency ledger. They cover store items, how those
 * items are paid for and shown, and the kind of each change to gold, ruby, venus, fruit, storage
 * or inventory. Store item values are set explicitly so that retired items keep their numbers. The
 * change-kind enums count implicitly from None to End.
 */
using System;

namespace T.Storage
{
    #region -- Add Storege
    public enum WeekGoods
    {
        None = 0,

        /// <summary>
        /// Min and Max bound the goods numbers; Goods1 and Goods2 are 4 and 5, inside the range 3
        /// to 9.
        /// </summary>
        Min = 3,
        Goods1 = 4,
        Goods2 = 5,
        Max = 9,
    }
    #endregion

    // 아이템 그룹 타입
    public enum InventorySortType
    {
        None = 0,

        Power = 1,  // - 아이템 들어 왔을때는 장착된 아이템 제거후 정렬,  유저가 누르면 장착된 아이템끼리 정렬, 환생했을때는 장착 안하고 바로 소팅
        Rank,

        End,
    }

    /// <summary>
    /// 보유 형태의 아이템 분류
    /// </summary>
    public enum Equip
    {
        선택안함 = 0,

        일반마석 = 1,
        고급마석 = 2,
        전설마석 = 3,
    }


    public enum StoreItemType
    {
        None = 0,

        누르기             = 1,      
        자동_사냥          = 2,
        쿨타임_초기화      = 3,
        적_제거            = 4,
        골드_충전          = 5,
        일반_장비_상자      = 6,     
        고급_장비_상자      = 7,    
        전설_장비_상자      = 8,     
        각성_랜덤_뽑기권    = 9,
        닉네임_변경권       = 10,    
        각성_물약_10_퍼센트 = 11,
        각성_물약_20_퍼센트 = 12,
        각성_물약_30_퍼센트 = 13,
        각성_물약_40_퍼센트 = 14,
        각성_물약_50_퍼센트 = 15,
        각성_물약_60_퍼센트 = 16,
        각성_물약_70_퍼센트 = 17,
        각성_물약_80_퍼센트 = 18,
        각성_물약_90_퍼센트 = 19,
        각성_물약_100_퍼센트 = 20,
        코스튬_랜덤_뽑기권   = 21,
        
        
        /// <summary>
        /// Obsolete members keep their numbers, so 23, 25 and later values stay in place.
        /// Referencing one of them produces a build warning.
        /// </summary>
        [System.Obsolete]
        코스튬_선택권 = 22,
		인벤토리_확장 = 23,

        [System.Obsolete]
        장비_해제 = 24,
        월_정액 = 25,

        [System.Obsolete]
        루비_100 = 26,

        [System.Obsolete]
        루비_500 = 27,
        
        [System.Obsolete]
        루비_1000 = 28,
		[System.Obsolete]
		루비_3000 = 29,
		[System.Obsolete]
		루비_5000 = 30,
		[System.Obsolete]
		루비_10000 = 31,

        이그드라실열매_50 = 32,
        
		/// <summary>
		/// This member is marked obsolete with error set, so any reference to it fails to build,
		/// while the number 33 stays taken.
		/// </summary>
		[System.Obsolete("200:1일때 변경",true)]
		마력결정_110 = 33, // in AndroidStoreItem.dat

		EventPackage1 = 34,
		EventPackage2 = 35,
		EventPackage3 = 36,
	
		/// <summary>
		/// End is 37, one past EventPackage3.
		/// </summary>
		End,
	}

	// storage setting
	public enum StorePayMethods
	{
		Cash = 0,
		Ruby = 1,
		Gold = 2,
	}

	// Store
	public enum StoreShowState
	{
		NotShowAnyway = -1,

		// 상점을 보이면 안되지만 아이템 정보를 보여줘야 할 경우 0, ex) 루비 구매
		NotShowButHasItemShow = 0,

		// 보이기
		Show = 1,

		// 기간, 횟수를 보여줌
		PeriodAndAmountShow = 2,

		// 다른 아이템을 사용할 수 없다면 숨김 (ex 제한이 풀림) 
		ShowButNotShowWhenCanTUse = 3,
		ShowEventLimitTime = 4,
	}

	// Action 종류
	public enum UpdateStorageKind
	{
		/// <summary>
		/// Values count implicitly from None, so inserting a member renumbers every later one; End
		/// is 10.
		/// </summary>
		None = 0,

		InitStorage,
		ChangeGold,
		ChangeRuby,
		ChangeVenus,
		ChangeGoldStorageLevel,
		ChangeMsg,
        ChangeRubyItemStack,
		ChangeSecretGoldBoxLevel,
		ChangeFruit,

        End,
	}

	public enum UpdateStoreHaveItemKind
	{
		Sort = 0,
		Amount = 1,
	}

	public enum CanAddStoreItemResult
	{
		/// <summary>
		/// Success is the only positive value and every failure is negative, so the sign alone
		/// separates success from failure.
		/// </summary>
		Success = 1,
		Failed_OverflowItemSort = -1,
		Failed_OverflowItemCount = -2,
		Failed_ItemCountMinus = -3,
	}

	public enum ChangeInventoryKind
	{
		None = 0,

		AddItem,
		UseItem,
		ItemSortedOrRebirth,
		IncreaseInventory,
		UnEquipItem,
		LockItem,

		End,
	}

	public enum ChangeGoldKind
	{
		None = 0,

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

		End,
	}

	public enum ChangeRubyKind
	{
		/// <summary>
		/// BuyRuby is 1 and End is 19. Inserting a member shifts every later kind, such as
		/// UseRubyAcceptMiniGame at 18.
		/// </summary>
		None = 0,

		BuyRuby,
		GetRubyByEventPackage,
		GetRubyByMsgNormal,
		GetRubyByMsgLogin,
		GetRubyBynMsgCoupon,
		GetRubyByDailyRaid,
		GetRubyByGoogleMark,
		UseRubyAcceptRaid,
		UseRubyActionByStoreItem,
        RetireRelic,
        GetDailyReward1Month,
        RewardMission,
        RewardAchievement,
		RewardFreeAds,
		RewardTinkerBellAds,
		RewardStory,

        SecretGoldBoxUpgrade,

        UseRubyAcceptMiniGame,

		End,

	}

	public enum ChangeVenusKind
	{
		None = 0,

		Rebirth,
		UpgradeRelic,
		RetireRelic,
		BossClear,

		End,

	}

    public enum ChangeFruitKind
    {
        None = 0,
        BuyFruit,
        ConversionFromAwakenGage,
		RebirthLevelUp,
	   DropFruit,

        End,
    }

	// Add Prototype
	public enum AddInventoryItemKind
	{
		/// <summary>
		/// Each member names a source of magic stones, and End bounds them at 6.
		/// </summary>
		None = 0,

		GetMagicStoneByMimic,
		GetMagicStoneByBoss,
		GetMagicStoneByEquipBox_Grade2,
		GetMagicStoneByEquipBox_Grade3,
		GetLegendMagicStoneByCoupon,

		End,

	}
}
