/*
 * Carries one user's own ranks together with best stage, raid and new-raid results, sent as data
 * of kind Ranking_MyInfo.
 */
namespace T.Ranking
{
    using UnityEngine;
    using System.Linq.Expressions;
    using T.Bs;

    // MyRankingInfo(IBsData) 에는 UserId가 없으니 클라에서 데이타 일관성에 유의해서 사용해야 한다.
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

        public MyRankingInfo() : base(IBsData.Kind.Ranking_MyInfo) { }
    }
}
