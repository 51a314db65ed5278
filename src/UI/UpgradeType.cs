/*
 * None is -1, so zero and the default is Relic, not None; SkillStone is 3.
 */
namespace UI
{
    public enum UpgradeType
    {
        None = -1,
        Relic,
        Blessing,
        BlessingDetail,
        SkillStone,
    }
}
