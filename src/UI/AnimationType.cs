/*
 * Animation kinds: None is -1, then Enchant 0 through SkillUpgrade 5.
 */
namespace UI
{
    public enum AnimationType
    {
        None = -1,
        Enchant,
        Engrave,
        ServantAwake,
        GuardianAwake,
        SealedUpgrade,
        SkillUpgrade
    }
}
