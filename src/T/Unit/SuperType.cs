/*
 * Broad unit categories taken by IUnit.IsSubType, from None 0 to EnemyChampion 4.
 */
namespace T.Unit
{
    public enum SuperType
    {
        None,
        NPC,
        Enemy,
        EnemyNormal,
        EnemyChampion
    }
}
