// The goal-list kinds that an AchievementPanel and its AchievementItem rows show (set on each in the inspector).
namespace LanveVio
{
    public enum MissionTypes
    {
        Achievement,
        Mission,
        Transcendence,
        EventAchievement,
        ChallengeMission,
        SeasonMission,
        SeasonDetail,
        CultivateMission,
        CultivateDetail,
    }
}
