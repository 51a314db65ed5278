/*
 * Flattens a UserDetail into a display row shared by stage and raid leaderboards, carrying
 * identity, main-unit appearance and result fields.
 */
namespace T.Ranking
{
    using UnityEngine;
    using System.Linq.Expressions;
    using T.Bs;

    public class RankingDataCommon : IBsData
    {
        public string UserId;
        public int Ranking;
        public T.Guardian.Grade UnitGrade;
        public int UnitId;
        public int EquipCostume;
        public string NickName;//UserDetail.Nickname
        public int RebirthLevel;
        public int RebirthCount;

        public int HighestStage;
        public long Damage;
        public float ClearTime;
        public int Season;
        public Option.Country Country;
        public long RankPoint;

        /// <summary>
        /// Only Stage details become ClearStage pieces; Raid, NewRaid and any other type become
        /// Raid pieces. Season and Country are not set here and keep their defaults, and RankPoint
        /// comes from the detail's own RankingPoint().
        /// </summary>
        public RankingDataCommon(UserDetail detail) : base(IBsData.Kind.None)
        {
            if (detail.RankingType == RankingType.Stage)
            {
                _kind = IBsData.Kind.RankingPiece_ClearStage;
            }
            else
            {
                _kind = IBsData.Kind.RankingPiece_Raid;
            }
            UserId = detail.UserId;
            Ranking = detail.Ranking;
            UnitGrade = detail.MainUnitGrade;
            UnitId = detail.MainUnitId;
            EquipCostume = detail.MainEquipCostume;
            NickName = detail.Nickname;
            RebirthLevel = detail.MainRebirthLevel;
            RebirthCount = detail.RebirthCount;

            HighestStage = detail.HighestStage;
            Damage = detail.RaidDamage;
            ClearTime = detail.RaidClearTime;

            RankPoint = detail.RankingPoint();
        }
        public RankingDataCommon(IBsData.Kind kind) : base(kind) { }
        /// <summary>
        /// Without arguments, the kind defaults to a ClearStage piece.
        /// </summary>
        public RankingDataCommon() : base(IBsData.Kind.RankingPiece_ClearStage) { }
    }
}
