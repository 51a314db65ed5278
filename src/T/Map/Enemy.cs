/*
 * Lists enemy kinds; Id.ToId pairs a kind with an index to form enemy ids.
 */
using T.Guardian;
using T.Unit;
using T.Ud;

namespace T.Map
{
	public sealed class Enemy
	{
		public enum EnemyType
		{
			None		= 0
			, Monster
			, MBossHigh
			, MBoss
			, GBoss
			, AGBoss
			, Mimic
			, SeasonChampion
			, Death
			, Senagel
			, ServantChampion
			, End
		}
	}
}
