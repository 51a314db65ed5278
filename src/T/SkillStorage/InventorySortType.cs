/*
 * Has no None member, so SkillType (0) is the default and Level is 1.
 */
namespace T.SkillStorage
{
    public enum InventorySortType
	{
        SkillType,
        Level
    }
}
