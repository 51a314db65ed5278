/*
 * Holds one player's puzzle profile as flat properties and keeps three field-by-field routines in
 * step over the same property list. Assign copies another profile, GetChangeDatas builds a JSON
 * object of only the properties that differ from an earlier snapshot, and SetChangeDatas writes
 * back whichever of those keys a JSON object carries. A caller can snapshot a profile, change it,
 * diff it against the snapshot, and apply the diff to another copy to bring that copy level. The
 * numbered slot families can also be reached by a 1-based index through paired Get/Set methods
 * that ignore indexes outside each family's range. Nothing ties these lists together, so adding or
 * renaming a property means updating the constructor, Assign, both JSON routines and any matching
 * indexed accessor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using T.Bs;
using T.Server;

namespace T.Ud
{
	/// <summary>
	/// IBsData acts as a base class here: the constructor chains to a base constructor, and the
	/// three routines below are overrides, so the base defines the contract they follow. The class
	/// is sealed, so the property lists in each routine cover the whole type below the base.
	/// </summary>
	public sealed class Puzzle : IBsData
    {
        #region Constructor
        /// <summary>
        /// Hands the base the Ud_Puzzle kind value and then gives every property an explicit
        /// starting value. Two profiles built with this constructor compare equal on every
        /// property, so GetChangeDatas between them removes every compared key.
        /// </summary>
        public Puzzle() : base(IBsData.Kind.Ud_Puzzle)
        {
			// The strings start empty rather than null, so a fresh profile serializes them as
			// empty strings and compares them by contents in GetChangeDatas.
			UserId = string.Empty;
			AccessToken = string.Empty;
			UserState = UserState.Normal;
			Comment = string.Empty;
			// SetChangeDatas only overwrites keys that are present, so a profile built here keeps
			// these three starting selections until a change object carries SelectThumbnail,
			// SelectFrame or SelectTitle.
			SelectThumbnail = 40001;
			SelectFrame = 10001;
			SelectTitle = 1;
			GameMoney = 0;
			HaveGameMoney = 0;
			TotalGetMoney = 0;
			TotalUseMoney = 0;
			DailyAdsCount = 0;
			ViewAdsCount = 0;
			DailyRankingCount = 0;
			RankingPlayCount = 0;
			// Both timestamps start at C.Time.BeginTime rather than default(DateTime), so two
			// fresh profiles hold the same ticks here and report no change for either time.
			DailyCheckTime = C.Time.BeginTime;
			RankingAccpetTime = C.Time.BeginTime;
			// PlayTime is the only 64-bit counter. It is read back through a long cast, so a value
			// beyond int range survives a JSON round trip.
			PlayTime = 0;
			// The numbered slots below all start at 0 or false. The indexed getters return the
			// same 0 or false for an index out of range, so a caller cannot tell a fresh slot from
			// a wrong index by the result alone.
			HaveThumbnail1 = 0;
			HaveThumbnail2 = 0;
			HaveThumbnail3 = 0;
			HaveThumbnail4 = 0;
			HaveThumbnail5 = 0;
			HaveFrame1 = 0;
			HaveFrame2 = 0;
			HaveFrame3 = 0;
			HaveWallPaper1 = 0;
			HaveWallPaper2 = 0;
			HaveWallPaper3 = 0;
			HaveTitle1 = 0;
			HaveTitle2 = 0;
			HaveTitle3 = 0;
			BestScoreTime1 = 0;
			BestScoreTime2 = 0;
			BestScoreTime3 = 0;
			BestScoreMove1 = 0;
			BestScoreMove2 = 0;
			BestScoreMove3 = 0;
			PlayCount1 = 0;
			PlayCount2 = 0;
			PlayCount3 = 0;
			ClearTime1 = 0;
			ClearTime2 = 0;
			ClearTime3 = 0;
			MoveCount1 = 0;
			MoveCount2 = 0;
			MoveCount3 = 0;
			AchievementComplete1 = false;
			AchievementComplete2 = false;
			AchievementComplete3 = false;
			AchievementComplete4 = false;
			AchievementComplete5 = false;
			AchievementComplete6 = false;
			AchievementComplete7 = false;
			AchievementComplete8 = false;
			AchievementComplete9 = false;
			AchievementComplete10 = false;
			AchievementComplete11 = false;
			AchievementComplete12 = false;
			AchievementComplete13 = false;
			AchievementComplete14 = false;
			AchievementComplete15 = false;
			AchievementComplete16 = false;
			AchievementComplete17 = false;
			AchievementComplete18 = false;
			AchievementComplete19 = false;
			AchievementComplete20 = false;
			AchievementComplete21 = false;
			AchievementComplete22 = false;
			AchievementComplete23 = false;
			AchievementComplete24 = false;
			AchievementComplete25 = false;
			AchievementComplete26 = false;
			AchievementComplete27 = false;
			AchievementComplete28 = false;
			AchievementComplete29 = false;
			AchievementComplete30 = false;
			AchievementComplete31 = false;
			AchievementComplete32 = false;
			AchievementComplete33 = false;
			AchievementComplete34 = false;
			AchievementComplete35 = false;
			AchievementComplete36 = false;
			AchievementComplete37 = false;
			AchievementComplete38 = false;
			AchievementComplete39 = false;
			AchievementComplete40 = false;
			AchievementComplete41 = false;
			AchievementComplete42 = false;
			AchievementComplete43 = false;
			AchievementComplete44 = false;
			AchievementComplete45 = false;
			AchievementComplete46 = false;

        }
        #endregion Constructor

        #region Properties
		/// <summary>
		/// UserId is the only property marked [Key], yet it stays an ordinary settable property.
		/// Assign, GetChangeDatas and SetChangeDatas all treat it like any other field, so a change
		/// object that carries a different UserId overwrites it.
		/// </summary>
		[Key]
		public string UserId{ get; set; }
		/// <summary>
		/// AccessToken is carried through Assign and both JSON routines exactly like the other
		/// strings, so any change to it appears in GetChangeDatas output and is applied by
		/// SetChangeDatas.
		/// </summary>
		public string AccessToken{ get; set; }
		/// <summary>
		/// JObject.FromObject writes this enum with Newtonsoft's default handling, which is the
		/// underlying number. SetChangeDatas reads it back through an int cast, so both sides agree
		/// only while no string-enum converter applies to this type.
		/// </summary>
		public UserState UserState{ get; set; }
		public string Comment{ get; set; }
		public int SelectThumbnail{ get; set; }
		public int SelectFrame{ get; set; }
		public int SelectTitle{ get; set; }
		/// <summary>
		/// The four money values are independent ints. Nothing in this class keeps them consistent
		/// with one another, so any rule linking them must be enforced by the code that sets them.
		/// </summary>
		public int GameMoney{ get; set; }
		public int HaveGameMoney{ get; set; }
		public int TotalGetMoney{ get; set; }
		public int TotalUseMoney{ get; set; }
		/// <summary>
		/// These are plain ints with no reset logic in this class. No code here compares
		/// DailyCheckTime or RankingAccpetTime with the current time or uses them to clear these
		/// counters.
		/// </summary>
		public int DailyAdsCount{ get; set; }
		public int ViewAdsCount{ get; set; }
		public int DailyRankingCount{ get; set; }
		public int RankingPlayCount{ get; set; }
		/// <summary>
		/// SetChangeDatas reads this value back through a DateTime cast of the JSON token, so the
		/// token must hold a date or a date string.
		/// </summary>
		public DateTime DailyCheckTime{ get; set; }
		public DateTime RankingAccpetTime{ get; set; }
		/// <summary>
		/// A long, unlike every other counter here. A caller that narrows it to int can lose the
		/// high bits.
		/// </summary>
		public long PlayTime{ get; set; }
		/// <summary>
		/// There are five thumbnail slots but only three for every other cosmetic family.
		/// GetHaveThumbnail and SetHaveThumbnail therefore accept 1 to 5, while the frame,
		/// wallpaper and title accessors stop at 3.
		/// </summary>
		public int HaveThumbnail1{ get; set; }
		public int HaveThumbnail2{ get; set; }
		public int HaveThumbnail3{ get; set; }
		public int HaveThumbnail4{ get; set; }
		public int HaveThumbnail5{ get; set; }
		public int HaveFrame1{ get; set; }
		public int HaveFrame2{ get; set; }
		public int HaveFrame3{ get; set; }
		public int HaveWallPaper1{ get; set; }
		public int HaveWallPaper2{ get; set; }
		public int HaveWallPaper3{ get; set; }
		public int HaveTitle1{ get; set; }
		public int HaveTitle2{ get; set; }
		public int HaveTitle3{ get; set; }
		/// <summary>
		/// From here to MoveCount3, each family has three numbered slots, reached by index 1 to 3
		/// through the paired Get/Set methods further down.
		/// </summary>
		public int BestScoreTime1{ get; set; }
		public int BestScoreTime2{ get; set; }
		public int BestScoreTime3{ get; set; }
		public int BestScoreMove1{ get; set; }
		public int BestScoreMove2{ get; set; }
		public int BestScoreMove3{ get; set; }
		public int PlayCount1{ get; set; }
		public int PlayCount2{ get; set; }
		public int PlayCount3{ get; set; }
		public int ClearTime1{ get; set; }
		public int ClearTime2{ get; set; }
		public int ClearTime3{ get; set; }
		public int MoveCount1{ get; set; }
		public int MoveCount2{ get; set; }
		public int MoveCount3{ get; set; }
		/// <summary>
		/// There are forty-six flags, each a separate bool property, so each one serializes as its
		/// own JSON key and is diffed on its own. GetAchievementComplete and SetAchievementComplete
		/// map indexes 1 to 46 onto them in order.
		/// </summary>
		public bool AchievementComplete1{ get; set; }
		public bool AchievementComplete2{ get; set; }
		public bool AchievementComplete3{ get; set; }
		public bool AchievementComplete4{ get; set; }
		public bool AchievementComplete5{ get; set; }
		public bool AchievementComplete6{ get; set; }
		public bool AchievementComplete7{ get; set; }
		public bool AchievementComplete8{ get; set; }
		public bool AchievementComplete9{ get; set; }
		public bool AchievementComplete10{ get; set; }
		public bool AchievementComplete11{ get; set; }
		public bool AchievementComplete12{ get; set; }
		public bool AchievementComplete13{ get; set; }
		public bool AchievementComplete14{ get; set; }
		public bool AchievementComplete15{ get; set; }
		public bool AchievementComplete16{ get; set; }
		public bool AchievementComplete17{ get; set; }
		public bool AchievementComplete18{ get; set; }
		public bool AchievementComplete19{ get; set; }
		public bool AchievementComplete20{ get; set; }
		public bool AchievementComplete21{ get; set; }
		public bool AchievementComplete22{ get; set; }
		public bool AchievementComplete23{ get; set; }
		public bool AchievementComplete24{ get; set; }
		public bool AchievementComplete25{ get; set; }
		public bool AchievementComplete26{ get; set; }
		public bool AchievementComplete27{ get; set; }
		public bool AchievementComplete28{ get; set; }
		public bool AchievementComplete29{ get; set; }
		public bool AchievementComplete30{ get; set; }
		public bool AchievementComplete31{ get; set; }
		public bool AchievementComplete32{ get; set; }
		public bool AchievementComplete33{ get; set; }
		public bool AchievementComplete34{ get; set; }
		public bool AchievementComplete35{ get; set; }
		public bool AchievementComplete36{ get; set; }
		public bool AchievementComplete37{ get; set; }
		public bool AchievementComplete38{ get; set; }
		public bool AchievementComplete39{ get; set; }
		public bool AchievementComplete40{ get; set; }
		public bool AchievementComplete41{ get; set; }
		public bool AchievementComplete42{ get; set; }
		public bool AchievementComplete43{ get; set; }
		public bool AchievementComplete44{ get; set; }
		public bool AchievementComplete45{ get; set; }
		public bool AchievementComplete46{ get; set; }
		#endregion Properties

        #region Functions
        /// <summary>
        /// Copies every property declared here from rhsRaw when policy is Full or OnlyClientSync,
        /// and keeps every current value for any other policy, because each line tests the same two
        /// policies. For example, with Full and rhs.GameMoney at 500, GameMoney becomes 500. With
        /// any other AssignPolicy value, GameMoney and every other property of this class stay as
        /// they were.
        /// </summary>
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            // The base copies its own state first. The lines below touch only the properties
            // declared in this class.
            base.Assign(rhsRaw);
            // rhsRaw must be a Puzzle: the as-cast gives null for any other type or for null. With
            // Full or OnlyClientSync, the first rhs read below then throws NullReferenceException
            // after base.Assign has already run. With any other policy, rhs is never read, so no
            // exception occurs.
            var rhs = rhsRaw as Puzzle;
			// The conditional reads rhs only on the copy branch. Otherwise it assigns the property
			// to itself, which leaves it unchanged. New properties need the same two-policy test
			// to join the copied set.
			UserId = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.UserId : UserId;
			AccessToken = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AccessToken : AccessToken;
			UserState = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.UserState : UserState;
			// Strings are copied as references. .NET strings are immutable, so later assignments
			// to rhs.Comment cannot alter this value.
			Comment = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.Comment : Comment;
			SelectThumbnail = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.SelectThumbnail : SelectThumbnail;
			SelectFrame = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.SelectFrame : SelectFrame;
			SelectTitle = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.SelectTitle : SelectTitle;
			GameMoney = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.GameMoney : GameMoney;
			HaveGameMoney = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveGameMoney : HaveGameMoney;
			TotalGetMoney = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.TotalGetMoney : TotalGetMoney;
			TotalUseMoney = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.TotalUseMoney : TotalUseMoney;
			DailyAdsCount = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.DailyAdsCount : DailyAdsCount;
			ViewAdsCount = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.ViewAdsCount : ViewAdsCount;
			DailyRankingCount = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.DailyRankingCount : DailyRankingCount;
			RankingPlayCount = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.RankingPlayCount : RankingPlayCount;
			// DateTime is a struct, so the whole value is copied, Kind included, and the two
			// profiles do not share it.
			DailyCheckTime = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.DailyCheckTime : DailyCheckTime;
			RankingAccpetTime = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.RankingAccpetTime : RankingAccpetTime;
			PlayTime = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.PlayTime : PlayTime;
			HaveThumbnail1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveThumbnail1 : HaveThumbnail1;
			HaveThumbnail2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveThumbnail2 : HaveThumbnail2;
			HaveThumbnail3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveThumbnail3 : HaveThumbnail3;
			HaveThumbnail4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveThumbnail4 : HaveThumbnail4;
			HaveThumbnail5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveThumbnail5 : HaveThumbnail5;
			HaveFrame1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveFrame1 : HaveFrame1;
			HaveFrame2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveFrame2 : HaveFrame2;
			HaveFrame3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveFrame3 : HaveFrame3;
			HaveWallPaper1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveWallPaper1 : HaveWallPaper1;
			HaveWallPaper2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveWallPaper2 : HaveWallPaper2;
			HaveWallPaper3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveWallPaper3 : HaveWallPaper3;
			HaveTitle1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveTitle1 : HaveTitle1;
			HaveTitle2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveTitle2 : HaveTitle2;
			HaveTitle3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.HaveTitle3 : HaveTitle3;
			// Best scores are copied as they stand. Assign never keeps the better of the two
			// values, so a Full assign from a profile with a worse score overwrites the better
			// one.
			BestScoreTime1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreTime1 : BestScoreTime1;
			BestScoreTime2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreTime2 : BestScoreTime2;
			BestScoreTime3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreTime3 : BestScoreTime3;
			BestScoreMove1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreMove1 : BestScoreMove1;
			BestScoreMove2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreMove2 : BestScoreMove2;
			BestScoreMove3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.BestScoreMove3 : BestScoreMove3;
			PlayCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.PlayCount1 : PlayCount1;
			PlayCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.PlayCount2 : PlayCount2;
			PlayCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.PlayCount3 : PlayCount3;
			ClearTime1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.ClearTime1 : ClearTime1;
			ClearTime2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.ClearTime2 : ClearTime2;
			ClearTime3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.ClearTime3 : ClearTime3;
			MoveCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.MoveCount1 : MoveCount1;
			MoveCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.MoveCount2 : MoveCount2;
			MoveCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.MoveCount3 : MoveCount3;
			// Flags follow the same rule, so a Full or OnlyClientSync assign also turns a true
			// flag back to false when rhs holds false.
			AchievementComplete1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete1 : AchievementComplete1;
			AchievementComplete2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete2 : AchievementComplete2;
			AchievementComplete3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete3 : AchievementComplete3;
			AchievementComplete4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete4 : AchievementComplete4;
			AchievementComplete5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete5 : AchievementComplete5;
			AchievementComplete6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete6 : AchievementComplete6;
			AchievementComplete7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete7 : AchievementComplete7;
			AchievementComplete8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete8 : AchievementComplete8;
			AchievementComplete9 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete9 : AchievementComplete9;
			AchievementComplete10 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete10 : AchievementComplete10;
			AchievementComplete11 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete11 : AchievementComplete11;
			AchievementComplete12 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete12 : AchievementComplete12;
			AchievementComplete13 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete13 : AchievementComplete13;
			AchievementComplete14 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete14 : AchievementComplete14;
			AchievementComplete15 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete15 : AchievementComplete15;
			AchievementComplete16 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete16 : AchievementComplete16;
			AchievementComplete17 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete17 : AchievementComplete17;
			AchievementComplete18 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete18 : AchievementComplete18;
			AchievementComplete19 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete19 : AchievementComplete19;
			AchievementComplete20 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete20 : AchievementComplete20;
			AchievementComplete21 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete21 : AchievementComplete21;
			AchievementComplete22 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete22 : AchievementComplete22;
			AchievementComplete23 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete23 : AchievementComplete23;
			AchievementComplete24 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete24 : AchievementComplete24;
			AchievementComplete25 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete25 : AchievementComplete25;
			AchievementComplete26 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete26 : AchievementComplete26;
			AchievementComplete27 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete27 : AchievementComplete27;
			AchievementComplete28 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete28 : AchievementComplete28;
			AchievementComplete29 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete29 : AchievementComplete29;
			AchievementComplete30 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete30 : AchievementComplete30;
			AchievementComplete31 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete31 : AchievementComplete31;
			AchievementComplete32 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete32 : AchievementComplete32;
			AchievementComplete33 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete33 : AchievementComplete33;
			AchievementComplete34 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete34 : AchievementComplete34;
			AchievementComplete35 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete35 : AchievementComplete35;
			AchievementComplete36 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete36 : AchievementComplete36;
			AchievementComplete37 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete37 : AchievementComplete37;
			AchievementComplete38 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete38 : AchievementComplete38;
			AchievementComplete39 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete39 : AchievementComplete39;
			AchievementComplete40 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete40 : AchievementComplete40;
			AchievementComplete41 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete41 : AchievementComplete41;
			AchievementComplete42 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete42 : AchievementComplete42;
			AchievementComplete43 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete43 : AchievementComplete43;
			AchievementComplete44 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete44 : AchievementComplete44;
			AchievementComplete45 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete45 : AchievementComplete45;
			AchievementComplete46 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ? rhs.AchievementComplete46 : AchievementComplete46;
        }

        /// <summary>
        /// Builds the full JSON of this profile and deletes each key whose property equals the one
        /// in before. The result holds only the differing properties, with this instance's current
        /// values. For example, if before.GameMoney is 100 and GameMoney is 150 while every
        /// compared property matches, the result is {"GameMoney":150} plus any serialized member
        /// not compared below. When nothing compared differs, only those uncompared members remain.
        /// </summary>
        public override JObject GetChangeDatas(IBsData before)
        {
            // A direct cast, unlike Assign's as-cast: a before of another type throws
            // InvalidCastException here. A null before passes the cast and then throws
            // NullReferenceException at the first comparison.
            var rhs = (Puzzle)before;
            // Serializes every public property, with keys taken from the serializer's property
            // names. The Remove calls below match those names literally, so renaming a property,
            // or giving it a JSON name attribute, without updating its string would keep that key
            // in every result.
            var data = JObject.FromObject(this);
// string == compares contents ordinally and case-sensitively. An empty string and null count as
// different, and so do "abc" and "ABC", so the key stays in the result.
if (UserId == rhs.UserId){ data.Remove("UserId"); }
if (AccessToken == rhs.AccessToken){ data.Remove("AccessToken"); }
// Enum equality compares the underlying values, so two states with the same number are treated as
// unchanged.
if (UserState == rhs.UserState){ data.Remove("UserState"); }
if (Comment == rhs.Comment){ data.Remove("Comment"); }
if (SelectThumbnail == rhs.SelectThumbnail){ data.Remove("SelectThumbnail"); }
if (SelectFrame == rhs.SelectFrame){ data.Remove("SelectFrame"); }
if (SelectTitle == rhs.SelectTitle){ data.Remove("SelectTitle"); }
if (GameMoney == rhs.GameMoney){ data.Remove("GameMoney"); }
if (HaveGameMoney == rhs.HaveGameMoney){ data.Remove("HaveGameMoney"); }
if (TotalGetMoney == rhs.TotalGetMoney){ data.Remove("TotalGetMoney"); }
if (TotalUseMoney == rhs.TotalUseMoney){ data.Remove("TotalUseMoney"); }
if (DailyAdsCount == rhs.DailyAdsCount){ data.Remove("DailyAdsCount"); }
if (ViewAdsCount == rhs.ViewAdsCount){ data.Remove("ViewAdsCount"); }
if (DailyRankingCount == rhs.DailyRankingCount){ data.Remove("DailyRankingCount"); }
if (RankingPlayCount == rhs.RankingPlayCount){ data.Remove("RankingPlayCount"); }
// DateTime == compares ticks only. Two times with equal ticks but different Kind count as equal,
// the key is removed, and a change of Kind alone is never sent.
if (DailyCheckTime == rhs.DailyCheckTime){ data.Remove("DailyCheckTime"); }
if (RankingAccpetTime == rhs.RankingAccpetTime){ data.Remove("RankingAccpetTime"); }
if (PlayTime == rhs.PlayTime){ data.Remove("PlayTime"); }
// Owned-cosmetic values are compared as plain ints, so any change, up or down, keeps the key.
if (HaveThumbnail1 == rhs.HaveThumbnail1){ data.Remove("HaveThumbnail1"); }
if (HaveThumbnail2 == rhs.HaveThumbnail2){ data.Remove("HaveThumbnail2"); }
if (HaveThumbnail3 == rhs.HaveThumbnail3){ data.Remove("HaveThumbnail3"); }
if (HaveThumbnail4 == rhs.HaveThumbnail4){ data.Remove("HaveThumbnail4"); }
if (HaveThumbnail5 == rhs.HaveThumbnail5){ data.Remove("HaveThumbnail5"); }
if (HaveFrame1 == rhs.HaveFrame1){ data.Remove("HaveFrame1"); }
if (HaveFrame2 == rhs.HaveFrame2){ data.Remove("HaveFrame2"); }
if (HaveFrame3 == rhs.HaveFrame3){ data.Remove("HaveFrame3"); }
if (HaveWallPaper1 == rhs.HaveWallPaper1){ data.Remove("HaveWallPaper1"); }
if (HaveWallPaper2 == rhs.HaveWallPaper2){ data.Remove("HaveWallPaper2"); }
if (HaveWallPaper3 == rhs.HaveWallPaper3){ data.Remove("HaveWallPaper3"); }
if (HaveTitle1 == rhs.HaveTitle1){ data.Remove("HaveTitle1"); }
if (HaveTitle2 == rhs.HaveTitle2){ data.Remove("HaveTitle2"); }
if (HaveTitle3 == rhs.HaveTitle3){ data.Remove("HaveTitle3"); }
// A best score that got worse still differs and is reported. The diff has no notion of better or
// worse.
if (BestScoreTime1 == rhs.BestScoreTime1){ data.Remove("BestScoreTime1"); }
if (BestScoreTime2 == rhs.BestScoreTime2){ data.Remove("BestScoreTime2"); }
if (BestScoreTime3 == rhs.BestScoreTime3){ data.Remove("BestScoreTime3"); }
if (BestScoreMove1 == rhs.BestScoreMove1){ data.Remove("BestScoreMove1"); }
if (BestScoreMove2 == rhs.BestScoreMove2){ data.Remove("BestScoreMove2"); }
if (BestScoreMove3 == rhs.BestScoreMove3){ data.Remove("BestScoreMove3"); }
if (PlayCount1 == rhs.PlayCount1){ data.Remove("PlayCount1"); }
if (PlayCount2 == rhs.PlayCount2){ data.Remove("PlayCount2"); }
if (PlayCount3 == rhs.PlayCount3){ data.Remove("PlayCount3"); }
if (ClearTime1 == rhs.ClearTime1){ data.Remove("ClearTime1"); }
if (ClearTime2 == rhs.ClearTime2){ data.Remove("ClearTime2"); }
if (ClearTime3 == rhs.ClearTime3){ data.Remove("ClearTime3"); }
if (MoveCount1 == rhs.MoveCount1){ data.Remove("MoveCount1"); }
if (MoveCount2 == rhs.MoveCount2){ data.Remove("MoveCount2"); }
if (MoveCount3 == rhs.MoveCount3){ data.Remove("MoveCount3"); }
// A flag stays in the result whenever it differs in either direction, so a change from true to
// false is reported just like false to true.
if (AchievementComplete1 == rhs.AchievementComplete1){ data.Remove("AchievementComplete1"); }
if (AchievementComplete2 == rhs.AchievementComplete2){ data.Remove("AchievementComplete2"); }
if (AchievementComplete3 == rhs.AchievementComplete3){ data.Remove("AchievementComplete3"); }
if (AchievementComplete4 == rhs.AchievementComplete4){ data.Remove("AchievementComplete4"); }
if (AchievementComplete5 == rhs.AchievementComplete5){ data.Remove("AchievementComplete5"); }
if (AchievementComplete6 == rhs.AchievementComplete6){ data.Remove("AchievementComplete6"); }
if (AchievementComplete7 == rhs.AchievementComplete7){ data.Remove("AchievementComplete7"); }
if (AchievementComplete8 == rhs.AchievementComplete8){ data.Remove("AchievementComplete8"); }
if (AchievementComplete9 == rhs.AchievementComplete9){ data.Remove("AchievementComplete9"); }
if (AchievementComplete10 == rhs.AchievementComplete10){ data.Remove("AchievementComplete10"); }
if (AchievementComplete11 == rhs.AchievementComplete11){ data.Remove("AchievementComplete11"); }
if (AchievementComplete12 == rhs.AchievementComplete12){ data.Remove("AchievementComplete12"); }
if (AchievementComplete13 == rhs.AchievementComplete13){ data.Remove("AchievementComplete13"); }
if (AchievementComplete14 == rhs.AchievementComplete14){ data.Remove("AchievementComplete14"); }
if (AchievementComplete15 == rhs.AchievementComplete15){ data.Remove("AchievementComplete15"); }
if (AchievementComplete16 == rhs.AchievementComplete16){ data.Remove("AchievementComplete16"); }
if (AchievementComplete17 == rhs.AchievementComplete17){ data.Remove("AchievementComplete17"); }
if (AchievementComplete18 == rhs.AchievementComplete18){ data.Remove("AchievementComplete18"); }
if (AchievementComplete19 == rhs.AchievementComplete19){ data.Remove("AchievementComplete19"); }
if (AchievementComplete20 == rhs.AchievementComplete20){ data.Remove("AchievementComplete20"); }
if (AchievementComplete21 == rhs.AchievementComplete21){ data.Remove("AchievementComplete21"); }
if (AchievementComplete22 == rhs.AchievementComplete22){ data.Remove("AchievementComplete22"); }
if (AchievementComplete23 == rhs.AchievementComplete23){ data.Remove("AchievementComplete23"); }
if (AchievementComplete24 == rhs.AchievementComplete24){ data.Remove("AchievementComplete24"); }
if (AchievementComplete25 == rhs.AchievementComplete25){ data.Remove("AchievementComplete25"); }
if (AchievementComplete26 == rhs.AchievementComplete26){ data.Remove("AchievementComplete26"); }
if (AchievementComplete27 == rhs.AchievementComplete27){ data.Remove("AchievementComplete27"); }
if (AchievementComplete28 == rhs.AchievementComplete28){ data.Remove("AchievementComplete28"); }
if (AchievementComplete29 == rhs.AchievementComplete29){ data.Remove("AchievementComplete29"); }
if (AchievementComplete30 == rhs.AchievementComplete30){ data.Remove("AchievementComplete30"); }
if (AchievementComplete31 == rhs.AchievementComplete31){ data.Remove("AchievementComplete31"); }
if (AchievementComplete32 == rhs.AchievementComplete32){ data.Remove("AchievementComplete32"); }
if (AchievementComplete33 == rhs.AchievementComplete33){ data.Remove("AchievementComplete33"); }
if (AchievementComplete34 == rhs.AchievementComplete34){ data.Remove("AchievementComplete34"); }
if (AchievementComplete35 == rhs.AchievementComplete35){ data.Remove("AchievementComplete35"); }
if (AchievementComplete36 == rhs.AchievementComplete36){ data.Remove("AchievementComplete36"); }
if (AchievementComplete37 == rhs.AchievementComplete37){ data.Remove("AchievementComplete37"); }
if (AchievementComplete38 == rhs.AchievementComplete38){ data.Remove("AchievementComplete38"); }
if (AchievementComplete39 == rhs.AchievementComplete39){ data.Remove("AchievementComplete39"); }
if (AchievementComplete40 == rhs.AchievementComplete40){ data.Remove("AchievementComplete40"); }
if (AchievementComplete41 == rhs.AchievementComplete41){ data.Remove("AchievementComplete41"); }
if (AchievementComplete42 == rhs.AchievementComplete42){ data.Remove("AchievementComplete42"); }
if (AchievementComplete43 == rhs.AchievementComplete43){ data.Remove("AchievementComplete43"); }
if (AchievementComplete44 == rhs.AchievementComplete44){ data.Remove("AchievementComplete44"); }
if (AchievementComplete45 == rhs.AchievementComplete45){ data.Remove("AchievementComplete45"); }
if (AchievementComplete46 == rhs.AchievementComplete46){ data.Remove("AchievementComplete46"); }
		    // The returned JObject is built fresh on each call and holds its own tokens, so a
		    // caller can edit it or remove keys without touching this profile.
		    return data;
        }

        /// <summary>
        /// Applies each key found in changeData, matched case-insensitively, and leaves every
        /// property without a key untouched. An empty object changes nothing, and unknown keys are
        /// ignored. Feeding it GetChangeDatas output makes a copy equal to the before snapshot
        /// match the newer profile on every compared property. Properties are written one at a time
        /// in this order, so a cast that throws midway leaves the earlier writes applied.
        /// </summary>
        public override void SetChangeDatas(JObject changeData)
        {
// GetValue returns null only when the key is absent. A key present with a JSON null value passes
// this check, and the string cast then stores null in UserId.
if (changeData.GetValue("UserId",StringComparison.OrdinalIgnoreCase) != null){ UserId = (string)changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AccessToken",StringComparison.OrdinalIgnoreCase) != null){ AccessToken = (string)changeData.GetValue("AccessToken", StringComparison.OrdinalIgnoreCase); };
// Reads the state as an integer and casts it to UserState, matching the numeric form FromObject
// writes. An enum cast does not check range, so a number with no matching member is stored as it
// is.
if (changeData.GetValue("UserState",StringComparison.OrdinalIgnoreCase) != null){ UserState = (UserState)(int)changeData.GetValue("UserState", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("Comment",StringComparison.OrdinalIgnoreCase) != null){ Comment = (string)changeData.GetValue("Comment", StringComparison.OrdinalIgnoreCase); };
// The int cast accepts a JSON integer within int range. It throws when the key holds JSON null or
// a number too large for int, which stops the method at this line.
if (changeData.GetValue("SelectThumbnail",StringComparison.OrdinalIgnoreCase) != null){ SelectThumbnail = (int)changeData.GetValue("SelectThumbnail", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("SelectFrame",StringComparison.OrdinalIgnoreCase) != null){ SelectFrame = (int)changeData.GetValue("SelectFrame", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("SelectTitle",StringComparison.OrdinalIgnoreCase) != null){ SelectTitle = (int)changeData.GetValue("SelectTitle", StringComparison.OrdinalIgnoreCase); };
// Overwrites the balance outright rather than adding to it. A change object must carry the
// absolute value, which is what GetChangeDatas produces.
if (changeData.GetValue("GameMoney",StringComparison.OrdinalIgnoreCase) != null){ GameMoney = (int)changeData.GetValue("GameMoney", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveGameMoney",StringComparison.OrdinalIgnoreCase) != null){ HaveGameMoney = (int)changeData.GetValue("HaveGameMoney", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("TotalGetMoney",StringComparison.OrdinalIgnoreCase) != null){ TotalGetMoney = (int)changeData.GetValue("TotalGetMoney", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("TotalUseMoney",StringComparison.OrdinalIgnoreCase) != null){ TotalUseMoney = (int)changeData.GetValue("TotalUseMoney", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("DailyAdsCount",StringComparison.OrdinalIgnoreCase) != null){ DailyAdsCount = (int)changeData.GetValue("DailyAdsCount", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("ViewAdsCount",StringComparison.OrdinalIgnoreCase) != null){ ViewAdsCount = (int)changeData.GetValue("ViewAdsCount", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("DailyRankingCount",StringComparison.OrdinalIgnoreCase) != null){ DailyRankingCount = (int)changeData.GetValue("DailyRankingCount", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("RankingPlayCount",StringComparison.OrdinalIgnoreCase) != null){ RankingPlayCount = (int)changeData.GetValue("RankingPlayCount", StringComparison.OrdinalIgnoreCase); };
// The DateTime cast expects a token holding a date or a date string. A number, boolean or JSON
// null in this key makes it throw.
if (changeData.GetValue("DailyCheckTime",StringComparison.OrdinalIgnoreCase) != null){ DailyCheckTime = (DateTime)changeData.GetValue("DailyCheckTime", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("RankingAccpetTime",StringComparison.OrdinalIgnoreCase) != null){ RankingAccpetTime = (DateTime)changeData.GetValue("RankingAccpetTime", StringComparison.OrdinalIgnoreCase); };
// Read through a long cast to match the property's type, so a value above int.MaxValue such as
// 3000000000 is accepted here, where an int cast would fail.
if (changeData.GetValue("PlayTime",StringComparison.OrdinalIgnoreCase) != null){ PlayTime = (long)changeData.GetValue("PlayTime", StringComparison.OrdinalIgnoreCase); };
// Keys use the property names, not the 1-based indexes of the accessor methods, so a change object
// must spell out HaveThumbnail1 in full.
if (changeData.GetValue("HaveThumbnail1",StringComparison.OrdinalIgnoreCase) != null){ HaveThumbnail1 = (int)changeData.GetValue("HaveThumbnail1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveThumbnail2",StringComparison.OrdinalIgnoreCase) != null){ HaveThumbnail2 = (int)changeData.GetValue("HaveThumbnail2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveThumbnail3",StringComparison.OrdinalIgnoreCase) != null){ HaveThumbnail3 = (int)changeData.GetValue("HaveThumbnail3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveThumbnail4",StringComparison.OrdinalIgnoreCase) != null){ HaveThumbnail4 = (int)changeData.GetValue("HaveThumbnail4", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveThumbnail5",StringComparison.OrdinalIgnoreCase) != null){ HaveThumbnail5 = (int)changeData.GetValue("HaveThumbnail5", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveFrame1",StringComparison.OrdinalIgnoreCase) != null){ HaveFrame1 = (int)changeData.GetValue("HaveFrame1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveFrame2",StringComparison.OrdinalIgnoreCase) != null){ HaveFrame2 = (int)changeData.GetValue("HaveFrame2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveFrame3",StringComparison.OrdinalIgnoreCase) != null){ HaveFrame3 = (int)changeData.GetValue("HaveFrame3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveWallPaper1",StringComparison.OrdinalIgnoreCase) != null){ HaveWallPaper1 = (int)changeData.GetValue("HaveWallPaper1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveWallPaper2",StringComparison.OrdinalIgnoreCase) != null){ HaveWallPaper2 = (int)changeData.GetValue("HaveWallPaper2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveWallPaper3",StringComparison.OrdinalIgnoreCase) != null){ HaveWallPaper3 = (int)changeData.GetValue("HaveWallPaper3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveTitle1",StringComparison.OrdinalIgnoreCase) != null){ HaveTitle1 = (int)changeData.GetValue("HaveTitle1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveTitle2",StringComparison.OrdinalIgnoreCase) != null){ HaveTitle2 = (int)changeData.GetValue("HaveTitle2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("HaveTitle3",StringComparison.OrdinalIgnoreCase) != null){ HaveTitle3 = (int)changeData.GetValue("HaveTitle3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreTime1",StringComparison.OrdinalIgnoreCase) != null){ BestScoreTime1 = (int)changeData.GetValue("BestScoreTime1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreTime2",StringComparison.OrdinalIgnoreCase) != null){ BestScoreTime2 = (int)changeData.GetValue("BestScoreTime2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreTime3",StringComparison.OrdinalIgnoreCase) != null){ BestScoreTime3 = (int)changeData.GetValue("BestScoreTime3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreMove1",StringComparison.OrdinalIgnoreCase) != null){ BestScoreMove1 = (int)changeData.GetValue("BestScoreMove1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreMove2",StringComparison.OrdinalIgnoreCase) != null){ BestScoreMove2 = (int)changeData.GetValue("BestScoreMove2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("BestScoreMove3",StringComparison.OrdinalIgnoreCase) != null){ BestScoreMove3 = (int)changeData.GetValue("BestScoreMove3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("PlayCount1",StringComparison.OrdinalIgnoreCase) != null){ PlayCount1 = (int)changeData.GetValue("PlayCount1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("PlayCount2",StringComparison.OrdinalIgnoreCase) != null){ PlayCount2 = (int)changeData.GetValue("PlayCount2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("PlayCount3",StringComparison.OrdinalIgnoreCase) != null){ PlayCount3 = (int)changeData.GetValue("PlayCount3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("ClearTime1",StringComparison.OrdinalIgnoreCase) != null){ ClearTime1 = (int)changeData.GetValue("ClearTime1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("ClearTime2",StringComparison.OrdinalIgnoreCase) != null){ ClearTime2 = (int)changeData.GetValue("ClearTime2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("ClearTime3",StringComparison.OrdinalIgnoreCase) != null){ ClearTime3 = (int)changeData.GetValue("ClearTime3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("MoveCount1",StringComparison.OrdinalIgnoreCase) != null){ MoveCount1 = (int)changeData.GetValue("MoveCount1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("MoveCount2",StringComparison.OrdinalIgnoreCase) != null){ MoveCount2 = (int)changeData.GetValue("MoveCount2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("MoveCount3",StringComparison.OrdinalIgnoreCase) != null){ MoveCount3 = (int)changeData.GetValue("MoveCount3", StringComparison.OrdinalIgnoreCase); };
// The bool cast sets the flag to exactly the value it yields, so a change object can clear an
// achievement as easily as set one.
if (changeData.GetValue("AchievementComplete1",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete1 = (bool)changeData.GetValue("AchievementComplete1", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete2",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete2 = (bool)changeData.GetValue("AchievementComplete2", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete3",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete3 = (bool)changeData.GetValue("AchievementComplete3", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete4",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete4 = (bool)changeData.GetValue("AchievementComplete4", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete5",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete5 = (bool)changeData.GetValue("AchievementComplete5", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete6",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete6 = (bool)changeData.GetValue("AchievementComplete6", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete7",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete7 = (bool)changeData.GetValue("AchievementComplete7", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete8",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete8 = (bool)changeData.GetValue("AchievementComplete8", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete9",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete9 = (bool)changeData.GetValue("AchievementComplete9", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete10",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete10 = (bool)changeData.GetValue("AchievementComplete10", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete11",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete11 = (bool)changeData.GetValue("AchievementComplete11", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete12",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete12 = (bool)changeData.GetValue("AchievementComplete12", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete13",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete13 = (bool)changeData.GetValue("AchievementComplete13", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete14",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete14 = (bool)changeData.GetValue("AchievementComplete14", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete15",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete15 = (bool)changeData.GetValue("AchievementComplete15", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete16",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete16 = (bool)changeData.GetValue("AchievementComplete16", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete17",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete17 = (bool)changeData.GetValue("AchievementComplete17", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete18",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete18 = (bool)changeData.GetValue("AchievementComplete18", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete19",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete19 = (bool)changeData.GetValue("AchievementComplete19", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete20",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete20 = (bool)changeData.GetValue("AchievementComplete20", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete21",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete21 = (bool)changeData.GetValue("AchievementComplete21", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete22",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete22 = (bool)changeData.GetValue("AchievementComplete22", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete23",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete23 = (bool)changeData.GetValue("AchievementComplete23", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete24",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete24 = (bool)changeData.GetValue("AchievementComplete24", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete25",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete25 = (bool)changeData.GetValue("AchievementComplete25", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete26",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete26 = (bool)changeData.GetValue("AchievementComplete26", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete27",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete27 = (bool)changeData.GetValue("AchievementComplete27", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete28",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete28 = (bool)changeData.GetValue("AchievementComplete28", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete29",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete29 = (bool)changeData.GetValue("AchievementComplete29", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete30",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete30 = (bool)changeData.GetValue("AchievementComplete30", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete31",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete31 = (bool)changeData.GetValue("AchievementComplete31", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete32",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete32 = (bool)changeData.GetValue("AchievementComplete32", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete33",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete33 = (bool)changeData.GetValue("AchievementComplete33", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete34",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete34 = (bool)changeData.GetValue("AchievementComplete34", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete35",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete35 = (bool)changeData.GetValue("AchievementComplete35", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete36",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete36 = (bool)changeData.GetValue("AchievementComplete36", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete37",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete37 = (bool)changeData.GetValue("AchievementComplete37", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete38",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete38 = (bool)changeData.GetValue("AchievementComplete38", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete39",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete39 = (bool)changeData.GetValue("AchievementComplete39", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete40",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete40 = (bool)changeData.GetValue("AchievementComplete40", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete41",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete41 = (bool)changeData.GetValue("AchievementComplete41", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete42",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete42 = (bool)changeData.GetValue("AchievementComplete42", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete43",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete43 = (bool)changeData.GetValue("AchievementComplete43", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete44",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete44 = (bool)changeData.GetValue("AchievementComplete44", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete45",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete45 = (bool)changeData.GetValue("AchievementComplete45", StringComparison.OrdinalIgnoreCase); };
if (changeData.GetValue("AchievementComplete46",StringComparison.OrdinalIgnoreCase) != null){ AchievementComplete46 = (bool)changeData.GetValue("AchievementComplete46", StringComparison.OrdinalIgnoreCase); };
        }

		/// <summary>
		/// Maps indexes 1 to 5 onto HaveThumbnail1 to HaveThumbnail5. Any other index, including 0
		/// and negative numbers, returns 0, the same as a slot at its starting value. For example,
		/// GetHaveThumbnail(3) returns HaveThumbnail3, while GetHaveThumbnail(6) returns 0.
		/// </summary>
		public int GetHaveThumbnail(int index)
		{
			switch(index)
			{
				case 1:
					return HaveThumbnail1;
				case 2:
					return HaveThumbnail2;
				case 3:
					return HaveThumbnail3;
				case 4:
					return HaveThumbnail4;
				case 5:
					return HaveThumbnail5;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Writes value only for indexes 1 to 5. Any other index falls out of the switch and the
		/// call does nothing, with no error to signal it. Nothing limits the range of value itself.
		/// </summary>
		public void SetHaveThumbnail(int index, int value)
		{
			switch(index)
			{
				case 1:
					HaveThumbnail1 = value;
					break;
				case 2:
					HaveThumbnail2 = value;
					break;
				case 3:
					HaveThumbnail3 = value;
					break;
				case 4:
					HaveThumbnail4 = value;
					break;
				case 5:
					HaveThumbnail5 = value;
					break;
			}
		}
		/// <summary>
		/// Frames have three slots, so index 1 to 3 selects HaveFrame1 to HaveFrame3.
		/// GetHaveFrame(4) or GetHaveFrame(0) gives 0.
		/// </summary>
		public int GetHaveFrame(int index)
		{
			switch(index)
			{
				case 1:
					return HaveFrame1;
				case 2:
					return HaveFrame2;
				case 3:
					return HaveFrame3;
			}
			// Reached only when no case returned, which means every index outside 1 to 3.
			return 0;
		}
		/// <summary>
		/// Ignores indexes outside 1 to 3, so SetHaveFrame(4, x) leaves every frame slot as it was.
		/// A change made here shows up in the next GetChangeDatas against an older snapshot.
		/// </summary>
		public void SetHaveFrame(int index, int value)
		{
			switch(index)
			{
				case 1:
					HaveFrame1 = value;
					break;
				case 2:
					HaveFrame2 = value;
					break;
				case 3:
					HaveFrame3 = value;
					break;
			}
		}
		/// <summary>
		/// Same mapping as the frame getter: 1 to 3 pick a wallpaper slot, and anything else
		/// returns 0.
		/// </summary>
		public int GetHaveWallPaper(int index)
		{
			switch(index)
			{
				case 1:
					return HaveWallPaper1;
				case 2:
					return HaveWallPaper2;
				case 3:
					return HaveWallPaper3;
			}
			return 0;
		}
		/// <summary>
		/// Replaces the stored wallpaper value outright, and only for indexes 1 to 3. Other indexes
		/// are dropped without notice.
		/// </summary>
		public void SetHaveWallPaper(int index, int value)
		{
			switch(index)
			{
				case 1:
					HaveWallPaper1 = value;
					break;
				case 2:
					HaveWallPaper2 = value;
					break;
				case 3:
					HaveWallPaper3 = value;
					break;
			}
		}
		/// <summary>
		/// Title slots run 1 to 3. This differs from SelectTitle, a separate property that none of
		/// the indexed accessors read or write.
		/// </summary>
		public int GetHaveTitle(int index)
		{
			switch(index)
			{
				case 1:
					return HaveTitle1;
				case 2:
					return HaveTitle2;
				case 3:
					return HaveTitle3;
			}
			return 0;
		}
		/// <summary>
		/// Writes one of the three title slots and leaves SelectTitle untouched. An index outside 1
		/// to 3 changes nothing.
		/// </summary>
		public void SetHaveTitle(int index, int value)
		{
			switch(index)
			{
				case 1:
					HaveTitle1 = value;
					break;
				case 2:
					HaveTitle2 = value;
					break;
				case 3:
					HaveTitle3 = value;
					break;
			}
		}
		/// <summary>
		/// Returns 0 for an index outside 1 to 3. A caller that treats 0 as no record cannot tell
		/// that case from a wrong index.
		/// </summary>
		public int GetBestScoreTime(int index)
		{
			switch(index)
			{
				case 1:
					return BestScoreTime1;
				case 2:
					return BestScoreTime2;
				case 3:
					return BestScoreTime3;
			}
			return 0;
		}
		/// <summary>
		/// Stores value without comparing it to the current best. Any rule about keeping the better
		/// time must be applied before calling, for example by reading GetBestScoreTime(i) first.
		/// </summary>
		public void SetBestScoreTime(int index, int value)
		{
			switch(index)
			{
				case 1:
					BestScoreTime1 = value;
					break;
				case 2:
					BestScoreTime2 = value;
					break;
				case 3:
					BestScoreTime3 = value;
					break;
			}
		}
		/// <summary>
		/// Uses the same 1-to-3 mapping as GetBestScoreTime but reads the BestScoreMove slots,
		/// which are stored and diffed apart from the time slots.
		/// </summary>
		public int GetBestScoreMove(int index)
		{
			switch(index)
			{
				case 1:
					return BestScoreMove1;
				case 2:
					return BestScoreMove2;
				case 3:
					return BestScoreMove3;
			}
			return 0;
		}
		/// <summary>
		/// Like SetBestScoreTime, overwrites the slot without comparison and ignores indexes other
		/// than 1 to 3.
		/// </summary>
		public void SetBestScoreMove(int index, int value)
		{
			switch(index)
			{
				case 1:
					BestScoreMove1 = value;
					break;
				case 2:
					BestScoreMove2 = value;
					break;
				case 3:
					BestScoreMove3 = value;
					break;
			}
		}
		/// <summary>
		/// Gives PlayCount1 to PlayCount3 for indexes 1 to 3 and 0 for any other index.
		/// </summary>
		public int GetPlayCount(int index)
		{
			switch(index)
			{
				case 1:
					return PlayCount1;
				case 2:
					return PlayCount2;
				case 3:
					return PlayCount3;
			}
			return 0;
		}
		/// <summary>
		/// Replaces the count rather than incrementing it. To record one more play, a caller reads
		/// GetPlayCount(i), adds 1 and passes the sum, so a count of 7 becomes 8.
		/// </summary>
		public void SetPlayCount(int index, int value)
		{
			switch(index)
			{
				case 1:
					PlayCount1 = value;
					break;
				case 2:
					PlayCount2 = value;
					break;
				case 3:
					PlayCount3 = value;
					break;
			}
		}
		/// <summary>
		/// Reads ClearTime1 to ClearTime3 by index, and returns 0 outside 1 to 3. These are
		/// separate from the BestScoreTime slots, and nothing here links the two.
		/// </summary>
		public int GetClearTime(int index)
		{
			switch(index)
			{
				case 1:
					return ClearTime1;
				case 2:
					return ClearTime2;
				case 3:
					return ClearTime3;
			}
			return 0;
		}
		/// <summary>
		/// Sets one ClearTime slot as given. Nothing here updates the matching BestScoreTime slot,
		/// so the two stay independent unless the caller sets both.
		/// </summary>
		public void SetClearTime(int index, int value)
		{
			switch(index)
			{
				case 1:
					ClearTime1 = value;
					break;
				case 2:
					ClearTime2 = value;
					break;
				case 3:
					ClearTime3 = value;
					break;
			}
		}
		/// <summary>
		/// Index 1 to 3 reads MoveCount1 to MoveCount3. Any other index returns 0.
		/// </summary>
		public int GetMoveCount(int index)
		{
			switch(index)
			{
				case 1:
					return MoveCount1;
				case 2:
					return MoveCount2;
				case 3:
					return MoveCount3;
			}
			return 0;
		}
		/// <summary>
		/// Overwrites one MoveCount slot outright. As with the other setters, an index outside 1 to
		/// 3 is silently ignored.
		/// </summary>
		public void SetMoveCount(int index, int value)
		{
			switch(index)
			{
				case 1:
					MoveCount1 = value;
					break;
				case 2:
					MoveCount2 = value;
					break;
				case 3:
					MoveCount3 = value;
					break;
			}
		}
		/// <summary>
		/// Indexes 1 to 46 map onto the flags in order. Any other index yields false, which looks
		/// the same as an achievement not yet completed.
		/// </summary>
		public bool GetAchievementComplete(int index)
		{
			switch(index)
			{
				case 1:
					return AchievementComplete1;
				case 2:
					return AchievementComplete2;
				case 3:
					return AchievementComplete3;
				case 4:
					return AchievementComplete4;
				case 5:
					return AchievementComplete5;
				case 6:
					return AchievementComplete6;
				case 7:
					return AchievementComplete7;
				case 8:
					return AchievementComplete8;
				case 9:
					return AchievementComplete9;
				case 10:
					return AchievementComplete10;
				case 11:
					return AchievementComplete11;
				case 12:
					return AchievementComplete12;
				case 13:
					return AchievementComplete13;
				case 14:
					return AchievementComplete14;
				case 15:
					return AchievementComplete15;
				case 16:
					return AchievementComplete16;
				case 17:
					return AchievementComplete17;
				case 18:
					return AchievementComplete18;
				case 19:
					return AchievementComplete19;
				case 20:
					return AchievementComplete20;
				case 21:
					return AchievementComplete21;
				case 22:
					return AchievementComplete22;
				case 23:
					return AchievementComplete23;
				case 24:
					return AchievementComplete24;
				case 25:
					return AchievementComplete25;
				case 26:
					return AchievementComplete26;
				case 27:
					return AchievementComplete27;
				case 28:
					return AchievementComplete28;
				case 29:
					return AchievementComplete29;
				case 30:
					return AchievementComplete30;
				case 31:
					return AchievementComplete31;
				case 32:
					return AchievementComplete32;
				case 33:
					return AchievementComplete33;
				case 34:
					return AchievementComplete34;
				case 35:
					return AchievementComplete35;
				case 36:
					return AchievementComplete36;
				case 37:
					return AchievementComplete37;
				case 38:
					return AchievementComplete38;
				case 39:
					return AchievementComplete39;
				case 40:
					return AchievementComplete40;
				case 41:
					return AchievementComplete41;
				case 42:
					return AchievementComplete42;
				case 43:
					return AchievementComplete43;
				case 44:
					return AchievementComplete44;
				case 45:
					return AchievementComplete45;
				case 46:
					return AchievementComplete46;
			}
			// Reached for every index outside 1 to 46, such as 0 or 47.
			return false;
		}
		/// <summary>
		/// Sets or clears the flag for index 1 to 46 and does nothing for any other index. Because
		/// false is written as readily as true, passing false clears a completed achievement, and
		/// that change appears in the next GetChangeDatas against an earlier snapshot.
		/// </summary>
		public void SetAchievementComplete(int index, bool value)
		{
			switch(index)
			{
				case 1:
					AchievementComplete1 = value;
					break;
				case 2:
					AchievementComplete2 = value;
					break;
				case 3:
					AchievementComplete3 = value;
					break;
				case 4:
					AchievementComplete4 = value;
					break;
				case 5:
					AchievementComplete5 = value;
					break;
				case 6:
					AchievementComplete6 = value;
					break;
				case 7:
					AchievementComplete7 = value;
					break;
				case 8:
					AchievementComplete8 = value;
					break;
				case 9:
					AchievementComplete9 = value;
					break;
				case 10:
					AchievementComplete10 = value;
					break;
				case 11:
					AchievementComplete11 = value;
					break;
				case 12:
					AchievementComplete12 = value;
					break;
				case 13:
					AchievementComplete13 = value;
					break;
				case 14:
					AchievementComplete14 = value;
					break;
				case 15:
					AchievementComplete15 = value;
					break;
				case 16:
					AchievementComplete16 = value;
					break;
				case 17:
					AchievementComplete17 = value;
					break;
				case 18:
					AchievementComplete18 = value;
					break;
				case 19:
					AchievementComplete19 = value;
					break;
				case 20:
					AchievementComplete20 = value;
					break;
				case 21:
					AchievementComplete21 = value;
					break;
				case 22:
					AchievementComplete22 = value;
					break;
				case 23:
					AchievementComplete23 = value;
					break;
				case 24:
					AchievementComplete24 = value;
					break;
				case 25:
					AchievementComplete25 = value;
					break;
				case 26:
					AchievementComplete26 = value;
					break;
				case 27:
					AchievementComplete27 = value;
					break;
				case 28:
					AchievementComplete28 = value;
					break;
				case 29:
					AchievementComplete29 = value;
					break;
				case 30:
					AchievementComplete30 = value;
					break;
				case 31:
					AchievementComplete31 = value;
					break;
				case 32:
					AchievementComplete32 = value;
					break;
				case 33:
					AchievementComplete33 = value;
					break;
				case 34:
					AchievementComplete34 = value;
					break;
				case 35:
					AchievementComplete35 = value;
					break;
				case 36:
					AchievementComplete36 = value;
					break;
				case 37:
					AchievementComplete37 = value;
					break;
				case 38:
					AchievementComplete38 = value;
					break;
				case 39:
					AchievementComplete39 = value;
					break;
				case 40:
					AchievementComplete40 = value;
					break;
				case 41:
					AchievementComplete41 = value;
					break;
				case 42:
					AchievementComplete42 = value;
					break;
				case 43:
					AchievementComplete43 = value;
					break;
				case 44:
					AchievementComplete44 = value;
					break;
				case 45:
					AchievementComplete45 = value;
					break;
				case 46:
					AchievementComplete46 = value;
					break;
			}
		}
        #endregion Functions
    }
}
