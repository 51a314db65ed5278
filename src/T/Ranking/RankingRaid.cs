/*
 * Raid tags a common ranking row as a raid piece, and Raids bundles such rows with the caller's
 * own MyRankingInfo as kind Ranking_Raid.
 */
namespace T.Ranking
{
    using UnityEngine;
    using System.Collections.Generic;

    public sealed class Raid : RankingDataCommon
    {
        public Raid(UserDetail detail) : base(detail) { }
        public Raid() : base(IBsData.Kind.RankingPiece_Raid) { }
    }
    public sealed class Raids : IBsData
    {
        public List<RankingDataCommon> Ranks;
        public MyRankingInfo Me;
        public Raids() : base(IBsData.Kind.Ranking_Raid) { }
    }
}
