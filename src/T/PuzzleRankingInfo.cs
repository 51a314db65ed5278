/*
 * Defines the ranking entries the client receives and how each one is ordered. UserDetail is the
 * full per-player snapshot: its RankingPoint packs progress and a time tiebreak into one Int64, or
 * calls ComputeRaidRankingPoint for raid boards. RankingDataCommon flattens a UserDetail into a
 * lighter row, choosing its kind from RankingType and freezing RankPoint when it is built.
 * PuzzleRankingInfo scores puzzle results the same packed way from Score. The list holders
 * (PuzzleRanking, ClearStages, MissionPoints, Raids) pair a page of rows with the caller's own
 * MyRankingInfo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace T { namespace Ranking {

	/// <summary>
	/// One row of the puzzle board; its ordering comes from RankingPoint, not from Ranking, which
	/// is only copied.
	/// </summary>
	public class PuzzleRankingInfo : IBsData {
	    public PuzzleRankingInfo()
	        : base(Kind.RankingPiece_Puzzle) {
	        // New rows get the current UTC time, so RankingPoint's tiebreak is defined before any
	        // Assign overwrites UpdateTime.
	        UpdateTime = DateTime.UtcNow;
	    }

	    /// <summary>
	    /// UserId is the only member marked as the key, so two rows for one user share a key.
	    /// </summary>
	    [Key]
		public String UserId { get; set; }
		public String NickName { get; set; }

		public int Ranking { get; set; }
		public System.DateTime UpdateTime { get; set; }
		
		public int ThumbId { get; set; }
		public int FrameId { get; set; }
		public int TitleIndex { get; set; }
		public int Score { get; set; }
		public int ClearTime { get; set; }
		public int MoveCount { get; set; }

		/// <summary>
		/// Copies every field from rhsRaw after the base copy; rhsRaw must be a PuzzleRankingInfo,
		/// otherwise the cast throws InvalidCastException.
		/// </summary>
		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, policy);
			var rhs = (PuzzleRankingInfo)rhsRaw;
			UserId = rhs.UserId;
			NickName = rhs.NickName;
			Ranking = rhs.Ranking;
			ThumbId = rhs.ThumbId;
			FrameId = rhs.FrameId;
			TitleIndex = rhs.TitleIndex;
			Score = rhs.Score;
			ClearTime = rhs.ClearTime;
			MoveCount = rhs.MoveCount;
			// UpdateTime is copied as well, so a copy returns the same RankingPoint as its source.
			UpdateTime = rhs.UpdateTime;
		}

		/// <summary>
		/// 랭킹에 의해 정렬될 우선 순위 점수를 반환합니다.
		/// </summary>
		public Int64 RankingPoint() {
		    // Score 12 with subTime s gives 12 * 1,000,000,000 + s = 12,000,000,000 + s, so a
		    // higher Score always wins and subTime only separates equal scores, as long as it
		    // stays below 1,000,000,000 and does not spill into the score digits.
		    var time = UpdateTime;
		    int subTime = global::Melvania.Lib.Ranking.F.RankingSubTime( time) ;
		    // 점수 9000 0000 00(억) + 2차 정렬 99 9999 (초) 기준으로 int64 만들어서 보냄
		    return (Int64)Score * 1000000000L + subTime;
		}
	}
	/// <summary>
	/// Response holding one page of puzzle rows and the requesting player's own standing in Me.
	/// </summary>
	public class PuzzleRanking : IBsData {

		public System.Collections.Generic.List< PuzzleRankingInfo > Ranks;
		public MyRankingInfo Me;
		public PuzzleRanking():base( Kind.Ranking_Puzzle ) {
			
		}
	}

	/** 랭킹 조약 기존 Common 타입으로 변경 공용화 */
	public class RankingDataCommon : IBsData
	{
	    /// <summary>
	    /// Flat row shared by the stage, mission and raid boards; it holds only the main unit and
	    /// the result values, not the full crew, relic and blessing detail of UserDetail.
	    /// </summary>
	    public string UserId;
	    public int Ranking;
	    public Guardian.Grade UnitGrade;
	    public int UnitId;
	    public int EquipCostume;
	    public string NickName;
	    public int RebirthLevel;
	    public int RebirthCount;
	    public int HighestStage;
	    public long Damage;
	    public float ClearTime;
		public int Season;
		public Option.Country Country;

	    /// <summary>
	    /// Sort value copied from UserDetail.RankingPoint when the row is built from a detail; the
	    /// other constructors leave it at 0.
	    /// </summary>
	    public long RankPoint;

	    /// <summary>
	    /// Builds the row from a UserDetail snapshot, after first calling base with Kind.None and
	    /// then replacing _kind according to the detail's RankingType.
	    /// </summary>
	    public RankingDataCommon(UserDetail detail)
	        : base(Kind.None)
	    {
	        // Only ClearStage and MissionPoint get their own kinds; every other type, including
	        // NewRaid and ServantRaid, falls to RankingPiece_Raid.
	        if (detail.RankingType == Bs.RankingType.Stage)
	        {
	            this._kind = Kind.RankingPiece_ClearStage;
	        }
	        else if (detail.RankingType == Bs.RankingType.MissionPoint)
	        {
	            this._kind = Kind.RankingPiece_Mission;
	        }
	        else
	        {
	            this._kind = Kind.RankingPiece_Raid;
	        }
	        this.UserId = detail.UserId;
	        this.Ranking = detail.Ranking;
	        this.UnitGrade = detail.MainUnitGrade;
	        this.UnitId = detail.MainUnitId;
	        this.EquipCostume = detail.MainEquipCostume;
	        this.NickName = detail.Nickname;
	        this.RebirthLevel = detail.MainRebirthLevel;
	        this.RebirthCount = detail.RebirthCount;
	        this.HighestStage = detail.HighestStage;

			// Damage and ClearTime are copied for every board type, so stage and mission rows also
			// carry whatever raid values the detail held.
			this.Damage = detail.RaidDamage;
	        this.ClearTime = detail.RaidClearTime;

	        // RankPoint is computed once here; later changes to the detail or to HighestStage on
	        // this row do not update it.
	        this.RankPoint = detail.RankingPoint();
			this.Country = detail.Country;
	    }

	    /// <summary>
	    /// Leaves every field at its default and sets only the kind given by the caller.
	    /// </summary>
	    public RankingDataCommon(Kind kind)
	        : base(kind)
	    {
	    }

	    /// <summary>
	    /// Parameterless form defaults to the clear-stage kind.
	    /// </summary>
	    public RankingDataCommon()
	        : base(Kind.RankingPiece_ClearStage)
	    {
	    }
	}

	/// <summary>
	/// Stage-board row; the UserDetail constructor still picks the kind from the detail's
	/// RankingType, not from this type.
	/// </summary>
	public sealed class ClearStage : RankingDataCommon, System.Collections.Generic.IComparer<ClearStage> {

		public ClearStage( UserDetail detail): base(detail)
		{
		}

		public ClearStage() : base( Kind.RankingPiece_ClearStage)
		{
		}

		/// <summary>
		/// Orders ascending by HighestStage alone, so rows with equal stages compare as 0 and a
		/// null argument throws NullReferenceException.
		/// </summary>
		public int Compare(ClearStage x, ClearStage y) {
			return x.HighestStage.CompareTo( y.HighestStage);
		}
	}
	/// <summary>
	/// One page of stage-board rows plus the caller's own standing in Me.
	/// </summary>
	public sealed class ClearStages : IBsData {

		public System.Collections.Generic.List< RankingDataCommon > Ranks;
		public MyRankingInfo Me;
		public ClearStages() : base( Kind.Ranking_ClearStage) {
			
		}
	}

	/// <summary>
	/// Mission-board row, built the same way as ClearStage.
	/// </summary>
	public sealed class MissionPoint : RankingDataCommon, System.Collections.Generic.IComparer<MissionPoint> {

		public MissionPoint( UserDetail detail): base(detail)
		{
		}
		
		public MissionPoint() : base( Kind.RankingPiece_Mission)
		{
		}
		
		/// <summary>
		/// Orders ascending by HighestStage, exactly as ClearStage.Compare does; MissionPoint
		/// values are not compared here.
		/// </summary>
		public int Compare(MissionPoint x, MissionPoint y) {
			return x.HighestStage.CompareTo( y.HighestStage);
		}
	}

	/// <summary>
	/// One page of mission-board rows plus the caller's own standing in Me.
	/// </summary>
	public sealed class MissionPoints : IBsData {

		public System.Collections.Generic.List< RankingDataCommon > Ranks;
		public MyRankingInfo Me;
		public MissionPoints() : base( Kind.Ranking_Mission) {
			
		}
	}

	/// <summary>
	/// Raid-board row with no comparer; raid order comes from RankPoint.
	/// </summary>
	public sealed class Raid : RankingDataCommon {

		public Raid(UserDetail detail): base(detail)
		{}

		public Raid() : base( Kind.RankingPiece_Raid)
		{
		}
	}

	/// <summary>
	/// One page of raid rows plus the caller's own standing in Me.
	/// </summary>
	public sealed class Raids : IBsData {

		public System.Collections.Generic.List< RankingDataCommon > Ranks;
		public MyRankingInfo Me;
		public Raids() : base( Kind.Ranking_Raid) {
			
		}
	}
} // namespace Ranking
} // namespace T

