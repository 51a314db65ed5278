/*
 * Provides a pooled UpgradeCostume message naming a guardian, a costume index and an integer
 * upgrade kind, all three set by GetFromPool from its required arguments.
 */
using UnityEngine;

namespace E
{
	public class UpgradeCostume : Event
	{

		public T.Guardian.GuardianType GuardianType;
		public int CostumeIndex;
		public int UpgradeKind;

		public UpgradeCostume() : base(Header.UpgradeCostume)
		{

		}

		public static UpgradeCostume GetFromPool(T.Guardian.GuardianType guardianType, int costumeIndex, int upgradeKind)
		{
			var e = Inside.Events.Pool.GetFromPool<UpgradeCostume>(Header.UpgradeCostume);
			e.GuardianType = guardianType;
			e.CostumeIndex = costumeIndex;
			e.UpgradeKind = upgradeKind;
			return e;
		}
	}
}
