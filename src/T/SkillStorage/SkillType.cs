/*
 * Skill kinds without written values, from None 0 to End 11.
 */
namespace T.SkillStorage
{
	public enum SkillType
	{
        None,
        공격A,
        일격A,
        공격B,
        일격B,
        난격,
        탐욕,
        흡수,
        행운,
        TAP,
        DPS,
        End,
        MAX = End,
	}
}