namespace T { namespace Ranking {

	/// <summary>
	/// Full ranking snapshot of one player, with main unit, crew slots 0 to 2, relics 1 to 42 and
	/// blessings 1 to 15, and the source for RankingDataCommon rows and RankingPoint.
	/// </summary>
	public class UserDetail : IBsData {

	    public UserDetail()
	        : base(Kind.Ranking_UserDetail)
	    {
			// The reward flag starts false and UpdateTime starts at the current UTC time, so a
			// fresh snapshot has a defined tiebreak.
			this.IsTakeReward = false;
	        this.UpdateTime = DateTime.UtcNow;
	    }

	    [Key]
	    public string UserId { get; set; }
	    /// <summary>
	    /// Decides which formula RankingPoint uses and which kind a RankingDataCommon built from
	    /// this detail gets.
	    /// </summary>
	    public Bs.RankingType RankingType { get; set; }
		public string Nickname { get; set; }
	    public long TapDamage { get; set; }
	    public long TotalDPS { get; set; }
	    public int MainUnitId { get; set; }
		public Guardian.Grade MainUnitGrade { get; set; }
	    public int HighestStage { get; set; }
	    public float RaidClearTime { get; set; }
	    public long RaidDamage { get; set; }
	    public int MainEquipCostume { get; set; }
	    public int MainRebirthLevel { get; set; }
		public int RebirthCount { get; set; }

