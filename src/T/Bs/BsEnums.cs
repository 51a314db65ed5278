/*
 * Holds kinds for ads, sync assignment policy, user detail lookup, rankings, rebirth, stage
 * changes and start popups, all numbered implicitly from 0.
 */
namespace T.Bs
{
    public enum AdsType
    {
        None,
        FreeAds,
        TinkerBell,
    }

    public enum AssignPolicy
    {
        None,
        Full,
        OnlyClientSync,
        OnlyServerSync,
    }

    public enum FindUserDetailOption
    {
        Common,
        ForceGetFromDb,
    }

    /// <summary>
    /// End is 6, one past Puzzle, so it equals the number of ranking kinds and can bound a loop
    /// that starts at Stage.
    /// </summary>
    public enum RankingType
    {
        Stage,
        Raid,
        NewRaid,
        ServantRaid,
        MissionPoint,
        Puzzle,
        End,
        Servant = ServantRaid,
        Infinite = Stage,
    }

    public enum RankingViewType
    {
        Top,
        User,
        Record,
    }

    public enum RebirthType
    {
        Normal,
        Multiple,
    }

    public enum StageChangeType
    {
        None,
        StageClear,
        Rebirth,
        Warp,
    }

    public enum StartPopup
    {
        None,
        NewbiAttendBoard,
        AttendBoard,
        EventPopup1,
        EventPopup2,
        EventPopup3,
        WeekGoods,
        SpecialEvent,
        EventInfoPopup,
        Guide,
        GameStart,
    }
}
