/*
 * Reasons the Venus amount changes, from None 0 to End 6.
 */
namespace T.Storage
{
    public enum ChangeVenusKind
    {
        None,
        Rebirth,
        UpgradeRelic,
        RetireRelic,
        BossClear,
        UpgradeBlessing,
        End,
        PayRetireRelic = RetireRelic,
        PaySkillAndRelic = UpgradeRelic,
    }
}