	    /// <summary>
	    /// Relic levels are stored as 42 separate properties and reached by number through
	    /// GetRelicLevel and SetRelicLevel; a level above 0 counts as open.
	    /// </summary>
	    public int RelicLevel1 { get; set; }
	    public int RelicLevel2 { get; set; }
	    public int RelicLevel3 { get; set; }
	    public int RelicLevel4 { get; set; }
	    public int RelicLevel5 { get; set; }
	    public int RelicLevel6 { get; set; }
	    public int RelicLevel7 { get; set; }
	    public int RelicLevel8 { get; set; }
	    public int RelicLevel9 { get; set; }
	    public int RelicLevel10 { get; set; }
	    public int RelicLevel11 { get; set; }
	    public int RelicLevel12 { get; set; }
	    public int RelicLevel13 { get; set; }
	    public int RelicLevel14 { get; set; }
	    public int RelicLevel15 { get; set; }
	    public int RelicLevel16 { get; set; }
	    public int RelicLevel17 { get; set; }
	    public int RelicLevel18 { get; set; }
	    public int RelicLevel19 { get; set; }
	    public int RelicLevel20 { get; set; }
	    public int RelicLevel21 { get; set; }
	    public int RelicLevel22 { get; set; }
	    public int RelicLevel23 { get; set; }
	    public int RelicLevel24 { get; set; }
	    public int RelicLevel25 { get; set; }
	    public int RelicLevel26 { get; set; }
	    public int RelicLevel27 { get; set; }
	    public int RelicLevel28 { get; set; }
	    public int RelicLevel29 { get; set; }
	    public int RelicLevel30 { get; set; }
	    public int RelicLevel31 { get; set; }
	    public int RelicLevel32 { get; set; }
	    public int RelicLevel33 { get; set; }
	    public int RelicLevel34 { get; set; }
	    public int RelicLevel35 { get; set; }
	    public int RelicLevel36 { get; set; }
	    public int RelicLevel37 { get; set; }
	    public int RelicLevel38 { get; set; }
	    public int RelicLevel39 { get; set; }
	    public int RelicLevel40 { get; set; }
	    public int RelicLevel41 { get; set; }
	    public int RelicLevel42 { get; set; }

	    /// <summary>
	    /// Crew slot 0; slots 1 and 2 below repeat the same seven fields, and the GetCrew and
	    /// SetCrew methods map index 0, 1 or 2 onto them.
	    /// </summary>
	    public int UnitId0 { get; set; }
	    public int Level0 { get; set; }
	    public int RebirthLevel0 { get; set; }
	    public int WpLevel0 { get; set; }
	    public int DPS0 { get; set; }
	    public Guardian.Grade Grade0 { get; set; }
	    public int EquipCostume0 { get; set; }

	    public int UnitId1 { get; set; }
	    public int Level1 { get; set; }
	    public int RebirthLevel1 { get; set; }
	    public int WpLevel1 { get; set; }
	    public int DPS1 { get; set; }
	    public Guardian.Grade Grade1 { get; set; }
	    public int EquipCostume1 { get; set; }

