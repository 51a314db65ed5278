/*
 * Keeps one user's mailbox as sixty numbered slots. Each slot is spread across three parallel
 * properties: a message id, a remaining count and a take time. The id NotExistMsgId marks an empty
 * slot. Zero-based index accessors map a slot number to those properties, and the decoding, expiry
 * and cleanup methods all go through them. Assign copies from another Post by policy.
 * GetChangeDatas builds a JSON object of only the properties that differ from an earlier snapshot,
 * and SetChangeDatas applies such an object back. CheckMsg empties slots whose count ran out or
 * whose deadline has passed, the deadline being the take time plus the lifetime coded in the id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;

namespace T.Ud
{

    /// <summary>
    /// Holds the slot data for one UserId. Every slot number n from 1 to 60 owns the trio MsgIdn,
    /// MsgCountn and MsgTakeTimen. Code that touches a slot should change all three together, as
    /// the constructor and CheckMsg do. The expiry math reads the id and the time of the same slot,
    /// and a count under 1 on its own is enough for CheckMsg to clear the slot. The class is
    /// sealed, so the overrides below decide how copying, diffing and applying changes work for
    /// this type.
    /// </summary>
    public sealed class Post : IBsData
    {
        /// <summary>
        /// Passes Kind.Ud_Post to the base constructor, then puts every slot into its empty state.
        /// That is the same state CheckMsg writes when it clears a slot. So a fresh Post and a Post
        /// whose slots have all been cleared hold equal values for every slot property
        /// GetChangeDatas compares. A diff between the two can then differ only in UserId.
        /// </summary>
        public Post() : base(Kind.Ud_Post) {
            // UserId starts empty here. Only Assign under Full or OnlyClientSync, or a change set
            // that carries a UserId key, gives it another value later.
            this.UserId = string.Empty;
		// NotExistMsgId is the empty-slot marker used across this class. GetMsgId returns it for
		// out-of-range indexes, CanAddUserMsg counts slots holding it as free, and CheckMsg leaves
		// slots holding it alone. All sixty ids start with it, so a new record gives CanAddUserMsg
		// fifty free slots to count and gives CheckMsg nothing to clear.
		this.MsgId1 = C.Storage.NotExistMsgId;
		this.MsgId2 = C.Storage.NotExistMsgId;
		this.MsgId3 = C.Storage.NotExistMsgId;
		this.MsgId4 = C.Storage.NotExistMsgId;
		this.MsgId5 = C.Storage.NotExistMsgId;
		this.MsgId6 = C.Storage.NotExistMsgId;
		this.MsgId7 = C.Storage.NotExistMsgId;
		this.MsgId8 = C.Storage.NotExistMsgId;
		this.MsgId9 = C.Storage.NotExistMsgId;
		this.MsgId10 = C.Storage.NotExistMsgId;
		this.MsgId11 = C.Storage.NotExistMsgId;
		this.MsgId12 = C.Storage.NotExistMsgId;
		this.MsgId13 = C.Storage.NotExistMsgId;
		this.MsgId14 = C.Storage.NotExistMsgId;
		this.MsgId15 = C.Storage.NotExistMsgId;
		this.MsgId16 = C.Storage.NotExistMsgId;
		this.MsgId17 = C.Storage.NotExistMsgId;
		this.MsgId18 = C.Storage.NotExistMsgId;
		this.MsgId19 = C.Storage.NotExistMsgId;
		this.MsgId20 = C.Storage.NotExistMsgId;
		this.MsgId21 = C.Storage.NotExistMsgId;
		this.MsgId22 = C.Storage.NotExistMsgId;
		this.MsgId23 = C.Storage.NotExistMsgId;
		this.MsgId24 = C.Storage.NotExistMsgId;
		this.MsgId25 = C.Storage.NotExistMsgId;
		this.MsgId26 = C.Storage.NotExistMsgId;
		this.MsgId27 = C.Storage.NotExistMsgId;
		this.MsgId28 = C.Storage.NotExistMsgId;
		this.MsgId29 = C.Storage.NotExistMsgId;
		this.MsgId30 = C.Storage.NotExistMsgId;
		this.MsgId31 = C.Storage.NotExistMsgId;
		this.MsgId32 = C.Storage.NotExistMsgId;
		this.MsgId33 = C.Storage.NotExistMsgId;
		this.MsgId34 = C.Storage.NotExistMsgId;
		this.MsgId35 = C.Storage.NotExistMsgId;
		this.MsgId36 = C.Storage.NotExistMsgId;
		this.MsgId37 = C.Storage.NotExistMsgId;
		this.MsgId38 = C.Storage.NotExistMsgId;
		this.MsgId39 = C.Storage.NotExistMsgId;
		this.MsgId40 = C.Storage.NotExistMsgId;
		this.MsgId41 = C.Storage.NotExistMsgId;
		this.MsgId42 = C.Storage.NotExistMsgId;
		this.MsgId43 = C.Storage.NotExistMsgId;
		this.MsgId44 = C.Storage.NotExistMsgId;
		this.MsgId45 = C.Storage.NotExistMsgId;
		this.MsgId46 = C.Storage.NotExistMsgId;
		this.MsgId47 = C.Storage.NotExistMsgId;
		this.MsgId48 = C.Storage.NotExistMsgId;
		this.MsgId49 = C.Storage.NotExistMsgId;
		this.MsgId50 = C.Storage.NotExistMsgId;
		// From slot 51 on (indexes 50 to 59), CanAddUserMsg does not look, so an empty id in these
		// slots never adds to its free count. CheckMsg, Assign, the diff methods and the index
		// accessors still cover them in full.
		this.MsgId51 = C.Storage.NotExistMsgId;
		this.MsgId52 = C.Storage.NotExistMsgId;
		this.MsgId53 = C.Storage.NotExistMsgId;
		this.MsgId54 = C.Storage.NotExistMsgId;
		this.MsgId55 = C.Storage.NotExistMsgId;
		this.MsgId56 = C.Storage.NotExistMsgId;
		this.MsgId57 = C.Storage.NotExistMsgId;
		this.MsgId58 = C.Storage.NotExistMsgId;
		this.MsgId59 = C.Storage.NotExistMsgId;
		// Slot 60 is index 59, the highest index any accessor maps. Index 60 and above fall to the
		// default branches, which return empty-looking values on reads and do nothing on writes.
		this.MsgId60 = C.Storage.NotExistMsgId;
		// Counts start at 0. CheckMsg clears any slot whose id is real but whose count is under 1.
		// So code that puts a real id into a slot must give it a positive count in the same
		// update, or the next CheckMsg empties the slot again.
		this.MsgCount1 = 0;
		this.MsgCount2 = 0;
		this.MsgCount3 = 0;
		this.MsgCount4 = 0;
		this.MsgCount5 = 0;
		this.MsgCount6 = 0;
		this.MsgCount7 = 0;
		this.MsgCount8 = 0;
		this.MsgCount9 = 0;
		this.MsgCount10 = 0;
		this.MsgCount11 = 0;
		this.MsgCount12 = 0;
		this.MsgCount13 = 0;
		this.MsgCount14 = 0;
		this.MsgCount15 = 0;
		this.MsgCount16 = 0;
		this.MsgCount17 = 0;
		this.MsgCount18 = 0;
		this.MsgCount19 = 0;
		this.MsgCount20 = 0;
		this.MsgCount21 = 0;
		this.MsgCount22 = 0;
		this.MsgCount23 = 0;
		this.MsgCount24 = 0;
		this.MsgCount25 = 0;
		this.MsgCount26 = 0;
		this.MsgCount27 = 0;
		this.MsgCount28 = 0;
		this.MsgCount29 = 0;
		this.MsgCount30 = 0;
		this.MsgCount31 = 0;
		this.MsgCount32 = 0;
		this.MsgCount33 = 0;
		this.MsgCount34 = 0;
		this.MsgCount35 = 0;
		this.MsgCount36 = 0;
		this.MsgCount37 = 0;
		this.MsgCount38 = 0;
		this.MsgCount39 = 0;
		this.MsgCount40 = 0;
		this.MsgCount41 = 0;
		this.MsgCount42 = 0;
		this.MsgCount43 = 0;
		this.MsgCount44 = 0;
		this.MsgCount45 = 0;
		this.MsgCount46 = 0;
		this.MsgCount47 = 0;
		this.MsgCount48 = 0;
		this.MsgCount49 = 0;
		this.MsgCount50 = 0;
		this.MsgCount51 = 0;
		this.MsgCount52 = 0;
		this.MsgCount53 = 0;
		this.MsgCount54 = 0;
		this.MsgCount55 = 0;
		this.MsgCount56 = 0;
		this.MsgCount57 = 0;
		this.MsgCount58 = 0;
		this.MsgCount59 = 0;
		this.MsgCount60 = 0;
		// Take times start at C.Time.BeginTime, the value CheckMsg also writes back when it clears
		// a slot. The expiry math adds the lifetime coded in the id to this time. A slot that gets
		// a real id but keeps BeginTime therefore has a deadline measured from BeginTime, not from
		// when the id arrived.
		this.MsgTakeTime1 = C.Time.BeginTime;
		this.MsgTakeTime2 = C.Time.BeginTime;
		this.MsgTakeTime3 = C.Time.BeginTime;
		this.MsgTakeTime4 = C.Time.BeginTime;
		this.MsgTakeTime5 = C.Time.BeginTime;
		this.MsgTakeTime6 = C.Time.BeginTime;
		this.MsgTakeTime7 = C.Time.BeginTime;
		this.MsgTakeTime8 = C.Time.BeginTime;
		this.MsgTakeTime9 = C.Time.BeginTime;
		this.MsgTakeTime10 = C.Time.BeginTime;
		this.MsgTakeTime11 = C.Time.BeginTime;
		this.MsgTakeTime12 = C.Time.BeginTime;
		this.MsgTakeTime13 = C.Time.BeginTime;
		this.MsgTakeTime14 = C.Time.BeginTime;
		this.MsgTakeTime15 = C.Time.BeginTime;
		this.MsgTakeTime16 = C.Time.BeginTime;
		this.MsgTakeTime17 = C.Time.BeginTime;
		this.MsgTakeTime18 = C.Time.BeginTime;
		this.MsgTakeTime19 = C.Time.BeginTime;
		this.MsgTakeTime20 = C.Time.BeginTime;
		this.MsgTakeTime21 = C.Time.BeginTime;
		this.MsgTakeTime22 = C.Time.BeginTime;
		this.MsgTakeTime23 = C.Time.BeginTime;
		this.MsgTakeTime24 = C.Time.BeginTime;
		this.MsgTakeTime25 = C.Time.BeginTime;
		this.MsgTakeTime26 = C.Time.BeginTime;
		this.MsgTakeTime27 = C.Time.BeginTime;
		this.MsgTakeTime28 = C.Time.BeginTime;
		this.MsgTakeTime29 = C.Time.BeginTime;
		this.MsgTakeTime30 = C.Time.BeginTime;
		this.MsgTakeTime31 = C.Time.BeginTime;
		this.MsgTakeTime32 = C.Time.BeginTime;
		this.MsgTakeTime33 = C.Time.BeginTime;
		this.MsgTakeTime34 = C.Time.BeginTime;
		this.MsgTakeTime35 = C.Time.BeginTime;
		this.MsgTakeTime36 = C.Time.BeginTime;
		this.MsgTakeTime37 = C.Time.BeginTime;
		this.MsgTakeTime38 = C.Time.BeginTime;
		this.MsgTakeTime39 = C.Time.BeginTime;
		this.MsgTakeTime40 = C.Time.BeginTime;
		this.MsgTakeTime41 = C.Time.BeginTime;
		this.MsgTakeTime42 = C.Time.BeginTime;
		this.MsgTakeTime43 = C.Time.BeginTime;
		this.MsgTakeTime44 = C.Time.BeginTime;
		this.MsgTakeTime45 = C.Time.BeginTime;
		this.MsgTakeTime46 = C.Time.BeginTime;
		this.MsgTakeTime47 = C.Time.BeginTime;
		this.MsgTakeTime48 = C.Time.BeginTime;
		this.MsgTakeTime49 = C.Time.BeginTime;
		this.MsgTakeTime50 = C.Time.BeginTime;
		this.MsgTakeTime51 = C.Time.BeginTime;
		this.MsgTakeTime52 = C.Time.BeginTime;
		this.MsgTakeTime53 = C.Time.BeginTime;
		this.MsgTakeTime54 = C.Time.BeginTime;
		this.MsgTakeTime55 = C.Time.BeginTime;
		this.MsgTakeTime56 = C.Time.BeginTime;
		this.MsgTakeTime57 = C.Time.BeginTime;
		this.MsgTakeTime58 = C.Time.BeginTime;
		this.MsgTakeTime59 = C.Time.BeginTime;
		// When the constructor ends, every slot has all three parts at their empty values. The
		// base constructor has already run with Kind.Ud_Post before any of these assignments.
		this.MsgTakeTime60 = C.Time.BeginTime;
        }


        /// <summary>
        /// UserId carries the Key attribute from System.ComponentModel.DataAnnotations. It is also the only property
        /// Assign copies under OnlyClientSync, while every slot property is copied only under Full
        /// or OnlyServerSync.
        /// </summary>
        [Key]
        public string UserId {get; set;}
	/// <summary>
	/// Ids for slots 1 to 60. GetMsgId(i) reads MsgId(i+1), so index 0 is MsgId1. Apart from
	/// NotExistMsgId, an id packs a purpose, an expiration kind and an array index, which
	/// Api.Id.MsgIndexParse and Api.Id.FromId unpack. This class never builds ids: it only stores,
	/// copies, compares, clears and decodes them.
	/// </summary>
	public int MsgId1 {get; set;}
	public int MsgId2 {get; set;}
	public int MsgId3 {get; set;}
	public int MsgId4 {get; set;}
	public int MsgId5 {get; set;}
	public int MsgId6 {get; set;}
	public int MsgId7 {get; set;}
	public int MsgId8 {get; set;}
	public int MsgId9 {get; set;}
	public int MsgId10 {get; set;}
	public int MsgId11 {get; set;}
	public int MsgId12 {get; set;}
	public int MsgId13 {get; set;}
	public int MsgId14 {get; set;}
	public int MsgId15 {get; set;}
	public int MsgId16 {get; set;}
	public int MsgId17 {get; set;}
	public int MsgId18 {get; set;}
	public int MsgId19 {get; set;}
	public int MsgId20 {get; set;}
	public int MsgId21 {get; set;}
	public int MsgId22 {get; set;}
	public int MsgId23 {get; set;}
	public int MsgId24 {get; set;}
	public int MsgId25 {get; set;}
	public int MsgId26 {get; set;}
	public int MsgId27 {get; set;}
	public int MsgId28 {get; set;}
	public int MsgId29 {get; set;}
	public int MsgId30 {get; set;}
	public int MsgId31 {get; set;}
	public int MsgId32 {get; set;}
	public int MsgId33 {get; set;}
	public int MsgId34 {get; set;}
	public int MsgId35 {get; set;}
	public int MsgId36 {get; set;}
	public int MsgId37 {get; set;}
	public int MsgId38 {get; set;}
	public int MsgId39 {get; set;}
	public int MsgId40 {get; set;}
	public int MsgId41 {get; set;}
	public int MsgId42 {get; set;}
	public int MsgId43 {get; set;}
	public int MsgId44 {get; set;}
	public int MsgId45 {get; set;}
	public int MsgId46 {get; set;}
	public int MsgId47 {get; set;}
	public int MsgId48 {get; set;}
	public int MsgId49 {get; set;}
	public int MsgId50 {get; set;}
	public int MsgId51 {get; set;}
	public int MsgId52 {get; set;}
	public int MsgId53 {get; set;}
	public int MsgId54 {get; set;}
	public int MsgId55 {get; set;}
	public int MsgId56 {get; set;}
	public int MsgId57 {get; set;}
	public int MsgId58 {get; set;}
	public int MsgId59 {get; set;}
	/// <summary>
	/// Numbering stops at 60 in every group. Adding a slot means a new property in each of the
	/// three groups. It also needs matching lines in the constructor, Assign, GetChangeDatas and
	/// SetChangeDatas, new cases in the six index accessors, and a new bound in the CheckMsg loop.
	/// </summary>
	public int MsgId60 {get; set;}
	/// <summary>
	/// Remaining counts per slot, read and written through GetMsgCount and SetMsgCount. Nothing in
	/// this class decrements them. They change only through Assign, SetChangeDatas, SetMsgCount or
	/// the reset in CheckMsg. Zero and negative values both count as used up, since CheckMsg tests
	/// for less than 1.
	/// </summary>
	public int MsgCount1 {get; set;}
	public int MsgCount2 {get; set;}
	public int MsgCount3 {get; set;}
	public int MsgCount4 {get; set;}
	public int MsgCount5 {get; set;}
	public int MsgCount6 {get; set;}
	public int MsgCount7 {get; set;}
	public int MsgCount8 {get; set;}
	public int MsgCount9 {get; set;}
	public int MsgCount10 {get; set;}
	public int MsgCount11 {get; set;}
	public int MsgCount12 {get; set;}
	public int MsgCount13 {get; set;}
	public int MsgCount14 {get; set;}
	public int MsgCount15 {get; set;}
	public int MsgCount16 {get; set;}
	public int MsgCount17 {get; set;}
	public int MsgCount18 {get; set;}
	public int MsgCount19 {get; set;}
	public int MsgCount20 {get; set;}
	public int MsgCount21 {get; set;}
	public int MsgCount22 {get; set;}
	public int MsgCount23 {get; set;}
	public int MsgCount24 {get; set;}
	public int MsgCount25 {get; set;}
	public int MsgCount26 {get; set;}
	public int MsgCount27 {get; set;}
	public int MsgCount28 {get; set;}
	public int MsgCount29 {get; set;}
	public int MsgCount30 {get; set;}
	public int MsgCount31 {get; set;}
	public int MsgCount32 {get; set;}
	public int MsgCount33 {get; set;}
	public int MsgCount34 {get; set;}
	public int MsgCount35 {get; set;}
	public int MsgCount36 {get; set;}
	public int MsgCount37 {get; set;}
	public int MsgCount38 {get; set;}
	public int MsgCount39 {get; set;}
	public int MsgCount40 {get; set;}
	public int MsgCount41 {get; set;}
	public int MsgCount42 {get; set;}
	public int MsgCount43 {get; set;}
	public int MsgCount44 {get; set;}
	public int MsgCount45 {get; set;}
	public int MsgCount46 {get; set;}
	public int MsgCount47 {get; set;}
	public int MsgCount48 {get; set;}
	public int MsgCount49 {get; set;}
	public int MsgCount50 {get; set;}
	public int MsgCount51 {get; set;}
	public int MsgCount52 {get; set;}
	public int MsgCount53 {get; set;}
	public int MsgCount54 {get; set;}
	public int MsgCount55 {get; set;}
	public int MsgCount56 {get; set;}
	public int MsgCount57 {get; set;}
	public int MsgCount58 {get; set;}
	public int MsgCount59 {get; set;}
	public int MsgCount60 {get; set;}
	/// <summary>
	/// Receive times per slot, the starting point of each message's lifetime. LeftMsgExpireTime and
	/// CheckMsg compare them with DateTime.UtcNow, and DateTime arithmetic ignores the Kind flag.
	/// These values therefore have to be stored as UTC for the remaining time to come out right.
	/// Example: a time meant as 09:00 local at UTC+9 but stored without conversion is read as 09:00
	/// UTC, so the message seems to have nine hours more left than it does.
	/// </summary>
	public DateTime MsgTakeTime1 {get; set;}
	public DateTime MsgTakeTime2 {get; set;}
	public DateTime MsgTakeTime3 {get; set;}
	public DateTime MsgTakeTime4 {get; set;}
	public DateTime MsgTakeTime5 {get; set;}
	public DateTime MsgTakeTime6 {get; set;}
	public DateTime MsgTakeTime7 {get; set;}
	public DateTime MsgTakeTime8 {get; set;}
	public DateTime MsgTakeTime9 {get; set;}
	public DateTime MsgTakeTime10 {get; set;}
	public DateTime MsgTakeTime11 {get; set;}
	public DateTime MsgTakeTime12 {get; set;}
	public DateTime MsgTakeTime13 {get; set;}
	public DateTime MsgTakeTime14 {get; set;}
	public DateTime MsgTakeTime15 {get; set;}
	public DateTime MsgTakeTime16 {get; set;}
	public DateTime MsgTakeTime17 {get; set;}
	public DateTime MsgTakeTime18 {get; set;}
	public DateTime MsgTakeTime19 {get; set;}
	public DateTime MsgTakeTime20 {get; set;}
	public DateTime MsgTakeTime21 {get; set;}
	public DateTime MsgTakeTime22 {get; set;}
	public DateTime MsgTakeTime23 {get; set;}
	public DateTime MsgTakeTime24 {get; set;}
	public DateTime MsgTakeTime25 {get; set;}
	public DateTime MsgTakeTime26 {get; set;}
	public DateTime MsgTakeTime27 {get; set;}
	public DateTime MsgTakeTime28 {get; set;}
	public DateTime MsgTakeTime29 {get; set;}
	public DateTime MsgTakeTime30 {get; set;}
	public DateTime MsgTakeTime31 {get; set;}
	public DateTime MsgTakeTime32 {get; set;}
	public DateTime MsgTakeTime33 {get; set;}
	public DateTime MsgTakeTime34 {get; set;}
	public DateTime MsgTakeTime35 {get; set;}
	public DateTime MsgTakeTime36 {get; set;}
	public DateTime MsgTakeTime37 {get; set;}
	public DateTime MsgTakeTime38 {get; set;}
	public DateTime MsgTakeTime39 {get; set;}
	public DateTime MsgTakeTime40 {get; set;}
	public DateTime MsgTakeTime41 {get; set;}
	public DateTime MsgTakeTime42 {get; set;}
	public DateTime MsgTakeTime43 {get; set;}
	public DateTime MsgTakeTime44 {get; set;}
	public DateTime MsgTakeTime45 {get; set;}
	public DateTime MsgTakeTime46 {get; set;}
	public DateTime MsgTakeTime47 {get; set;}
	public DateTime MsgTakeTime48 {get; set;}
	public DateTime MsgTakeTime49 {get; set;}
	public DateTime MsgTakeTime50 {get; set;}
	public DateTime MsgTakeTime51 {get; set;}
	public DateTime MsgTakeTime52 {get; set;}
	public DateTime MsgTakeTime53 {get; set;}
	public DateTime MsgTakeTime54 {get; set;}
	public DateTime MsgTakeTime55 {get; set;}
	public DateTime MsgTakeTime56 {get; set;}
	public DateTime MsgTakeTime57 {get; set;}
	public DateTime MsgTakeTime58 {get; set;}
	public DateTime MsgTakeTime59 {get; set;}
	public DateTime MsgTakeTime60 {get; set;}



        /// <summary>
        /// Copies values from another Post into this one, field by field, with policy choosing
        /// which group is taken. Full takes everything, OnlyClientSync takes only UserId, and
        /// OnlyServerSync takes only the id, count and time of every slot. Any other policy value
        /// keeps every field of this Post as it is. Fields that are not selected are written back
        /// with their own value, so the call never partly clears anything.
        /// </summary>
        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            // The base call always gets Full, whatever policy was passed in. The base-class part
            // of the record is therefore copied in full even when only one Post group is wanted
            // below.
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);

            // rhsRaw has to be a Post whenever the policy selects any field. The as-cast gives
            // null otherwise, and the first conditional that takes the rhs branch throws
            // NullReferenceException. A policy that selects nothing never reads rhs, because the
            // conditional operator evaluates only the branch it takes.
            var rhs = rhsRaw as Post;

            // Example: with OnlyServerSync this line keeps this.UserId while every slot line takes
            // the rhs values, so the mailbox is refreshed and the user key stays. With
            // OnlyClientSync the reverse holds: this line takes rhs.UserId and all 180 slot values
            // stay as they were.
            this.UserId = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.UserId : this.UserId;
            // All 180 slot lines share one condition, so slot data is copied as one block. A
            // single call never mixes ids from rhs with counts or times kept from this Post. That
            // keeps each slot's id, count and time in step with each other, which the expiry math
            // relies on.
            this.MsgId1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId1 : this.MsgId1;
            this.MsgId2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId2 : this.MsgId2;
            this.MsgId3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId3 : this.MsgId3;
            this.MsgId4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId4 : this.MsgId4;
            this.MsgId5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId5 : this.MsgId5;
            this.MsgId6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId6 : this.MsgId6;
            this.MsgId7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId7 : this.MsgId7;
            this.MsgId8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId8 : this.MsgId8;
            this.MsgId9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId9 : this.MsgId9;
            this.MsgId10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId10 : this.MsgId10;
            this.MsgId11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId11 : this.MsgId11;
            this.MsgId12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId12 : this.MsgId12;
            this.MsgId13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId13 : this.MsgId13;
            this.MsgId14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId14 : this.MsgId14;
            this.MsgId15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId15 : this.MsgId15;
            this.MsgId16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId16 : this.MsgId16;
            this.MsgId17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId17 : this.MsgId17;
            this.MsgId18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId18 : this.MsgId18;
            this.MsgId19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId19 : this.MsgId19;
            this.MsgId20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId20 : this.MsgId20;
            this.MsgId21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId21 : this.MsgId21;
            this.MsgId22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId22 : this.MsgId22;
            this.MsgId23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId23 : this.MsgId23;
            this.MsgId24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId24 : this.MsgId24;
            this.MsgId25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId25 : this.MsgId25;
            this.MsgId26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId26 : this.MsgId26;
            this.MsgId27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId27 : this.MsgId27;
            this.MsgId28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId28 : this.MsgId28;
            this.MsgId29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId29 : this.MsgId29;
            this.MsgId30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId30 : this.MsgId30;
            this.MsgId31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId31 : this.MsgId31;
            this.MsgId32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId32 : this.MsgId32;
            this.MsgId33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId33 : this.MsgId33;
            this.MsgId34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId34 : this.MsgId34;
            this.MsgId35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId35 : this.MsgId35;
            this.MsgId36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId36 : this.MsgId36;
            this.MsgId37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId37 : this.MsgId37;
            this.MsgId38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId38 : this.MsgId38;
            this.MsgId39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId39 : this.MsgId39;
            this.MsgId40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId40 : this.MsgId40;
            this.MsgId41 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId41 : this.MsgId41;
            this.MsgId42 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId42 : this.MsgId42;
            this.MsgId43 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId43 : this.MsgId43;
            this.MsgId44 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId44 : this.MsgId44;
            this.MsgId45 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId45 : this.MsgId45;
            this.MsgId46 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId46 : this.MsgId46;
            this.MsgId47 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId47 : this.MsgId47;
            this.MsgId48 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId48 : this.MsgId48;
            this.MsgId49 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId49 : this.MsgId49;
            this.MsgId50 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId50 : this.MsgId50;
            this.MsgId51 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId51 : this.MsgId51;
            this.MsgId52 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId52 : this.MsgId52;
            this.MsgId53 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId53 : this.MsgId53;
            this.MsgId54 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId54 : this.MsgId54;
            this.MsgId55 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId55 : this.MsgId55;
            this.MsgId56 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId56 : this.MsgId56;
            this.MsgId57 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId57 : this.MsgId57;
            this.MsgId58 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId58 : this.MsgId58;
            this.MsgId59 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId59 : this.MsgId59;
            // Ids end at slot 60 here. Counts and times follow with the same condition, so after
            // OnlyServerSync or Full all 180 slot values of this Post equal those of rhs.
            this.MsgId60 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgId60 : this.MsgId60;
            // Counts follow the same Full or OnlyServerSync rule as ids. A count copied from rhs
            // may be 0 for a slot whose id is real, and the next CheckMsg then clears that slot
            // here too.
            this.MsgCount1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount1 : this.MsgCount1;
            this.MsgCount2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount2 : this.MsgCount2;
            this.MsgCount3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount3 : this.MsgCount3;
            this.MsgCount4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount4 : this.MsgCount4;
            this.MsgCount5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount5 : this.MsgCount5;
            this.MsgCount6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount6 : this.MsgCount6;
            this.MsgCount7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount7 : this.MsgCount7;
            this.MsgCount8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount8 : this.MsgCount8;
            this.MsgCount9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount9 : this.MsgCount9;
            this.MsgCount10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount10 : this.MsgCount10;
            this.MsgCount11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount11 : this.MsgCount11;
            this.MsgCount12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount12 : this.MsgCount12;
            this.MsgCount13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount13 : this.MsgCount13;
            this.MsgCount14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount14 : this.MsgCount14;
            this.MsgCount15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount15 : this.MsgCount15;
            this.MsgCount16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount16 : this.MsgCount16;
            this.MsgCount17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount17 : this.MsgCount17;
            this.MsgCount18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount18 : this.MsgCount18;
            this.MsgCount19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount19 : this.MsgCount19;
            this.MsgCount20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount20 : this.MsgCount20;
            this.MsgCount21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount21 : this.MsgCount21;
            this.MsgCount22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount22 : this.MsgCount22;
            this.MsgCount23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount23 : this.MsgCount23;
            this.MsgCount24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount24 : this.MsgCount24;
            this.MsgCount25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount25 : this.MsgCount25;
            this.MsgCount26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount26 : this.MsgCount26;
            this.MsgCount27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount27 : this.MsgCount27;
            this.MsgCount28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount28 : this.MsgCount28;
            this.MsgCount29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount29 : this.MsgCount29;
            this.MsgCount30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount30 : this.MsgCount30;
            this.MsgCount31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount31 : this.MsgCount31;
            this.MsgCount32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount32 : this.MsgCount32;
            this.MsgCount33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount33 : this.MsgCount33;
            this.MsgCount34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount34 : this.MsgCount34;
            this.MsgCount35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount35 : this.MsgCount35;
            this.MsgCount36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount36 : this.MsgCount36;
            this.MsgCount37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount37 : this.MsgCount37;
            this.MsgCount38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount38 : this.MsgCount38;
            this.MsgCount39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount39 : this.MsgCount39;
            this.MsgCount40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount40 : this.MsgCount40;
            this.MsgCount41 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount41 : this.MsgCount41;
            this.MsgCount42 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount42 : this.MsgCount42;
            this.MsgCount43 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount43 : this.MsgCount43;
            this.MsgCount44 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount44 : this.MsgCount44;
            this.MsgCount45 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount45 : this.MsgCount45;
            this.MsgCount46 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount46 : this.MsgCount46;
            this.MsgCount47 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount47 : this.MsgCount47;
            this.MsgCount48 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount48 : this.MsgCount48;
            this.MsgCount49 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount49 : this.MsgCount49;
            this.MsgCount50 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount50 : this.MsgCount50;
            this.MsgCount51 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount51 : this.MsgCount51;
            this.MsgCount52 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount52 : this.MsgCount52;
            this.MsgCount53 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount53 : this.MsgCount53;
            this.MsgCount54 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount54 : this.MsgCount54;
            this.MsgCount55 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount55 : this.MsgCount55;
            this.MsgCount56 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount56 : this.MsgCount56;
            this.MsgCount57 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount57 : this.MsgCount57;
            this.MsgCount58 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount58 : this.MsgCount58;
            this.MsgCount59 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount59 : this.MsgCount59;
            this.MsgCount60 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgCount60 : this.MsgCount60;
            // Take times are copied as whole DateTime values, Kind included, because DateTime is a
            // value type and assignment copies the entire struct.
            this.MsgTakeTime1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime1 : this.MsgTakeTime1;
            this.MsgTakeTime2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime2 : this.MsgTakeTime2;
            this.MsgTakeTime3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime3 : this.MsgTakeTime3;
            this.MsgTakeTime4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime4 : this.MsgTakeTime4;
            this.MsgTakeTime5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime5 : this.MsgTakeTime5;
            this.MsgTakeTime6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime6 : this.MsgTakeTime6;
            this.MsgTakeTime7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime7 : this.MsgTakeTime7;
            this.MsgTakeTime8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime8 : this.MsgTakeTime8;
            this.MsgTakeTime9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime9 : this.MsgTakeTime9;
            this.MsgTakeTime10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime10 : this.MsgTakeTime10;
            this.MsgTakeTime11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime11 : this.MsgTakeTime11;
            this.MsgTakeTime12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime12 : this.MsgTakeTime12;
            this.MsgTakeTime13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime13 : this.MsgTakeTime13;
            this.MsgTakeTime14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime14 : this.MsgTakeTime14;
            this.MsgTakeTime15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime15 : this.MsgTakeTime15;
            this.MsgTakeTime16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime16 : this.MsgTakeTime16;
            this.MsgTakeTime17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime17 : this.MsgTakeTime17;
            this.MsgTakeTime18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime18 : this.MsgTakeTime18;
            this.MsgTakeTime19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime19 : this.MsgTakeTime19;
            this.MsgTakeTime20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime20 : this.MsgTakeTime20;
            this.MsgTakeTime21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime21 : this.MsgTakeTime21;
            this.MsgTakeTime22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime22 : this.MsgTakeTime22;
            this.MsgTakeTime23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime23 : this.MsgTakeTime23;
            this.MsgTakeTime24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime24 : this.MsgTakeTime24;
            this.MsgTakeTime25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime25 : this.MsgTakeTime25;
            this.MsgTakeTime26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime26 : this.MsgTakeTime26;
            this.MsgTakeTime27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime27 : this.MsgTakeTime27;
            this.MsgTakeTime28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime28 : this.MsgTakeTime28;
            this.MsgTakeTime29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime29 : this.MsgTakeTime29;
            this.MsgTakeTime30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime30 : this.MsgTakeTime30;
            this.MsgTakeTime31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime31 : this.MsgTakeTime31;
            this.MsgTakeTime32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime32 : this.MsgTakeTime32;
            this.MsgTakeTime33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime33 : this.MsgTakeTime33;
            this.MsgTakeTime34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime34 : this.MsgTakeTime34;
            this.MsgTakeTime35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime35 : this.MsgTakeTime35;
            this.MsgTakeTime36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime36 : this.MsgTakeTime36;
            this.MsgTakeTime37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime37 : this.MsgTakeTime37;
            this.MsgTakeTime38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime38 : this.MsgTakeTime38;
            this.MsgTakeTime39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime39 : this.MsgTakeTime39;
            this.MsgTakeTime40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime40 : this.MsgTakeTime40;
            this.MsgTakeTime41 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime41 : this.MsgTakeTime41;
            this.MsgTakeTime42 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime42 : this.MsgTakeTime42;
            this.MsgTakeTime43 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime43 : this.MsgTakeTime43;
            this.MsgTakeTime44 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime44 : this.MsgTakeTime44;
            this.MsgTakeTime45 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime45 : this.MsgTakeTime45;
            this.MsgTakeTime46 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime46 : this.MsgTakeTime46;
            this.MsgTakeTime47 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime47 : this.MsgTakeTime47;
            this.MsgTakeTime48 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime48 : this.MsgTakeTime48;
            this.MsgTakeTime49 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime49 : this.MsgTakeTime49;
            this.MsgTakeTime50 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime50 : this.MsgTakeTime50;
            this.MsgTakeTime51 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime51 : this.MsgTakeTime51;
            this.MsgTakeTime52 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime52 : this.MsgTakeTime52;
            this.MsgTakeTime53 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime53 : this.MsgTakeTime53;
            this.MsgTakeTime54 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime54 : this.MsgTakeTime54;
            this.MsgTakeTime55 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime55 : this.MsgTakeTime55;
            this.MsgTakeTime56 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime56 : this.MsgTakeTime56;
            this.MsgTakeTime57 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime57 : this.MsgTakeTime57;
            this.MsgTakeTime58 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime58 : this.MsgTakeTime58;
            this.MsgTakeTime59 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime59 : this.MsgTakeTime59;
            // After the last line under Full, this Post matches rhs in every field listed here,
            // and the base part matches too through the earlier base call.
            this.MsgTakeTime60 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.MsgTakeTime60 : this.MsgTakeTime60;
        }




        /// <summary>
        /// Builds a JSON change set that holds only the properties whose value differs from the
        /// before snapshot, in the form SetChangeDatas reads. It serializes this object whole with
        /// JObject.FromObject, then removes each checked key whose value matches before. Example:
        /// if only MsgCount3 went from 2 to 1 and MsgId7 went from NotExistMsgId to a real id, two
        /// of the 181 checked keys survive and the other 179 are removed.
        /// </summary>
        public override JObject GetChangeDatas(IBsData before)
        {
            // The hard cast throws InvalidCastException when before is not a Post, so callers must
            // pass a snapshot of the same type. A null before makes the first property read below
            // throw.
            var beforePost = (Post)before;

            // FromObject uses the default serializer, so the JSON keys are the public property
            // names as declared, and the Remove calls below can name them literally. Any
            // serialized property that no check below names stays in the result whether or not it
            // changed.
            var changeData = JObject.FromObject(this);

            // UserId is compared with string equality, which is ordinal and case-sensitive. Ids
            // that differ only in letter case therefore count as a change and stay in the result.
            if (this.UserId == beforePost.UserId) { changeData.Remove("UserId") ; }
            // Ints compare by value, and only the end state is compared with before. A slot id
            // that changed and then changed back before this call produces no key.
            if (this.MsgId1 == beforePost.MsgId1) { changeData.Remove("MsgId1") ; }
            if (this.MsgId2 == beforePost.MsgId2) { changeData.Remove("MsgId2") ; }
            if (this.MsgId3 == beforePost.MsgId3) { changeData.Remove("MsgId3") ; }
            if (this.MsgId4 == beforePost.MsgId4) { changeData.Remove("MsgId4") ; }
            if (this.MsgId5 == beforePost.MsgId5) { changeData.Remove("MsgId5") ; }
            if (this.MsgId6 == beforePost.MsgId6) { changeData.Remove("MsgId6") ; }
            if (this.MsgId7 == beforePost.MsgId7) { changeData.Remove("MsgId7") ; }
            if (this.MsgId8 == beforePost.MsgId8) { changeData.Remove("MsgId8") ; }
            if (this.MsgId9 == beforePost.MsgId9) { changeData.Remove("MsgId9") ; }
            if (this.MsgId10 == beforePost.MsgId10) { changeData.Remove("MsgId10") ; }
            if (this.MsgId11 == beforePost.MsgId11) { changeData.Remove("MsgId11") ; }
            if (this.MsgId12 == beforePost.MsgId12) { changeData.Remove("MsgId12") ; }
            if (this.MsgId13 == beforePost.MsgId13) { changeData.Remove("MsgId13") ; }
            if (this.MsgId14 == beforePost.MsgId14) { changeData.Remove("MsgId14") ; }
            if (this.MsgId15 == beforePost.MsgId15) { changeData.Remove("MsgId15") ; }
            if (this.MsgId16 == beforePost.MsgId16) { changeData.Remove("MsgId16") ; }
            if (this.MsgId17 == beforePost.MsgId17) { changeData.Remove("MsgId17") ; }
            if (this.MsgId18 == beforePost.MsgId18) { changeData.Remove("MsgId18") ; }
            if (this.MsgId19 == beforePost.MsgId19) { changeData.Remove("MsgId19") ; }
            if (this.MsgId20 == beforePost.MsgId20) { changeData.Remove("MsgId20") ; }
            if (this.MsgId21 == beforePost.MsgId21) { changeData.Remove("MsgId21") ; }
            if (this.MsgId22 == beforePost.MsgId22) { changeData.Remove("MsgId22") ; }
            if (this.MsgId23 == beforePost.MsgId23) { changeData.Remove("MsgId23") ; }
            if (this.MsgId24 == beforePost.MsgId24) { changeData.Remove("MsgId24") ; }
            if (this.MsgId25 == beforePost.MsgId25) { changeData.Remove("MsgId25") ; }
            if (this.MsgId26 == beforePost.MsgId26) { changeData.Remove("MsgId26") ; }
            if (this.MsgId27 == beforePost.MsgId27) { changeData.Remove("MsgId27") ; }
            if (this.MsgId28 == beforePost.MsgId28) { changeData.Remove("MsgId28") ; }
            if (this.MsgId29 == beforePost.MsgId29) { changeData.Remove("MsgId29") ; }
            if (this.MsgId30 == beforePost.MsgId30) { changeData.Remove("MsgId30") ; }
            if (this.MsgId31 == beforePost.MsgId31) { changeData.Remove("MsgId31") ; }
            if (this.MsgId32 == beforePost.MsgId32) { changeData.Remove("MsgId32") ; }
            if (this.MsgId33 == beforePost.MsgId33) { changeData.Remove("MsgId33") ; }
            if (this.MsgId34 == beforePost.MsgId34) { changeData.Remove("MsgId34") ; }
            if (this.MsgId35 == beforePost.MsgId35) { changeData.Remove("MsgId35") ; }
            if (this.MsgId36 == beforePost.MsgId36) { changeData.Remove("MsgId36") ; }
            if (this.MsgId37 == beforePost.MsgId37) { changeData.Remove("MsgId37") ; }
            if (this.MsgId38 == beforePost.MsgId38) { changeData.Remove("MsgId38") ; }
            if (this.MsgId39 == beforePost.MsgId39) { changeData.Remove("MsgId39") ; }
            if (this.MsgId40 == beforePost.MsgId40) { changeData.Remove("MsgId40") ; }
            if (this.MsgId41 == beforePost.MsgId41) { changeData.Remove("MsgId41") ; }
            if (this.MsgId42 == beforePost.MsgId42) { changeData.Remove("MsgId42") ; }
            if (this.MsgId43 == beforePost.MsgId43) { changeData.Remove("MsgId43") ; }
            if (this.MsgId44 == beforePost.MsgId44) { changeData.Remove("MsgId44") ; }
            if (this.MsgId45 == beforePost.MsgId45) { changeData.Remove("MsgId45") ; }
            if (this.MsgId46 == beforePost.MsgId46) { changeData.Remove("MsgId46") ; }
            if (this.MsgId47 == beforePost.MsgId47) { changeData.Remove("MsgId47") ; }
            if (this.MsgId48 == beforePost.MsgId48) { changeData.Remove("MsgId48") ; }
            if (this.MsgId49 == beforePost.MsgId49) { changeData.Remove("MsgId49") ; }
            if (this.MsgId50 == beforePost.MsgId50) { changeData.Remove("MsgId50") ; }
            if (this.MsgId51 == beforePost.MsgId51) { changeData.Remove("MsgId51") ; }
            if (this.MsgId52 == beforePost.MsgId52) { changeData.Remove("MsgId52") ; }
            if (this.MsgId53 == beforePost.MsgId53) { changeData.Remove("MsgId53") ; }
            if (this.MsgId54 == beforePost.MsgId54) { changeData.Remove("MsgId54") ; }
            if (this.MsgId55 == beforePost.MsgId55) { changeData.Remove("MsgId55") ; }
            if (this.MsgId56 == beforePost.MsgId56) { changeData.Remove("MsgId56") ; }
            if (this.MsgId57 == beforePost.MsgId57) { changeData.Remove("MsgId57") ; }
            if (this.MsgId58 == beforePost.MsgId58) { changeData.Remove("MsgId58") ; }
            if (this.MsgId59 == beforePost.MsgId59) { changeData.Remove("MsgId59") ; }
            // After the id checks, an id that changed stays in the set even when that slot's count
            // and time did not. A receiver applying the set then pairs the new id with the count
            // and time it already holds for that slot.
            if (this.MsgId60 == beforePost.MsgId60) { changeData.Remove("MsgId60") ; }
            // Counts are compared the same way. A slot cleared by CheckMsg shows up here as a
            // count key whenever its count was not already 0 in before.
            if (this.MsgCount1 == beforePost.MsgCount1) { changeData.Remove("MsgCount1") ; }
            if (this.MsgCount2 == beforePost.MsgCount2) { changeData.Remove("MsgCount2") ; }
            if (this.MsgCount3 == beforePost.MsgCount3) { changeData.Remove("MsgCount3") ; }
            if (this.MsgCount4 == beforePost.MsgCount4) { changeData.Remove("MsgCount4") ; }
            if (this.MsgCount5 == beforePost.MsgCount5) { changeData.Remove("MsgCount5") ; }
            if (this.MsgCount6 == beforePost.MsgCount6) { changeData.Remove("MsgCount6") ; }
            if (this.MsgCount7 == beforePost.MsgCount7) { changeData.Remove("MsgCount7") ; }
            if (this.MsgCount8 == beforePost.MsgCount8) { changeData.Remove("MsgCount8") ; }
            if (this.MsgCount9 == beforePost.MsgCount9) { changeData.Remove("MsgCount9") ; }
            if (this.MsgCount10 == beforePost.MsgCount10) { changeData.Remove("MsgCount10") ; }
            if (this.MsgCount11 == beforePost.MsgCount11) { changeData.Remove("MsgCount11") ; }
            if (this.MsgCount12 == beforePost.MsgCount12) { changeData.Remove("MsgCount12") ; }
            if (this.MsgCount13 == beforePost.MsgCount13) { changeData.Remove("MsgCount13") ; }
            if (this.MsgCount14 == beforePost.MsgCount14) { changeData.Remove("MsgCount14") ; }
            if (this.MsgCount15 == beforePost.MsgCount15) { changeData.Remove("MsgCount15") ; }
            if (this.MsgCount16 == beforePost.MsgCount16) { changeData.Remove("MsgCount16") ; }
            if (this.MsgCount17 == beforePost.MsgCount17) { changeData.Remove("MsgCount17") ; }
            if (this.MsgCount18 == beforePost.MsgCount18) { changeData.Remove("MsgCount18") ; }
            if (this.MsgCount19 == beforePost.MsgCount19) { changeData.Remove("MsgCount19") ; }
            if (this.MsgCount20 == beforePost.MsgCount20) { changeData.Remove("MsgCount20") ; }
            if (this.MsgCount21 == beforePost.MsgCount21) { changeData.Remove("MsgCount21") ; }
            if (this.MsgCount22 == beforePost.MsgCount22) { changeData.Remove("MsgCount22") ; }
            if (this.MsgCount23 == beforePost.MsgCount23) { changeData.Remove("MsgCount23") ; }
            if (this.MsgCount24 == beforePost.MsgCount24) { changeData.Remove("MsgCount24") ; }
            if (this.MsgCount25 == beforePost.MsgCount25) { changeData.Remove("MsgCount25") ; }
            if (this.MsgCount26 == beforePost.MsgCount26) { changeData.Remove("MsgCount26") ; }
            if (this.MsgCount27 == beforePost.MsgCount27) { changeData.Remove("MsgCount27") ; }
            if (this.MsgCount28 == beforePost.MsgCount28) { changeData.Remove("MsgCount28") ; }
            if (this.MsgCount29 == beforePost.MsgCount29) { changeData.Remove("MsgCount29") ; }
            if (this.MsgCount30 == beforePost.MsgCount30) { changeData.Remove("MsgCount30") ; }
            if (this.MsgCount31 == beforePost.MsgCount31) { changeData.Remove("MsgCount31") ; }
            if (this.MsgCount32 == beforePost.MsgCount32) { changeData.Remove("MsgCount32") ; }
            if (this.MsgCount33 == beforePost.MsgCount33) { changeData.Remove("MsgCount33") ; }
            if (this.MsgCount34 == beforePost.MsgCount34) { changeData.Remove("MsgCount34") ; }
            if (this.MsgCount35 == beforePost.MsgCount35) { changeData.Remove("MsgCount35") ; }
            if (this.MsgCount36 == beforePost.MsgCount36) { changeData.Remove("MsgCount36") ; }
            if (this.MsgCount37 == beforePost.MsgCount37) { changeData.Remove("MsgCount37") ; }
            if (this.MsgCount38 == beforePost.MsgCount38) { changeData.Remove("MsgCount38") ; }
            if (this.MsgCount39 == beforePost.MsgCount39) { changeData.Remove("MsgCount39") ; }
            if (this.MsgCount40 == beforePost.MsgCount40) { changeData.Remove("MsgCount40") ; }
            if (this.MsgCount41 == beforePost.MsgCount41) { changeData.Remove("MsgCount41") ; }
            if (this.MsgCount42 == beforePost.MsgCount42) { changeData.Remove("MsgCount42") ; }
            if (this.MsgCount43 == beforePost.MsgCount43) { changeData.Remove("MsgCount43") ; }
            if (this.MsgCount44 == beforePost.MsgCount44) { changeData.Remove("MsgCount44") ; }
            if (this.MsgCount45 == beforePost.MsgCount45) { changeData.Remove("MsgCount45") ; }
            if (this.MsgCount46 == beforePost.MsgCount46) { changeData.Remove("MsgCount46") ; }
            if (this.MsgCount47 == beforePost.MsgCount47) { changeData.Remove("MsgCount47") ; }
            if (this.MsgCount48 == beforePost.MsgCount48) { changeData.Remove("MsgCount48") ; }
            if (this.MsgCount49 == beforePost.MsgCount49) { changeData.Remove("MsgCount49") ; }
            if (this.MsgCount50 == beforePost.MsgCount50) { changeData.Remove("MsgCount50") ; }
            if (this.MsgCount51 == beforePost.MsgCount51) { changeData.Remove("MsgCount51") ; }
            if (this.MsgCount52 == beforePost.MsgCount52) { changeData.Remove("MsgCount52") ; }
            if (this.MsgCount53 == beforePost.MsgCount53) { changeData.Remove("MsgCount53") ; }
            if (this.MsgCount54 == beforePost.MsgCount54) { changeData.Remove("MsgCount54") ; }
            if (this.MsgCount55 == beforePost.MsgCount55) { changeData.Remove("MsgCount55") ; }
            if (this.MsgCount56 == beforePost.MsgCount56) { changeData.Remove("MsgCount56") ; }
            if (this.MsgCount57 == beforePost.MsgCount57) { changeData.Remove("MsgCount57") ; }
            if (this.MsgCount58 == beforePost.MsgCount58) { changeData.Remove("MsgCount58") ; }
            if (this.MsgCount59 == beforePost.MsgCount59) { changeData.Remove("MsgCount59") ; }
            if (this.MsgCount60 == beforePost.MsgCount60) { changeData.Remove("MsgCount60") ; }
            // DateTime equality compares Ticks only and ignores Kind. A take time that differs
            // from before only in its Kind flag is treated as unchanged and dropped from the set.
            if (this.MsgTakeTime1 == beforePost.MsgTakeTime1) { changeData.Remove("MsgTakeTime1") ; }
            if (this.MsgTakeTime2 == beforePost.MsgTakeTime2) { changeData.Remove("MsgTakeTime2") ; }
            if (this.MsgTakeTime3 == beforePost.MsgTakeTime3) { changeData.Remove("MsgTakeTime3") ; }
            if (this.MsgTakeTime4 == beforePost.MsgTakeTime4) { changeData.Remove("MsgTakeTime4") ; }
            if (this.MsgTakeTime5 == beforePost.MsgTakeTime5) { changeData.Remove("MsgTakeTime5") ; }
            if (this.MsgTakeTime6 == beforePost.MsgTakeTime6) { changeData.Remove("MsgTakeTime6") ; }
            if (this.MsgTakeTime7 == beforePost.MsgTakeTime7) { changeData.Remove("MsgTakeTime7") ; }
            if (this.MsgTakeTime8 == beforePost.MsgTakeTime8) { changeData.Remove("MsgTakeTime8") ; }
            if (this.MsgTakeTime9 == beforePost.MsgTakeTime9) { changeData.Remove("MsgTakeTime9") ; }
            if (this.MsgTakeTime10 == beforePost.MsgTakeTime10) { changeData.Remove("MsgTakeTime10") ; }
            if (this.MsgTakeTime11 == beforePost.MsgTakeTime11) { changeData.Remove("MsgTakeTime11") ; }
            if (this.MsgTakeTime12 == beforePost.MsgTakeTime12) { changeData.Remove("MsgTakeTime12") ; }
            if (this.MsgTakeTime13 == beforePost.MsgTakeTime13) { changeData.Remove("MsgTakeTime13") ; }
            if (this.MsgTakeTime14 == beforePost.MsgTakeTime14) { changeData.Remove("MsgTakeTime14") ; }
            if (this.MsgTakeTime15 == beforePost.MsgTakeTime15) { changeData.Remove("MsgTakeTime15") ; }
            if (this.MsgTakeTime16 == beforePost.MsgTakeTime16) { changeData.Remove("MsgTakeTime16") ; }
            if (this.MsgTakeTime17 == beforePost.MsgTakeTime17) { changeData.Remove("MsgTakeTime17") ; }
            if (this.MsgTakeTime18 == beforePost.MsgTakeTime18) { changeData.Remove("MsgTakeTime18") ; }
            if (this.MsgTakeTime19 == beforePost.MsgTakeTime19) { changeData.Remove("MsgTakeTime19") ; }
            if (this.MsgTakeTime20 == beforePost.MsgTakeTime20) { changeData.Remove("MsgTakeTime20") ; }
            if (this.MsgTakeTime21 == beforePost.MsgTakeTime21) { changeData.Remove("MsgTakeTime21") ; }
            if (this.MsgTakeTime22 == beforePost.MsgTakeTime22) { changeData.Remove("MsgTakeTime22") ; }
            if (this.MsgTakeTime23 == beforePost.MsgTakeTime23) { changeData.Remove("MsgTakeTime23") ; }
            if (this.MsgTakeTime24 == beforePost.MsgTakeTime24) { changeData.Remove("MsgTakeTime24") ; }
            if (this.MsgTakeTime25 == beforePost.MsgTakeTime25) { changeData.Remove("MsgTakeTime25") ; }
            if (this.MsgTakeTime26 == beforePost.MsgTakeTime26) { changeData.Remove("MsgTakeTime26") ; }
            if (this.MsgTakeTime27 == beforePost.MsgTakeTime27) { changeData.Remove("MsgTakeTime27") ; }
            if (this.MsgTakeTime28 == beforePost.MsgTakeTime28) { changeData.Remove("MsgTakeTime28") ; }
            if (this.MsgTakeTime29 == beforePost.MsgTakeTime29) { changeData.Remove("MsgTakeTime29") ; }
            if (this.MsgTakeTime30 == beforePost.MsgTakeTime30) { changeData.Remove("MsgTakeTime30") ; }
            if (this.MsgTakeTime31 == beforePost.MsgTakeTime31) { changeData.Remove("MsgTakeTime31") ; }
            if (this.MsgTakeTime32 == beforePost.MsgTakeTime32) { changeData.Remove("MsgTakeTime32") ; }
            if (this.MsgTakeTime33 == beforePost.MsgTakeTime33) { changeData.Remove("MsgTakeTime33") ; }
            if (this.MsgTakeTime34 == beforePost.MsgTakeTime34) { changeData.Remove("MsgTakeTime34") ; }
            if (this.MsgTakeTime35 == beforePost.MsgTakeTime35) { changeData.Remove("MsgTakeTime35") ; }
            if (this.MsgTakeTime36 == beforePost.MsgTakeTime36) { changeData.Remove("MsgTakeTime36") ; }
            if (this.MsgTakeTime37 == beforePost.MsgTakeTime37) { changeData.Remove("MsgTakeTime37") ; }
            if (this.MsgTakeTime38 == beforePost.MsgTakeTime38) { changeData.Remove("MsgTakeTime38") ; }
            if (this.MsgTakeTime39 == beforePost.MsgTakeTime39) { changeData.Remove("MsgTakeTime39") ; }
            if (this.MsgTakeTime40 == beforePost.MsgTakeTime40) { changeData.Remove("MsgTakeTime40") ; }
            if (this.MsgTakeTime41 == beforePost.MsgTakeTime41) { changeData.Remove("MsgTakeTime41") ; }
            if (this.MsgTakeTime42 == beforePost.MsgTakeTime42) { changeData.Remove("MsgTakeTime42") ; }
            if (this.MsgTakeTime43 == beforePost.MsgTakeTime43) { changeData.Remove("MsgTakeTime43") ; }
            if (this.MsgTakeTime44 == beforePost.MsgTakeTime44) { changeData.Remove("MsgTakeTime44") ; }
            if (this.MsgTakeTime45 == beforePost.MsgTakeTime45) { changeData.Remove("MsgTakeTime45") ; }
            if (this.MsgTakeTime46 == beforePost.MsgTakeTime46) { changeData.Remove("MsgTakeTime46") ; }
            if (this.MsgTakeTime47 == beforePost.MsgTakeTime47) { changeData.Remove("MsgTakeTime47") ; }
            if (this.MsgTakeTime48 == beforePost.MsgTakeTime48) { changeData.Remove("MsgTakeTime48") ; }
            if (this.MsgTakeTime49 == beforePost.MsgTakeTime49) { changeData.Remove("MsgTakeTime49") ; }
            if (this.MsgTakeTime50 == beforePost.MsgTakeTime50) { changeData.Remove("MsgTakeTime50") ; }
            if (this.MsgTakeTime51 == beforePost.MsgTakeTime51) { changeData.Remove("MsgTakeTime51") ; }
            if (this.MsgTakeTime52 == beforePost.MsgTakeTime52) { changeData.Remove("MsgTakeTime52") ; }
            if (this.MsgTakeTime53 == beforePost.MsgTakeTime53) { changeData.Remove("MsgTakeTime53") ; }
            if (this.MsgTakeTime54 == beforePost.MsgTakeTime54) { changeData.Remove("MsgTakeTime54") ; }
            if (this.MsgTakeTime55 == beforePost.MsgTakeTime55) { changeData.Remove("MsgTakeTime55") ; }
            if (this.MsgTakeTime56 == beforePost.MsgTakeTime56) { changeData.Remove("MsgTakeTime56") ; }
            if (this.MsgTakeTime57 == beforePost.MsgTakeTime57) { changeData.Remove("MsgTakeTime57") ; }
            if (this.MsgTakeTime58 == beforePost.MsgTakeTime58) { changeData.Remove("MsgTakeTime58") ; }
            if (this.MsgTakeTime59 == beforePost.MsgTakeTime59) { changeData.Remove("MsgTakeTime59") ; }
            if (this.MsgTakeTime60 == beforePost.MsgTakeTime60) { changeData.Remove("MsgTakeTime60") ; }

            // Every checked key either survives with this object's current value or is gone. When
            // all 181 checked values match before, only keys that no check names are left.
            return changeData;
        }


        /// <summary>
        /// Applies a change set such as GetChangeDatas produces. Each of the 181 known keys that is
        /// present overwrites its property, and each absent key leaves its property untouched, so a
        /// partial set updates only part of the record. Keys are matched without regard to case
        /// under the current culture, so msgcount3 and MsgCount3 reach the same property. Keys that
        /// no line names are ignored.
        /// </summary>
        public override void SetChangeDatas(JObject changeData)
        {
            // GetValue runs twice per key, once for the presence test and once for the value. A
            // key present with a JSON null still passes the test, because GetValue returns a
            // null-typed JValue rather than a C# null. The string conversion then stores null in
            // UserId.
            if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null) { this.UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase); }
            // The int conversion uses Newtonsoft.Json's explicit JToken operators, and a token
            // that cannot become an int throws. Keys are applied one after another, so every
            // property set before the failing key keeps its new value when the exception leaves
            // the method.
            if (changeData.GetValue("MsgId1", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId1 = (int)changeData.GetValue("MsgId1", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId2", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId2 = (int)changeData.GetValue("MsgId2", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId3", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId3 = (int)changeData.GetValue("MsgId3", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId4", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId4 = (int)changeData.GetValue("MsgId4", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId5", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId5 = (int)changeData.GetValue("MsgId5", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId6", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId6 = (int)changeData.GetValue("MsgId6", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId7", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId7 = (int)changeData.GetValue("MsgId7", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId8", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId8 = (int)changeData.GetValue("MsgId8", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId9", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId9 = (int)changeData.GetValue("MsgId9", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId10", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId10 = (int)changeData.GetValue("MsgId10", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId11", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId11 = (int)changeData.GetValue("MsgId11", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId12", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId12 = (int)changeData.GetValue("MsgId12", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId13", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId13 = (int)changeData.GetValue("MsgId13", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId14", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId14 = (int)changeData.GetValue("MsgId14", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId15", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId15 = (int)changeData.GetValue("MsgId15", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId16", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId16 = (int)changeData.GetValue("MsgId16", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId17", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId17 = (int)changeData.GetValue("MsgId17", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId18", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId18 = (int)changeData.GetValue("MsgId18", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId19", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId19 = (int)changeData.GetValue("MsgId19", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId20", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId20 = (int)changeData.GetValue("MsgId20", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId21", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId21 = (int)changeData.GetValue("MsgId21", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId22", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId22 = (int)changeData.GetValue("MsgId22", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId23", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId23 = (int)changeData.GetValue("MsgId23", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId24", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId24 = (int)changeData.GetValue("MsgId24", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId25", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId25 = (int)changeData.GetValue("MsgId25", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId26", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId26 = (int)changeData.GetValue("MsgId26", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId27", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId27 = (int)changeData.GetValue("MsgId27", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId28", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId28 = (int)changeData.GetValue("MsgId28", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId29", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId29 = (int)changeData.GetValue("MsgId29", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId30", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId30 = (int)changeData.GetValue("MsgId30", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId31", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId31 = (int)changeData.GetValue("MsgId31", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId32", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId32 = (int)changeData.GetValue("MsgId32", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId33", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId33 = (int)changeData.GetValue("MsgId33", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId34", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId34 = (int)changeData.GetValue("MsgId34", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId35", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId35 = (int)changeData.GetValue("MsgId35", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId36", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId36 = (int)changeData.GetValue("MsgId36", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId37", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId37 = (int)changeData.GetValue("MsgId37", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId38", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId38 = (int)changeData.GetValue("MsgId38", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId39", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId39 = (int)changeData.GetValue("MsgId39", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId40", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId40 = (int)changeData.GetValue("MsgId40", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId41", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId41 = (int)changeData.GetValue("MsgId41", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId42", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId42 = (int)changeData.GetValue("MsgId42", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId43", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId43 = (int)changeData.GetValue("MsgId43", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId44", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId44 = (int)changeData.GetValue("MsgId44", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId45", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId45 = (int)changeData.GetValue("MsgId45", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId46", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId46 = (int)changeData.GetValue("MsgId46", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId47", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId47 = (int)changeData.GetValue("MsgId47", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId48", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId48 = (int)changeData.GetValue("MsgId48", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId49", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId49 = (int)changeData.GetValue("MsgId49", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId50", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId50 = (int)changeData.GetValue("MsgId50", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId51", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId51 = (int)changeData.GetValue("MsgId51", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId52", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId52 = (int)changeData.GetValue("MsgId52", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId53", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId53 = (int)changeData.GetValue("MsgId53", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId54", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId54 = (int)changeData.GetValue("MsgId54", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId55", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId55 = (int)changeData.GetValue("MsgId55", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId56", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId56 = (int)changeData.GetValue("MsgId56", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId57", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId57 = (int)changeData.GetValue("MsgId57", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId58", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId58 = (int)changeData.GetValue("MsgId58", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgId59", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId59 = (int)changeData.GetValue("MsgId59", StringComparison.CurrentCultureIgnoreCase); }
            // Ids are applied one key at a time. A set that carries a new id for a slot without
            // its count or time leaves the old count and time of that slot in place next to the
            // new id.
            if (changeData.GetValue("MsgId60", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgId60 = (int)changeData.GetValue("MsgId60", StringComparison.CurrentCultureIgnoreCase); }
            // Counts arrive the same way. A count of 0 applied here marks the slot as used up for
            // the next CheckMsg, even though its id stays.
            if (changeData.GetValue("MsgCount1", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount1 = (int)changeData.GetValue("MsgCount1", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount2", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount2 = (int)changeData.GetValue("MsgCount2", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount3", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount3 = (int)changeData.GetValue("MsgCount3", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount4", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount4 = (int)changeData.GetValue("MsgCount4", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount5", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount5 = (int)changeData.GetValue("MsgCount5", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount6", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount6 = (int)changeData.GetValue("MsgCount6", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount7", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount7 = (int)changeData.GetValue("MsgCount7", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount8", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount8 = (int)changeData.GetValue("MsgCount8", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount9", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount9 = (int)changeData.GetValue("MsgCount9", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount10", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount10 = (int)changeData.GetValue("MsgCount10", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount11", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount11 = (int)changeData.GetValue("MsgCount11", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount12", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount12 = (int)changeData.GetValue("MsgCount12", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount13", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount13 = (int)changeData.GetValue("MsgCount13", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount14", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount14 = (int)changeData.GetValue("MsgCount14", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount15", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount15 = (int)changeData.GetValue("MsgCount15", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount16", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount16 = (int)changeData.GetValue("MsgCount16", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount17", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount17 = (int)changeData.GetValue("MsgCount17", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount18", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount18 = (int)changeData.GetValue("MsgCount18", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount19", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount19 = (int)changeData.GetValue("MsgCount19", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount20", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount20 = (int)changeData.GetValue("MsgCount20", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount21", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount21 = (int)changeData.GetValue("MsgCount21", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount22", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount22 = (int)changeData.GetValue("MsgCount22", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount23", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount23 = (int)changeData.GetValue("MsgCount23", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount24", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount24 = (int)changeData.GetValue("MsgCount24", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount25", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount25 = (int)changeData.GetValue("MsgCount25", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount26", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount26 = (int)changeData.GetValue("MsgCount26", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount27", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount27 = (int)changeData.GetValue("MsgCount27", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount28", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount28 = (int)changeData.GetValue("MsgCount28", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount29", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount29 = (int)changeData.GetValue("MsgCount29", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount30", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount30 = (int)changeData.GetValue("MsgCount30", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount31", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount31 = (int)changeData.GetValue("MsgCount31", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount32", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount32 = (int)changeData.GetValue("MsgCount32", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount33", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount33 = (int)changeData.GetValue("MsgCount33", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount34", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount34 = (int)changeData.GetValue("MsgCount34", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount35", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount35 = (int)changeData.GetValue("MsgCount35", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount36", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount36 = (int)changeData.GetValue("MsgCount36", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount37", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount37 = (int)changeData.GetValue("MsgCount37", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount38", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount38 = (int)changeData.GetValue("MsgCount38", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount39", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount39 = (int)changeData.GetValue("MsgCount39", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount40", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount40 = (int)changeData.GetValue("MsgCount40", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount41", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount41 = (int)changeData.GetValue("MsgCount41", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount42", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount42 = (int)changeData.GetValue("MsgCount42", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount43", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount43 = (int)changeData.GetValue("MsgCount43", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount44", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount44 = (int)changeData.GetValue("MsgCount44", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount45", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount45 = (int)changeData.GetValue("MsgCount45", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount46", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount46 = (int)changeData.GetValue("MsgCount46", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount47", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount47 = (int)changeData.GetValue("MsgCount47", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount48", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount48 = (int)changeData.GetValue("MsgCount48", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount49", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount49 = (int)changeData.GetValue("MsgCount49", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount50", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount50 = (int)changeData.GetValue("MsgCount50", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount51", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount51 = (int)changeData.GetValue("MsgCount51", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount52", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount52 = (int)changeData.GetValue("MsgCount52", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount53", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount53 = (int)changeData.GetValue("MsgCount53", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount54", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount54 = (int)changeData.GetValue("MsgCount54", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount55", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount55 = (int)changeData.GetValue("MsgCount55", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount56", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount56 = (int)changeData.GetValue("MsgCount56", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount57", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount57 = (int)changeData.GetValue("MsgCount57", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount58", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount58 = (int)changeData.GetValue("MsgCount58", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount59", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount59 = (int)changeData.GetValue("MsgCount59", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgCount60", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgCount60 = (int)changeData.GetValue("MsgCount60", StringComparison.CurrentCultureIgnoreCase); }
            // Take times go through the DateTime conversion, and the Kind they carry depends on
            // how the JSON was parsed. The comparisons and subtraction later use ticks alone, so
            // the stored tick value is what decides expiry.
            if (changeData.GetValue("MsgTakeTime1", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime1 = (DateTime)changeData.GetValue("MsgTakeTime1", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime2", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime2 = (DateTime)changeData.GetValue("MsgTakeTime2", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime3", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime3 = (DateTime)changeData.GetValue("MsgTakeTime3", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime4", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime4 = (DateTime)changeData.GetValue("MsgTakeTime4", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime5", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime5 = (DateTime)changeData.GetValue("MsgTakeTime5", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime6", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime6 = (DateTime)changeData.GetValue("MsgTakeTime6", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime7", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime7 = (DateTime)changeData.GetValue("MsgTakeTime7", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime8", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime8 = (DateTime)changeData.GetValue("MsgTakeTime8", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime9", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime9 = (DateTime)changeData.GetValue("MsgTakeTime9", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime10", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime10 = (DateTime)changeData.GetValue("MsgTakeTime10", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime11", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime11 = (DateTime)changeData.GetValue("MsgTakeTime11", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime12", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime12 = (DateTime)changeData.GetValue("MsgTakeTime12", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime13", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime13 = (DateTime)changeData.GetValue("MsgTakeTime13", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime14", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime14 = (DateTime)changeData.GetValue("MsgTakeTime14", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime15", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime15 = (DateTime)changeData.GetValue("MsgTakeTime15", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime16", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime16 = (DateTime)changeData.GetValue("MsgTakeTime16", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime17", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime17 = (DateTime)changeData.GetValue("MsgTakeTime17", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime18", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime18 = (DateTime)changeData.GetValue("MsgTakeTime18", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime19", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime19 = (DateTime)changeData.GetValue("MsgTakeTime19", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime20", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime20 = (DateTime)changeData.GetValue("MsgTakeTime20", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime21", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime21 = (DateTime)changeData.GetValue("MsgTakeTime21", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime22", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime22 = (DateTime)changeData.GetValue("MsgTakeTime22", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime23", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime23 = (DateTime)changeData.GetValue("MsgTakeTime23", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime24", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime24 = (DateTime)changeData.GetValue("MsgTakeTime24", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime25", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime25 = (DateTime)changeData.GetValue("MsgTakeTime25", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime26", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime26 = (DateTime)changeData.GetValue("MsgTakeTime26", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime27", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime27 = (DateTime)changeData.GetValue("MsgTakeTime27", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime28", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime28 = (DateTime)changeData.GetValue("MsgTakeTime28", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime29", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime29 = (DateTime)changeData.GetValue("MsgTakeTime29", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime30", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime30 = (DateTime)changeData.GetValue("MsgTakeTime30", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime31", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime31 = (DateTime)changeData.GetValue("MsgTakeTime31", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime32", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime32 = (DateTime)changeData.GetValue("MsgTakeTime32", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime33", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime33 = (DateTime)changeData.GetValue("MsgTakeTime33", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime34", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime34 = (DateTime)changeData.GetValue("MsgTakeTime34", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime35", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime35 = (DateTime)changeData.GetValue("MsgTakeTime35", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime36", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime36 = (DateTime)changeData.GetValue("MsgTakeTime36", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime37", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime37 = (DateTime)changeData.GetValue("MsgTakeTime37", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime38", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime38 = (DateTime)changeData.GetValue("MsgTakeTime38", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime39", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime39 = (DateTime)changeData.GetValue("MsgTakeTime39", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime40", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime40 = (DateTime)changeData.GetValue("MsgTakeTime40", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime41", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime41 = (DateTime)changeData.GetValue("MsgTakeTime41", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime42", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime42 = (DateTime)changeData.GetValue("MsgTakeTime42", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime43", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime43 = (DateTime)changeData.GetValue("MsgTakeTime43", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime44", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime44 = (DateTime)changeData.GetValue("MsgTakeTime44", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime45", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime45 = (DateTime)changeData.GetValue("MsgTakeTime45", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime46", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime46 = (DateTime)changeData.GetValue("MsgTakeTime46", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime47", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime47 = (DateTime)changeData.GetValue("MsgTakeTime47", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime48", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime48 = (DateTime)changeData.GetValue("MsgTakeTime48", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime49", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime49 = (DateTime)changeData.GetValue("MsgTakeTime49", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime50", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime50 = (DateTime)changeData.GetValue("MsgTakeTime50", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime51", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime51 = (DateTime)changeData.GetValue("MsgTakeTime51", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime52", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime52 = (DateTime)changeData.GetValue("MsgTakeTime52", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime53", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime53 = (DateTime)changeData.GetValue("MsgTakeTime53", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime54", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime54 = (DateTime)changeData.GetValue("MsgTakeTime54", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime55", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime55 = (DateTime)changeData.GetValue("MsgTakeTime55", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime56", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime56 = (DateTime)changeData.GetValue("MsgTakeTime56", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime57", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime57 = (DateTime)changeData.GetValue("MsgTakeTime57", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime58", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime58 = (DateTime)changeData.GetValue("MsgTakeTime58", StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("MsgTakeTime59", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime59 = (DateTime)changeData.GetValue("MsgTakeTime59", StringComparison.CurrentCultureIgnoreCase); }
            // After the last key, the record can hold a mix of old values and values from the set.
            // Nothing in this method checks that the id, count and time of one slot still belong
            // together.
            if (changeData.GetValue("MsgTakeTime60", StringComparison.CurrentCultureIgnoreCase) != null) { this.MsgTakeTime60 = (DateTime)changeData.GetValue("MsgTakeTime60", StringComparison.CurrentCultureIgnoreCase); }
        }


        /// <summary>
        /// Maps a zero-based slot index to the numbered id property, index i to MsgId(i+1). Any
        /// index outside 0 to 59, negative ones included, returns NotExistMsgId, so callers see an
        /// out-of-range slot as an empty one rather than getting an exception. Example: GetMsgId(0)
        /// reads MsgId1, GetMsgId(59) reads MsgId60, and GetMsgId(60) or GetMsgId(-1) gives
        /// NotExistMsgId.
        /// </summary>
        public int GetMsgId(int index)
        {
            switch (index)
            {
                // Case labels are zero-based while property names are one-based: case k reads
                // MsgId(k+1). The same offset holds in all six accessors below, so a new slot must
                // keep it.
                case 0:
                    return MsgId1;
                case 1:
                    return MsgId2;
                case 2:
                    return MsgId3;
                case 3:
                    return MsgId4;
                case 4:
                    return MsgId5;
                case 5:
                    return MsgId6;
                case 6:
                    return MsgId7;
                case 7:
                    return MsgId8;
                case 8:
                    return MsgId9;
                case 9:
                    return MsgId10;
                case 10:
                    return MsgId11;
                case 11:
                    return MsgId12;
                case 12:
                    return MsgId13;
                case 13:
                    return MsgId14;
                case 14:
                    return MsgId15;
                case 15:
                    return MsgId16;
                case 16:
                    return MsgId17;
                case 17:
                    return MsgId18;
                case 18:
                    return MsgId19;
                case 19:
                    return MsgId20;
                case 20:
                    return MsgId21;
                case 21:
                    return MsgId22;
                case 22:
                    return MsgId23;
                case 23:
                    return MsgId24;
                case 24:
                    return MsgId25;
                case 25:
                    return MsgId26;
                case 26:
                    return MsgId27;
                case 27:
                    return MsgId28;
                case 28:
                    return MsgId29;
                case 29:
                    return MsgId30;
                case 30:
                    return MsgId31;
                case 31:
                    return MsgId32;
                case 32:
                    return MsgId33;
                case 33:
                    return MsgId34;
                case 34:
                    return MsgId35;
                case 35:
                    return MsgId36;
                case 36:
                    return MsgId37;
                case 37:
                    return MsgId38;
                case 38:
                    return MsgId39;
                case 39:
                    return MsgId40;
                case 40:
                    return MsgId41;
                case 41:
                    return MsgId42;
                case 42:
                    return MsgId43;
                case 43:
                    return MsgId44;
                case 44:
                    return MsgId45;
                case 45:
                    return MsgId46;
                case 46:
                    return MsgId47;
                case 47:
                    return MsgId48;
                case 48:
                    return MsgId49;
                // Indexes 0 to 49 are the only ones CanAddUserMsg asks for. From case 50 on, ids
                // are read by CheckMsg, the decode helpers and any other caller that passes a
                // higher index.
                case 49:
                    return MsgId50;
                case 50:
                    return MsgId51;
                case 51:
                    return MsgId52;
                case 52:
                    return MsgId53;
                case 53:
                    return MsgId54;
                case 54:
                    return MsgId55;
                case 55:
                    return MsgId56;
                case 56:
                    return MsgId57;
                case 57:
                    return MsgId58;
                case 58:
                    return MsgId59;
                case 59:
                    return MsgId60;
                // Returning the empty marker means the decode helpers and MsgIsExpired receive
                // NotExistMsgId for any index outside the sixty slots.
                default:
                    return C.Storage.NotExistMsgId;
            }            
        }


        /// <summary>
        /// Writes the id of slot index+1 and touches nothing else, so the count and time of that
        /// slot keep their values unless they are set separately, as CheckMsg does with all three.
        /// There is no default branch: an index outside 0 to 59 changes nothing and gives no sign
        /// that the write did not land.
        /// </summary>
        public void SetMsgId(int index , int value)
        {
            switch (index)
            {
                // Same zero-based labels as GetMsgId, so a value set at index k is read back by
                // GetMsgId(k).
                case 0:
                    MsgId1 = value;
                    break;
                case 1:
                    MsgId2 = value;
                    break;
                case 2:
                    MsgId3 = value;
                    break;
                case 3:
                    MsgId4 = value;
                    break;
                case 4:
                    MsgId5 = value;
                    break;
                case 5:
                    MsgId6 = value;
                    break;
                case 6:
                    MsgId7 = value;
                    break;
                case 7:
                    MsgId8 = value;
                    break;
                case 8:
                    MsgId9 = value;
                    break;
                case 9:
                    MsgId10 = value;
                    break;
                case 10:
                    MsgId11 = value;
                    break;
                case 11:
                    MsgId12 = value;
                    break;
                case 12:
                    MsgId13 = value;
                    break;
                case 13:
                    MsgId14 = value;
                    break;
                case 14:
                    MsgId15 = value;
                    break;
                case 15:
                    MsgId16 = value;
                    break;
                case 16:
                    MsgId17 = value;
                    break;
                case 17:
                    MsgId18 = value;
                    break;
                case 18:
                    MsgId19 = value;
                    break;
                case 19:
                    MsgId20 = value;
                    break;
                case 20:
                    MsgId21 = value;
                    break;
                case 21:
                    MsgId22 = value;
                    break;
                case 22:
                    MsgId23 = value;
                    break;
                case 23:
                    MsgId24 = value;
                    break;
                case 24:
                    MsgId25 = value;
                    break;
                case 25:
                    MsgId26 = value;
                    break;
                case 26:
                    MsgId27 = value;
                    break;
                case 27:
                    MsgId28 = value;
                    break;
                case 28:
                    MsgId29 = value;
                    break;
                case 29:
                    MsgId30 = value;
                    break;
                case 30:
                    MsgId31 = value;
                    break;
                case 31:
                    MsgId32 = value;
                    break;
                case 32:
                    MsgId33 = value;
                    break;
                case 33:
                    MsgId34 = value;
                    break;
                case 34:
                    MsgId35 = value;
                    break;
                case 35:
                    MsgId36 = value;
                    break;
                case 36:
                    MsgId37 = value;
                    break;
                case 37:
                    MsgId38 = value;
                    break;
                case 38:
                    MsgId39 = value;
                    break;
                case 39:
                    MsgId40 = value;
                    break;
                case 40:
                    MsgId41 = value;
                    break;
                case 41:
                    MsgId42 = value;
                    break;
                case 42:
                    MsgId43 = value;
                    break;
                case 43:
                    MsgId44 = value;
                    break;
                case 44:
                    MsgId45 = value;
                    break;
                case 45:
                    MsgId46 = value;
                    break;
                case 46:
                    MsgId47 = value;
                    break;
                case 47:
                    MsgId48 = value;
                    break;
                case 48:
                    MsgId49 = value;
                    break;
                case 49:
                    MsgId50 = value;
                    break;
                case 50:
                    MsgId51 = value;
                    break;
                case 51:
                    MsgId52 = value;
                    break;
                case 52:
                    MsgId53 = value;
                    break;
                case 53:
                    MsgId54 = value;
                    break;
                case 54:
                    MsgId55 = value;
                    break;
                case 55:
                    MsgId56 = value;
                    break;
                case 56:
                    MsgId57 = value;
                    break;
                case 57:
                    MsgId58 = value;
                    break;
                case 58:
                    MsgId59 = value;
                    break;
                case 59:
                    MsgId60 = value;
                    break;
            }            
        }

        /// <summary>
        /// Uses the same index mapping as GetMsgId, here to MsgCount(i+1). CheckMsg reads it for
        /// each slot with a real id, and a result under 1 clears that slot.
        /// </summary>
        public int GetMsgCount(int index)
        {
            switch (index)
            {
                case 0:
                    return MsgCount1;
                case 1:
                    return MsgCount2;
                case 2:
                    return MsgCount3;
                case 3:
                    return MsgCount4;
                case 4:
                    return MsgCount5;
                case 5:
                    return MsgCount6;
                case 6:
                    return MsgCount7;
                case 7:
                    return MsgCount8;
                case 8:
                    return MsgCount9;
                case 9:
                    return MsgCount10;
                case 10:
                    return MsgCount11;
                case 11:
                    return MsgCount12;
                case 12:
                    return MsgCount13;
                case 13:
                    return MsgCount14;
                case 14:
                    return MsgCount15;
                case 15:
                    return MsgCount16;
                case 16:
                    return MsgCount17;
                case 17:
                    return MsgCount18;
                case 18:
                    return MsgCount19;
                case 19:
                    return MsgCount20;
                case 20:
                    return MsgCount21;
                case 21:
                    return MsgCount22;
                case 22:
                    return MsgCount23;
                case 23:
                    return MsgCount24;
                case 24:
                    return MsgCount25;
                case 25:
                    return MsgCount26;
                case 26:
                    return MsgCount27;
                case 27:
                    return MsgCount28;
                case 28:
                    return MsgCount29;
                case 29:
                    return MsgCount30;
                case 30:
                    return MsgCount31;
                case 31:
                    return MsgCount32;
                case 32:
                    return MsgCount33;
                case 33:
                    return MsgCount34;
                case 34:
                    return MsgCount35;
                case 35:
                    return MsgCount36;
                case 36:
                    return MsgCount37;
                case 37:
                    return MsgCount38;
                case 38:
                    return MsgCount39;
                case 39:
                    return MsgCount40;
                case 40:
                    return MsgCount41;
                case 41:
                    return MsgCount42;
                case 42:
                    return MsgCount43;
                case 43:
                    return MsgCount44;
                case 44:
                    return MsgCount45;
                case 45:
                    return MsgCount46;
                case 46:
                    return MsgCount47;
                case 47:
                    return MsgCount48;
                case 48:
                    return MsgCount49;
                case 49:
                    return MsgCount50;
                case 50:
                    return MsgCount51;
                case 51:
                    return MsgCount52;
                case 52:
                    return MsgCount53;
                case 53:
                    return MsgCount54;
                case 54:
                    return MsgCount55;
                case 55:
                    return MsgCount56;
                case 56:
                    return MsgCount57;
                case 57:
                    return MsgCount58;
                case 58:
                    return MsgCount59;
                case 59:
                    return MsgCount60;
                // 0 matches the count an empty slot holds after the constructor or a CheckMsg
                // reset. An out-of-range index therefore reads as a slot with nothing left.
                default:
                    return 0;
            }            
        }


        /// <summary>
        /// Writes MsgCount(index+1). Indexes outside 0 to 59 are ignored without error. Any int is
        /// accepted, negatives included, and anything under 1 makes the slot a candidate for
        /// clearing on the next CheckMsg if its id is real.
        /// </summary>
        public void SetMsgCount(int index , int value)
        {
            switch (index)
            {
                case 0:
                    MsgCount1 = value;
                    break;
                case 1:
                    MsgCount2 = value;
                    break;
                case 2:
                    MsgCount3 = value;
                    break;
                case 3:
                    MsgCount4 = value;
                    break;
                case 4:
                    MsgCount5 = value;
                    break;
                case 5:
                    MsgCount6 = value;
                    break;
                case 6:
                    MsgCount7 = value;
                    break;
                case 7:
                    MsgCount8 = value;
                    break;
                case 8:
                    MsgCount9 = value;
                    break;
                case 9:
                    MsgCount10 = value;
                    break;
                case 10:
                    MsgCount11 = value;
                    break;
                case 11:
                    MsgCount12 = value;
                    break;
                case 12:
                    MsgCount13 = value;
                    break;
                case 13:
                    MsgCount14 = value;
                    break;
                case 14:
                    MsgCount15 = value;
                    break;
                case 15:
                    MsgCount16 = value;
                    break;
                case 16:
                    MsgCount17 = value;
                    break;
                case 17:
                    MsgCount18 = value;
                    break;
                case 18:
                    MsgCount19 = value;
                    break;
                case 19:
                    MsgCount20 = value;
                    break;
                case 20:
                    MsgCount21 = value;
                    break;
                case 21:
                    MsgCount22 = value;
                    break;
                case 22:
                    MsgCount23 = value;
                    break;
                case 23:
                    MsgCount24 = value;
                    break;
                case 24:
                    MsgCount25 = value;
                    break;
                case 25:
                    MsgCount26 = value;
                    break;
                case 26:
                    MsgCount27 = value;
                    break;
                case 27:
                    MsgCount28 = value;
                    break;
                case 28:
                    MsgCount29 = value;
                    break;
                case 29:
                    MsgCount30 = value;
                    break;
                case 30:
                    MsgCount31 = value;
                    break;
                case 31:
                    MsgCount32 = value;
                    break;
                case 32:
                    MsgCount33 = value;
                    break;
                case 33:
                    MsgCount34 = value;
                    break;
                case 34:
                    MsgCount35 = value;
                    break;
                case 35:
                    MsgCount36 = value;
                    break;
                case 36:
                    MsgCount37 = value;
                    break;
                case 37:
                    MsgCount38 = value;
                    break;
                case 38:
                    MsgCount39 = value;
                    break;
                case 39:
                    MsgCount40 = value;
                    break;
                case 40:
                    MsgCount41 = value;
                    break;
                case 41:
                    MsgCount42 = value;
                    break;
                case 42:
                    MsgCount43 = value;
                    break;
                case 43:
                    MsgCount44 = value;
                    break;
                case 44:
                    MsgCount45 = value;
                    break;
                case 45:
                    MsgCount46 = value;
                    break;
                case 46:
                    MsgCount47 = value;
                    break;
                case 47:
                    MsgCount48 = value;
                    break;
                case 48:
                    MsgCount49 = value;
                    break;
                case 49:
                    MsgCount50 = value;
                    break;
                case 50:
                    MsgCount51 = value;
                    break;
                case 51:
                    MsgCount52 = value;
                    break;
                case 52:
                    MsgCount53 = value;
                    break;
                case 53:
                    MsgCount54 = value;
                    break;
                case 54:
                    MsgCount55 = value;
                    break;
                case 55:
                    MsgCount56 = value;
                    break;
                case 56:
                    MsgCount57 = value;
                    break;
                case 57:
                    MsgCount58 = value;
                    break;
                case 58:
                    MsgCount59 = value;
                    break;
                case 59:
                    MsgCount60 = value;
                    break;
            }            
        }

        /// <summary>
        /// Same mapping, here to MsgTakeTime(i+1). Out-of-range indexes return DateTime.MaxValue,
        /// not the BeginTime an emptied slot holds. MsgIsExpired on such an index sees a time far
        /// beyond now plus five minutes and returns true at its first test.
        /// </summary>
        public DateTime GetMsgTakeTime(int index)
        {
            switch (index)
            {
                case 0:
                    return MsgTakeTime1;
                case 1:
                    return MsgTakeTime2;
                case 2:
                    return MsgTakeTime3;
                case 3:
                    return MsgTakeTime4;
                case 4:
                    return MsgTakeTime5;
                case 5:
                    return MsgTakeTime6;
                case 6:
                    return MsgTakeTime7;
                case 7:
                    return MsgTakeTime8;
                case 8:
                    return MsgTakeTime9;
                case 9:
                    return MsgTakeTime10;
                case 10:
                    return MsgTakeTime11;
                case 11:
                    return MsgTakeTime12;
                case 12:
                    return MsgTakeTime13;
                case 13:
                    return MsgTakeTime14;
                case 14:
                    return MsgTakeTime15;
                case 15:
                    return MsgTakeTime16;
                case 16:
                    return MsgTakeTime17;
                case 17:
                    return MsgTakeTime18;
                case 18:
                    return MsgTakeTime19;
                case 19:
                    return MsgTakeTime20;
                case 20:
                    return MsgTakeTime21;
                case 21:
                    return MsgTakeTime22;
                case 22:
                    return MsgTakeTime23;
                case 23:
                    return MsgTakeTime24;
                case 24:
                    return MsgTakeTime25;
                case 25:
                    return MsgTakeTime26;
                case 26:
                    return MsgTakeTime27;
                case 27:
                    return MsgTakeTime28;
                case 28:
                    return MsgTakeTime29;
                case 29:
                    return MsgTakeTime30;
                case 30:
                    return MsgTakeTime31;
                case 31:
                    return MsgTakeTime32;
                case 32:
                    return MsgTakeTime33;
                case 33:
                    return MsgTakeTime34;
                case 34:
                    return MsgTakeTime35;
                case 35:
                    return MsgTakeTime36;
                case 36:
                    return MsgTakeTime37;
                case 37:
                    return MsgTakeTime38;
                case 38:
                    return MsgTakeTime39;
                case 39:
                    return MsgTakeTime40;
                case 40:
                    return MsgTakeTime41;
                case 41:
                    return MsgTakeTime42;
                case 42:
                    return MsgTakeTime43;
                case 43:
                    return MsgTakeTime44;
                case 44:
                    return MsgTakeTime45;
                case 45:
                    return MsgTakeTime46;
                case 46:
                    return MsgTakeTime47;
                case 47:
                    return MsgTakeTime48;
                case 48:
                    return MsgTakeTime49;
                case 49:
                    return MsgTakeTime50;
                case 50:
                    return MsgTakeTime51;
                case 51:
                    return MsgTakeTime52;
                case 52:
                    return MsgTakeTime53;
                case 53:
                    return MsgTakeTime54;
                case 54:
                    return MsgTakeTime55;
                case 55:
                    return MsgTakeTime56;
                case 56:
                    return MsgTakeTime57;
                case 57:
                    return MsgTakeTime58;
                case 58:
                    return MsgTakeTime59;
                case 59:
                    return MsgTakeTime60;
                default:
                    // MaxValue is the largest DateTime, so any positive lifetime added to it makes
                    // AddDays, AddMonths or AddYears throw ArgumentOutOfRangeException.
                    return DateTime.MaxValue;
            }            
        }


        /// <summary>
        /// Writes MsgTakeTime(index+1) as given, Kind included, and ignores out-of-range indexes.
        /// The value is the start of the slot's lifetime, so moving it later moves the deadline by
        /// the same amount. Example: moving a Week1 slot's time forward by two days moves its
        /// deadline forward by two days.
        /// </summary>
        public void SetMsgTakeTime(int index , DateTime value)
        {
            switch (index)
            {
                case 0:
                    MsgTakeTime1 = value;
                    break;
                case 1:
                    MsgTakeTime2 = value;
                    break;
                case 2:
                    MsgTakeTime3 = value;
                    break;
                case 3:
                    MsgTakeTime4 = value;
                    break;
                case 4:
                    MsgTakeTime5 = value;
                    break;
                case 5:
                    MsgTakeTime6 = value;
                    break;
                case 6:
                    MsgTakeTime7 = value;
                    break;
                case 7:
                    MsgTakeTime8 = value;
                    break;
                case 8:
                    MsgTakeTime9 = value;
                    break;
                case 9:
                    MsgTakeTime10 = value;
                    break;
                case 10:
                    MsgTakeTime11 = value;
                    break;
                case 11:
                    MsgTakeTime12 = value;
                    break;
                case 12:
                    MsgTakeTime13 = value;
                    break;
                case 13:
                    MsgTakeTime14 = value;
                    break;
                case 14:
                    MsgTakeTime15 = value;
                    break;
                case 15:
                    MsgTakeTime16 = value;
                    break;
                case 16:
                    MsgTakeTime17 = value;
                    break;
                case 17:
                    MsgTakeTime18 = value;
                    break;
                case 18:
                    MsgTakeTime19 = value;
                    break;
                case 19:
                    MsgTakeTime20 = value;
                    break;
                case 20:
                    MsgTakeTime21 = value;
                    break;
                case 21:
                    MsgTakeTime22 = value;
                    break;
                case 22:
                    MsgTakeTime23 = value;
                    break;
                case 23:
                    MsgTakeTime24 = value;
                    break;
                case 24:
                    MsgTakeTime25 = value;
                    break;
                case 25:
                    MsgTakeTime26 = value;
                    break;
                case 26:
                    MsgTakeTime27 = value;
                    break;
                case 27:
                    MsgTakeTime28 = value;
                    break;
                case 28:
                    MsgTakeTime29 = value;
                    break;
                case 29:
                    MsgTakeTime30 = value;
                    break;
                case 30:
                    MsgTakeTime31 = value;
                    break;
                case 31:
                    MsgTakeTime32 = value;
                    break;
                case 32:
                    MsgTakeTime33 = value;
                    break;
                case 33:
                    MsgTakeTime34 = value;
                    break;
                case 34:
                    MsgTakeTime35 = value;
                    break;
                case 35:
                    MsgTakeTime36 = value;
                    break;
                case 36:
                    MsgTakeTime37 = value;
                    break;
                case 37:
                    MsgTakeTime38 = value;
                    break;
                case 38:
                    MsgTakeTime39 = value;
                    break;
                case 39:
                    MsgTakeTime40 = value;
                    break;
                case 40:
                    MsgTakeTime41 = value;
                    break;
                case 41:
                    MsgTakeTime42 = value;
                    break;
                case 42:
                    MsgTakeTime43 = value;
                    break;
                case 43:
                    MsgTakeTime44 = value;
                    break;
                case 44:
                    MsgTakeTime45 = value;
                    break;
                case 45:
                    MsgTakeTime46 = value;
                    break;
                case 46:
                    MsgTakeTime47 = value;
                    break;
                case 47:
                    MsgTakeTime48 = value;
                    break;
                case 48:
                    MsgTakeTime49 = value;
                    break;
                case 49:
                    MsgTakeTime50 = value;
                    break;
                case 50:
                    MsgTakeTime51 = value;
                    break;
                case 51:
                    MsgTakeTime52 = value;
                    break;
                case 52:
                    MsgTakeTime53 = value;
                    break;
                case 53:
                    MsgTakeTime54 = value;
                    break;
                case 54:
                    MsgTakeTime55 = value;
                    break;
                case 55:
                    MsgTakeTime56 = value;
                    break;
                case 56:
                    MsgTakeTime57 = value;
                    break;
                case 57:
                    MsgTakeTime58 = value;
                    break;
                case 58:
                    MsgTakeTime59 = value;
                    break;
                case 59:
                    MsgTakeTime60 = value;
                    break;
            }            
        }




        /// <summary>
        /// Decodes which message a slot holds. The slot id goes through Api.Id.IdToSubTypeIndex,
        /// and the integer result is cast to T.Server.Msg. A C# enum cast does not check that the
        /// value is a defined member. To tell an empty slot apart, compare GetMsgId with
        /// NotExistMsgId first, as CheckMsg does.
        /// </summary>
        public T.Server.Msg GetMsg(int index)
        {
            var msgId = GetMsgId(index);
            
            return (T.Server.Msg)Api.Id.IdToSubTypeIndex(msgId);
        }


        /// <summary>
        /// Parses the slot id with Api.Id.MsgIndexParse, which fills three out values, and returns
        /// only the purpose. GetMsgArrayIndex and GetMsgExpireKind repeat the same parse for their
        /// one value, so reading all three parts of a slot parses its id three times.
        /// </summary>
        public T.Server.MsgPurpose GetMsgPurpose(int index)
        {
            var msgId = GetMsgId(index);

            // The other two locals exist because C# needs a variable for every out argument. Their
            // values are dropped when the method returns.
            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind expireKind;
            int arrayIndex;

            Api.Id.MsgIndexParse(msgId, out purpose, out expireKind, out arrayIndex);
            return purpose;
        }

        /// <summary>
        /// Returns the array index packed into the slot's id, the third value MsgIndexParse
        /// produces. It is a number carried inside the id and separate from the slot index passed
        /// in, so slot index 4 can hold an id whose array index is any value the id encodes.
        /// </summary>
        public int GetMsgArrayIndex(int index)
        {
            var msgId = GetMsgId(index);

            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind expireKind;
            int arrayIndex;

            // Same parse as in GetMsgPurpose. Only the third out value is kept.
            Api.Id.MsgIndexParse(msgId, out purpose, out expireKind, out arrayIndex);
            return arrayIndex;
        }


        /// <summary>
        /// Returns the expiration kind packed into the slot id. LeftMsgExpireTime depends on it to
        /// pick the lifetime. A kind outside the nine cases handled there adds nothing, so the
        /// deadline is the take time itself.
        /// </summary>
        public T.Server.MsgExprirationKind GetMsgExpireKind(int index)
        {
            var msgId = GetMsgId(index);

            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind expireKind;
            int arrayIndex;

            // Same parse as the two getters above. Only the second out value is kept.
            Api.Id.MsgIndexParse(msgId, out purpose, out expireKind, out arrayIndex);
            return expireKind;
        }




        /// <summary>
        /// Reports whether a slot counts as expired, using two tests in order. The first is a take
        /// time more than five minutes ahead of DateTime.UtcNow. The second is a remaining time
        /// below zero from LeftMsgExpireTime. The method does not look at the count or check
        /// whether the slot is empty, and CheckMsg makes its own decision with a different set of
        /// tests.
        /// </summary>
        public bool MsgIsExpired(int index)
        {
            {
                // The inner braces only limit takeTime to this first test. LeftMsgExpireTime reads
                // the take time again on its own.
                var takeTime = GetMsgTakeTime(index);
                // A take time more than five minutes ahead is treated as expired before any
                // lifetime is added, and the comparison uses ticks, ignoring Kind. Example: with
                // now at 12:00 UTC, a take time of 12:04 goes on to the next test, while 12:06
                // returns true at once.
                if (takeTime.Ticks > DateTime.UtcNow.AddMinutes(5).Ticks)
                {
                    return true;
                }
            }

            // Ticks below zero mean the deadline already lies behind now. Exactly zero left is not
            // counted as expired. Example: a Day1 slot taken at 10:00 UTC yesterday has zero left
            // at 10:00 today and reports expired from the next tick on.
            if (LeftMsgExpireTime(index).Ticks < 0)
            {
                return true;
            }

            // Reaching here means the take time is at most five minutes ahead and the deadline is
            // now or later.
            return false;
        }




        /// <summary>
        /// Computes the time left before a slot's deadline. It decodes the expiration kind from the
        /// id, adds the matching lifetime to the take time, and subtracts DateTime.UtcNow, so a
        /// negative result means the deadline has passed. Example: a Day3 slot taken Monday 10:00
        /// UTC and checked Wednesday 09:00 UTC has its deadline at Thursday 10:00 and returns 25
        /// hours.
        /// </summary>
        public TimeSpan LeftMsgExpireTime(int index)
        {
            // Kind and start time come from the same slot index through the accessors. For an
            // index outside 0 to 59, the start is DateTime.MaxValue, and any of the nine named
            // kinds then makes its Add call throw ArgumentOutOfRangeException.
            var expireKind = GetMsgExpireKind(index);
            var takeTime = GetMsgTakeTime(index);

            switch (expireKind)
            {
                // Day and week kinds add a fixed number of days with AddDays, so Week2 ends
                // exactly 14 times 24 hours after the take time, whatever the calendar month.
                case T.Server.MsgExprirationKind.Day1:
                    takeTime = takeTime.AddDays(1);
                    break;
                case T.Server.MsgExprirationKind.Day3:
                    takeTime = takeTime.AddDays(3);
                    break;
                // Week1 matches Day3 in form, only with seven days. Keep these values in step with
                // the copy of this switch in CheckMsg.
                case T.Server.MsgExprirationKind.Week1:
                    takeTime = takeTime.AddDays(7);
                    break;
                case T.Server.MsgExprirationKind.Week2:
                    takeTime = takeTime.AddDays(14);
                    break;
                case T.Server.MsgExprirationKind.Week3:
                    takeTime = takeTime.AddDays(21);
                    break;
                // Month and year kinds use calendar arithmetic. AddMonths keeps the day of the
                // month and clamps it to the last valid day, so a Month1 slot taken on January 31
                // reaches its deadline on February 28, or February 29 in a leap year, at the same
                // time of day.
                case T.Server.MsgExprirationKind.Month1:
                    takeTime = takeTime.AddMonths(1);
                    break;
                case T.Server.MsgExprirationKind.Month4:
                    takeTime = takeTime.AddMonths(4);
                    break;
                case T.Server.MsgExprirationKind.Month8:
                    takeTime = takeTime.AddMonths(8);
                    break;
                case T.Server.MsgExprirationKind.Year1:
                    // AddYears moves a February 29 take time to February 28 when the following
                    // year is not a leap year. Otherwise the date and time stay the same one year
                    // on.
                    takeTime = takeTime.AddYears(1);
                    break;
                // For a kind that no case names, an error is logged and takeTime stays as read.
                // The result is then just take time minus now, which is negative for any past take
                // time, so MsgIsExpired reports such a slot as expired.
                default:
                    Dev.LogError("정의 되지 않은 MsgExprirationKind");
                    break;
            }

            // Now comes from DateTime.UtcNow on the machine running this code and is read on every
            // call, so two calls a moment apart return different spans.
            var serverNow = DateTime.UtcNow;

            // DateTime subtraction works on ticks alone and ignores Kind, so the span is right
            // only when the take time is UTC like the UtcNow it is subtracted from.
            var result = takeTime - serverNow;

            // The span can be as large as the longest lifetime, a year, when the take time is now,
            // and it has no lower bound for old messages.
            return result;
        }




        /// <summary>
        /// Delegates entirely to the base implementation with the same argument. Post adds no
        /// member comparison of its own here, so whatever the base collects or compares is all that
        /// happens for this type.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            
            {
                // The extra braces around this call only open a block scope and change nothing at
                // run time.
                base.GetDifferenceMemberNames(checkRaw);
            }

        }

        

        /// <summary>
        /// Tells whether count more messages fit. It counts free slots, those whose id is
        /// NotExistMsgId, among indexes 0 to 49 and compares that number with count. It only reads
        /// and reserves nothing, so later writes that add messages must still find the free slots
        /// themselves. A count of 0 or less always returns true.
        /// </summary>
        public bool CanAddUserMsg(int count)
        {
            // emptyCount can reach at most 50, so any count above 50 returns false even when all
            // sixty slots are empty.
            var emptyCount = 0;

            // The loop stops at index 49, so only slots 1 to 50 are counted, and an empty slot at
            // index 50 to 59 never raises emptyCount. Example: with 47 of the first 50 slots in
            // use, emptyCount is 3, so CanAddUserMsg(3) is true and CanAddUserMsg(4) is false,
            // whatever slots 51 to 60 hold.
            for (int i = 0; i < 50; ++i)
            {
                var msgId = GetMsgId(i);

                // Only the id decides whether a slot is free. A slot with a real id but a count of
                // 0, or with a passed deadline, still counts as taken until CheckMsg clears it, so
                // running CheckMsg first can raise the free count.
                if (msgId == C.Storage.NotExistMsgId)
                {
                    ++emptyCount;
                }
            }

            // The comparison is greater-or-equal, so exactly enough room is enough: with 2 free
            // slots, a count of 2 returns true.
            return emptyCount >= count;
        }


        /// <summary>
        /// 만료되었거나, 남은 개수가 없는 메세지는 삭제되게 된다.
        /// </summary>
        public void CheckMsg()
        {
            // Now is read once before the loop, so all sixty slots are judged against the same
            // instant even if the loop runs across a deadline.
            var serverNow = DateTime.UtcNow;

            // Unlike CanAddUserMsg, this loop covers all sixty slots, indexes 0 to 59, so every
            // read and write below lands on a real property and never on a default branch.
            for (int i = 0; i < 60; ++i)
            {
                var msgId = GetMsgId(i);

                // keepMessage starts true, and only the two tests below can turn it false. An
                // empty slot therefore keeps its values untouched, and its count and time are not
                // reset even if they hold leftover values.
                bool keepMessage = true;

                if(msgId != C.Storage.NotExistMsgId)
                {
                    // The count test comes first. A slot with a count under 1 is cleared without
                    // decoding its id or looking at its time. Example: a Month8 slot taken
                    // yesterday with a count of 0 is cleared today, long before its deadline.
                    if(GetMsgCount(i) < 1)
                    {
                        keepMessage = false;
                    }
                    else
                    {
                        // All four locals are required as out arguments by FromId. Only expireKind
                        // is read afterwards.
                        T.Server.Msg msg;
                        T.Server.MsgPurpose purpose;
                        T.Server.MsgExprirationKind expireKind;
                        int arrayIndex;

                        // Api.Id.FromId fills four values from the id in one call, whereas the
                        // single-part getters above each run MsgIndexParse. The expiration kind
                        // used here comes from FromId, so both decoders must agree for CheckMsg
                        // and MsgIsExpired to use the same lifetime.
                        Api.Id.FromId(msgId , out msg, out purpose, out expireKind, out arrayIndex);
                        
                        var takeTime = GetMsgTakeTime(i);
                        // This switch repeats the lifetimes of LeftMsgExpireTime case by case, so
                        // a change to one lifetime has to be made in both places for the two to
                        // agree. It has no default branch: an unknown kind logs nothing and leaves
                        // the deadline equal to the take time.
                        switch(expireKind)
                        {
                            // Same fixed-day arithmetic as in LeftMsgExpireTime. Example: a Day1
                            // slot taken at 08:00 UTC has its deadline at 08:00 UTC the next day.
                            case T.Server.MsgExprirationKind.Day1:
                                takeTime = takeTime.AddDays(1);
                                break;
                            case T.Server.MsgExprirationKind.Day3:
                                takeTime = takeTime.AddDays(3);
                                break;
                            case T.Server.MsgExprirationKind.Week1:
                                takeTime = takeTime.AddDays(7);
                                break;
                            case T.Server.MsgExprirationKind.Week2:
                                takeTime = takeTime.AddDays(14);
                                break;
                            case T.Server.MsgExprirationKind.Week3:
                                takeTime = takeTime.AddDays(21);
                                break;
                            // Calendar-month arithmetic with the same end-of-month clamping as
                            // LeftMsgExpireTime, so a Month1 slot taken on March 31 has its
                            // deadline on April 30.
                            case T.Server.MsgExprirationKind.Month1:
                                takeTime = takeTime.AddMonths(1);
                                break;
                            case T.Server.MsgExprirationKind.Month4:
                                takeTime = takeTime.AddMonths(4);
                                break;
                            case T.Server.MsgExprirationKind.Month8:
                                takeTime = takeTime.AddMonths(8);
                                break;
                            case T.Server.MsgExprirationKind.Year1:
                                takeTime = takeTime.AddYears(1);
                                break;
                        }

                        // A slot is cleared once its deadline is strictly before now, and a
                        // deadline equal to serverNow is kept, matching the zero-left case of
                        // MsgIsExpired. There is no five-minute test for future take times here,
                        // so a slot whose take time lies ahead of now is kept even when
                        // MsgIsExpired would report it expired.
                        if(takeTime < serverNow)
                        {
                            keepMessage = false;
                        }
                    }
                }

                // Clearing writes all three parts back to the constructor's values, so a cleared
                // slot looks the same as one never used. CanAddUserMsg then counts it as free if
                // it lies in the first fifty.
                if(!keepMessage)
                {
                    // The setters get the loop index, which is always between 0 and 59 here, so
                    // each write lands. A later GetChangeDatas against a snapshot taken before
                    // CheckMsg reports the changed keys of each cleared slot.
                    SetMsgId(i, C.Storage.NotExistMsgId);
                    SetMsgCount(i, 0);
                    // The time goes back to C.Time.BeginTime, the constructor's value. It is not
                    // left at its old value, so the cleared slot compares equal to a fresh one in
                    // GetChangeDatas.
                    SetMsgTakeTime(i, C.Time.BeginTime);
                }
            }           
        }


    }
    

}
