/*
 * Pooled reward claim for a reprint mission, identified by season and level. GetFromPool writes
 * both, so nothing carries over from a reused instance.
 */
namespace E
{
    public class RewardReprintMission : Event
    {
        public int Season;
        public int Level;

        public RewardReprintMission() : base(Header.RewardReprintMission)
        {
        }

        public static RewardReprintMission GetFromPool(int season, int level)
        {
            var ev = Inside.Events.Pool.GetFromPool<RewardReprintMission>(Header.RewardReprintMission);
            ev.Season = season;
            ev.Level = level;
            return ev;
        }
    }
}