	    public int UnitId2 { get; set; }
	    public int Level2 { get; set; }
	    public int RebirthLevel2 { get; set; }
	    public int WpLevel2 { get; set; }
	    public int DPS2 { get; set; }
	    public Guardian.Grade Grade2 { get; set; }
	    public int EquipCostume2 { get; set; }
		public Option.Country Country { get; set; }
		/// <summary>
		/// Feeds RankingSubTime in RankingPoint for the stage and mission boards.
		/// </summary>
		public DateTime UpdateTime { get; set; }
		public bool IsTakeReward { get; set; }
		public int Ranking { get; set; }

        /// <summary>
        /// Blessing levels are stored as 15 separate properties and reached by number through
        /// GetBlessingLevel and SetBlessingLevel.
        /// </summary>
        public int BlessingLevel1 { get; set; }
        public int BlessingLevel2 { get; set; }
        public int BlessingLevel3 { get; set; }
        public int BlessingLevel4 { get; set; }
        public int BlessingLevel5 { get; set; }
        public int BlessingLevel6 { get; set; }
        public int BlessingLevel7 { get; set; }
        public int BlessingLevel8 { get; set; }
        public int BlessingLevel9 { get; set; }
        public int BlessingLevel10 { get; set; }
        public int BlessingLevel11 { get; set; }
        public int BlessingLevel12 { get; set; }
        public int BlessingLevel13 { get; set; }
        public int BlessingLevel14 { get; set; }
        public int BlessingLevel15 { get; set; }

        public int MagicStickLevel { get; set; }
        public int MagicStickSkill { get; set; }

		/// <summary>
		/// Copies every property from rhsRaw, which must be a UserDetail or the cast throws
		/// InvalidCastException; relics and blessings go through the indexed accessors, so adding a
		/// slot means changing the loop bound as well as the switch.
		/// </summary>
		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			var rhs = (UserDetail)rhsRaw;
			UserId = rhs.UserId;
			RankingType = rhs.RankingType;
			Nickname = rhs.Nickname;
			TapDamage = rhs.TapDamage;
			TotalDPS = rhs.TotalDPS;
			MainUnitId = rhs.MainUnitId;
			MainUnitGrade = rhs.MainUnitGrade;
			HighestStage = rhs.HighestStage;
			RaidClearTime = rhs.RaidClearTime;
			RaidDamage = rhs.RaidDamage;
			MainEquipCostume = rhs.MainEquipCostume;
			MainRebirthLevel = rhs.MainRebirthLevel;
		    RebirthCount = rhs.RebirthCount;

			// Runs 1 to 42, matching the cases of GetRelicLevel and SetRelicLevel exactly.
			for (int i=1; i < 43; ++i) {
				SetRelicLevel( i, rhs.GetRelicLevel( i));
			}

			UnitId0 = rhs.UnitId0;
			Level0 = rhs.Level0;
			RebirthLevel0 = rhs.RebirthLevel0;
			WpLevel0 = rhs.WpLevel0;
			DPS0 = rhs.DPS0;
			Grade0 = rhs.Grade0;
			EquipCostume0 = rhs.EquipCostume0;

			UnitId1 = rhs.UnitId1;
			Level1 = rhs.Level1;
			RebirthLevel1 = rhs.RebirthLevel1;
			WpLevel1 = rhs.WpLevel1;
			DPS1 = rhs.DPS1;
			Grade1 = rhs.Grade1;
			EquipCostume1 = rhs.EquipCostume1;

			UnitId2 = rhs.UnitId2;
			Level2 = rhs.Level2;
			RebirthLevel2 = rhs.RebirthLevel2;
			WpLevel2 = rhs.WpLevel2;
			DPS2 = rhs.DPS2;
			Grade2 = rhs.Grade2;
			EquipCostume2 = rhs.EquipCostume2;

			Country = rhs.Country;
			UpdateTime = rhs.UpdateTime;
			IsTakeReward = rhs.IsTakeReward;
			Ranking = rhs.Ranking;

            // Runs 1 to 15, matching the cases of GetBlessingLevel and SetBlessingLevel exactly.
            for (int i = 1; i < 16; ++i)
            {
                SetBlessingLevel(i, rhs.GetBlessingLevel(i));
            }

            MagicStickLevel = rhs.MagicStickLevel;
            MagicStickSkill = rhs.MagicStickSkill;
        }

