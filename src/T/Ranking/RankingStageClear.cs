/*
 * ClearStage tags a common ranking row as a clear-stage piece, and ClearStages bundles rows with
 * the caller's MyRankingInfo as kind Ranking_ClearStage.
 */
namespace T.Ranking
{
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;

    public sealed class ClearStage : RankingDataCommon, IComparer<ClearStage>
    {
        public ClearStage(UserDetail detail) : base(detail) { }
        public ClearStage() : base(IBsData.Kind.RankingPiece_ClearStage) { }

        /// <summary>
        /// Orders by HighestStage ascending, the reverse of the descending comparers used when
        /// building rankings.
        /// </summary>
        public int Compare(ClearStage x, ClearStage y)
        {
            return x.HighestStage.CompareTo(y.HighestStage);
        }
    }
    public sealed class ClearStages : IBsData
    {
        public List<RankingDataCommon> Ranks;
        public MyRankingInfo Me;
        public ClearStages() : base(IBsData.Kind.Ranking_ClearStage) { }
    }
}
