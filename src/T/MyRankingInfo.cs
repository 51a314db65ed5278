/*
 * Holds the player's own position and best result on each board (stage, raid, new raid, servant
 * raid, mission points) as plain fields; it is the Me entry of the ranking lists.
 */
namespace T { namespace Ranking {
	public sealed class MyRankingInfo : IBsData
	{
		public int StageRanking;
		public int HighestStage;

		public int RaidRanking;
		public long RaidDamage;
		public float RaidClearTime;

		public int NewRaidRanking;
		public long NewRaidDamage;
		public float NewRaidClearTime;

		// 부하 레이드 관련
		public int ServantRaidRanking = 0;
		public long ServantRaidDamage = 0;
		public float ServantRaidClearTime = 0;

		// 미션포인트 관련
		public int MissionPointRanking = 0;
		public int MissionPoint = 0;
		public MyRankingInfo()
			: base(Kind.Ranking_MyInfo)
		{

		}

	}
}
}