        /// <summary>
        /// Turns a raid result into one sortable Int64 using the boss HP of the given raid type
        /// from DataBase.Instance.CommonValue, so that table must be loaded before this is called.
        /// </summary>
        public static Int64 ComputeRaidRankingPoint(long raidDamage, float raidClearTime, T.Server.RaidType raidType) {
	        // A clear time above 60 returns the raw damage, with no bonus and no time term.
	        if (raidClearTime > 60f ) {
	            return raidDamage;
	        }

            // SeasonRaid reads RaidBossHP; every other raid type reads ServantRaidBossHP.
            Int64 maxHp = 0L;
            if (raidType == Server.RaidType.SeasonRaid)
            {
                maxHp = DataBase.Instance.CommonValue.RaidBossHP;
            }
            else
            {
                maxHp = DataBase.Instance.CommonValue.ServantRaidBossHP;
            }

	        
	        Int64 rankingPoint = 0L; 
	        // Damage above the boss HP scores damage plus 1,000,000, and the clear time is not
	        // used.
	        if (raidDamage > maxHp) {
	            rankingPoint = raidDamage + 1000000L;
	        }
	        else {
	            // With maxHp 5,000,000 and raidClearTime 12.345, Floor(12,345) gives 5,000,000 +
	            // 987,655 = 5,987,655, so a faster clear scores higher; at 60 seconds the bonus is
	            // 940,000.
	            rankingPoint = maxHp + (1000000 - (int)Math.Floor(raidClearTime * 1000f));
	        }

	        return rankingPoint;
	    }

        /// <summary>
        /// 랭킹에 의해 정렬될 우선 순위 점수를 반환합니다.
        /// </summary>
	    public Int64 RankingPoint() {
	        if (RankingType == Bs.RankingType.Stage ||
	            RankingType == Bs.RankingType.MissionPoint) {

	            // For the stage and mission boards, HighestStage 350 gives 350,000,000,000 +
	            // subTime, so both boards are ordered by HighestStage, with the time value only
	            // breaking ties.
	            System.DateTime time = this.UpdateTime;
	            int subTime = global::Melvania.Lib.Ranking.F.RankingSubTime( time) ;
	            // 점수 9000 0000 00(억) + 2차 정렬 99 9999 (초) 기준으로 int64 만들어서 보냄
	            return (Int64)HighestStage * 1000000000L + subTime;
	        }
	        else if (RankingType == Bs.RankingType.Raid ||
	                 RankingType == Bs.RankingType.NewRaid) {
	            // Raid and NewRaid both use the season-raid boss HP.
	            return ComputeRaidRankingPoint(RaidDamage, RaidClearTime, Server.RaidType.SeasonRaid);
	        }
            else if (RankingType == Bs.RankingType.ServantRaid)
            {
                 // Servant raids use the servant boss HP.
                 return ComputeRaidRankingPoint(RaidDamage, RaidClearTime, Server.RaidType.ServantRaid);
            }

	        // Any other RankingType scores 0, so such entries sort together at the bottom.
	        return 0L;
	    }

        /// <summary>
        /// The crew getters map index 0, 1 or 2 to the matching numbered property; any other index
        /// returns 0.
        /// </summary>
        public int GetCrewUnitId( int index)
		{
			switch( index)
			{
			case 0: return UnitId0;
			case 1: return UnitId1;
			case 2: return UnitId2;
			}

			return 0;
		}
		public int GetCrewLevel( int index)
		{
			switch( index)
			{
			case 0: return Level0;
			case 1: return Level1;
			case 2: return Level2;
			}

			return 0;
		}
		public int GetCrewRebirthLevel( int index)
		{
			switch( index)
			{
			case 0: return RebirthLevel0;
			case 1: return RebirthLevel1;
			case 2: return RebirthLevel2;
			}

			return 0;
		}
		public int GetCrewWpLevel( int index)
		{
			switch( index)
			{
			case 0: return WpLevel0;
			case 1: return WpLevel1;
			case 2: return WpLevel2;
			}

			return 0;
		}
		public int GetCrewDPS( int index)
		{
			switch( index)
			{
			case 0: return DPS0;
			case 1: return DPS1;
			case 2: return DPS2;
			}

			return 0;
		}
		/// <summary>
		/// For an unknown index, grade falls back to Guardian.Grade.None instead of 0.
		/// </summary>
		public Guardian.Grade GetCrewGrade( int index)
		{
			switch( index)
			{
			case 0: return Grade0;
			case 1: return Grade1;
			case 2: return Grade2;
			}

			return Guardian.Grade.None;
		}
		public int GetCrewEquipCostume( int index)
		{
			switch( index)
			{
			case 0: return EquipCostume0;
			case 1: return EquipCostume1;
			case 2: return EquipCostume2;
			}

			return 0;
		}

