/*
 * Defines puzzle minigame achievements, ad placements, difficulties, frame and thumbnail kinds,
 * play modes, rewards, store tabs and titles. Nearly every enum brackets its members between None
 * at 0 and End; only StoreType has neither.
 */
namespace T.Puzzle
{
    /// <summary>
    /// Per-difficulty entries are listed Easy, Normal, Hard, matching the order of Difficulty.
    /// EasyMove is 28, so with Difficulty.Normal at 2 the matching Move entry is 28 + 2 - 1 = 29,
    /// which is NormalMove. End is 47.
    /// </summary>
    public enum AchievementType
    {
        None,
        TitleGet,
        WallpaperGet,
        FrameGet,
        AngelThumbnailGet,
        DemonThumbnailGet,
        RobotThumbnailGet,
        Half_humanThumbnailGet,
        ElementalThumbnailGet,
        DragonThumbnailGet,
        HumanThumbnailGet,
        FairyThumbnailGet,
        NormalAwakenThumbnailGet,
        CostumeThumbnailGet,
        Ads5Count,
        Ads25Count,
        Ads50Count,
        Ads75Count,
        Ads100Count,
        ClickerInstall,
        ClickerStage,
        HaveGold1,
        HaveGold2,
        HaveGold3,
        UseGold1,
        UseGold2,
        GetGold1,
        GetGold2,
        EasyMove,
        NormalMove,
        HardMove,
        EasyTime,
        NormalTime,
        HardTime,
        RankingEnter1,
        RankingEnter2,
        RankingEnter3,
        EasyClear1,
        EasyClear2,
        NormalClear1,
        NormalClear2,
        HardClear1,
        HardClear2,
        FirstClear,
        TotalClear,
        TotalClearTime,
        AchievementClear,
        End,
    }

    public enum AdsType
    {
        None,
        Lobby,
        ClearBonus,
        End,
    }

    public enum Difficulty
    {
        None,
        Easy,
        Normal,
        Hard,
        End,
    }

    public enum FrameType
    {
        None,
        Normal,
        Shop,
        Special,
        End,
    }

    public enum PlayType
    {
        None,
        Single,
        Ranking,
        End,
    }

    /// <summary>
    /// Reward kinds run from Gold at 1 to Frame at 4; End is 5.
    /// </summary>
    public enum RewardType
    {
        None,
        Gold,
        Title,
        Thumbnail,
        Frame,
        End,
    }

    /// <summary>
    /// Without None, Thumbnail is 0 and the default value.
    /// </summary>
    public enum StoreType
    {
        Thumbnail,
        Frame,
    }

    public enum ThumbnailType
    {
        None,
        Normal,
        Awaken,
        Costume,
        Special,
        End,
    }

    public enum TitleType
    {
        None,
        name1,
        name2,
        name3,
        End,
    }
}
