namespace E
{
    /// <summary>
    /// The guide tutorials, in the order of the tutorial window's pages; higher ends the list.
    /// </summary>
    public enum TutorialType
    {
        None,
        MainView,
        GameFlow,
        MagicStoneEquip,
        MagicStoneGrade,
        ValradexSkill,
        Rebirth,
        Guardian,
        GuardianCrew,
        Awaken,
        RaidRanking,
        higher
    }
}