		/// <summary>
		/// The crew setters write slot 0, 1 or 2; any other index is silently ignored.
		/// </summary>
		public void SetCrewUnitId( int index, int rhs)
		{
			switch( index)
			{
			case 0: UnitId0 = rhs; break;
			case 1: UnitId1 = rhs; break;
			case 2: UnitId2 = rhs; break;
			}
		}
		public void SetCrewLevel( int index, int rhs)
		{
			switch( index)
			{
			case 0: Level0 = rhs; break;
			case 1: Level1 = rhs; break;
			case 2: Level2 = rhs; break;
			}
		}
		public void SetCrewRebirthLevel( int index, int rhs)
		{
			switch( index)
			{
			case 0: RebirthLevel0 = rhs; break;
			case 1: RebirthLevel1 = rhs; break;
			case 2: RebirthLevel2 = rhs; break;
			}
		}
		public void SetCrewWpLevel( int index, int rhs)
		{
			switch( index)
			{
			case 0: WpLevel0 = rhs; break;
			case 1: WpLevel1 = rhs; break;
			case 2: WpLevel2 = rhs; break;
			}
		}
		public void SetCrewDPS( int index, int rhs)
		{
			switch( index)
			{
			case 0: DPS0 = rhs; break;
			case 1: DPS1 = rhs; break;
			case 2: DPS2 = rhs; break;
			}
		}
		public void SetCrewGrade( int index, Guardian.Grade rhs)
		{
			switch( index)
			{
			case 0: Grade0 = rhs; break;
			case 1: Grade1 = rhs; break;
			case 2: Grade2 = rhs; break;
			}
		}
		public void SetCrewEquipCostume( int index, int rhs)
		{
			switch( index)
			{
			case 0: EquipCostume0 = rhs; break;
			case 1: EquipCostume1 = rhs; break;
			case 2: EquipCostume2 = rhs; break;
			}
		}

