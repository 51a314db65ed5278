/*
 * Unit kinds from None 0 to End 14; IUnit.UnitType returns this enum.
 */
using System;

namespace T.Unit
{
	public enum Type
	{
        None,
        마스터,
        미믹,
        몬스터,
        중간_보스,
        가디언,
        세나그엘,
        시즌_챔피언,
        서번트_챔피언,
        서브_캐릭터,
        상인,
        중간_보스_하이,
        사신,
        스토리,
        End,
        무효 = None,
	}
}
