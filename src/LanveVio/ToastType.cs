// The kinds of toast that ToastPanel shows; a ToastMessage picks its text and icon by it (E.DevToast carries the Dev_ ones).
namespace LanveVio
{
    public enum ToastType
    {
        TutorialMessage,
        GetItem,
        GetSealedItem,
        GetSkillItem,
        GetGuardian,
        RankUpGuardian,
        PromotionGuardian,
        GetDailyReward,
        GetTimeGold,
        ShootingStarReward,
        AllSellEquip,
        StoryUnlock,
        UsedMsg,
        SkillActive,
        DailyMissionComplete,
        AchievementComplete,
        GachaConvert,
        BingoClear,
        Dev_Saved,
        Dev_Message,
    }
}
