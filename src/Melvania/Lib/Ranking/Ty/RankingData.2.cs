/*
 * Holds one mutable ranking row per user, with ID, ranking type, points and computed rank, plus
 * helpers to build, reset, overwrite and clone rows. A default row has an empty ID, -1 points and
 * rank -1.
 */
namespace Melvania.Lib.Ranking.Ty
{
    using UnityEngine;
    using T.Bs;

    public class RankingData
    {
        public string UserId;
        public T.Bs.RankingType RankingType;
        public long RankPoint;
        public int Ranking; // 랭킹 계산 이후 set 만 가능

        public RankingData(string userId, T.Bs.RankingType rankingType, long rankPoint)
        {
            UserId = userId;
            RankingType = rankingType;
            RankPoint = rankPoint;
            // Rank stays -1 until a ranking pass assigns positions.
            Ranking = -1;
        }

        public static RankingData CreateDefault(T.Bs.RankingType rankType)
        {
            var retV = new RankingData(string.Empty, rankType, -1);
            retV.SetRanking(-1);
            return retV;
        }
        /// <summary>
        /// Resets the row in place, so every holder of this object sees the empty state; with -1
        /// points it sorts below every scored row in descending order.
        /// </summary>
        public static void MakeDefault(RankingData dest, T.Bs.RankingType rankType)
        {
            dest.UserId = string.Empty;
            dest.RankingType = rankType;
            dest.RankPoint = -1;
            dest.SetRanking(-1);
        }
        /// <summary>
        /// Overwrites fields instead of replacing the object, so list slots and other references
        /// keep the same instance.
        /// </summary>
        public static void Copy(RankingData dest, string userId, T.Bs.RankingType rankingType, long rankPoint, int ranking)
        {
            dest.UserId = userId;
            dest.RankingType = rankingType;
            dest.RankPoint = rankPoint;
            dest.Ranking = ranking;
        }
        public RankingData Clone()
        {
            var retV = new RankingData(UserId, RankingType, RankPoint);
            retV.SetRanking(Ranking);
            return retV;
        }
        public void SetRanking(int ranking)
        {
            Ranking = ranking;
        }
    }
}