        /// <summary>
        /// Valid indexes are 1 to 15; 0, negative or larger values return 0, the same as an unset
        /// blessing.
        /// </summary>
        public int GetBlessingLevel(int index)
        {
            switch (index)
            {
                case 1: return BlessingLevel1;
                case 2: return BlessingLevel2;
                case 3: return BlessingLevel3;
                case 4: return BlessingLevel4;
                case 5: return BlessingLevel5;
                case 6: return BlessingLevel6;
                case 7: return BlessingLevel7;
                case 8: return BlessingLevel8;
                case 9: return BlessingLevel9;
                case 10: return BlessingLevel10;
                case 11: return BlessingLevel11;
                case 12: return BlessingLevel12;
                case 13: return BlessingLevel13;
                case 14: return BlessingLevel14;
                case 15: return BlessingLevel15;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Casts the enum to its number, so only BlessingKind values 1 to 15 reach a stored level.
        /// </summary>
        public int GetBlessingLevel(Master.BlessingKind type)
        {
            return GetBlessingLevel((int)type);
        }

        /// <summary>
        /// Writes only indexes 1 to 15; other indexes change nothing.
        /// </summary>
        public void SetBlessingLevel(int index, int level)
        {
            switch (index)
            {
                case 1: BlessingLevel1 = level; break;
                case 2: BlessingLevel2 = level; break;
                case 3: BlessingLevel3 = level; break;
                case 4: BlessingLevel4 = level; break;
                case 5: BlessingLevel5 = level; break;
                case 6: BlessingLevel6 = level; break;
                case 7: BlessingLevel7 = level; break;
                case 8: BlessingLevel8 = level; break;
                case 9: BlessingLevel9 = level; break;
                case 10: BlessingLevel10 = level; break;
                case 11: BlessingLevel11 = level; break;
                case 12: BlessingLevel12 = level; break;
                case 13: BlessingLevel13 = level; break;
                case 14: BlessingLevel14 = level; break;
                case 15: BlessingLevel15 = level; break;
            }
        }

        public void SetBlessingLevel(Master.BlessingKind type, int level)
        {
            this.SetBlessingLevel((int)type, level);
        }

        /// <summary>
        /// Valid indexes are 1 to 42; any other index returns 0, which IsRelicOpen reads as closed.
        /// </summary>
        public int GetRelicLevel( int index)
	    {
	        switch( index)
	        {
	        case 1: return RelicLevel1;
	        case 2: return RelicLevel2;
	        case 3: return RelicLevel3;
	        case 4: return RelicLevel4;
	        case 5: return RelicLevel5;
	        case 6: return RelicLevel6;
	        case 7: return RelicLevel7;
	        case 8: return RelicLevel8;
	        case 9: return RelicLevel9;
	        case 10: return RelicLevel10;
	        case 11: return RelicLevel11;
	        case 12: return RelicLevel12;
	        case 13: return RelicLevel13;
	        case 14: return RelicLevel14;
	        case 15: return RelicLevel15;
	        case 16: return RelicLevel16;
	        case 17: return RelicLevel17;
	        case 18: return RelicLevel18;
	        case 19: return RelicLevel19;
	        case 20: return RelicLevel20;
	        case 21: return RelicLevel21;
	        case 22: return RelicLevel22;
	        case 23: return RelicLevel23;
	        case 24: return RelicLevel24;
	        case 25: return RelicLevel25;
	        case 26: return RelicLevel26;
	        case 27: return RelicLevel27;
	        case 28: return RelicLevel28;
	        case 29: return RelicLevel29;
	        case 30: return RelicLevel30;
	        case 31: return RelicLevel31;
	        case 32: return RelicLevel32;
	        case 33: return RelicLevel33;
	        case 34: return RelicLevel34;
	        case 35: return RelicLevel35;
	        case 36: return RelicLevel36;
	        case 37: return RelicLevel37;
	        case 38: return RelicLevel38;
	        case 39: return RelicLevel39;
	        case 40: return RelicLevel40;
	        case 41: return RelicLevel41;
	        case 42: return RelicLevel42; default: return 0;
	        }
	    }
	    /// <summary>
	    /// Casts the enum to its number, so only RelicType values 1 to 42 map to a stored level.
	    /// </summary>
	    public int GetRelicLevel(T.Relic.RelicType type)
	    {
	        return this.GetRelicLevel((int)type);
	    }
	    /// <summary>
	    /// Writes only indexes 1 to 42; other indexes change nothing.
	    /// </summary>
	    public void SetRelicLevel(int index, int level)
	    {
	        switch( index)
	        {
	        case 1: RelicLevel1 = level; break;
	        case 2: RelicLevel2 = level; break;
	        case 3: RelicLevel3 = level; break;
	        case 4: RelicLevel4 = level; break;
	        case 5: RelicLevel5 = level; break;
	        case 6: RelicLevel6 = level; break;
	        case 7: RelicLevel7 = level; break;
	        case 8: RelicLevel8 = level; break;
	        case 9: RelicLevel9 = level; break;
	        case 10: RelicLevel10 = level; break;
	        case 11: RelicLevel11 = level; break;
	        case 12: RelicLevel12 = level; break;
	        case 13: RelicLevel13 = level; break;
	        case 14: RelicLevel14 = level; break;
	        case 15: RelicLevel15 = level; break;
	        case 16: RelicLevel16 = level; break;
	        case 17: RelicLevel17 = level; break;
	        case 18: RelicLevel18 = level; break;
	        case 19: RelicLevel19 = level; break;
	        case 20: RelicLevel20 = level; break;
	        case 21: RelicLevel21 = level; break;
	        case 22: RelicLevel22 = level; break;
	        case 23: RelicLevel23 = level; break;
	        case 24: RelicLevel24 = level; break;
	        case 25: RelicLevel25 = level; break;
	        case 26: RelicLevel26 = level; break;
	        case 27: RelicLevel27 = level; break;
	        case 28: RelicLevel28 = level; break;
	        case 29: RelicLevel29 = level; break;
	        case 30: RelicLevel30 = level; break;
	        case 31: RelicLevel31 = level; break;
	        case 32: RelicLevel32 = level; break;
	        case 33: RelicLevel33 = level; break;
	        case 34: RelicLevel34 = level; break;
	        case 35: RelicLevel35 = level; break;
	        case 36: RelicLevel36 = level; break;
	        case 37: RelicLevel37 = level; break;
	        case 38: RelicLevel38 = level; break;
	        case 39: RelicLevel39 = level; break;
	        case 40: RelicLevel40 = level; break;
	        case 41: RelicLevel41 = level; break;
	        case 42: RelicLevel42 = level; break;
	        }
	    }
	    public void SetRelicLevel(T.Relic.RelicType type, int level)
	    {
	        this.SetRelicLevel((int)type, level);
	    }

	    /// <summary>
	    /// Counts relics 1 to 42 whose level is above 0; for example, levels 3, 0 and 1 on relics 1
	    /// to 3, with all others 0, give 2.
	    /// </summary>
	    public int RelicOpenCount()
	    {
	        int count = 0;
	        for (int i = 1; i < 43; ++i) {
	            if (this.IsRelicOpen((T.Relic.RelicType)i)) {
	                ++count;
	            }
	        }
	        return count;
	    }
	    /// <summary>
	    /// Open means a level strictly above 0, so a negative level counts as closed.
	    /// </summary>
	    public bool IsRelicOpen(T.Relic.RelicType type)
	    {
	        return this.GetRelicLevel(type) > 0;
	    }
	}

	/// <summary>
	/// Holds one crew slot's seven fields as a separate object, the same set UserDetail keeps as
	/// the numbered properties 0 to 2.
	/// </summary>
	public sealed class CrewDetail : IBsData {
	    
		public int UnitId;
		public int Level;
		public int RebirthLevel;
		public int WpLevel;
		public int DPS;
		public Guardian.Grade Grade;
		public int EquipCostume;

		public CrewDetail() : base( Kind.RankingPiece_UserDetail) {
			
		}
	}

    // 랭킹 DB 조회를 위한 명시타입
    public sealed class RankingPuzzle : PuzzleRankingInfo {}
    /// <summary>
    /// Each subclass adds no members and keeps UserDetail's constructor, kind, Assign and
    /// RankingPoint; only the type name differs, one per board or raid season.
    /// </summary>
    public sealed class RankingStageClear : UserDetail {}
    public sealed class RankingMissionPoint : UserDetail {}
    public sealed class RankingRaidSeason1 : UserDetail {}
    public sealed class RankingRaidSeason2 : UserDetail {}
    public sealed class RankingRaidSeason3 : UserDetail {}
    public sealed class RankingRaidSeason4 : UserDetail {}
    public sealed class RankingRaidSeason5 : UserDetail {}
    public sealed class RankingRaidSeason6 : UserDetail {}
    public sealed class RankingRaidSeason7 : UserDetail {}
    public sealed class RankingRaidSeason8 : UserDetail {}
    public sealed class RankingRaidSeason9 : UserDetail {}
    public sealed class RankingRaidSeason10 : UserDetail {}
    public sealed class RankingRaidSeason11 : UserDetail {}
    public sealed class RankingRaidSeason12 : UserDetail {}
    public sealed class RankingRaidSeason13 : UserDetail {}
    public sealed class RankingRaidSeason14 : UserDetail {}
    public sealed class RankingRaidSeason15 : UserDetail {}
    public sealed class RankingRaidSeason16 : UserDetail {}
    public sealed class RankingRaidSeason17 : UserDetail {}
    public sealed class RankingRaidSeason18 : UserDetail {}
    public sealed class RankingRaidSeason19 : UserDetail {}
    public sealed class RankingRaidSeason20 : UserDetail {}
    public sealed class RankingRaidSeason21 : UserDetail {}
    public sealed class RankingRaidSeason22 : UserDetail {}
    public sealed class RankingRaidSeason23 : UserDetail {}
    public sealed class RankingRaidSeason24 : UserDetail {}
    public sealed class RankingRaidSeason25 : UserDetail {}
    public sealed class RankingRaidSeason26 : UserDetail {}
    public sealed class RankingRaidSeason27 : UserDetail {}
    public sealed class RankingRaidSeason28 : UserDetail {}
    public sealed class RankingRaidSeason29 : UserDetail {}
    public sealed class RankingRaidSeason30 : UserDetail {}
    public sealed class RankingRaidSeason31 : UserDetail {}
    public sealed class RankingRaidSeason32 : UserDetail {}
    public sealed class RankingRaidSeason33 : UserDetail {}
    public sealed class RankingRaidSeason34 : UserDetail {}
    public sealed class RankingRaidSeason35 : UserDetail {}
    public sealed class RankingRaidSeason36 : UserDetail {}
    public sealed class RankingRaidSeason37 : UserDetail {}
    public sealed class RankingRaidSeason38 : UserDetail {}
    public sealed class RankingRaidSeason39 : UserDetail {}
    public sealed class RankingRaidSeason40 : UserDetail {}
    public sealed class RankingRaidSeason41 : UserDetail {}
    public sealed class RankingRaidSeason42 : UserDetail {}
    public sealed class RankingRaidSeason43 : UserDetail {}
    public sealed class RankingRaidSeason44 : UserDetail {}
    public sealed class RankingRaidSeason45 : UserDetail {}
    public sealed class RankingRaidSeason46 : UserDetail {}
    public sealed class RankingRaidSeason47 : UserDetail {}
    public sealed class RankingRaidSeason48 : UserDetail {}
    public sealed class RankingRaidSeason49 : UserDetail {}
    public sealed class RankingRaidSeason50 : UserDetail {}
    /// <summary>
    /// Same empty pattern for the new raid seasons, separate from the RankingRaidSeason series
    /// above.
    /// </summary>
    public sealed class NewRankingRaidSeason1 : UserDetail {}
    public sealed class NewRankingRaidSeason2 : UserDetail {}
    public sealed class NewRankingRaidSeason3 : UserDetail {}
    public sealed class NewRankingRaidSeason4 : UserDetail {}
    public sealed class NewRankingRaidSeason5 : UserDetail {}
} }
