/*
 * Unit classification enums and the IUnit interface. Through IUnit a unit reports its id, type,
 * race, index, costume range and equipped costume, and answers element and super type checks.
 */
using System;

namespace T.Unit
{
	public enum Type
	{
		None = 0,

		마스터,
		미믹,
		몬스터,
		중간_보스,
		가디언,
		각성_가디언,
		시즌_챔피언,
		월드_챔피언,
		서브_캐릭터,
		상인,
		중간_보스_하이,
        사신,
        스토리,

		End,
	}

	public enum SuperType
	{
		None = 0,
		NPC,

		Enemy,
		EnemyNormal,
		EnemyChampion,
	}

	public enum Element
	{
		None = 0,

		암흑,
		불,
		물,
		바람,
		땅,
		무,
		빛,

		End,

	}

	public enum Race
	{
		None = 0,

		천사,
		악마,
		로봇,
		수인,
		정령,
		용,
		인간,
		요정,
        사신,
		
		End,

	}

	public interface IUnit
	{
		int UnitId();
		T.Unit.Type UnitType();
		T.Unit.Race UnitRace();

		int UnitIndex();
		int BeginCostume();
		int EndCostume();
		bool HasCostume(int costumeIndex);
		int EquipCostume();
		bool HasUnitElement(Element element);
		bool IsSubType(SuperType type);
	}
}
