/*
 * Lists the enemy kinds, bracketed by None and End. Enemies.Search answers SeasonChampion and
 * Death ids without consulting its list.
 */
namespace T.Map
{
    public sealed class Enemy
    {
        public enum EnemyType
        {
            None,
            Monster,
            MBossHigh,
            MBoss,
            GBoss,
            AGBoss,
            Mimic,
            SeasonChampion,
            Death,
            End
        }
    }
}
