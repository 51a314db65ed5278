/*
 * Record categories, plus subtypes for magic stone use and gold gain, numbered from 0.
 */
using System;

namespace T.Record
{
	public enum Type
	{
		MasterSkill = 0,
		TapCount,
		KillEnemy,
		UseGold,
		GetGold,
		UseRuby,
		GetRuby
	}

	public enum UseMagicStone
	{
		UnEquip = 0,
		Sell,
	}

	public enum GetGoldType
	{
		KillEnemy = 0,
	}
}
