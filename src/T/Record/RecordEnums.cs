/*
 * Lists gold sources, record kinds and magic stone uses; GetGoldType's lone KillEnemy is 0, which
 * makes it the default.
 */
namespace T.Record
{
    public enum GetGoldType
    {
        KillEnemy,
    }

    public enum Type
    {
        MasterSkill,
        TapCount,
        KillEnemy,
        UseGold,
        GetGold,
        UseRuby,
        GetRuby,
    }

    public enum UseMagicStone
    {
        UnEquip,
        Sell,
    }
}
