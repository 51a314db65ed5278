/*
 * Holds one player's record as flat public properties and moves its state between copies in three
 * ways. Assign first copies the base part in full, then copies this class's fields from another
 * Server when the policy is Full or OnlyClientSync. GetChangeDatas serializes the record to a
 * JObject and strips each listed property that equals its value in an earlier Server, leaving only
 * the changed fields. SetChangeDatas writes back exactly the keys present in such an object, so a
 * delta taken against a snapshot and applied to a copy of that snapshot brings the copy's listed
 * fields up to this record. Numbered slot groups get 1-based Get/Set accessors, and two int fields
 * serve as bit sets for one-time events and coupons.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Utl;
using static C;
using T;
using T.Ud;
using System.ComponentModel.DataAnnotations;

namespace T.Ud
{
	/// <summary>
	/// Every stored property appears in four places, kept in the same order by hand: a constructor
	/// default, an Assign line, a GetChangeDatas removal and a SetChangeDatas read. A property left
	/// out of GetChangeDatas is always sent in the delta, because nothing prunes it. One left out
	/// of SetChangeDatas is sent but never applied, and one left out of Assign is not copied. The
	/// key strings in both change methods must spell the property name exactly, since that is the
	/// name JObject.FromObject writes.
	/// </summary>
	public sealed class Server : IBsData
	{
		/// <summary>
		/// Passes the Ud_Server kind to the base, then gives every property an explicit start
		/// value, so no string is null and every time field holds C.Time.BeginTime on a new record.
		/// The Get accessors below return that same BeginTime, or 0, for an out-of-range index, so
		/// an untouched slot and a bad index read alike. Diffing two freshly built records with
		/// GetChangeDatas removes every listed key except, possibly, LastestUpdateTime, the one
		/// field taken from the clock.
		/// </summary>
		public Server() : base( IBsData.Kind.Ud_Server ) 
		{
			UserId = string.Empty;
			// NickName is the only string that starts non-empty. A record built here and never
			// assigned still carries this placeholder, and a delta against a renamed record will
			// list NickName.
			NickName = "(default)" ;
			Email = string.Empty;
			AccessToken = string.Empty;
			// Both enum fields travel as integers: SetChangeDatas casts the JSON token to int
			// before casting to the enum type, so the JSON for them must hold a number.
			UserState = T.Server.UserState.Normal;
			Country = T.Option.Country.Global;
			GuardianOrderIndex = 0;
			// The time fields start at the shared C.Time.BeginTime rather than a clock reading, so
			// GetChangeDatas finds them equal when it compares two new records.
			AdsDailyTime = C.Time.BeginTime;
			DayTime = C.Time.BeginTime;
			LoginTime = C.Time.BeginTime;
			AttendPosition = 0;
			RaidAccept = 0;
			RaidTapCount = 0;
			HighestClearStage = 0;
			RaidHighestDamage = 0;
			// Unlike the other numeric fields, the raid clear time starts at 10000f rather than
			// zero, and ServantRaidBestClearTime below starts the same way. Both are floats
			// compared with exact equality in GetChangeDatas, so a change in the last bit alone
			// makes them appear in the delta.
			RaidBestClearTime = 10000f;
			RaidDailyReset = false;
			RaidSeasonReward = false;
			DailyMissionReset = false;
			FreeAdsCount = 0;
			TinkerBellAdsCount = 0;
			AwakenGage = 0;
			DeadlineCashReward_1 = C.Time.BeginTime;
			DeadlineCashReward_2 = C.Time.BeginTime;
			DeadlineCashReward_3 = C.Time.BeginTime;
			DeadlineCashReward_4 = C.Time.BeginTime;
			DeadlineCashReward_5 = C.Time.BeginTime;
			OneTimeEvents = 0;
			OneTimeCoupon = 0 ;
			// This is the only start value read from the clock. Two records constructed at
			// different instants differ here, so a delta between them carries LastestUpdateTime
			// even though nothing else was set.
			LastestUpdateTime = System.DateTime.UtcNow;
			RebirthCount = 0;
			CanTakeRaidReward = 0;
			MiniGameMoney = 0;
			MemoryPiece = 0;
			RankingShopInfo = 0 ;
			CreateUserTime = C.Time.BeginTime;
			// Starts at 100, while AttendPosition starts at 0. The two are separate fields, each
			// diffed and applied on its own.
			NewbiAttendPosition = 100 ;
			// Defaults to the Integrate member. Like the other enum it is compared with enum
			// equality and read back in SetChangeDatas through an int cast.
			RaidRankRegisteType = T.Server.RaidRankRegisteType.Integrate ;
			Reinforcement = 0;
			LimitCount = 0;
			Comment = string.Empty;
			DeviceId = string.Empty;
			TranscendenceStone = 0 ;
			TranscendenceMission = 0 ;
			TranscendenceMissionv2 = 0;
			AdventureCompleteTime1 = C.Time.BeginTime;
			AdventureCompleteTime2 = C.Time.BeginTime;
			AdventureCompleteTime3 = C.Time.BeginTime;
			AdventureCompleteTime4 = C.Time.BeginTime;
			AdventureCompleteTime5 = C.Time.BeginTime;
			AdventureCompleteTime6 = C.Time.BeginTime;
			AdventureCompleteTime7 = C.Time.BeginTime;
			AdventureCompleteTime8 = C.Time.BeginTime;
			AdventureCompleteTime9 = C.Time.BeginTime;
			AdventureServantInfo1 = 0;
			AdventureServantInfo2 = 0;
			AdventureServantInfo3 = 0;
			AdventureServantInfo4 = 0;
			AdventureServantInfo5 = 0;
			AdventureServantInfo6 = 0;
			AdventureServantInfo7 = 0;
			AdventureServantInfo8 = 0;
			AdventureServantInfo9 = 0;
			SummonGage = 0;
			GeneralPerpose1 = 0;
			GeneralPerpose2 = 0;
			Rune = 0;
			GuideRead1 = 0;
			GuideRead2 = 0;
			GuideRead3 = 0;
			GuideRead4 = 0;
			GuideRead5 = 0;
			GuideReward1 = 0;
			GuideReward2 = 0;
			GuideReward3 = 0;
			GuideReward4 = 0;
			GuideReward5 = 0;
			ServantRaidHighestDamage = 0;
			ServantRaidBestClearTime = 10000f;
			AncientRune = 0 ;
			Sapphire = 0 ;
			ForTempEvent = 0 ;
			ForTempEvent2 = 0 ;
			ServantPotion = 0 ;
			StarDust = 0;
			Wealth = 0;
			Buff1 = C.Time.BeginTime;
			Buff2 = C.Time.BeginTime;
			Buff3 = C.Time.BeginTime;
			Buff4 = C.Time.BeginTime;
			Buff5 = C.Time.BeginTime;
			Buff6 = C.Time.BeginTime;
			TutorialProgress = 0;
			GoodsInfo = 0;
			MissionPoint = 0;
			SealedCrystal = 0;
			GuardianSoul = 0;
			ForTempEvent3 = 0;
			ForTempEvent4 = 0;
			MiniGameCount = 0;
			MiniGameScore = 0;
			LastAcquirePushMsgTime = 0;
			AnotherMomentum = 0;
			CostumePiece = 0;
			GachaInfo1 = 0;
			GachaInfo2 = 0;
			GachaInfo3 = 0;
			GachaInfo4 = 0;
			GachaInfo5 = 0;
			GachaInfo6 = 0;
			GachaInfo7 = 0;
			GachaInfo8 = 0;
			GachaInfo9 = 0;
			GachaInfo10 = 0;
			GachaInfo11 = 0;
			GachaInfo12 = 0;
			// The three monthly package times are the last fields set. GetMonthlyPackage and
			// SetMonthlyPackage address them as indices 1 to 3.
			MonthlyPackage1 = C.Time.BeginTime;
			MonthlyPackage2 = C.Time.BeginTime;
			MonthlyPackage3 = C.Time.BeginTime;
		}
			// 서버
			[Key]
			public string UserId { get; set; }
			/// <summary>
			/// All properties are auto-properties with public getters and setters, which lets
			/// JObject.FromObject in GetChangeDatas serialize them under their own names. UserId,
			/// above, carries the Key attribute, but it is copied, diffed and applied like the
			/// rest, including by SetChangeDatas.
			/// </summary>
			public string NickName { get; set; }
			public string Email { get; set; }
			public string AccessToken { get; set; }
			public T.Server.UserState UserState { get; set; }
			public T.Option.Country Country { get; set; }
			public int GuardianOrderIndex { get; set; }
			public System.DateTime AdsDailyTime { get; set; }
			public System.DateTime DayTime { get; set; }
			public System.DateTime LoginTime { get; set; }
			public int AttendPosition { get; set; }
			public int RaidAccept { get; set; }
			/// <summary>
			/// RaidTapCount, RaidHighestDamage, TranscendenceMissionv2, the AdventureServantInfo
			/// slots and ServantRaidHighestDamage are Int64, while the neighbouring counters are
			/// int. SetChangeDatas reads each one with the matching cast, and an int cast on a
			/// token beyond Int32 range throws. A field's type and its cast there must change
			/// together.
			/// </summary>
			public Int64 RaidTapCount { get; set; }
			public int HighestClearStage { get; set; }
			public Int64 RaidHighestDamage { get; set; }
			/// <summary>
			/// Single, so GetChangeDatas compares it with exact float equality and SetChangeDatas
			/// reads it with a System.Single cast.
			/// </summary>
			public Single RaidBestClearTime { get; set; }
			public bool RaidDailyReset { get; set; }
			public bool RaidSeasonReward { get; set; }
			public bool DailyMissionReset { get; set; }
			public int FreeAdsCount { get; set; }
			public int TinkerBellAdsCount { get; set; }
			public int AwakenGage { get; set; }
			
		// 현금 보상 종료 시간
		public System.DateTime DeadlineCashReward_1 { get; set; }
		public System.DateTime DeadlineCashReward_2 { get; set; }
		public System.DateTime DeadlineCashReward_3 { get; set; }
		public System.DateTime DeadlineCashReward_4 { get; set; }
		public System.DateTime DeadlineCashReward_5 { get; set; }
		
		/// <summary>
		/// OneTimeEvents is a bit set, read by IsParticipateOneEvent and changed by
		/// SetOneTimeEvent; 0 means no bit is set. GetChangeDatas treats the whole int as one
		/// field, so changing any single event sends the full combined value.
		/// </summary>
		public int OneTimeEvents { get; set; }
		/// <summary>
		/// OneTimeCoupon is the bit set behind IsParticipateOneCoupon and SetOneTimeCoupon. It is
		/// transferred as a single int in the same way.
		/// </summary>
		public int OneTimeCoupon { get; set; }
		
		/// <summary>
		/// Set from DateTime.UtcNow in the constructor. Assign under Full or OnlyClientSync
		/// overwrites it with the source's value, and no method in this class refreshes it when
		/// other fields change.
		/// </summary>
		public System.DateTime LastestUpdateTime { get; set; }
		
		public int RebirthCount { get; set; }
		
		public int CanTakeRaidReward { get; set; }
		
		public int MiniGameMoney { get; set; }
		public int MemoryPiece { get; set; }
		public int RankingShopInfo { get; set; }
		/// <summary>
		/// CreateUserTime starts at C.Time.BeginTime like the other times. Nothing in this class
		/// sets it from the clock.
		/// </summary>
		public System.DateTime CreateUserTime { get; set; }
		
		public int NewbiAttendPosition { get; set; }
		
		public T.Server.RaidRankRegisteType RaidRankRegisteType { get; set; }
		
		public int Reinforcement { get; set; }
		public int LimitCount { get; set; }

		/// <summary>
		/// Comment and DeviceId are strings compared by value in GetChangeDatas, where an empty
		/// string and null count as different. A Comment that became null is listed in the delta as
		/// a JSON null, and SetChangeDatas then writes null back.
		/// </summary>
		public string Comment { get; set; }

		public string DeviceId { get; set; }
		
		public int TranscendenceStone { get; set; }
		public int TranscendenceMission { get; set; }
		/// <summary>
		/// TranscendenceMissionv2 is Int64 while TranscendenceMission is int. They are separate
		/// fields, each diffed and applied independently.
		/// </summary>
		public Int64 TranscendenceMissionv2 { get; set; }
	
		/// <summary>
		/// The nine adventure completion times can also be reached as slots 1 to 9 through
		/// GetAdventureCompleteTime and SetAdventureCompleteTime. There is no slot 0.
		/// </summary>
		public System.DateTime AdventureCompleteTime1 { get; set; }
		public System.DateTime AdventureCompleteTime2 { get; set; }
		public System.DateTime AdventureCompleteTime3 { get; set; }
		public System.DateTime AdventureCompleteTime4 { get; set; }
		public System.DateTime AdventureCompleteTime5 { get; set; }
		public System.DateTime AdventureCompleteTime6 { get; set; }
		public System.DateTime AdventureCompleteTime7 { get; set; }
		public System.DateTime AdventureCompleteTime8 { get; set; }
		public System.DateTime AdventureCompleteTime9 { get; set; }
		/// <summary>
		/// Int64 slots 1 to 9, numbered like the completion times above and reached through
		/// GetAdventureServantInfo and SetAdventureServantInfo.
		/// </summary>
		public Int64 AdventureServantInfo1 { get; set; }
		public Int64 AdventureServantInfo2 { get; set; }
		public Int64 AdventureServantInfo3 { get; set; }
		public Int64 AdventureServantInfo4 { get; set; }
		public Int64 AdventureServantInfo5 { get; set; }
		public Int64 AdventureServantInfo6 { get; set; }
		public Int64 AdventureServantInfo7 { get; set; }
		public Int64 AdventureServantInfo8 { get; set; }
		public Int64 AdventureServantInfo9 { get; set; }
		public int SummonGage { get; set; }
		public int GeneralPerpose1 { get; set; }
		public int GeneralPerpose2 { get; set; }
		public int Rune { get; set; }
		/// <summary>
		/// GuideRead1 to 5 and GuideReward1 to 5 form two five-slot groups, each with its own
		/// 1-based accessor pair.
		/// </summary>
		public int GuideRead1 { get; set; }
		public int GuideRead2 { get; set; }
		public int GuideRead3 { get; set; }
		public int GuideRead4 { get; set; }
		public int GuideRead5 { get; set; }
		public int GuideReward1 { get; set; }
		public int GuideReward2 { get; set; }
		public int GuideReward3 { get; set; }
		public int GuideReward4 { get; set; }
		public int GuideReward5 { get; set; }
		public Int64 ServantRaidHighestDamage { get; set; }
		public Single ServantRaidBestClearTime { get; set; }
		public int AncientRune { get; set; }
		public int Sapphire { get; set; }
		/// <summary>
		/// ForTempEvent to ForTempEvent4 are four independent ints. ForTempEvent3 and ForTempEvent4
		/// are declared further down, but every method handles them the same way.
		/// </summary>
		public int ForTempEvent { get; set; }
		public int ForTempEvent2 { get; set; }
		public int ServantPotion { get; set; }
		public int StarDust { get; set; }
		public int Wealth { get; set; }

		// 서번트 버프 종료 시간
		public System.DateTime Buff1 { get; set; }
		/// <summary>
		/// Buff1 to Buff6 can be reached as slots 1 to 6 through GetBuff and SetBuff.
		/// </summary>
		public System.DateTime Buff2 { get; set; }
		public System.DateTime Buff3 { get; set; }
		public System.DateTime Buff4 { get; set; }
		public System.DateTime Buff5 { get; set; }
		public System.DateTime Buff6 { get; set; }
		
		public int TutorialProgress { get; set; }
		public int GoodsInfo { get; set; }
		public int MissionPoint { get; set; }
		public int SealedCrystal { get; set; }
		public int GuardianSoul { get; set; }
		public int ForTempEvent3 { get; set; }
		public int ForTempEvent4 { get; set; }
		public int MiniGameCount { get; set; }
		public int MiniGameScore { get; set; }
		/// <summary>
		/// Declared as an int, so it is diffed with integer equality and read in SetChangeDatas
		/// with an int cast, not as a DateTime.
		/// </summary>
		public int LastAcquirePushMsgTime { get; set; }
		public int AnotherMomentum { get; set; }
		public int CostumePiece { get; set; }
		/// <summary>
		/// Twelve int slots, the largest numbered group, reached as indices 1 to 12 through
		/// GetGachaInfo and SetGachaInfo.
		/// </summary>
		public int GachaInfo1 { get; set; }
		public int GachaInfo2 { get; set; }
		public int GachaInfo3 { get; set; }
		public int GachaInfo4 { get; set; }
		public int GachaInfo5 { get; set; }
		public int GachaInfo6 { get; set; }
		public int GachaInfo7 { get; set; }
		public int GachaInfo8 { get; set; }
		public int GachaInfo9 { get; set; }
		public int GachaInfo10 { get; set; }
		public int GachaInfo11 { get; set; }
		public int GachaInfo12 { get; set; }

		// 월간 패키지 종료 시간
		public System.DateTime MonthlyPackage1 { get; set; }
		/// <summary>
		/// MonthlyPackage1 to 3 are reached as slots 1 to 3 through GetMonthlyPackage and
		/// SetMonthlyPackage.
		/// </summary>
		public System.DateTime MonthlyPackage2 { get; set; }
		public System.DateTime MonthlyPackage3 { get; set; }

		/// <summary>
		/// Copies state from rhsRaw into this record. The base part is always copied in full. This
		/// class's own fields are taken from rhs only when policy is Full (the default) or
		/// OnlyClientSync, and for any other policy they keep their current values. The two
		/// accepted policies behave identically here.
		/// </summary>
		public override void Assign( IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full )
		{
			// The base copy always receives Full, whichever policy was passed, so the policy
			// argument affects only the fields below.
			base.Assign( rhsRaw, T.Bs.AssignPolicy.Full ) ;	
			
			// rhs is null when rhsRaw is not a Server. Each conditional below reads rhs only in
			// its taken branch, so that null goes unread under any other policy. Under Full or
			// OnlyClientSync, the first line throws NullReferenceException, after the base call
			// above has already run.
			var rhs = rhsRaw as Server ;
			// Each line tests the policy with an `is A or B` pattern and keeps the current value
			// otherwise. Example: with OnlyClientSync and rhs.UserId "a1", UserId becomes "a1";
			// with any other policy it stays as it was. Strings are immutable, so sharing the
			// reference with rhs is enough.
			this.UserId = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.UserId : this.UserId ;
			this.NickName = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.NickName : this.NickName ;
			this.Email = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Email : this.Email ;
			this.AccessToken = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AccessToken : this.AccessToken ;
			this.UserState = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.UserState : this.UserState ;
			this.Country = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Country : this.Country ;
			this.GuardianOrderIndex = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuardianOrderIndex : this.GuardianOrderIndex ;
			this.AdsDailyTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdsDailyTime : this.AdsDailyTime ;
			this.DayTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DayTime : this.DayTime ;
			this.LoginTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.LoginTime : this.LoginTime ;
			this.AttendPosition = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AttendPosition : this.AttendPosition ;
			this.RaidAccept = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidAccept : this.RaidAccept ;
			this.RaidTapCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidTapCount : this.RaidTapCount ;
			this.HighestClearStage = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.HighestClearStage : this.HighestClearStage ;
			this.RaidHighestDamage = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidHighestDamage : this.RaidHighestDamage ;
			this.RaidBestClearTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidBestClearTime : this.RaidBestClearTime ;
			this.RaidDailyReset = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidDailyReset : this.RaidDailyReset ;
			this.RaidSeasonReward = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidSeasonReward : this.RaidSeasonReward ;
			this.DailyMissionReset = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DailyMissionReset : this.DailyMissionReset ;
			this.FreeAdsCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.FreeAdsCount : this.FreeAdsCount ;
			this.TinkerBellAdsCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.TinkerBellAdsCount : this.TinkerBellAdsCount ;
			this.AwakenGage = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AwakenGage : this.AwakenGage ;
			// The cash reward deadlines are DateTime structs, so each assignment copies the value,
			// and later changes to rhs do not reach this record.
			this.DeadlineCashReward_1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeadlineCashReward_1 : this.DeadlineCashReward_1 ;
			this.DeadlineCashReward_2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeadlineCashReward_2 : this.DeadlineCashReward_2 ;
			this.DeadlineCashReward_3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeadlineCashReward_3 : this.DeadlineCashReward_3 ;
			this.DeadlineCashReward_4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeadlineCashReward_4 : this.DeadlineCashReward_4 ;
			this.DeadlineCashReward_5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeadlineCashReward_5 : this.DeadlineCashReward_5 ;
			this.OneTimeEvents = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.OneTimeEvents : this.OneTimeEvents ;
			this.OneTimeCoupon = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.OneTimeCoupon : this.OneTimeCoupon ;
			this.LastestUpdateTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.LastestUpdateTime : this.LastestUpdateTime ;
			this.RebirthCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RebirthCount : this.RebirthCount ;
			this.CanTakeRaidReward = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.CanTakeRaidReward : this.CanTakeRaidReward ;
			this.MiniGameMoney = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MiniGameMoney : this.MiniGameMoney ;
			this.MemoryPiece = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MemoryPiece : this.MemoryPiece ;
			this.RankingShopInfo = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RankingShopInfo : this.RankingShopInfo ;
			this.CreateUserTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.CreateUserTime : this.CreateUserTime ;
			this.NewbiAttendPosition = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.NewbiAttendPosition : this.NewbiAttendPosition ;
			this.RaidRankRegisteType = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.RaidRankRegisteType : this.RaidRankRegisteType ;
			this.Reinforcement = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Reinforcement : this.Reinforcement ;
			this.LimitCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.LimitCount : this.LimitCount ;
			this.Comment = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Comment : this.Comment ;
			this.DeviceId = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.DeviceId : this.DeviceId ;
			this.TranscendenceStone = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.TranscendenceStone : this.TranscendenceStone ;
			this.TranscendenceMission = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.TranscendenceMission : this.TranscendenceMission ;
			this.TranscendenceMissionv2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.TranscendenceMissionv2 : this.TranscendenceMissionv2 ;
			
			// The numbered slot groups follow the same rule. Every slot of a group is decided by
			// the same policy test, so Assign copies a group either whole or not at all.
			this.AdventureCompleteTime1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime1 : this.AdventureCompleteTime1 ;
			this.AdventureCompleteTime2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime2 : this.AdventureCompleteTime2 ;
			this.AdventureCompleteTime3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime3 : this.AdventureCompleteTime3 ;
			this.AdventureCompleteTime4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime4 : this.AdventureCompleteTime4 ;
			this.AdventureCompleteTime5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime5 : this.AdventureCompleteTime5 ;
			this.AdventureCompleteTime6 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime6 : this.AdventureCompleteTime6 ;
			this.AdventureCompleteTime7 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime7 : this.AdventureCompleteTime7 ;
			this.AdventureCompleteTime8 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime8 : this.AdventureCompleteTime8 ;
			this.AdventureCompleteTime9 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureCompleteTime9 : this.AdventureCompleteTime9 ;
			this.AdventureServantInfo1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo1 : this.AdventureServantInfo1 ;
			this.AdventureServantInfo2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo2 : this.AdventureServantInfo2 ;
			this.AdventureServantInfo3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo3 : this.AdventureServantInfo3 ;
			this.AdventureServantInfo4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo4 : this.AdventureServantInfo4 ;
			this.AdventureServantInfo5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo5 : this.AdventureServantInfo5 ;
			this.AdventureServantInfo6 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo6 : this.AdventureServantInfo6 ;
			this.AdventureServantInfo7 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo7 : this.AdventureServantInfo7 ;
			this.AdventureServantInfo8 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo8 : this.AdventureServantInfo8 ;
			this.AdventureServantInfo9 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AdventureServantInfo9 : this.AdventureServantInfo9 ;
			
			this.SummonGage = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.SummonGage : this.SummonGage ;
			
			this.GeneralPerpose1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GeneralPerpose1 : this.GeneralPerpose1 ;
			this.GeneralPerpose2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GeneralPerpose2 : this.GeneralPerpose2 ;
			this.Rune = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Rune : this.Rune ;
			
			this.GuideRead1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideRead1 : this.GuideRead1 ;
			this.GuideRead2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideRead2 : this.GuideRead2 ;
			this.GuideRead3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideRead3 : this.GuideRead3 ;
			this.GuideRead4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideRead4 : this.GuideRead4 ;
			this.GuideRead5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideRead5 : this.GuideRead5 ;
			
			this.GuideReward1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideReward1 : this.GuideReward1 ;
			this.GuideReward2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideReward2 : this.GuideReward2 ;
			this.GuideReward3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideReward3 : this.GuideReward3 ;
			this.GuideReward4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideReward4 : this.GuideReward4 ;
			this.GuideReward5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuideReward5 : this.GuideReward5 ;
			
			this.ServantRaidHighestDamage = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ServantRaidHighestDamage : this.ServantRaidHighestDamage ;
			this.ServantRaidBestClearTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ServantRaidBestClearTime : this.ServantRaidBestClearTime ;
			
			this.AncientRune = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AncientRune : this.AncientRune ;
			this.Sapphire = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Sapphire : this.Sapphire ;
			this.ForTempEvent = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ForTempEvent : this.ForTempEvent ;
			this.ForTempEvent2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ForTempEvent2 : this.ForTempEvent2 ;
			this.ServantPotion = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ServantPotion : this.ServantPotion ;
			this.StarDust = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.StarDust : this.StarDust ;
			this.Wealth = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Wealth : this.Wealth ;
			
			this.Buff1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff1 : this.Buff1 ;
			this.Buff2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff2 : this.Buff2 ;
			this.Buff3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff3 : this.Buff3 ;
			this.Buff4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff4 : this.Buff4 ;
			this.Buff5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff5 : this.Buff5 ;
			this.Buff6 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.Buff6 : this.Buff6 ;
			
			this.TutorialProgress = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.TutorialProgress : this.TutorialProgress ;
			this.GoodsInfo = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GoodsInfo : this.GoodsInfo ;
			this.MissionPoint = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MissionPoint : this.MissionPoint ;
			this.SealedCrystal = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.SealedCrystal : this.SealedCrystal ;
			this.GuardianSoul = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GuardianSoul : this.GuardianSoul ;
			this.ForTempEvent3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ForTempEvent3 : this.ForTempEvent3 ;
			this.ForTempEvent4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.ForTempEvent4 : this.ForTempEvent4 ;
			this.MiniGameCount = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MiniGameCount : this.MiniGameCount ;
			this.MiniGameScore = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MiniGameScore : this.MiniGameScore ;
			this.LastAcquirePushMsgTime = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.LastAcquirePushMsgTime : this.LastAcquirePushMsgTime ;
			this.AnotherMomentum = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.AnotherMomentum : this.AnotherMomentum ;
			this.CostumePiece = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.CostumePiece : this.CostumePiece ;
			this.GachaInfo1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo1 : this.GachaInfo1 ;
			this.GachaInfo2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo2 : this.GachaInfo2 ;
			this.GachaInfo3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo3 : this.GachaInfo3 ;
			this.GachaInfo4 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo4 : this.GachaInfo4 ;
			this.GachaInfo5 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo5 : this.GachaInfo5 ;
			this.GachaInfo6 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo6 : this.GachaInfo6 ;
			this.GachaInfo7 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo7 : this.GachaInfo7 ;
			this.GachaInfo8 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo8 : this.GachaInfo8 ;
			this.GachaInfo9 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo9 : this.GachaInfo9 ;
			this.GachaInfo10 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo10 : this.GachaInfo10 ;
			this.GachaInfo11 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo11 : this.GachaInfo11 ;
			this.GachaInfo12 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.GachaInfo12 : this.GachaInfo12 ;
			this.MonthlyPackage1 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MonthlyPackage1 : this.MonthlyPackage1 ;
			this.MonthlyPackage2 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MonthlyPackage2 : this.MonthlyPackage2 ;
			this.MonthlyPackage3 = policy is T.Bs.AssignPolicy.Full or T.Bs.AssignPolicy.OnlyClientSync ? rhs.MonthlyPackage3 : this.MonthlyPackage3 ;
		}
		/// <summary>
		/// Builds the delta from before to this record. It serializes the whole object with
		/// JObject.FromObject, then removes each listed property whose value equals the one in
		/// before, so the remaining entries are the changed fields with their new values. Example:
		/// if only Sapphire went from 10 to 15, the listed properties reduce to Sapphire with 15.
		/// No policy is involved; every listed field is compared.
		/// </summary>
		public override JObject GetChangeDatas( IBsData before )
		{
			// The direct cast throws InvalidCastException if before is another IBsData kind. A
			// null before casts to null, and the first comparison then throws
			// NullReferenceException.
			var beforeServer = (Server)before ;
			// FromObject writes each public property under its exact name, and each Remove call
			// below must match that name. JObject.Remove is case-sensitive and returns false
			// without error when the name is absent, so a misspelt key leaves that property in
			// every delta. Any property FromObject writes that is not named below is never
			// removed.
			var result = JObject.FromObject( this ) ;
		// String == compares by ordinal value, so a change that differs only in letter case counts
		// as a change and is kept.
		if( this.UserId == beforeServer.UserId )
			result.Remove( "UserId" ) ;
		if( this.NickName == beforeServer.NickName )
			result.Remove( "NickName" ) ;
		if( this.Email == beforeServer.Email )
			result.Remove( "Email" ) ;
		if( this.AccessToken == beforeServer.AccessToken )
			result.Remove( "AccessToken" ) ;
		if( this.UserState == beforeServer.UserState )
			result.Remove( "UserState" ) ;
		if( this.Country == beforeServer.Country )
			result.Remove( "Country" ) ;
		if( this.GuardianOrderIndex == beforeServer.GuardianOrderIndex )
			result.Remove( "GuardianOrderIndex" ) ;
		if( this.AdsDailyTime == beforeServer.AdsDailyTime )
			result.Remove( "AdsDailyTime" ) ;
		if( this.DayTime == beforeServer.DayTime )
			result.Remove( "DayTime" ) ;
		if( this.LoginTime == beforeServer.LoginTime )
			result.Remove( "LoginTime" ) ;
		if( this.AttendPosition == beforeServer.AttendPosition )
			result.Remove( "AttendPosition" ) ;
		if( this.RaidAccept == beforeServer.RaidAccept )
			result.Remove( "RaidAccept" ) ;
		if( this.RaidTapCount == beforeServer.RaidTapCount )
			result.Remove( "RaidTapCount" ) ;
		if( this.HighestClearStage == beforeServer.HighestClearStage )
			result.Remove( "HighestClearStage" ) ;
		if( this.RaidHighestDamage == beforeServer.RaidHighestDamage )
			result.Remove( "RaidHighestDamage" ) ;
		// RaidBestClearTime is a float compared with exact ==. A recomputed value that differs
		// only in the last bit stays in the delta, and since NaN never equals itself, a NaN here
		// is always sent.
		if( this.RaidBestClearTime == beforeServer.RaidBestClearTime )
			result.Remove( "RaidBestClearTime" ) ;
		if( this.RaidDailyReset == beforeServer.RaidDailyReset )
			result.Remove( "RaidDailyReset" ) ;
		if( this.RaidSeasonReward == beforeServer.RaidSeasonReward )
			result.Remove( "RaidSeasonReward" ) ;
		if( this.DailyMissionReset == beforeServer.DailyMissionReset )
			result.Remove( "DailyMissionReset" ) ;
		if( this.FreeAdsCount == beforeServer.FreeAdsCount )
			result.Remove( "FreeAdsCount" ) ;
		if( this.TinkerBellAdsCount == beforeServer.TinkerBellAdsCount )
			result.Remove( "TinkerBellAdsCount" ) ;
		if( this.AwakenGage == beforeServer.AwakenGage )
			result.Remove( "AwakenGage" ) ;
		// DateTime == compares only the tick count and ignores Kind. A deadline with the same
		// ticks but a different Kind is treated as unchanged and removed, while the same instant
		// held once as UTC and once as local time usually differs in ticks and is sent.
		if( this.DeadlineCashReward_1 == beforeServer.DeadlineCashReward_1 )
			result.Remove( "DeadlineCashReward_1" ) ;
		if( this.DeadlineCashReward_2 == beforeServer.DeadlineCashReward_2 )
			result.Remove( "DeadlineCashReward_2" ) ;
		if( this.DeadlineCashReward_3 == beforeServer.DeadlineCashReward_3 )
			result.Remove( "DeadlineCashReward_3" ) ;
		if( this.DeadlineCashReward_4 == beforeServer.DeadlineCashReward_4 )
			result.Remove( "DeadlineCashReward_4" ) ;
		if( this.DeadlineCashReward_5 == beforeServer.DeadlineCashReward_5 )
			result.Remove( "DeadlineCashReward_5" ) ;
		if( this.OneTimeEvents == beforeServer.OneTimeEvents )
			result.Remove( "OneTimeEvents" ) ;
		if( this.OneTimeCoupon == beforeServer.OneTimeCoupon )
			result.Remove( "OneTimeCoupon" ) ;
		// LastestUpdateTime is diffed like any other field. A new record takes it from the clock,
		// so a delta against a freshly constructed before usually includes it.
		if( this.LastestUpdateTime == beforeServer.LastestUpdateTime )
			result.Remove( "LastestUpdateTime" ) ;
		if( this.RebirthCount == beforeServer.RebirthCount )
			result.Remove( "RebirthCount" ) ;
		if( this.CanTakeRaidReward == beforeServer.CanTakeRaidReward )
			result.Remove( "CanTakeRaidReward" ) ;
		if( this.MiniGameMoney == beforeServer.MiniGameMoney )
			result.Remove( "MiniGameMoney" ) ;
		if( this.MemoryPiece == beforeServer.MemoryPiece )
			result.Remove( "MemoryPiece" ) ;
		if( this.RankingShopInfo == beforeServer.RankingShopInfo )
			result.Remove( "RankingShopInfo" ) ;
		if( this.CreateUserTime == beforeServer.CreateUserTime )
			result.Remove( "CreateUserTime" ) ;
		if( this.NewbiAttendPosition == beforeServer.NewbiAttendPosition )
			result.Remove( "NewbiAttendPosition" ) ;
		if( this.RaidRankRegisteType == beforeServer.RaidRankRegisteType )
			result.Remove( "RaidRankRegisteType" ) ;
		if( this.Reinforcement == beforeServer.Reinforcement )
			result.Remove( "Reinforcement" ) ;
		if( this.LimitCount == beforeServer.LimitCount )
			result.Remove( "LimitCount" ) ;
		// In C#, null == null is true and null differs from "", so a Comment that went from empty
		// to null is kept in the result.
		if( this.Comment == beforeServer.Comment )
			result.Remove( "Comment" ) ;
		if( this.DeviceId == beforeServer.DeviceId )
			result.Remove( "DeviceId" ) ;
		if( this.TranscendenceStone == beforeServer.TranscendenceStone )
			result.Remove( "TranscendenceStone" ) ;
		if( this.TranscendenceMission == beforeServer.TranscendenceMission )
			result.Remove( "TranscendenceMission" ) ;
		if( this.TranscendenceMissionv2 == beforeServer.TranscendenceMissionv2 )
			result.Remove( "TranscendenceMissionv2" ) ;
		if( this.AdventureCompleteTime1 == beforeServer.AdventureCompleteTime1 )
			result.Remove( "AdventureCompleteTime1" ) ;
		if( this.AdventureCompleteTime2 == beforeServer.AdventureCompleteTime2 )
			result.Remove( "AdventureCompleteTime2" ) ;
		if( this.AdventureCompleteTime3 == beforeServer.AdventureCompleteTime3 )
			result.Remove( "AdventureCompleteTime3" ) ;
		if( this.AdventureCompleteTime4 == beforeServer.AdventureCompleteTime4 )
			result.Remove( "AdventureCompleteTime4" ) ;
		if( this.AdventureCompleteTime5 == beforeServer.AdventureCompleteTime5 )
			result.Remove( "AdventureCompleteTime5" ) ;
		if( this.AdventureCompleteTime6 == beforeServer.AdventureCompleteTime6 )
			result.Remove( "AdventureCompleteTime6" ) ;
		if( this.AdventureCompleteTime7 == beforeServer.AdventureCompleteTime7 )
			result.Remove( "AdventureCompleteTime7" ) ;
		if( this.AdventureCompleteTime8 == beforeServer.AdventureCompleteTime8 )
			result.Remove( "AdventureCompleteTime8" ) ;
		if( this.AdventureCompleteTime9 == beforeServer.AdventureCompleteTime9 )
			result.Remove( "AdventureCompleteTime9" ) ;
		if( this.AdventureServantInfo1 == beforeServer.AdventureServantInfo1 )
			result.Remove( "AdventureServantInfo1" ) ;
		if( this.AdventureServantInfo2 == beforeServer.AdventureServantInfo2 )
			result.Remove( "AdventureServantInfo2" ) ;
		if( this.AdventureServantInfo3 == beforeServer.AdventureServantInfo3 )
			result.Remove( "AdventureServantInfo3" ) ;
		if( this.AdventureServantInfo4 == beforeServer.AdventureServantInfo4 )
			result.Remove( "AdventureServantInfo4" ) ;
		if( this.AdventureServantInfo5 == beforeServer.AdventureServantInfo5 )
			result.Remove( "AdventureServantInfo5" ) ;
		if( this.AdventureServantInfo6 == beforeServer.AdventureServantInfo6 )
			result.Remove( "AdventureServantInfo6" ) ;
		if( this.AdventureServantInfo7 == beforeServer.AdventureServantInfo7 )
			result.Remove( "AdventureServantInfo7" ) ;
		if( this.AdventureServantInfo8 == beforeServer.AdventureServantInfo8 )
			result.Remove( "AdventureServantInfo8" ) ;
		if( this.AdventureServantInfo9 == beforeServer.AdventureServantInfo9 )
			result.Remove( "AdventureServantInfo9" ) ;
		if( this.SummonGage == beforeServer.SummonGage )
			result.Remove( "SummonGage" ) ;
		if( this.GeneralPerpose1 == beforeServer.GeneralPerpose1 )
			result.Remove( "GeneralPerpose1" ) ;
		if( this.GeneralPerpose2 == beforeServer.GeneralPerpose2 )
			result.Remove( "GeneralPerpose2" ) ;
		if( this.Rune == beforeServer.Rune )
			result.Remove( "Rune" ) ;
		if( this.GuideRead1 == beforeServer.GuideRead1 )
			result.Remove( "GuideRead1" ) ;
		if( this.GuideRead2 == beforeServer.GuideRead2 )
			result.Remove( "GuideRead2" ) ;
		if( this.GuideRead3 == beforeServer.GuideRead3 )
			result.Remove( "GuideRead3" ) ;
		if( this.GuideRead4 == beforeServer.GuideRead4 )
			result.Remove( "GuideRead4" ) ;
		if( this.GuideRead5 == beforeServer.GuideRead5 )
			result.Remove( "GuideRead5" ) ;
		if( this.GuideReward1 == beforeServer.GuideReward1 )
			result.Remove( "GuideReward1" ) ;
		if( this.GuideReward2 == beforeServer.GuideReward2 )
			result.Remove( "GuideReward2" ) ;
		if( this.GuideReward3 == beforeServer.GuideReward3 )
			result.Remove( "GuideReward3" ) ;
		if( this.GuideReward4 == beforeServer.GuideReward4 )
			result.Remove( "GuideReward4" ) ;
		if( this.GuideReward5 == beforeServer.GuideReward5 )
			result.Remove( "GuideReward5" ) ;
		if( this.ServantRaidHighestDamage == beforeServer.ServantRaidHighestDamage )
			result.Remove( "ServantRaidHighestDamage" ) ;
		if( this.ServantRaidBestClearTime == beforeServer.ServantRaidBestClearTime )
			result.Remove( "ServantRaidBestClearTime" ) ;
		if( this.AncientRune == beforeServer.AncientRune )
			result.Remove( "AncientRune" ) ;
		if( this.Sapphire == beforeServer.Sapphire )
			result.Remove( "Sapphire" ) ;
		if( this.ForTempEvent == beforeServer.ForTempEvent )
			result.Remove( "ForTempEvent" ) ;
		if( this.ForTempEvent2 == beforeServer.ForTempEvent2 )
			result.Remove( "ForTempEvent2" ) ;
		if( this.ServantPotion == beforeServer.ServantPotion )
			result.Remove( "ServantPotion" ) ;
		if( this.StarDust == beforeServer.StarDust )
			result.Remove( "StarDust" ) ;
		if( this.Wealth == beforeServer.Wealth )
			result.Remove( "Wealth" ) ;
		if( this.Buff1 == beforeServer.Buff1 )
			result.Remove( "Buff1" ) ;
		if( this.Buff2 == beforeServer.Buff2 )
			result.Remove( "Buff2" ) ;
		if( this.Buff3 == beforeServer.Buff3 )
			result.Remove( "Buff3" ) ;
		if( this.Buff4 == beforeServer.Buff4 )
			result.Remove( "Buff4" ) ;
		if( this.Buff5 == beforeServer.Buff5 )
			result.Remove( "Buff5" ) ;
		if( this.Buff6 == beforeServer.Buff6 )
			result.Remove( "Buff6" ) ;
		if( this.TutorialProgress == beforeServer.TutorialProgress )
			result.Remove( "TutorialProgress" ) ;
		if( this.GoodsInfo == beforeServer.GoodsInfo )
			result.Remove( "GoodsInfo" ) ;
		if( this.MissionPoint == beforeServer.MissionPoint )
			result.Remove( "MissionPoint" ) ;
		if( this.SealedCrystal == beforeServer.SealedCrystal )
			result.Remove( "SealedCrystal" ) ;
		if( this.GuardianSoul == beforeServer.GuardianSoul )
			result.Remove( "GuardianSoul" ) ;
		if( this.ForTempEvent3 == beforeServer.ForTempEvent3 )
			result.Remove( "ForTempEvent3" ) ;
		if( this.ForTempEvent4 == beforeServer.ForTempEvent4 )
			result.Remove( "ForTempEvent4" ) ;
		if( this.MiniGameCount == beforeServer.MiniGameCount )
			result.Remove( "MiniGameCount" ) ;
		if( this.MiniGameScore == beforeServer.MiniGameScore )
			result.Remove( "MiniGameScore" ) ;
		if( this.LastAcquirePushMsgTime == beforeServer.LastAcquirePushMsgTime )
			result.Remove( "LastAcquirePushMsgTime" ) ;
		if( this.AnotherMomentum == beforeServer.AnotherMomentum )
			result.Remove( "AnotherMomentum" ) ;
		if( this.CostumePiece == beforeServer.CostumePiece )
			result.Remove( "CostumePiece" ) ;
		// The twelve gacha slots are compared one by one, so a change made through SetGachaInfo(7,
		// ...) sends only GachaInfo7.
		if( this.GachaInfo1 == beforeServer.GachaInfo1 )
			result.Remove( "GachaInfo1" ) ;
		if( this.GachaInfo2 == beforeServer.GachaInfo2 )
			result.Remove( "GachaInfo2" ) ;
		if( this.GachaInfo3 == beforeServer.GachaInfo3 )
			result.Remove( "GachaInfo3" ) ;
		if( this.GachaInfo4 == beforeServer.GachaInfo4 )
			result.Remove( "GachaInfo4" ) ;
		if( this.GachaInfo5 == beforeServer.GachaInfo5 )
			result.Remove( "GachaInfo5" ) ;
		if( this.GachaInfo6 == beforeServer.GachaInfo6 )
			result.Remove( "GachaInfo6" ) ;
		if( this.GachaInfo7 == beforeServer.GachaInfo7 )
			result.Remove( "GachaInfo7" ) ;
		if( this.GachaInfo8 == beforeServer.GachaInfo8 )
			result.Remove( "GachaInfo8" ) ;
		if( this.GachaInfo9 == beforeServer.GachaInfo9 )
			result.Remove( "GachaInfo9" ) ;
		if( this.GachaInfo10 == beforeServer.GachaInfo10 )
			result.Remove( "GachaInfo10" ) ;
		if( this.GachaInfo11 == beforeServer.GachaInfo11 )
			result.Remove( "GachaInfo11" ) ;
		if( this.GachaInfo12 == beforeServer.GachaInfo12 )
			result.Remove( "GachaInfo12" ) ;
		if( this.MonthlyPackage1 == beforeServer.MonthlyPackage1 )
			result.Remove( "MonthlyPackage1" ) ;
		if( this.MonthlyPackage2 == beforeServer.MonthlyPackage2 )
			result.Remove( "MonthlyPackage2" ) ;
		if( this.MonthlyPackage3 == beforeServer.MonthlyPackage3 )
			result.Remove( "MonthlyPackage3" ) ;
			// When no listed field differs, the returned object holds none of the listed names.
			// SetChangeDatas given such an object changes none of them.
			return result ;
		}
		/// <summary>
		/// Applies a delta such as GetChangeDatas produces. Every key present in changeData
		/// overwrites its field, and every absent key leaves its field untouched. Applying a
		/// before-to-after delta to a copy of before therefore makes the copy's listed fields equal
		/// those of after. No policy is consulted, and UserId is overwritten like the others when
		/// present. A null changeData throws NullReferenceException at the first lookup.
		/// </summary>
		public override void SetChangeDatas( JObject changeData )
		{
			// GetValue with a StringComparison tries an exact name match first, then a match under
			// the given comparison, so a key spelt "userid" also sets UserId. It returns null only
			// when no property matches. Each key is looked up twice, once for the test and once
			// for the read.
			if( null != changeData.GetValue( "UserId", StringComparison.CurrentCultureIgnoreCase ) )
			this.UserId = ( string)changeData.GetValue( "UserId", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "NickName", StringComparison.CurrentCultureIgnoreCase ) )
			this.NickName = ( string)changeData.GetValue( "NickName", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Email", StringComparison.CurrentCultureIgnoreCase ) )
			this.Email = ( string)changeData.GetValue( "Email", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AccessToken", StringComparison.CurrentCultureIgnoreCase ) )
			this.AccessToken = ( string)changeData.GetValue( "AccessToken", StringComparison.CurrentCultureIgnoreCase ) ;
			// Enum fields are read by casting the token to int and then to the enum type, so the
			// JSON must hold an integer; a member name as a string makes the cast throw. Any
			// integer is accepted, even one that no enum member has.
			if( null != changeData.GetValue( "UserState", StringComparison.CurrentCultureIgnoreCase ) )
			this.UserState = ( T.Server.UserState)( int)changeData.GetValue( "UserState", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Country", StringComparison.CurrentCultureIgnoreCase ) )
			this.Country = ( T.Option.Country)( int)changeData.GetValue( "Country", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuardianOrderIndex", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuardianOrderIndex = ( int)changeData.GetValue( "GuardianOrderIndex", StringComparison.CurrentCultureIgnoreCase ) ;
			// A JSON null passes the null test above, because GetValue returns a token rather than
			// a C# null. Value-type casts such as this DateTime one then throw, while string casts
			// yield null.
			if( null != changeData.GetValue( "AdsDailyTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdsDailyTime = ( System.DateTime)changeData.GetValue( "AdsDailyTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DayTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.DayTime = ( System.DateTime)changeData.GetValue( "DayTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "LoginTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.LoginTime = ( System.DateTime)changeData.GetValue( "LoginTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AttendPosition", StringComparison.CurrentCultureIgnoreCase ) )
			this.AttendPosition = ( int)changeData.GetValue( "AttendPosition", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RaidAccept", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidAccept = ( int)changeData.GetValue( "RaidAccept", StringComparison.CurrentCultureIgnoreCase ) ;
			// RaidTapCount is read with an Int64 cast matching its declared type, so a value above
			// Int32.MaxValue, such as 3000000000, comes through intact.
			if( null != changeData.GetValue( "RaidTapCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidTapCount = ( System.Int64)changeData.GetValue( "RaidTapCount", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "HighestClearStage", StringComparison.CurrentCultureIgnoreCase ) )
			this.HighestClearStage = ( int)changeData.GetValue( "HighestClearStage", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RaidHighestDamage", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidHighestDamage = ( System.Int64)changeData.GetValue( "RaidHighestDamage", StringComparison.CurrentCultureIgnoreCase ) ;
			// The Single cast converts whatever JSON number is present to float, so a double with
			// more precision is rounded to the nearest float.
			if( null != changeData.GetValue( "RaidBestClearTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidBestClearTime = ( System.Single)changeData.GetValue( "RaidBestClearTime", StringComparison.CurrentCultureIgnoreCase ) ;
			// If any cast in this method throws, fields read before it keep their new values and
			// fields after it are not applied. A bad token therefore leaves the record partly
			// updated.
			if( null != changeData.GetValue( "RaidDailyReset", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidDailyReset = ( bool)changeData.GetValue( "RaidDailyReset", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RaidSeasonReward", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidSeasonReward = ( bool)changeData.GetValue( "RaidSeasonReward", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DailyMissionReset", StringComparison.CurrentCultureIgnoreCase ) )
			this.DailyMissionReset = ( bool)changeData.GetValue( "DailyMissionReset", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "FreeAdsCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.FreeAdsCount = ( int)changeData.GetValue( "FreeAdsCount", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "TinkerBellAdsCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.TinkerBellAdsCount = ( int)changeData.GetValue( "TinkerBellAdsCount", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AwakenGage", StringComparison.CurrentCultureIgnoreCase ) )
			this.AwakenGage = ( int)changeData.GetValue( "AwakenGage", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeadlineCashReward_1", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeadlineCashReward_1 = ( System.DateTime)changeData.GetValue( "DeadlineCashReward_1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeadlineCashReward_2", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeadlineCashReward_2 = ( System.DateTime)changeData.GetValue( "DeadlineCashReward_2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeadlineCashReward_3", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeadlineCashReward_3 = ( System.DateTime)changeData.GetValue( "DeadlineCashReward_3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeadlineCashReward_4", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeadlineCashReward_4 = ( System.DateTime)changeData.GetValue( "DeadlineCashReward_4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeadlineCashReward_5", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeadlineCashReward_5 = ( System.DateTime)changeData.GetValue( "DeadlineCashReward_5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "OneTimeEvents", StringComparison.CurrentCultureIgnoreCase ) )
			this.OneTimeEvents = ( int)changeData.GetValue( "OneTimeEvents", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "OneTimeCoupon", StringComparison.CurrentCultureIgnoreCase ) )
			this.OneTimeCoupon = ( int)changeData.GetValue( "OneTimeCoupon", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "LastestUpdateTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.LastestUpdateTime = ( System.DateTime)changeData.GetValue( "LastestUpdateTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RebirthCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.RebirthCount = ( int)changeData.GetValue( "RebirthCount", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "CanTakeRaidReward", StringComparison.CurrentCultureIgnoreCase ) )
			this.CanTakeRaidReward = ( int)changeData.GetValue( "CanTakeRaidReward", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MiniGameMoney", StringComparison.CurrentCultureIgnoreCase ) )
			this.MiniGameMoney = ( int)changeData.GetValue( "MiniGameMoney", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MemoryPiece", StringComparison.CurrentCultureIgnoreCase ) )
			this.MemoryPiece = ( int)changeData.GetValue( "MemoryPiece", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RankingShopInfo", StringComparison.CurrentCultureIgnoreCase ) )
			this.RankingShopInfo = ( int)changeData.GetValue( "RankingShopInfo", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "CreateUserTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.CreateUserTime = ( System.DateTime)changeData.GetValue( "CreateUserTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "NewbiAttendPosition", StringComparison.CurrentCultureIgnoreCase ) )
			this.NewbiAttendPosition = ( int)changeData.GetValue( "NewbiAttendPosition", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "RaidRankRegisteType", StringComparison.CurrentCultureIgnoreCase ) )
			this.RaidRankRegisteType = ( T.Server.RaidRankRegisteType)( int)changeData.GetValue( "RaidRankRegisteType", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Reinforcement", StringComparison.CurrentCultureIgnoreCase ) )
			this.Reinforcement = ( int)changeData.GetValue( "Reinforcement", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "LimitCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.LimitCount = ( int)changeData.GetValue( "LimitCount", StringComparison.CurrentCultureIgnoreCase ) ;
			// Comment takes the token's text. A JSON null arrives as null, not as an empty string,
			// so the field can become null even though the constructor never sets one.
			if( null != changeData.GetValue( "Comment", StringComparison.CurrentCultureIgnoreCase ) )
			this.Comment = ( string)changeData.GetValue( "Comment", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "DeviceId", StringComparison.CurrentCultureIgnoreCase ) )
			this.DeviceId = ( string)changeData.GetValue( "DeviceId", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "TranscendenceStone", StringComparison.CurrentCultureIgnoreCase ) )
			this.TranscendenceStone = ( int)changeData.GetValue( "TranscendenceStone", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "TranscendenceMission", StringComparison.CurrentCultureIgnoreCase ) )
			this.TranscendenceMission = ( int)changeData.GetValue( "TranscendenceMission", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "TranscendenceMissionv2", StringComparison.CurrentCultureIgnoreCase ) )
			this.TranscendenceMissionv2 = ( System.Int64)changeData.GetValue( "TranscendenceMissionv2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime1", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime1 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime2", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime2 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime3", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime3 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime4", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime4 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime5", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime5 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime6", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime6 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime6", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime7", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime7 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime7", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime8", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime8 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime8", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureCompleteTime9", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureCompleteTime9 = ( System.DateTime)changeData.GetValue( "AdventureCompleteTime9", StringComparison.CurrentCultureIgnoreCase ) ;
			// The servant info slots are read with Int64 casts, independently of the completion
			// times above. A delta carrying only AdventureServantInfo4 leaves
			// AdventureCompleteTime4 as it was.
			if( null != changeData.GetValue( "AdventureServantInfo1", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo1 = ( System.Int64)changeData.GetValue( "AdventureServantInfo1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo2", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo2 = ( System.Int64)changeData.GetValue( "AdventureServantInfo2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo3", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo3 = ( System.Int64)changeData.GetValue( "AdventureServantInfo3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo4", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo4 = ( System.Int64)changeData.GetValue( "AdventureServantInfo4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo5", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo5 = ( System.Int64)changeData.GetValue( "AdventureServantInfo5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo6", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo6 = ( System.Int64)changeData.GetValue( "AdventureServantInfo6", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo7", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo7 = ( System.Int64)changeData.GetValue( "AdventureServantInfo7", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo8", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo8 = ( System.Int64)changeData.GetValue( "AdventureServantInfo8", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AdventureServantInfo9", StringComparison.CurrentCultureIgnoreCase ) )
			this.AdventureServantInfo9 = ( System.Int64)changeData.GetValue( "AdventureServantInfo9", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "SummonGage", StringComparison.CurrentCultureIgnoreCase ) )
			this.SummonGage = ( int)changeData.GetValue( "SummonGage", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GeneralPerpose1", StringComparison.CurrentCultureIgnoreCase ) )
			this.GeneralPerpose1 = ( int)changeData.GetValue( "GeneralPerpose1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GeneralPerpose2", StringComparison.CurrentCultureIgnoreCase ) )
			this.GeneralPerpose2 = ( int)changeData.GetValue( "GeneralPerpose2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Rune", StringComparison.CurrentCultureIgnoreCase ) )
			this.Rune = ( int)changeData.GetValue( "Rune", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideRead1", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideRead1 = ( int)changeData.GetValue( "GuideRead1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideRead2", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideRead2 = ( int)changeData.GetValue( "GuideRead2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideRead3", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideRead3 = ( int)changeData.GetValue( "GuideRead3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideRead4", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideRead4 = ( int)changeData.GetValue( "GuideRead4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideRead5", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideRead5 = ( int)changeData.GetValue( "GuideRead5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideReward1", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideReward1 = ( int)changeData.GetValue( "GuideReward1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideReward2", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideReward2 = ( int)changeData.GetValue( "GuideReward2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideReward3", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideReward3 = ( int)changeData.GetValue( "GuideReward3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideReward4", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideReward4 = ( int)changeData.GetValue( "GuideReward4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuideReward5", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuideReward5 = ( int)changeData.GetValue( "GuideReward5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ServantRaidHighestDamage", StringComparison.CurrentCultureIgnoreCase ) )
			this.ServantRaidHighestDamage = ( System.Int64)changeData.GetValue( "ServantRaidHighestDamage", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ServantRaidBestClearTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.ServantRaidBestClearTime = ( System.Single)changeData.GetValue( "ServantRaidBestClearTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AncientRune", StringComparison.CurrentCultureIgnoreCase ) )
			this.AncientRune = ( int)changeData.GetValue( "AncientRune", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Sapphire", StringComparison.CurrentCultureIgnoreCase ) )
			this.Sapphire = ( int)changeData.GetValue( "Sapphire", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ForTempEvent", StringComparison.CurrentCultureIgnoreCase ) )
			this.ForTempEvent = ( int)changeData.GetValue( "ForTempEvent", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ForTempEvent2", StringComparison.CurrentCultureIgnoreCase ) )
			this.ForTempEvent2 = ( int)changeData.GetValue( "ForTempEvent2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ServantPotion", StringComparison.CurrentCultureIgnoreCase ) )
			this.ServantPotion = ( int)changeData.GetValue( "ServantPotion", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "StarDust", StringComparison.CurrentCultureIgnoreCase ) )
			this.StarDust = ( int)changeData.GetValue( "StarDust", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Wealth", StringComparison.CurrentCultureIgnoreCase ) )
			this.Wealth = ( int)changeData.GetValue( "Wealth", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff1", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff1 = ( System.DateTime)changeData.GetValue( "Buff1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff2", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff2 = ( System.DateTime)changeData.GetValue( "Buff2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff3", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff3 = ( System.DateTime)changeData.GetValue( "Buff3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff4", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff4 = ( System.DateTime)changeData.GetValue( "Buff4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff5", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff5 = ( System.DateTime)changeData.GetValue( "Buff5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "Buff6", StringComparison.CurrentCultureIgnoreCase ) )
			this.Buff6 = ( System.DateTime)changeData.GetValue( "Buff6", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "TutorialProgress", StringComparison.CurrentCultureIgnoreCase ) )
			this.TutorialProgress = ( int)changeData.GetValue( "TutorialProgress", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GoodsInfo", StringComparison.CurrentCultureIgnoreCase ) )
			this.GoodsInfo = ( int)changeData.GetValue( "GoodsInfo", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MissionPoint", StringComparison.CurrentCultureIgnoreCase ) )
			this.MissionPoint = ( int)changeData.GetValue( "MissionPoint", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "SealedCrystal", StringComparison.CurrentCultureIgnoreCase ) )
			this.SealedCrystal = ( int)changeData.GetValue( "SealedCrystal", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GuardianSoul", StringComparison.CurrentCultureIgnoreCase ) )
			this.GuardianSoul = ( int)changeData.GetValue( "GuardianSoul", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ForTempEvent3", StringComparison.CurrentCultureIgnoreCase ) )
			this.ForTempEvent3 = ( int)changeData.GetValue( "ForTempEvent3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "ForTempEvent4", StringComparison.CurrentCultureIgnoreCase ) )
			this.ForTempEvent4 = ( int)changeData.GetValue( "ForTempEvent4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MiniGameCount", StringComparison.CurrentCultureIgnoreCase ) )
			this.MiniGameCount = ( int)changeData.GetValue( "MiniGameCount", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MiniGameScore", StringComparison.CurrentCultureIgnoreCase ) )
			this.MiniGameScore = ( int)changeData.GetValue( "MiniGameScore", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "LastAcquirePushMsgTime", StringComparison.CurrentCultureIgnoreCase ) )
			this.LastAcquirePushMsgTime = ( int)changeData.GetValue( "LastAcquirePushMsgTime", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "AnotherMomentum", StringComparison.CurrentCultureIgnoreCase ) )
			this.AnotherMomentum = ( int)changeData.GetValue( "AnotherMomentum", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "CostumePiece", StringComparison.CurrentCultureIgnoreCase ) )
			this.CostumePiece = ( int)changeData.GetValue( "CostumePiece", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo1", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo1 = ( int)changeData.GetValue( "GachaInfo1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo2", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo2 = ( int)changeData.GetValue( "GachaInfo2", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo3", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo3 = ( int)changeData.GetValue( "GachaInfo3", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo4", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo4 = ( int)changeData.GetValue( "GachaInfo4", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo5", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo5 = ( int)changeData.GetValue( "GachaInfo5", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo6", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo6 = ( int)changeData.GetValue( "GachaInfo6", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo7", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo7 = ( int)changeData.GetValue( "GachaInfo7", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo8", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo8 = ( int)changeData.GetValue( "GachaInfo8", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo9", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo9 = ( int)changeData.GetValue( "GachaInfo9", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo10", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo10 = ( int)changeData.GetValue( "GachaInfo10", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo11", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo11 = ( int)changeData.GetValue( "GachaInfo11", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "GachaInfo12", StringComparison.CurrentCultureIgnoreCase ) )
			this.GachaInfo12 = ( int)changeData.GetValue( "GachaInfo12", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MonthlyPackage1", StringComparison.CurrentCultureIgnoreCase ) )
			this.MonthlyPackage1 = ( System.DateTime)changeData.GetValue( "MonthlyPackage1", StringComparison.CurrentCultureIgnoreCase ) ;
			if( null != changeData.GetValue( "MonthlyPackage2", StringComparison.CurrentCultureIgnoreCase ) )
			this.MonthlyPackage2 = ( System.DateTime)changeData.GetValue( "MonthlyPackage2", StringComparison.CurrentCultureIgnoreCase ) ;
			// MonthlyPackage3 is the last key read. Keys in changeData that match no name here are
			// ignored without error.
			if( null != changeData.GetValue( "MonthlyPackage3", StringComparison.CurrentCultureIgnoreCase ) )
			this.MonthlyPackage3 = ( System.DateTime)changeData.GetValue( "MonthlyPackage3", StringComparison.CurrentCultureIgnoreCase ) ;
		}
		
		/// <summary>
		/// Maps a 1-based slot number to the matching AdventureCompleteTime property; index 3
		/// returns AdventureCompleteTime3. An index of 0, a negative one or anything above 9
		/// returns C.Time.BeginTime, the value an untouched slot holds, so the result alone cannot
		/// tell a bad index from an unset slot.
		/// </summary>
		public DateTime GetAdventureCompleteTime( int index )
		{
			switch( index )
			{
			case 1: return this.AdventureCompleteTime1 ;
			case 2: return this.AdventureCompleteTime2 ;
			case 3: return this.AdventureCompleteTime3 ;
			case 4: return this.AdventureCompleteTime4 ;
			case 5: return this.AdventureCompleteTime5 ;
			case 6: return this.AdventureCompleteTime6 ;
			case 7: return this.AdventureCompleteTime7 ;
			case 8: return this.AdventureCompleteTime8 ;
			case 9: return this.AdventureCompleteTime9 ;
			default: return C.Time.BeginTime ;
			}
		}
		
		/// <summary>
		/// Writes value into slot index for 1 to 9. Any other index matches no case, and the call
		/// does nothing without error. A real write makes the next GetChangeDatas against an older
		/// snapshot include that slot's property.
		/// </summary>
		public void SetAdventureCompleteTime( int index, DateTime value )
		{
			switch( index )
			{
			case 1: this.AdventureCompleteTime1 = value ; break;
			case 2: this.AdventureCompleteTime2 = value ; break;
			case 3: this.AdventureCompleteTime3 = value ; break;
			case 4: this.AdventureCompleteTime4 = value ; break;
			case 5: this.AdventureCompleteTime5 = value ; break;
			case 6: this.AdventureCompleteTime6 = value ; break;
			case 7: this.AdventureCompleteTime7 = value ; break;
			case 8: this.AdventureCompleteTime8 = value ; break;
			case 9: this.AdventureCompleteTime9 = value ; break;
			}
		}
		
		/// <summary>
		/// Returns the Int64 servant info for slots 1 to 9, and 0 for any other index, which is
		/// also the constructor's start value for every slot.
		/// </summary>
		public long GetAdventureServantInfo( int index )
		{
			switch( index )
			{
			case 1: return this.AdventureServantInfo1 ;
			case 2: return this.AdventureServantInfo2 ;
			case 3: return this.AdventureServantInfo3 ;
			case 4: return this.AdventureServantInfo4 ;
			case 5: return this.AdventureServantInfo5 ;
			case 6: return this.AdventureServantInfo6 ;
			case 7: return this.AdventureServantInfo7 ;
			case 8: return this.AdventureServantInfo8 ;
			case 9: return this.AdventureServantInfo9 ;
			default: return 0 ;
			}
		}
		
		/// <summary>
		/// Sets slots 1 to 9 and ignores other indices without error; SetAdventureServantInfo(10,
		/// 5) leaves the record unchanged.
		/// </summary>
		public void SetAdventureServantInfo( int index, long value )
		{
			switch( index )
			{
			case 1: this.AdventureServantInfo1 = value ; break;
			case 2: this.AdventureServantInfo2 = value ; break;
			case 3: this.AdventureServantInfo3 = value ; break;
			case 4: this.AdventureServantInfo4 = value ; break;
			case 5: this.AdventureServantInfo5 = value ; break;
			case 6: this.AdventureServantInfo6 = value ; break;
			case 7: this.AdventureServantInfo7 = value ; break;
			case 8: this.AdventureServantInfo8 = value ; break;
			case 9: this.AdventureServantInfo9 = value ; break;
			}
		}
		
		/// <summary>
		/// Returns GuideRead for slots 1 to 5 and 0 otherwise; index 6 returns 0 rather than
		/// failing.
		/// </summary>
		public int GetGuideRead( int index )
		{
			switch( index )
			{
			case 1: return this.GuideRead1 ;
			case 2: return this.GuideRead2 ;
			case 3: return this.GuideRead3 ;
			case 4: return this.GuideRead4 ;
			case 5: return this.GuideRead5 ;
			default: return 0 ;
			}
		}
		
		/// <summary>
		/// Sets GuideRead slots 1 to 5; other indices are dropped without error.
		/// </summary>
		public void SetGuideRead( int index, int value )
		{
			switch( index )
			{
			case 1: this.GuideRead1 = value ; break;
			case 2: this.GuideRead2 = value ; break;
			case 3: this.GuideRead3 = value ; break;
			case 4: this.GuideRead4 = value ; break;
			case 5: this.GuideRead5 = value ; break;
			}
		}
		
		/// <summary>
		/// Same mapping as GetGuideRead, but over the GuideReward fields. The two groups use the
		/// same slot numbers but are separate fields.
		/// </summary>
		public int GetGuideReward( int index )
		{
			switch( index )
			{
			case 1: return this.GuideReward1 ;
			case 2: return this.GuideReward2 ;
			case 3: return this.GuideReward3 ;
			case 4: return this.GuideReward4 ;
			case 5: return this.GuideReward5 ;
			default: return 0 ;
			}
		}
		
		/// <summary>
		/// Sets GuideReward slots 1 to 5; an out-of-range index writes nothing.
		/// </summary>
		public void SetGuideReward( int index, int value )
		{
			switch( index )
			{
			case 1: this.GuideReward1 = value ; break;
			case 2: this.GuideReward2 = value ; break;
			case 3: this.GuideReward3 = value ; break;
			case 4: this.GuideReward4 = value ; break;
			case 5: this.GuideReward5 = value ; break;
			}
		}
		
		/// <summary>
		/// Returns the DateTime held in Buff slots 1 to 6, and C.Time.BeginTime for any other
		/// index, matching the start value of an unused slot.
		/// </summary>
		public DateTime GetBuff( int index )
		{
			switch( index )
			{
			case 1: return this.Buff1 ;
			case 2: return this.Buff2 ;
			case 3: return this.Buff3 ;
			case 4: return this.Buff4 ;
			case 5: return this.Buff5 ;
			case 6: return this.Buff6 ;
			default: return C.Time.BeginTime ;
			}
		}
		
		/// <summary>
		/// Writes Buff slots 1 to 6; an index of 0 or 7 is ignored without error.
		/// </summary>
		public void SetBuff( int index, DateTime value )
		{
			switch( index )
			{
			case 1: this.Buff1 = value ; break;
			case 2: this.Buff2 = value ; break;
			case 3: this.Buff3 = value ; break;
			case 4: this.Buff4 = value ; break;
			case 5: this.Buff5 = value ; break;
			case 6: this.Buff6 = value ; break;
			}
		}
		
		/// <summary>
		/// Returns gacha slots 1 to 12 and 0 otherwise. For example, GetGachaInfo(12) reads
		/// GachaInfo12, while GetGachaInfo(13) returns 0.
		/// </summary>
		public int GetGachaInfo( int index )
		{
			switch( index )
			{
			case 1: return this.GachaInfo1 ;
			case 2: return this.GachaInfo2 ;
			case 3: return this.GachaInfo3 ;
			case 4: return this.GachaInfo4 ;
			case 5: return this.GachaInfo5 ;
			case 6: return this.GachaInfo6 ;
			case 7: return this.GachaInfo7 ;
			case 8: return this.GachaInfo8 ;
			case 9: return this.GachaInfo9 ;
			case 10: return this.GachaInfo10 ;
			case 11: return this.GachaInfo11 ;
			case 12: return this.GachaInfo12 ;
			default: return 0 ;
			}
		}
		
		/// <summary>
		/// Sets gacha slots 1 to 12; other indices write nothing.
		/// </summary>
		public void SetGachaInfo( int index, int value )
		{
			switch( index )
			{
			case 1: this.GachaInfo1 = value ; break;
			case 2: this.GachaInfo2 = value ; break;
			case 3: this.GachaInfo3 = value ; break;
			case 4: this.GachaInfo4 = value ; break;
			case 5: this.GachaInfo5 = value ; break;
			case 6: this.GachaInfo6 = value ; break;
			case 7: this.GachaInfo7 = value ; break;
			case 8: this.GachaInfo8 = value ; break;
			case 9: this.GachaInfo9 = value ; break;
			case 10: this.GachaInfo10 = value ; break;
			case 11: this.GachaInfo11 = value ; break;
			case 12: this.GachaInfo12 = value ; break;
			}
		}
		
		/// <summary>
		/// Same mapping for the three monthly package times. The return after the switch gives
		/// C.Time.BeginTime for any index outside 1 to 3, as the default cases do in the other
		/// getters.
		/// </summary>
		public DateTime GetMonthlyPackage( int index )
		{
			switch( index )
			{
			case 1: return this.MonthlyPackage1 ;
			case 2: return this.MonthlyPackage2 ;
			case 3: return this.MonthlyPackage3 ;
			}
			return C.Time.BeginTime ;
		}
		
		/// <summary>
		/// Sets monthly package slots 1 to 3; other indices are ignored.
		/// </summary>
		public void SetMonthlyPackage( int index, DateTime value )
		{
			switch( index )
			{
			case 1: this.MonthlyPackage1 = value ; break;
			case 2: this.MonthlyPackage2 = value ; break;
			case 3: this.MonthlyPackage3 = value ; break;
			}
		}
		
		/// <summary>
		/// Tests the bit for oneTimeEvent in OneTimeEvents. Enum value n selects the flag 2 to the
		/// power n-1. For n = 3 the flag is 4, so OneTimeEvents = 5 (bits 0 and 2) gives true and
		/// OneTimeEvents = 2 gives false. For n = 0, Math.Pow returns 0.5, which truncates to a
		/// flag of 0, so the result is false.
		/// </summary>
		public bool IsParticipateOneEvent( T.Server.OneTimeEvent oneTimeEvent )
		{
			// Math.Pow works in double. The cast back to int is exact for exponents 0 to 30, the
			// flags 1 through 1073741824.
			int flag = (int)Math.Pow( 2, (int)oneTimeEvent - 1 ) ;
			// The AND is non-zero exactly when the bit is set, and comparing with 0 and then with
			// false turns that into true.
			var isParticipate = ( 0 == ( this.OneTimeEvents & flag ) ) == false ;
			return isParticipate ;
		}
	
		/// <summary>
		/// Sets or clears the flag for oneTimeEvent through Utl.Number.AddFlag or RemoveFlag,
		/// passing the enum value minus one, the same offset IsParticipateOneEvent uses as its
		/// exponent. The returned int replaces the whole field, so a change to any one flag puts
		/// OneTimeEvents in the next delta.
		/// </summary>
		public void SetOneTimeEvent( T.Server.OneTimeEvent oneTimeEvent, bool rhs )
		{
			if( rhs )
				this.OneTimeEvents = Utl.Number.AddFlag( this.OneTimeEvents, (int)oneTimeEvent - 1 ) ;
			else
				this.OneTimeEvents = Utl.Number.RemoveFlag( this.OneTimeEvents, (int)oneTimeEvent - 1 ) ;
		}


		/// <summary>
		/// Tests the bit for oneTimeCoupon in OneTimeCoupon. Enum value n selects the flag 2 to the
		/// power n-1, the same offset SetOneTimeCoupon uses, and a value of 0 always gives false.
		/// </summary>
		public bool IsParticipateOneCoupon( T.Server.OneTimeCoupon oneTimeCoupon )
		{
			return Utl.Number.IsFlagTrue( this.OneTimeCoupon, (int)oneTimeCoupon ) ;
		}

		/// <summary>
		/// Sets or clears a coupon flag through Utl.Number.AddFlag or RemoveFlag, passing the enum
		/// value minus one, and stores the returned int. A change here makes OneTimeCoupon appear
		/// in the next delta.
		/// </summary>
		public void SetOneTimeCoupon( T.Server.OneTimeCoupon oneTimeCoupon, bool rhs )
		{
			if( rhs )
				this.OneTimeCoupon = Utl.Number.AddFlag( this.OneTimeCoupon, (int)oneTimeCoupon - 1 ) ;
			else
				this.OneTimeCoupon = Utl.Number.RemoveFlag( this.OneTimeCoupon, (int)oneTimeCoupon - 1 ) ;
		}
		/// <summary>
		/// Judges difference by GuardianOrderIndex alone. changed starts false, and the single
		/// Utl.Common.IsDifference call is the only place it can be set, so no other field affects
		/// the result. A null rhs throws NullReferenceException when its GuardianOrderIndex is
		/// read.
		/// </summary>
		public bool IsDifference( Server rhs )
		{
			var changed = false ;
			Utl.Common.IsDifference( this.GuardianOrderIndex, rhs.GuardianOrderIndex, ref changed ) ;
			
			return changed ;
		}
		/// <summary>
		/// Adds nothing of its own and only forwards checkRaw to the base implementation, so none
		/// of this class's fields are examined here.
		/// </summary>
		public override void GetDifferenceMemberNames( IBsData checkRaw )		{
			base.GetDifferenceMemberNames( checkRaw ) ;
		}
	}
}
