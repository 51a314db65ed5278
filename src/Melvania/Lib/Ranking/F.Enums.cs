namespace Melvania.Lib.Ranking
{
    /// <summary>
    /// Ranking seasons alternate between an odd and an even period, each with a buffer time.
    /// </summary>
    public enum SelectTime
    {
        None,
        OddTime,
        OddBufferTime,
        EvenTime,
        EvenBufferTime
    }

    public enum RankTimming
    {
        Odd,
        Even
    }

    /// <summary>
    /// Index into F.RankingDatas: the odd and even leaderboards of each ranking type.
    /// </summary>
    public enum RankSortFull
    {
        OddStage,
        EvenStage,
        OddRaid,
        EvenRaid,
        OddNewRaid,
        EvenNewRaid,
        OddServantRaid,
        EvenServantRaid,
        OddMissionPoint,
        EvenMissionPoint,
        End
    }

    public enum PuzzleRankSortFull
    {
        OddPuzzle,
        EvenPuzzle,
        End
    }

    public enum RankingMakeState
    {
        None,
        Making,
        Complete,
        End
    }
}
