/*
 * Reasons the ruby balance changes, some with a trailing note on their source. The values are
 * implicit and run from None = 0 to End = 24.
 */
namespace T.Storage
{
    public enum ChangeRubyKind
    {
        None,
        BuyRuby,                    //by IAP
        GetRubyByEventPackage,      //by EventPackage
        GetRubyByMsgNormal,         //by Msg
        GetRubyByMsgLogin,          //by Msg Login
        GetRubyBynMsgCoupon,        //by Msg Coupon
        GetRubyByDailyRaid,         // 일간 보스 레이드
        GetRubyByGoogleMark,
        UseRubyAcceptRaid,          //by SeasonRaid
        UseRubyActionByStoreItem,   //by Use RubyItem
        UseRubyAcceptReprint,       //by ReprintDungeon
        RetireRelic,                //by Relic
        GetDailyReward1Month,
        RewardMission,
        RewardAchievement,
        RewardFreeAds,     
        RewardTinkerBellAds,
        RewardStory,
        SecretGoldBoxUpgrade,
        UseRubyAcceptMiniGame,
        RewardGuide,
        UpgradeMagicStick,
        ActiveBuff,
        UpgradeCostume,
        /// <summary>
        /// New reasons go just before End, so that every existing value keeps its number.
        /// </summary>
        End,
        AchievementMissionRubyReward = RewardAchievement,
        DailyMissionRubyReward = RewardMission,
        SecretBoxExpansion = SecretGoldBoxUpgrade,
    }
}
