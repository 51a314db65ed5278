// The goal-list kinds that an AchievementPanel and its AchievementItem rows show (set on each in the inspector).
// Up to CultivateDetail they are also MissionsWindow's panel indexes: the three mission-point tabs follow
// Transcendence in sub-button order, then the two detail menus.
namespace LanveVio
{
    public enum MissionTypes
    {
        Achievement,
        Mission,
        Transcendence,
        SeasonMission,
        CultivateMission,
        ChallengeMission,
        SeasonDetail,
        CultivateDetail,
        EventAchievement,
    }
}
