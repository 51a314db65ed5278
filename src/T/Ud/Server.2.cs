/*
 * Holds one user's server-side record as flat properties, with 30 message slots spread over
 * parallel MsgId, MsgCount and MsgTakeTime properties. Assign copies every declared property from
 * another instance. GetChangeDatas serializes this instance and drops each key whose value equals
 * an earlier instance's. SetChangeDatas writes back only the keys present in such an object, so a
 * diff taken against a copy can be replayed onto that copy. Index accessors map 0–29 onto the
 * numbered slots and return fixed fallbacks for other indices. Message ids are decoded through
 * Api.Id, and expiry is a slot's take time plus its kind's period, measured against
 * DateTime.UtcNow.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C = T.Constant;
using System.ComponentModel.DataAnnotations;
using T.Option;

namespace T.Ud
{
    /// <summary>
    /// Derives from IBsData, whose constructor receives Kind.Ud_Server, and overrides Assign,
    /// GetChangeDatas, SetChangeDatas and GetDifferenceMemberNames. Each property is handled by
    /// hand in four places: the constructor, Assign, GetChangeDatas and SetChangeDatas. A property
    /// added to the declarations but left out of Assign or SetChangeDatas is never copied or
    /// applied. One left out of GetChangeDatas still appears in every diff, because the serializer
    /// emits it and nothing removes it.
    /// </summary>
    public sealed class Server : IBsData
    {
        /// <summary>
        /// Passes Kind.Ud_Server to the base and then gives every declared property an explicit
        /// starting value, so a fresh instance serializes, copies and compares the same way each
        /// time.
        /// </summary>
        public Server()
            : base(Kind.Ud_Server)
        {
            // Strings start empty rather than null, so the string comparisons in GetChangeDatas
            // and the copies in Assign work on real values from the start; NickName alone starts
            // with placeholder text instead of an empty string.
            UserId                = string.Empty;
            NickName              = "(default)";
            AccessToken           = string.Empty;
            // UserState and Country start at named enum members; Json.NET writes them as their
            // numbers and SetChangeDatas reads them back through an int cast.
            UserState             = T.Server.UserState.Normal;
            Country               = Country.Global;

            GuardianOrderIndex    = 0;
            // AdsDailyTime, DayTime, LoginTime, the three DeadlineCashReward times, every
            // MsgTakeTime and CreateUserTime all start at the shared C.Time.BeginTime value;
            // LastestUpdateTime is the one timestamp taken from the clock instead.
            AdsDailyTime          = C.Time.BeginTime;
            DayTime               = C.Time.BeginTime;
            LoginTime             = C.Time.BeginTime;
            AttendPosition        = 0;
            RaidAccept            = 0;
            RaidTapCount          = 0;
            HighestClearStage     = 0;
            RaidHighestDamage     = 0;
            // RaidBestClearTime is the only raid field that does not start at zero or false; a
            // fresh record carries 10000, and Assign and GetChangeDatas see that value until
            // something overwrites it.
            RaidBestClearTime     = 10000;
            RaidDailyReset        = false;
            RaidSeasonReward      = false;
            DailyMissionReset     = false;
            FreeAdsCount          = 0;
            TinkerBellAdsCount    = 0;
            AwakenGage            = 0;
            DeadlineCashReward_1   = C.Time.BeginTime;
            DeadlineCashReward_2   = C.Time.BeginTime;
            DeadlineCashReward_3   = C.Time.BeginTime;
            // Both bit-set properties start with no bits set, so IsParticipateOneEvent returns
            // false for every event on a fresh record, since 0 ANDed with any mask is 0.
            OneTimeEvents         = 0;
            OneTimeCoupon         = 0;
            // All 30 message id slots start as C.Storage.NotExistMsgId. GetMsgId returns the same
            // value for an out-of-range index, and CanAddUserMsg counts a slot with this value as
            // free.
            MsgId1                = C.Storage.NotExistMsgId;
            MsgId2                = C.Storage.NotExistMsgId;
            MsgId3                = C.Storage.NotExistMsgId;
            MsgId4                = C.Storage.NotExistMsgId;
            MsgId5                = C.Storage.NotExistMsgId;
            MsgId6                = C.Storage.NotExistMsgId;
            MsgId7                = C.Storage.NotExistMsgId;
            MsgId8                = C.Storage.NotExistMsgId;
            MsgId9                = C.Storage.NotExistMsgId;
            MsgId10               = C.Storage.NotExistMsgId;
            MsgId11               = C.Storage.NotExistMsgId;
            MsgId12               = C.Storage.NotExistMsgId;
            MsgId13               = C.Storage.NotExistMsgId;
            MsgId14               = C.Storage.NotExistMsgId;
            MsgId15               = C.Storage.NotExistMsgId;
            MsgId16               = C.Storage.NotExistMsgId;
            MsgId17               = C.Storage.NotExistMsgId;
            MsgId18               = C.Storage.NotExistMsgId;
            MsgId19               = C.Storage.NotExistMsgId;
            MsgId20               = C.Storage.NotExistMsgId;
            MsgId21               = C.Storage.NotExistMsgId;
            MsgId22               = C.Storage.NotExistMsgId;
            MsgId23               = C.Storage.NotExistMsgId;
            MsgId24               = C.Storage.NotExistMsgId;
            MsgId25               = C.Storage.NotExistMsgId;
            MsgId26               = C.Storage.NotExistMsgId;
            MsgId27               = C.Storage.NotExistMsgId;
            MsgId28               = C.Storage.NotExistMsgId;
            MsgId29               = C.Storage.NotExistMsgId;
            MsgId30               = C.Storage.NotExistMsgId;
            // Counts start at zero, which is also GetMsgCount's fallback for an index outside
            // 0–29, so an empty slot and a missing index read alike.
            MsgCount1             = 0;
            MsgCount2             = 0;
            MsgCount3             = 0;
            MsgCount4             = 0;
            MsgCount5             = 0;
            MsgCount6             = 0;
            MsgCount7             = 0;
            MsgCount8             = 0;
            MsgCount9             = 0;
            MsgCount10            = 0;
            MsgCount11            = 0;
            MsgCount12            = 0;
            MsgCount13            = 0;
            MsgCount14            = 0;
            MsgCount15            = 0;
            MsgCount16            = 0;
            MsgCount17            = 0;
            MsgCount18            = 0;
            MsgCount19            = 0;
            MsgCount20            = 0;
            MsgCount21            = 0;
            MsgCount22            = 0;
            MsgCount23            = 0;
            MsgCount24            = 0;
            MsgCount25            = 0;
            MsgCount26            = 0;
            MsgCount27            = 0;
            MsgCount28            = 0;
            MsgCount29            = 0;
            MsgCount30            = 0;
            // Take times start at C.Time.BeginTime, while GetMsgTakeTime falls back to
            // DateTime.MaxValue for a bad index. For take times, an out-of-range index therefore
            // reads differently from an untouched slot.
            MsgTakeTime1           = C.Time.BeginTime;
            MsgTakeTime2           = C.Time.BeginTime;
            MsgTakeTime3           = C.Time.BeginTime;
            MsgTakeTime4           = C.Time.BeginTime;
            MsgTakeTime5           = C.Time.BeginTime;
            MsgTakeTime6           = C.Time.BeginTime;
            MsgTakeTime7           = C.Time.BeginTime;
            MsgTakeTime8           = C.Time.BeginTime;
            MsgTakeTime9           = C.Time.BeginTime;
            MsgTakeTime10          = C.Time.BeginTime;
            MsgTakeTime11          = C.Time.BeginTime;
            MsgTakeTime12          = C.Time.BeginTime;
            MsgTakeTime13          = C.Time.BeginTime;
            MsgTakeTime14          = C.Time.BeginTime;
            MsgTakeTime15          = C.Time.BeginTime;
            MsgTakeTime16          = C.Time.BeginTime;
            MsgTakeTime17          = C.Time.BeginTime;
            MsgTakeTime18          = C.Time.BeginTime;
            MsgTakeTime19          = C.Time.BeginTime;
            MsgTakeTime20          = C.Time.BeginTime;
            MsgTakeTime21          = C.Time.BeginTime;
            MsgTakeTime22          = C.Time.BeginTime;
            MsgTakeTime23          = C.Time.BeginTime;
            MsgTakeTime24          = C.Time.BeginTime;
            MsgTakeTime25          = C.Time.BeginTime;
            MsgTakeTime26          = C.Time.BeginTime;
            MsgTakeTime27          = C.Time.BeginTime;
            MsgTakeTime28          = C.Time.BeginTime;
            MsgTakeTime29          = C.Time.BeginTime;
            MsgTakeTime30          = C.Time.BeginTime;
            // Taken from the UTC clock at construction, so two instances built at moments whose
            // ticks differ disagree here, and GetChangeDatas between them keeps this key even if
            // nothing else changed.
            LastestUpdateTime     = DateTime.UtcNow;
            RebirthCount          = 0;
            CanTakeRaidReward     = 0;
            MiniGameMoney         = 0;
            MemoryPiece           = 0;
            RankingShopInfo       = 0;
            CreateUserTime        = C.Time.BeginTime;
            // NewbiAttendPosition starts at 100, while AttendPosition starts at 0; code reading it
            // on a fresh record sees 100 until it is copied or patched over.
            NewbiAttendPosition   = 100;
            // Default raid ranking registration kind; like the other enums it travels through the
            // diff methods as a number.
            RaidRankRegisteType   = T.Server.RaidRankRegisteType.Integrate;
            Reinforcement         = 0;
            LimitCount            = 0; // 공략집을 통한 한정 유니크 사용 횟수
            // Comment and DeviceId start empty, not null, matching the other string properties.
            Comment               = string.Empty;
            DeviceId              = string.Empty;
            TranscendenceStone    = 0;
            TranscendenceMission  = 0;
        }

        /// <summary>
        /// The DataAnnotations [Key] attribute marks UserId as the identifying property for
        /// consumers that read data annotations. The Json.NET diff methods below ignore it and
        /// treat UserId like any other property, so a changed UserId shows up in a diff and can be
        /// overwritten by SetChangeDatas.
        /// </summary>
        [Key]
        public string UserId { get; set; }
        public string NickName { get; set; }
        public string AccessToken { get; set; }
        /// <summary>
        /// UserState is an enum, so GetChangeDatas emits it in Json.NET's default numeric form.
        /// SetChangeDatas reads it back with an int cast, so both sides must use the number, not
        /// the member name.
        /// </summary>
        public T.Server.UserState UserState { get; set; }
        public Country Country { get; set; }

        /// <summary>
        /// Plain int compared by IsDifference; it is the only property that method looks at.
        /// </summary>
        public int GuardianOrderIndex { get; set; }
        public DateTime AdsDailyTime { get; set; }
        public DateTime DayTime { get; set; }
        public DateTime LoginTime { get; set; }
        public int AttendPosition { get; set; }
        public int RaidAccept { get; set; }
        /// <summary>
        /// RaidTapCount and RaidHighestDamage are long, and SetChangeDatas reads them with a long
        /// cast. Reading either through an int cast would throw OverflowException once a value
        /// passes int.MaxValue (2147483647).
        /// </summary>
        public long RaidTapCount { get; set; }
        public int HighestClearStage { get; set; }
        public long RaidHighestDamage { get; set; }
        /// <summary>
        /// A float, so the == test in GetChangeDatas drops it from a diff only on exact equality;
        /// NaN never equals itself and would always stay in the result.
        /// </summary>
        public float RaidBestClearTime { get; set; }
        /// <summary>
        /// Flags that SetChangeDatas overwrites only when their key is present, so a diff can move
        /// them to false as well as true.
        /// </summary>
        public bool RaidDailyReset { get; set; }
        public bool RaidSeasonReward { get; set; }
        public bool DailyMissionReset { get; set; }
        public int FreeAdsCount { get; set; }
        public int TinkerBellAdsCount { get; set; }
        public int AwakenGage { get; set; }
        /// <summary>
        /// Three separate deadline timestamps, each copied, diffed and patched on its own, with no
        /// link between them in this class.
        /// </summary>
        public DateTime DeadlineCashReward_1 { get; set; }
        public DateTime DeadlineCashReward_2 { get; set; }
        public DateTime DeadlineCashReward_3 { get; set; }
        /// <summary>
        /// Bit set of one-time events: IsParticipateOneEvent tests bit (event value − 1). Event 1
        /// is bit 0 (mask 1), and event 5 is bit 4 (mask 16).
        /// </summary>
        public int OneTimeEvents { get; set; }
        /// <summary>
        /// Bit set for one-time coupons, written by SetOneTimeCoupon and read by
        /// IsParticipateOneCoupon through Utl.Number helpers.
        /// </summary>
        public int OneTimeCoupon { get; set; }
        /// <summary>
        /// First of the 30 message id slots. Index i in GetMsgId and SetMsgId reaches MsgId(i+1),
        /// so MsgId1 is index 0 and MsgId30 is index 29. C.Storage.NotExistMsgId marks a slot that
        /// CanAddUserMsg counts as free.
        /// </summary>
        public int MsgId1 { get; set; }
        public int MsgId2 { get; set; }
        public int MsgId3 { get; set; }
        public int MsgId4 { get; set; }
        public int MsgId5 { get; set; }
        public int MsgId6 { get; set; }
        public int MsgId7 { get; set; }
        public int MsgId8 { get; set; }
        public int MsgId9 { get; set; }
        public int MsgId10 { get; set; }
        public int MsgId11 { get; set; }
        public int MsgId12 { get; set; }
        public int MsgId13 { get; set; }
        public int MsgId14 { get; set; }
        public int MsgId15 { get; set; }
        public int MsgId16 { get; set; }
        public int MsgId17 { get; set; }
        public int MsgId18 { get; set; }
        public int MsgId19 { get; set; }
        public int MsgId20 { get; set; }
        public int MsgId21 { get; set; }
        public int MsgId22 { get; set; }
        public int MsgId23 { get; set; }
        public int MsgId24 { get; set; }
        public int MsgId25 { get; set; }
        public int MsgId26 { get; set; }
        public int MsgId27 { get; set; }
        public int MsgId28 { get; set; }
        public int MsgId29 { get; set; }
        public int MsgId30 { get; set; }
        /// <summary>
        /// Per-slot counts parallel to the ids: MsgCountN belongs to the slot at index N−1. Neither
        /// SetMsgId nor SetMsgCount touches the other, so a caller filling or clearing a slot sets
        /// each part itself.
        /// </summary>
        public int MsgCount1 { get; set; }
        public int MsgCount2 { get; set; }
        public int MsgCount3 { get; set; }
        public int MsgCount4 { get; set; }
        public int MsgCount5 { get; set; }
        public int MsgCount6 { get; set; }
        public int MsgCount7 { get; set; }
        public int MsgCount8 { get; set; }
        public int MsgCount9 { get; set; }
        public int MsgCount10 { get; set; }
        public int MsgCount11 { get; set; }
        public int MsgCount12 { get; set; }
        public int MsgCount13 { get; set; }
        public int MsgCount14 { get; set; }
        public int MsgCount15 { get; set; }
        public int MsgCount16 { get; set; }
        public int MsgCount17 { get; set; }
        public int MsgCount18 { get; set; }
        public int MsgCount19 { get; set; }
        public int MsgCount20 { get; set; }
        public int MsgCount21 { get; set; }
        public int MsgCount22 { get; set; }
        public int MsgCount23 { get; set; }
        public int MsgCount24 { get; set; }
        public int MsgCount25 { get; set; }
        public int MsgCount26 { get; set; }
        public int MsgCount27 { get; set; }
        public int MsgCount28 { get; set; }
        public int MsgCount29 { get; set; }
        public int MsgCount30 { get; set; }
        /// <summary>
        /// Per-slot take times parallel to the ids. LeftMsgExpireTime adds the slot's expiration
        /// period to this value and subtracts DateTime.UtcNow, so these need to hold UTC times for
        /// the remaining time to come out right.
        /// </summary>
        public DateTime MsgTakeTime1 { get; set; }
        public DateTime MsgTakeTime2 { get; set; }
        public DateTime MsgTakeTime3 { get; set; }
        public DateTime MsgTakeTime4 { get; set; }
        public DateTime MsgTakeTime5 { get; set; }
        public DateTime MsgTakeTime6 { get; set; }
        public DateTime MsgTakeTime7 { get; set; }
        public DateTime MsgTakeTime8 { get; set; }
        public DateTime MsgTakeTime9 { get; set; }
        public DateTime MsgTakeTime10 { get; set; }
        public DateTime MsgTakeTime11 { get; set; }
        public DateTime MsgTakeTime12 { get; set; }
        public DateTime MsgTakeTime13 { get; set; }
        public DateTime MsgTakeTime14 { get; set; }
        public DateTime MsgTakeTime15 { get; set; }
        public DateTime MsgTakeTime16 { get; set; }
        public DateTime MsgTakeTime17 { get; set; }
        public DateTime MsgTakeTime18 { get; set; }
        public DateTime MsgTakeTime19 { get; set; }
        public DateTime MsgTakeTime20 { get; set; }
        public DateTime MsgTakeTime21 { get; set; }
        public DateTime MsgTakeTime22 { get; set; }
        public DateTime MsgTakeTime23 { get; set; }
        public DateTime MsgTakeTime24 { get; set; }
        public DateTime MsgTakeTime25 { get; set; }
        public DateTime MsgTakeTime26 { get; set; }
        public DateTime MsgTakeTime27 { get; set; }
        public DateTime MsgTakeTime28 { get; set; }
        public DateTime MsgTakeTime29 { get; set; }
        public DateTime MsgTakeTime30 { get; set; }
        /// <summary>
        /// Set from DateTime.UtcNow only in the constructor; everywhere else in this class it is
        /// just copied, diffed and patched like the other properties.
        /// </summary>
        public DateTime LastestUpdateTime { get; set; }
        public int RebirthCount { get; set; }
        /// <summary>
        /// Plain int with no logic attached in this class; copied, diffed and patched like its
        /// neighbours.
        /// </summary>
        public int CanTakeRaidReward { get; set; }
        public int MiniGameMoney { get; set; }
        public int MemoryPiece { get; set; }
        public int RankingShopInfo { get; set; }
        public DateTime CreateUserTime { get; set; }
        public int NewbiAttendPosition { get; set; }
        /// <summary>
        /// Enum read back in SetChangeDatas through an int cast, like UserState and Country.
        /// </summary>
        public T.Server.RaidRankRegisteType RaidRankRegisteType { get; set; }
        public int Reinforcement { get; set; }
        public int LimitCount { get; set; } // 공략집을 통한 한정 유니크 사용 횟수
        /// <summary>
        /// Free-text string, compared by content in GetChangeDatas and overwritten by
        /// SetChangeDatas when its key is present.
        /// </summary>
        public string Comment { get; set; }
        
        /// <summary> 마지막 갱신일 때 유저의 기기 ID 기록 </summary>
        public string DeviceId { get; set; }

        /// <summary> 초월 소모 재료 </summary>
        public int TranscendenceStone { get; set; }
        /// <summary>
        /// Last declared property and the last one handled in Assign, GetChangeDatas and
        /// SetChangeDatas; a new property added below it needs matching lines at the end of each of
        /// those methods.
        /// </summary>
        public int TranscendenceMission { get; set; }
                
        /// <summary>
        /// Overwrites this record with another instance's values after calling the base Assign.
        /// rhsRaw must be a Server. For any other type, or for null, the as-cast yields null, and
        /// the first property read throws NullReferenceException after the base call has already
        /// run.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            // The base implementation runs before any property here is copied, so whatever it
            // changes is already in place if the copy below fails.
            base.Assign(rhsRaw);
            var rhs                          = rhsRaw as Server;
            // Each line is a plain assignment. Value-type properties (ints, longs, the float,
            // bools, enums and DateTimes) get independent copies, while the string properties end
            // up referencing the same immutable string instances as rhs.
            UserId                           = rhs.UserId;
            NickName                         = rhs.NickName;
            AccessToken                      = rhs.AccessToken;
            UserState                        = rhs.UserState;
            Country                          = rhs.Country;
            // The gameplay counters, flags and timestamps follow in declaration order; none of
            // them is validated or clamped during the copy.
            GuardianOrderIndex               = rhs.GuardianOrderIndex;
            AdsDailyTime                     = rhs.AdsDailyTime;
            DayTime                          = rhs.DayTime;
            LoginTime                        = rhs.LoginTime;
            AttendPosition                   = rhs.AttendPosition;
            RaidAccept                       = rhs.RaidAccept;
            RaidTapCount                     = rhs.RaidTapCount;
            HighestClearStage                = rhs.HighestClearStage;
            RaidHighestDamage                = rhs.RaidHighestDamage;
            RaidBestClearTime                = rhs.RaidBestClearTime;
            RaidDailyReset                   = rhs.RaidDailyReset;
            RaidSeasonReward                 = rhs.RaidSeasonReward;
            DailyMissionReset                = rhs.DailyMissionReset;
            FreeAdsCount                     = rhs.FreeAdsCount;
            TinkerBellAdsCount               = rhs.TinkerBellAdsCount;
            AwakenGage                       = rhs.AwakenGage;
            DeadlineCashReward_1              = rhs.DeadlineCashReward_1;
            DeadlineCashReward_2              = rhs.DeadlineCashReward_2;
            DeadlineCashReward_3              = rhs.DeadlineCashReward_3;
            OneTimeEvents                    = rhs.OneTimeEvents;
            OneTimeCoupon                    = rhs.OneTimeCoupon;
            // Slot properties are copied directly rather than through the index accessors, so all
            // 30 slots are copied regardless of the 0–29 mapping or CanAddUserMsg's 20-slot scan.
            MsgId1                           = rhs.MsgId1;
            MsgId2                           = rhs.MsgId2;
            MsgId3                           = rhs.MsgId3;
            MsgId4                           = rhs.MsgId4;
            MsgId5                           = rhs.MsgId5;
            MsgId6                           = rhs.MsgId6;
            MsgId7                           = rhs.MsgId7;
            MsgId8                           = rhs.MsgId8;
            MsgId9                           = rhs.MsgId9;
            MsgId10                          = rhs.MsgId10;
            MsgId11                          = rhs.MsgId11;
            MsgId12                          = rhs.MsgId12;
            MsgId13                          = rhs.MsgId13;
            MsgId14                          = rhs.MsgId14;
            MsgId15                          = rhs.MsgId15;
            MsgId16                          = rhs.MsgId16;
            MsgId17                          = rhs.MsgId17;
            MsgId18                          = rhs.MsgId18;
            MsgId19                          = rhs.MsgId19;
            MsgId20                          = rhs.MsgId20;
            MsgId21                          = rhs.MsgId21;
            MsgId22                          = rhs.MsgId22;
            MsgId23                          = rhs.MsgId23;
            MsgId24                          = rhs.MsgId24;
            MsgId25                          = rhs.MsgId25;
            MsgId26                          = rhs.MsgId26;
            MsgId27                          = rhs.MsgId27;
            MsgId28                          = rhs.MsgId28;
            MsgId29                          = rhs.MsgId29;
            MsgId30                          = rhs.MsgId30;
            // Counts are copied slot by slot in the same order as the ids, keeping each slot's id
            // and count paired after the copy.
            MsgCount1                        = rhs.MsgCount1;
            MsgCount2                        = rhs.MsgCount2;
            MsgCount3                        = rhs.MsgCount3;
            MsgCount4                        = rhs.MsgCount4;
            MsgCount5                        = rhs.MsgCount5;
            MsgCount6                        = rhs.MsgCount6;
            MsgCount7                        = rhs.MsgCount7;
            MsgCount8                        = rhs.MsgCount8;
            MsgCount9                        = rhs.MsgCount9;
            MsgCount10                       = rhs.MsgCount10;
            MsgCount11                       = rhs.MsgCount11;
            MsgCount12                       = rhs.MsgCount12;
            MsgCount13                       = rhs.MsgCount13;
            MsgCount14                       = rhs.MsgCount14;
            MsgCount15                       = rhs.MsgCount15;
            MsgCount16                       = rhs.MsgCount16;
            MsgCount17                       = rhs.MsgCount17;
            MsgCount18                       = rhs.MsgCount18;
            MsgCount19                       = rhs.MsgCount19;
            MsgCount20                       = rhs.MsgCount20;
            MsgCount21                       = rhs.MsgCount21;
            MsgCount22                       = rhs.MsgCount22;
            MsgCount23                       = rhs.MsgCount23;
            MsgCount24                       = rhs.MsgCount24;
            MsgCount25                       = rhs.MsgCount25;
            MsgCount26                       = rhs.MsgCount26;
            MsgCount27                       = rhs.MsgCount27;
            MsgCount28                       = rhs.MsgCount28;
            MsgCount29                       = rhs.MsgCount29;
            MsgCount30                       = rhs.MsgCount30;
            // Take times copied as-is, Kind included, so the target's expiry calculations match
            // the source's.
            MsgTakeTime1                      = rhs.MsgTakeTime1;
            MsgTakeTime2                      = rhs.MsgTakeTime2;
            MsgTakeTime3                      = rhs.MsgTakeTime3;
            MsgTakeTime4                      = rhs.MsgTakeTime4;
            MsgTakeTime5                      = rhs.MsgTakeTime5;
            MsgTakeTime6                      = rhs.MsgTakeTime6;
            MsgTakeTime7                      = rhs.MsgTakeTime7;
            MsgTakeTime8                      = rhs.MsgTakeTime8;
            MsgTakeTime9                      = rhs.MsgTakeTime9;
            MsgTakeTime10                     = rhs.MsgTakeTime10;
            MsgTakeTime11                     = rhs.MsgTakeTime11;
            MsgTakeTime12                     = rhs.MsgTakeTime12;
            MsgTakeTime13                     = rhs.MsgTakeTime13;
            MsgTakeTime14                     = rhs.MsgTakeTime14;
            MsgTakeTime15                     = rhs.MsgTakeTime15;
            MsgTakeTime16                     = rhs.MsgTakeTime16;
            MsgTakeTime17                     = rhs.MsgTakeTime17;
            MsgTakeTime18                     = rhs.MsgTakeTime18;
            MsgTakeTime19                     = rhs.MsgTakeTime19;
            MsgTakeTime20                     = rhs.MsgTakeTime20;
            MsgTakeTime21                     = rhs.MsgTakeTime21;
            MsgTakeTime22                     = rhs.MsgTakeTime22;
            MsgTakeTime23                     = rhs.MsgTakeTime23;
            MsgTakeTime24                     = rhs.MsgTakeTime24;
            MsgTakeTime25                     = rhs.MsgTakeTime25;
            MsgTakeTime26                     = rhs.MsgTakeTime26;
            MsgTakeTime27                     = rhs.MsgTakeTime27;
            MsgTakeTime28                     = rhs.MsgTakeTime28;
            MsgTakeTime29                     = rhs.MsgTakeTime29;
            MsgTakeTime30                     = rhs.MsgTakeTime30;
            // Copied like the rest, so right after Assign the two instances agree on it, and a
            // GetChangeDatas against rhs drops this key unless it is changed again.
            LastestUpdateTime                = rhs.LastestUpdateTime;
            RebirthCount                     = rhs.RebirthCount;
            CanTakeRaidReward                = rhs.CanTakeRaidReward;
            MiniGameMoney                    = rhs.MiniGameMoney;
            MemoryPiece                      = rhs.MemoryPiece;
            RankingShopInfo                  = rhs.RankingShopInfo;
            CreateUserTime                   = rhs.CreateUserTime;
            NewbiAttendPosition              = rhs.NewbiAttendPosition;
            RaidRankRegisteType              = rhs.RaidRankRegisteType;
            Reinforcement                    = rhs.Reinforcement;
            LimitCount                       = rhs.LimitCount;
            Comment                          = rhs.Comment;
            // The final three assignments cover the properties declared after Comment. Any
            // property not listed in this method keeps whatever value the target already held.
            DeviceId                         = rhs.DeviceId;
            TranscendenceStone               = rhs.TranscendenceStone;
            TranscendenceMission             = rhs.TranscendenceMission;
        }

        /// <summary>
        /// Returns only the properties whose values differ from before. It serializes the whole
        /// current instance with JObject.FromObject, then removes each key whose current value
        /// equals before's. before must be a Server: the explicit cast throws InvalidCastException
        /// for another type, and a null before fails at the first property read.
        /// </summary>
        public override JObject GetChangeDatas(IBsData before)
        {
            var rhs = (Server)before;
            // FromObject uses the default Json.NET serializer, so keys carry the C# property names
            // unless global serializer settings rename them. Remove matches names exactly, so a
            // renamed key would survive even when unchanged. Any serialized member not tested
            // below also stays in the result.
            var changeData = JObject.FromObject(this);
            // Example: if before and this differ only in NickName, "(default)" versus "abc", every
            // tested key except NickName is removed, and the result is {"NickName":"abc"} plus any
            // untested serialized members.
            if(UserId == rhs.UserId)
            {
                // JObject.Remove returns false when the key is absent rather than throwing, so a
                // key missing from the serialized object does no harm here.
                changeData.Remove(nameof(UserId));
            }
            if(NickName == rhs.NickName)
            {
                changeData.Remove(nameof(NickName));
            }
            // String == compares content ordinally and case-sensitively, so a token differing only
            // in letter case counts as a change; two null strings compare equal and drop the key.
            if(AccessToken == rhs.AccessToken)
            {
                changeData.Remove(nameof(AccessToken));
            }
            // Enum equality compares underlying values, matching the numeric form that
            // SetChangeDatas expects.
            if(UserState == rhs.UserState)
            {
                changeData.Remove(nameof(UserState));
            }
            if(Country == rhs.Country)
            {
                changeData.Remove(nameof(Country));
            }
            if(GuardianOrderIndex == rhs.GuardianOrderIndex)
            {
                changeData.Remove(nameof(GuardianOrderIndex));
            }
            // DateTime == compares Ticks only and ignores Kind, so a timestamp whose Kind changed
            // but whose ticks did not counts as unchanged and is dropped.
            if(AdsDailyTime == rhs.AdsDailyTime)
            {
                changeData.Remove(nameof(AdsDailyTime));
            }
            if(DayTime == rhs.DayTime)
            {
                changeData.Remove(nameof(DayTime));
            }
            if(LoginTime == rhs.LoginTime)
            {
                changeData.Remove(nameof(LoginTime));
            }
            if(AttendPosition == rhs.AttendPosition)
            {
                changeData.Remove(nameof(AttendPosition));
            }
            if(RaidAccept == rhs.RaidAccept)
            {
                changeData.Remove(nameof(RaidAccept));
            }
            // Long comparison; values beyond int range compare correctly here and are emitted as
            // JSON integers.
            if(RaidTapCount == rhs.RaidTapCount)
            {
                changeData.Remove(nameof(RaidTapCount));
            }
            if(HighestClearStage == rhs.HighestClearStage)
            {
                changeData.Remove(nameof(HighestClearStage));
            }
            if(RaidHighestDamage == rhs.RaidHighestDamage)
            {
                changeData.Remove(nameof(RaidHighestDamage));
            }
            // Exact float equality: 1.5f and a value one unit in the last place away count as
            // different, so the key stays.
            if(RaidBestClearTime == rhs.RaidBestClearTime)
            {
                changeData.Remove(nameof(RaidBestClearTime));
            }
            if(RaidDailyReset == rhs.RaidDailyReset)
            {
                changeData.Remove(nameof(RaidDailyReset));
            }
            if(RaidSeasonReward == rhs.RaidSeasonReward)
            {
                changeData.Remove(nameof(RaidSeasonReward));
            }
            if(DailyMissionReset == rhs.DailyMissionReset)
            {
                changeData.Remove(nameof(DailyMissionReset));
            }
            if(FreeAdsCount == rhs.FreeAdsCount)
            {
                changeData.Remove(nameof(FreeAdsCount));
            }
            if(TinkerBellAdsCount == rhs.TinkerBellAdsCount)
            {
                changeData.Remove(nameof(TinkerBellAdsCount));
            }
            if(AwakenGage == rhs.AwakenGage)
            {
                changeData.Remove(nameof(AwakenGage));
            }
            if(DeadlineCashReward_1 == rhs.DeadlineCashReward_1)
            {
                changeData.Remove(nameof(DeadlineCashReward_1));
            }
            if(DeadlineCashReward_2 == rhs.DeadlineCashReward_2)
            {
                changeData.Remove(nameof(DeadlineCashReward_2));
            }
            if(DeadlineCashReward_3 == rhs.DeadlineCashReward_3)
            {
                changeData.Remove(nameof(DeadlineCashReward_3));
            }
            // The bit set is compared as a whole int. Flipping a single event bit keeps the key,
            // and the diff carries the entire bit set, not just the changed bit.
            if(OneTimeEvents == rhs.OneTimeEvents)
            {
                changeData.Remove(nameof(OneTimeEvents));
            }
            // Same whole-int treatment for the coupon bit set.
            if(OneTimeCoupon == rhs.OneTimeCoupon)
            {
                changeData.Remove(nameof(OneTimeCoupon));
            }
            // Slot ids are compared one property at a time, so all 30 are checked, including
            // MsgId21–MsgId30 that CanAddUserMsg never scans.
            if(MsgId1 == rhs.MsgId1)
            {
                changeData.Remove(nameof(MsgId1));
            }
            if(MsgId2 == rhs.MsgId2)
            {
                changeData.Remove(nameof(MsgId2));
            }
            if(MsgId3 == rhs.MsgId3)
            {
                changeData.Remove(nameof(MsgId3));
            }
            if(MsgId4 == rhs.MsgId4)
            {
                changeData.Remove(nameof(MsgId4));
            }
            if(MsgId5 == rhs.MsgId5)
            {
                changeData.Remove(nameof(MsgId5));
            }
            if(MsgId6 == rhs.MsgId6)
            {
                changeData.Remove(nameof(MsgId6));
            }
            if(MsgId7 == rhs.MsgId7)
            {
                changeData.Remove(nameof(MsgId7));
            }
            if(MsgId8 == rhs.MsgId8)
            {
                changeData.Remove(nameof(MsgId8));
            }
            if(MsgId9 == rhs.MsgId9)
            {
                changeData.Remove(nameof(MsgId9));
            }
            if(MsgId10 == rhs.MsgId10)
            {
                changeData.Remove(nameof(MsgId10));
            }
            if(MsgId11 == rhs.MsgId11)
            {
                changeData.Remove(nameof(MsgId11));
            }
            if(MsgId12 == rhs.MsgId12)
            {
                changeData.Remove(nameof(MsgId12));
            }
            if(MsgId13 == rhs.MsgId13)
            {
                changeData.Remove(nameof(MsgId13));
            }
            if(MsgId14 == rhs.MsgId14)
            {
                changeData.Remove(nameof(MsgId14));
            }
            if(MsgId15 == rhs.MsgId15)
            {
                changeData.Remove(nameof(MsgId15));
            }
            if(MsgId16 == rhs.MsgId16)
            {
                changeData.Remove(nameof(MsgId16));
            }
            if(MsgId17 == rhs.MsgId17)
            {
                changeData.Remove(nameof(MsgId17));
            }
            if(MsgId18 == rhs.MsgId18)
            {
                changeData.Remove(nameof(MsgId18));
            }
            if(MsgId19 == rhs.MsgId19)
            {
                changeData.Remove(nameof(MsgId19));
            }
            if(MsgId20 == rhs.MsgId20)
            {
                changeData.Remove(nameof(MsgId20));
            }
            if(MsgId21 == rhs.MsgId21)
            {
                changeData.Remove(nameof(MsgId21));
            }
            if(MsgId22 == rhs.MsgId22)
            {
                changeData.Remove(nameof(MsgId22));
            }
            if(MsgId23 == rhs.MsgId23)
            {
                changeData.Remove(nameof(MsgId23));
            }
            if(MsgId24 == rhs.MsgId24)
            {
                changeData.Remove(nameof(MsgId24));
            }
            if(MsgId25 == rhs.MsgId25)
            {
                changeData.Remove(nameof(MsgId25));
            }
            if(MsgId26 == rhs.MsgId26)
            {
                changeData.Remove(nameof(MsgId26));
            }
            if(MsgId27 == rhs.MsgId27)
            {
                changeData.Remove(nameof(MsgId27));
            }
            if(MsgId28 == rhs.MsgId28)
            {
                changeData.Remove(nameof(MsgId28));
            }
            if(MsgId29 == rhs.MsgId29)
            {
                changeData.Remove(nameof(MsgId29));
            }
            if(MsgId30 == rhs.MsgId30)
            {
                changeData.Remove(nameof(MsgId30));
            }
            // Counts are diffed independently of their ids, so a diff can carry a changed count
            // for a slot whose id is unchanged.
            if(MsgCount1 == rhs.MsgCount1)
            {
                changeData.Remove(nameof(MsgCount1));
            }
            if(MsgCount2 == rhs.MsgCount2)
            {
                changeData.Remove(nameof(MsgCount2));
            }
            if(MsgCount3 == rhs.MsgCount3)
            {
                changeData.Remove(nameof(MsgCount3));
            }
            if(MsgCount4 == rhs.MsgCount4)
            {
                changeData.Remove(nameof(MsgCount4));
            }
            if(MsgCount5 == rhs.MsgCount5)
            {
                changeData.Remove(nameof(MsgCount5));
            }
            if(MsgCount6 == rhs.MsgCount6)
            {
                changeData.Remove(nameof(MsgCount6));
            }
            if(MsgCount7 == rhs.MsgCount7)
            {
                changeData.Remove(nameof(MsgCount7));
            }
            if(MsgCount8 == rhs.MsgCount8)
            {
                changeData.Remove(nameof(MsgCount8));
            }
            if(MsgCount9 == rhs.MsgCount9)
            {
                changeData.Remove(nameof(MsgCount9));
            }
            if(MsgCount10 == rhs.MsgCount10)
            {
                changeData.Remove(nameof(MsgCount10));
            }
            if(MsgCount11 == rhs.MsgCount11)
            {
                changeData.Remove(nameof(MsgCount11));
            }
            if(MsgCount12 == rhs.MsgCount12)
            {
                changeData.Remove(nameof(MsgCount12));
            }
            if(MsgCount13 == rhs.MsgCount13)
            {
                changeData.Remove(nameof(MsgCount13));
            }
            if(MsgCount14 == rhs.MsgCount14)
            {
                changeData.Remove(nameof(MsgCount14));
            }
            if(MsgCount15 == rhs.MsgCount15)
            {
                changeData.Remove(nameof(MsgCount15));
            }
            if(MsgCount16 == rhs.MsgCount16)
            {
                changeData.Remove(nameof(MsgCount16));
            }
            if(MsgCount17 == rhs.MsgCount17)
            {
                changeData.Remove(nameof(MsgCount17));
            }
            if(MsgCount18 == rhs.MsgCount18)
            {
                changeData.Remove(nameof(MsgCount18));
            }
            if(MsgCount19 == rhs.MsgCount19)
            {
                changeData.Remove(nameof(MsgCount19));
            }
            if(MsgCount20 == rhs.MsgCount20)
            {
                changeData.Remove(nameof(MsgCount20));
            }
            if(MsgCount21 == rhs.MsgCount21)
            {
                changeData.Remove(nameof(MsgCount21));
            }
            if(MsgCount22 == rhs.MsgCount22)
            {
                changeData.Remove(nameof(MsgCount22));
            }
            if(MsgCount23 == rhs.MsgCount23)
            {
                changeData.Remove(nameof(MsgCount23));
            }
            if(MsgCount24 == rhs.MsgCount24)
            {
                changeData.Remove(nameof(MsgCount24));
            }
            if(MsgCount25 == rhs.MsgCount25)
            {
                changeData.Remove(nameof(MsgCount25));
            }
            if(MsgCount26 == rhs.MsgCount26)
            {
                changeData.Remove(nameof(MsgCount26));
            }
            if(MsgCount27 == rhs.MsgCount27)
            {
                changeData.Remove(nameof(MsgCount27));
            }
            if(MsgCount28 == rhs.MsgCount28)
            {
                changeData.Remove(nameof(MsgCount28));
            }
            if(MsgCount29 == rhs.MsgCount29)
            {
                changeData.Remove(nameof(MsgCount29));
            }
            if(MsgCount30 == rhs.MsgCount30)
            {
                changeData.Remove(nameof(MsgCount30));
            }
            // Take times follow the same tick-only comparison; kept keys hold Json.NET date tokens
            // that SetChangeDatas reads back with a DateTime cast.
            if(MsgTakeTime1 == rhs.MsgTakeTime1)
            {
                changeData.Remove(nameof(MsgTakeTime1));
            }
            if(MsgTakeTime2 == rhs.MsgTakeTime2)
            {
                changeData.Remove(nameof(MsgTakeTime2));
            }
            if(MsgTakeTime3 == rhs.MsgTakeTime3)
            {
                changeData.Remove(nameof(MsgTakeTime3));
            }
            if(MsgTakeTime4 == rhs.MsgTakeTime4)
            {
                changeData.Remove(nameof(MsgTakeTime4));
            }
            if(MsgTakeTime5 == rhs.MsgTakeTime5)
            {
                changeData.Remove(nameof(MsgTakeTime5));
            }
            if(MsgTakeTime6 == rhs.MsgTakeTime6)
            {
                changeData.Remove(nameof(MsgTakeTime6));
            }
            if(MsgTakeTime7 == rhs.MsgTakeTime7)
            {
                changeData.Remove(nameof(MsgTakeTime7));
            }
            if(MsgTakeTime8 == rhs.MsgTakeTime8)
            {
                changeData.Remove(nameof(MsgTakeTime8));
            }
            if(MsgTakeTime9 == rhs.MsgTakeTime9)
            {
                changeData.Remove(nameof(MsgTakeTime9));
            }
            if(MsgTakeTime10 == rhs.MsgTakeTime10)
            {
                changeData.Remove(nameof(MsgTakeTime10));
            }
            if(MsgTakeTime11 == rhs.MsgTakeTime11)
            {
                changeData.Remove(nameof(MsgTakeTime11));
            }
            if(MsgTakeTime12 == rhs.MsgTakeTime12)
            {
                changeData.Remove(nameof(MsgTakeTime12));
            }
            if(MsgTakeTime13 == rhs.MsgTakeTime13)
            {
                changeData.Remove(nameof(MsgTakeTime13));
            }
            if(MsgTakeTime14 == rhs.MsgTakeTime14)
            {
                changeData.Remove(nameof(MsgTakeTime14));
            }
            if(MsgTakeTime15 == rhs.MsgTakeTime15)
            {
                changeData.Remove(nameof(MsgTakeTime15));
            }
            if(MsgTakeTime16 == rhs.MsgTakeTime16)
            {
                changeData.Remove(nameof(MsgTakeTime16));
            }
            if(MsgTakeTime17 == rhs.MsgTakeTime17)
            {
                changeData.Remove(nameof(MsgTakeTime17));
            }
            if(MsgTakeTime18 == rhs.MsgTakeTime18)
            {
                changeData.Remove(nameof(MsgTakeTime18));
            }
            if(MsgTakeTime19 == rhs.MsgTakeTime19)
            {
                changeData.Remove(nameof(MsgTakeTime19));
            }
            if(MsgTakeTime20 == rhs.MsgTakeTime20)
            {
                changeData.Remove(nameof(MsgTakeTime20));
            }
            if(MsgTakeTime21 == rhs.MsgTakeTime21)
            {
                changeData.Remove(nameof(MsgTakeTime21));
            }
            if(MsgTakeTime22 == rhs.MsgTakeTime22)
            {
                changeData.Remove(nameof(MsgTakeTime22));
            }
            if(MsgTakeTime23 == rhs.MsgTakeTime23)
            {
                changeData.Remove(nameof(MsgTakeTime23));
            }
            if(MsgTakeTime24 == rhs.MsgTakeTime24)
            {
                changeData.Remove(nameof(MsgTakeTime24));
            }
            if(MsgTakeTime25 == rhs.MsgTakeTime25)
            {
                changeData.Remove(nameof(MsgTakeTime25));
            }
            if(MsgTakeTime26 == rhs.MsgTakeTime26)
            {
                changeData.Remove(nameof(MsgTakeTime26));
            }
            if(MsgTakeTime27 == rhs.MsgTakeTime27)
            {
                changeData.Remove(nameof(MsgTakeTime27));
            }
            if(MsgTakeTime28 == rhs.MsgTakeTime28)
            {
                changeData.Remove(nameof(MsgTakeTime28));
            }
            if(MsgTakeTime29 == rhs.MsgTakeTime29)
            {
                changeData.Remove(nameof(MsgTakeTime29));
            }
            if(MsgTakeTime30 == rhs.MsgTakeTime30)
            {
                changeData.Remove(nameof(MsgTakeTime30));
            }
            // Kept only when ticks differ; after Assign copied it from before, it disappears from
            // the diff unless something set it since.
            if(LastestUpdateTime == rhs.LastestUpdateTime)
            {
                changeData.Remove(nameof(LastestUpdateTime));
            }
            if(RebirthCount == rhs.RebirthCount)
            {
                changeData.Remove(nameof(RebirthCount));
            }
            if(CanTakeRaidReward == rhs.CanTakeRaidReward)
            {
                changeData.Remove(nameof(CanTakeRaidReward));
            }
            if(MiniGameMoney == rhs.MiniGameMoney)
            {
                changeData.Remove(nameof(MiniGameMoney));
            }
            if(MemoryPiece == rhs.MemoryPiece)
            {
                changeData.Remove(nameof(MemoryPiece));
            }
            if(RankingShopInfo == rhs.RankingShopInfo)
            {
                changeData.Remove(nameof(RankingShopInfo));
            }
            if(CreateUserTime == rhs.CreateUserTime)
            {
                changeData.Remove(nameof(CreateUserTime));
            }
            if(NewbiAttendPosition == rhs.NewbiAttendPosition)
            {
                changeData.Remove(nameof(NewbiAttendPosition));
            }
            // Enum compared by value like UserState and Country.
            if(RaidRankRegisteType == rhs.RaidRankRegisteType)
            {
                changeData.Remove(nameof(RaidRankRegisteType));
            }
            if(Reinforcement == rhs.Reinforcement)
            {
                changeData.Remove(nameof(Reinforcement));
            }
            if(LimitCount == rhs.LimitCount)
            {
                changeData.Remove(nameof(LimitCount));
            }
            // Content comparison; an empty string and null count as different, so moving between
            // them keeps the key.
            if(Comment == rhs.Comment)
            {
                changeData.Remove(nameof(Comment));
            }
            if(DeviceId == rhs.DeviceId)
            {
                changeData.Remove(nameof(DeviceId));
            }
            if(TranscendenceStone == rhs.TranscendenceStone)
            {
                changeData.Remove(nameof(TranscendenceStone));
            }
            if(TranscendenceMission == rhs.TranscendenceMission)
            {
                changeData.Remove(nameof(TranscendenceMission));
            }
            // With no tested differences the result is an empty object, unless untested members
            // were serialized; otherwise it holds exactly the changed tested keys plus those
            // extras.
            return changeData;
        }

        /// <summary>
        /// Applies a partial JSON object onto this instance. For each declared property it looks
        /// for a key of the same name, ignoring case under the current culture, and assigns the
        /// converted value only when the key exists. Absent keys leave their property untouched and
        /// unknown keys are ignored. Applying GetChangeDatas(copy) onto that copy therefore
        /// reproduces the tested properties. Unlike Assign, it does not call a base implementation.
        /// </summary>
        public override void SetChangeDatas(JObject changeData)
        {
            // GetValue with a StringComparison tries the exact name first and then scans for a
            // case-insensitive match, so the outcome can depend on the current thread culture.
            // Each key is looked up twice: once for the null test and once for the read.
            if(changeData.GetValue(nameof(UserId), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // A key present with JSON null passes the null test, because GetValue returns a
                // null-typed JValue rather than C# null; for string properties the cast then
                // yields null, as it would here for UserId.
                UserId = (string)changeData.GetValue(nameof(UserId), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(NickName), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                NickName = (string)changeData.GetValue(nameof(NickName), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(AccessToken), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                AccessToken = (string)changeData.GetValue(nameof(AccessToken), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(UserState), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Enum keys are read as int and then cast, so the JSON must carry a number or a
                // numeric string. A member name such as "Normal" fails the int conversion. The
                // enum cast does not check that the number names a defined member.
                UserState = (T.Server.UserState)(int)changeData.GetValue(nameof(UserState), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(Country), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Same numeric read as UserState; an unlisted number becomes an undefined Country
                // value without an error.
                Country = (Country)(int)changeData.GetValue(nameof(Country), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(GuardianOrderIndex), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Value-type reads throw when the key holds JSON null, since Json.NET cannot
                // convert a null token to int. They also throw OverflowException when the number
                // does not fit, for example 3000000000 for an int.
                GuardianOrderIndex = (int)changeData.GetValue(nameof(GuardianOrderIndex), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(AdsDailyTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The DateTime cast accepts the date tokens that FromObject produces. A string
                // value is parsed into a DateTime, and unparsable text throws.
                AdsDailyTime = (DateTime)changeData.GetValue(nameof(AdsDailyTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(DayTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DayTime = (DateTime)changeData.GetValue(nameof(DayTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(LoginTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                LoginTime = (DateTime)changeData.GetValue(nameof(LoginTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(AttendPosition), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                AttendPosition = (int)changeData.GetValue(nameof(AttendPosition), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidAccept), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RaidAccept = (int)changeData.GetValue(nameof(RaidAccept), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidTapCount), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Read as long to match the property; a JSON number beyond long range throws
                // rather than wrapping.
                RaidTapCount = (long)changeData.GetValue(nameof(RaidTapCount), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(HighestClearStage), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                HighestClearStage = (int)changeData.GetValue(nameof(HighestClearStage), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidHighestDamage), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RaidHighestDamage = (long)changeData.GetValue(nameof(RaidHighestDamage), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidBestClearTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // JSON numbers are narrowed to float here, so a diff carrying 0.1 stores the
                // nearest float, which the next GetChangeDatas compares exactly.
                RaidBestClearTime = (float)changeData.GetValue(nameof(RaidBestClearTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidDailyReset), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Absence and false differ here: a missing key keeps the current flag, while a
                // present false clears it.
                RaidDailyReset = (bool)changeData.GetValue(nameof(RaidDailyReset), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidSeasonReward), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RaidSeasonReward = (bool)changeData.GetValue(nameof(RaidSeasonReward), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(DailyMissionReset), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DailyMissionReset = (bool)changeData.GetValue(nameof(DailyMissionReset), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(FreeAdsCount), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                FreeAdsCount = (int)changeData.GetValue(nameof(FreeAdsCount), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(TinkerBellAdsCount), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                TinkerBellAdsCount = (int)changeData.GetValue(nameof(TinkerBellAdsCount), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(AwakenGage), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                AwakenGage = (int)changeData.GetValue(nameof(AwakenGage), StringComparison.CurrentCultureIgnoreCase);
            }
            // Each deadline is patched independently, so a diff can move one deadline without the
            // other two.
            if(changeData.GetValue(nameof(DeadlineCashReward_1), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DeadlineCashReward_1 = (DateTime)changeData.GetValue(nameof(DeadlineCashReward_1), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(DeadlineCashReward_2), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DeadlineCashReward_2 = (DateTime)changeData.GetValue(nameof(DeadlineCashReward_2), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(DeadlineCashReward_3), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DeadlineCashReward_3 = (DateTime)changeData.GetValue(nameof(DeadlineCashReward_3), StringComparison.CurrentCultureIgnoreCase);
            }
            // The whole bit set is replaced at once. Event bits set on this instance after the
            // diff was taken are overwritten by the diff's value.
            if(changeData.GetValue(nameof(OneTimeEvents), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OneTimeEvents = (int)changeData.GetValue(nameof(OneTimeEvents), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(OneTimeCoupon), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OneTimeCoupon = (int)changeData.GetValue(nameof(OneTimeCoupon), StringComparison.CurrentCultureIgnoreCase);
            }
            // Slots are patched directly rather than through SetMsgId, so keys for all 30 slots
            // apply, and a partial diff can update an id without its count or take time.
            if(changeData.GetValue(nameof(MsgId1), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId1 = (int)changeData.GetValue(nameof(MsgId1), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId2), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId2 = (int)changeData.GetValue(nameof(MsgId2), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId3), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId3 = (int)changeData.GetValue(nameof(MsgId3), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId4), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId4 = (int)changeData.GetValue(nameof(MsgId4), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId5), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId5 = (int)changeData.GetValue(nameof(MsgId5), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId6), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId6 = (int)changeData.GetValue(nameof(MsgId6), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId7), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId7 = (int)changeData.GetValue(nameof(MsgId7), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId8), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId8 = (int)changeData.GetValue(nameof(MsgId8), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId9), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId9 = (int)changeData.GetValue(nameof(MsgId9), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId10), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId10 = (int)changeData.GetValue(nameof(MsgId10), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId11), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId11 = (int)changeData.GetValue(nameof(MsgId11), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId12), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId12 = (int)changeData.GetValue(nameof(MsgId12), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId13), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId13 = (int)changeData.GetValue(nameof(MsgId13), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId14), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId14 = (int)changeData.GetValue(nameof(MsgId14), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId15), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId15 = (int)changeData.GetValue(nameof(MsgId15), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId16), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId16 = (int)changeData.GetValue(nameof(MsgId16), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId17), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId17 = (int)changeData.GetValue(nameof(MsgId17), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId18), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId18 = (int)changeData.GetValue(nameof(MsgId18), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId19), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId19 = (int)changeData.GetValue(nameof(MsgId19), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId20), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId20 = (int)changeData.GetValue(nameof(MsgId20), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId21), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId21 = (int)changeData.GetValue(nameof(MsgId21), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId22), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId22 = (int)changeData.GetValue(nameof(MsgId22), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId23), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId23 = (int)changeData.GetValue(nameof(MsgId23), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId24), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId24 = (int)changeData.GetValue(nameof(MsgId24), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId25), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId25 = (int)changeData.GetValue(nameof(MsgId25), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId26), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId26 = (int)changeData.GetValue(nameof(MsgId26), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId27), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId27 = (int)changeData.GetValue(nameof(MsgId27), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId28), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId28 = (int)changeData.GetValue(nameof(MsgId28), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId29), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId29 = (int)changeData.GetValue(nameof(MsgId29), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgId30), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgId30 = (int)changeData.GetValue(nameof(MsgId30), StringComparison.CurrentCultureIgnoreCase);
            }
            // Counts patched independently of ids; a diff with only MsgCount3 changes that count
            // and leaves MsgId3 as it was.
            if(changeData.GetValue(nameof(MsgCount1), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount1 = (int)changeData.GetValue(nameof(MsgCount1), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount2), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount2 = (int)changeData.GetValue(nameof(MsgCount2), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount3), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount3 = (int)changeData.GetValue(nameof(MsgCount3), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount4), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount4 = (int)changeData.GetValue(nameof(MsgCount4), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount5), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount5 = (int)changeData.GetValue(nameof(MsgCount5), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount6), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount6 = (int)changeData.GetValue(nameof(MsgCount6), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount7), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount7 = (int)changeData.GetValue(nameof(MsgCount7), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount8), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount8 = (int)changeData.GetValue(nameof(MsgCount8), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount9), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount9 = (int)changeData.GetValue(nameof(MsgCount9), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount10), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount10 = (int)changeData.GetValue(nameof(MsgCount10), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount11), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount11 = (int)changeData.GetValue(nameof(MsgCount11), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount12), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount12 = (int)changeData.GetValue(nameof(MsgCount12), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount13), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount13 = (int)changeData.GetValue(nameof(MsgCount13), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount14), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount14 = (int)changeData.GetValue(nameof(MsgCount14), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount15), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount15 = (int)changeData.GetValue(nameof(MsgCount15), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount16), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount16 = (int)changeData.GetValue(nameof(MsgCount16), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount17), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount17 = (int)changeData.GetValue(nameof(MsgCount17), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount18), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount18 = (int)changeData.GetValue(nameof(MsgCount18), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount19), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount19 = (int)changeData.GetValue(nameof(MsgCount19), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount20), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount20 = (int)changeData.GetValue(nameof(MsgCount20), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount21), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount21 = (int)changeData.GetValue(nameof(MsgCount21), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount22), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount22 = (int)changeData.GetValue(nameof(MsgCount22), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount23), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount23 = (int)changeData.GetValue(nameof(MsgCount23), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount24), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount24 = (int)changeData.GetValue(nameof(MsgCount24), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount25), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount25 = (int)changeData.GetValue(nameof(MsgCount25), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount26), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount26 = (int)changeData.GetValue(nameof(MsgCount26), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount27), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount27 = (int)changeData.GetValue(nameof(MsgCount27), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount28), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount28 = (int)changeData.GetValue(nameof(MsgCount28), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount29), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount29 = (int)changeData.GetValue(nameof(MsgCount29), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgCount30), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgCount30 = (int)changeData.GetValue(nameof(MsgCount30), StringComparison.CurrentCultureIgnoreCase);
            }
            // Take times patched as whatever DateTime the token converts to; LeftMsgExpireTime
            // later measures them against UtcNow.
            if(changeData.GetValue(nameof(MsgTakeTime1), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime1 = (DateTime)changeData.GetValue(nameof(MsgTakeTime1), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime2), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime2 = (DateTime)changeData.GetValue(nameof(MsgTakeTime2), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime3), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime3 = (DateTime)changeData.GetValue(nameof(MsgTakeTime3), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime4), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime4 = (DateTime)changeData.GetValue(nameof(MsgTakeTime4), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime5), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime5 = (DateTime)changeData.GetValue(nameof(MsgTakeTime5), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime6), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime6 = (DateTime)changeData.GetValue(nameof(MsgTakeTime6), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime7), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime7 = (DateTime)changeData.GetValue(nameof(MsgTakeTime7), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime8), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime8 = (DateTime)changeData.GetValue(nameof(MsgTakeTime8), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime9), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime9 = (DateTime)changeData.GetValue(nameof(MsgTakeTime9), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime10), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime10 = (DateTime)changeData.GetValue(nameof(MsgTakeTime10), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime11), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime11 = (DateTime)changeData.GetValue(nameof(MsgTakeTime11), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime12), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime12 = (DateTime)changeData.GetValue(nameof(MsgTakeTime12), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime13), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime13 = (DateTime)changeData.GetValue(nameof(MsgTakeTime13), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime14), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime14 = (DateTime)changeData.GetValue(nameof(MsgTakeTime14), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime15), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime15 = (DateTime)changeData.GetValue(nameof(MsgTakeTime15), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime16), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime16 = (DateTime)changeData.GetValue(nameof(MsgTakeTime16), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime17), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime17 = (DateTime)changeData.GetValue(nameof(MsgTakeTime17), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime18), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime18 = (DateTime)changeData.GetValue(nameof(MsgTakeTime18), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime19), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime19 = (DateTime)changeData.GetValue(nameof(MsgTakeTime19), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime20), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime20 = (DateTime)changeData.GetValue(nameof(MsgTakeTime20), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime21), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime21 = (DateTime)changeData.GetValue(nameof(MsgTakeTime21), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime22), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime22 = (DateTime)changeData.GetValue(nameof(MsgTakeTime22), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime23), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime23 = (DateTime)changeData.GetValue(nameof(MsgTakeTime23), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime24), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime24 = (DateTime)changeData.GetValue(nameof(MsgTakeTime24), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime25), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime25 = (DateTime)changeData.GetValue(nameof(MsgTakeTime25), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime26), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime26 = (DateTime)changeData.GetValue(nameof(MsgTakeTime26), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime27), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime27 = (DateTime)changeData.GetValue(nameof(MsgTakeTime27), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime28), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime28 = (DateTime)changeData.GetValue(nameof(MsgTakeTime28), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime29), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime29 = (DateTime)changeData.GetValue(nameof(MsgTakeTime29), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MsgTakeTime30), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MsgTakeTime30 = (DateTime)changeData.GetValue(nameof(MsgTakeTime30), StringComparison.CurrentCultureIgnoreCase);
            }
            // Patched like any other key; applying a diff does not refresh this value to the
            // current time.
            if(changeData.GetValue(nameof(LastestUpdateTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                LastestUpdateTime = (DateTime)changeData.GetValue(nameof(LastestUpdateTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RebirthCount), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RebirthCount = (int)changeData.GetValue(nameof(RebirthCount), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(CanTakeRaidReward), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                CanTakeRaidReward = (int)changeData.GetValue(nameof(CanTakeRaidReward), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MiniGameMoney), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MiniGameMoney = (int)changeData.GetValue(nameof(MiniGameMoney), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(MemoryPiece), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MemoryPiece = (int)changeData.GetValue(nameof(MemoryPiece), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RankingShopInfo), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RankingShopInfo = (int)changeData.GetValue(nameof(RankingShopInfo), StringComparison.CurrentCultureIgnoreCase);
            }
            // Creation time is patchable like the rest, so a diff carrying it overwrites the
            // stored creation moment.
            if(changeData.GetValue(nameof(CreateUserTime), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                CreateUserTime = (DateTime)changeData.GetValue(nameof(CreateUserTime), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(NewbiAttendPosition), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                NewbiAttendPosition = (int)changeData.GetValue(nameof(NewbiAttendPosition), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(RaidRankRegisteType), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Same int-then-enum read as the other enum properties.
                RaidRankRegisteType = (T.Server.RaidRankRegisteType)(int)changeData.GetValue(nameof(RaidRankRegisteType), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(Reinforcement), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Reinforcement = (int)changeData.GetValue(nameof(Reinforcement), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(LimitCount), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                LimitCount = (int)changeData.GetValue(nameof(LimitCount), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(Comment), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // Comment takes any string the diff carries, or null when the key holds JSON null.
                Comment = (string)changeData.GetValue(nameof(Comment), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(DeviceId), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                DeviceId = (string)changeData.GetValue(nameof(DeviceId), StringComparison.CurrentCultureIgnoreCase);
            }
            if(changeData.GetValue(nameof(TranscendenceStone), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                TranscendenceStone = (int)changeData.GetValue(nameof(TranscendenceStone), StringComparison.CurrentCultureIgnoreCase);
            }
            // Last key applied; no check runs after the patch, so a partly applied diff stays in
            // place if a later cast throws.
            if(changeData.GetValue(nameof(TranscendenceMission), StringComparison.CurrentCultureIgnoreCase) != null)
            {
                TranscendenceMission = (int)changeData.GetValue(nameof(TranscendenceMission), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Maps a zero-based slot index onto MsgId1–MsgId30: index 0 returns MsgId1 and index 29
        /// returns MsgId30. Any other index, negative or 30 and up, returns
        /// C.Storage.NotExistMsgId, the same value an empty slot holds. Callers therefore cannot
        /// tell an invalid index from an empty slot by the result.
        /// </summary>
        public int GetMsgId(int index)
        {
            switch(index)
            {
                // Case n returns MsgId(n+1); for example GetMsgId(4) reads MsgId5.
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
            }
            // Fallback for indices outside 0–29. GetMsg, GetMsgPurpose, GetMsgArrayIndex and
            // GetMsgExpireKind all start from GetMsgId, so for such an index they decode this
            // value.
            return C.Storage.NotExistMsgId;
        }

        /// <summary>
        /// Writes value into the slot for index using the same 0–29 mapping as GetMsgId. Any other
        /// index matches no case, and the call does nothing without signalling an error. The slot's
        /// count and take time are left unchanged.
        /// </summary>
        public void SetMsgId(int index, int value)
        {
            switch(index)
            {
                // Case n writes MsgId(n+1); for example SetMsgId(29, x) lands in MsgId30.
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
            }
        }
        
        /// <summary>
        /// Reads the count for a slot with the same 0–29 mapping; GetMsgCount(0) returns MsgCount1.
        /// </summary>
        public int GetMsgCount(int index)
        {
            switch(index)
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
            }
            // Zero for any other index, which is also the constructor's starting count, so a bad
            // index reads like a fresh slot.
            return 0;
        }

        /// <summary>
        /// Stores value into MsgCount(index+1) for index 0–29. Any other index is ignored silently.
        /// The count is not checked against the slot's id.
        /// </summary>
        public void SetMsgCount(int index, int value)
        {
            switch(index)
            {
                // Case n writes MsgCount(n+1); SetMsgCount(2, 5) sets MsgCount3 to 5.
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
            }
        }

        /// <summary>
        /// Reads a slot's take time with the same 0–29 mapping; GetMsgTakeTime(0) returns
        /// MsgTakeTime1.
        /// </summary>
        public DateTime GetMsgTakeTime(int index)
        {
            switch(index)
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
            }
            // DateTime.MaxValue for out-of-range indices. MsgIsExpired then reports true, because
            // MaxValue is later than now plus five minutes. LeftMsgExpireTime would start from
            // MaxValue, where adding any period throws ArgumentOutOfRangeException.
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Stores value as given, without converting its Kind. LeftMsgExpireTime later subtracts
        /// UtcNow from it, so passing local times skews the remaining time by the UTC offset.
        /// Indices outside 0–29 are ignored.
        /// </summary>
        public void SetMsgTakeTime(int index, DateTime value)
        {
            switch(index)
            {
                // Case n writes MsgTakeTime(n+1); SetMsgTakeTime(9, t) sets MsgTakeTime10.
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
            }
        }

        /// <summary>
        /// Builds a single-bit mask 2^(value − 1) with Math.Pow and tests it against OneTimeEvents.
        /// Example: event value 3 gives Math.Pow(2, 2) = 4. OneTimeEvents = 6 (binary 110) then
        /// returns true, and 3 (binary 011) returns false.
        /// </summary>
        public bool IsParticipateOneEvent(T.Server.OneTimeEvent oneTimeEvent)
        {
            // Edge cases of the mask: value 0 gives Math.Pow(2, −1) = 0.5, which truncates to 0,
            // so the test is always false. Values above 31 give a power beyond int range, and in
            // an unchecked context the double-to-int conversion then yields an unspecified value.
            int flag = (int)Math.Pow(2, (double)((int)oneTimeEvent - 1));
            // Tests for any overlap with the mask rather than equality with it; for a single-bit
            // mask the two agree.
            bool result = ((OneTimeEvents & flag) != 0);

            return result;
        }

        /// <summary>
        /// Sets or clears one event's flag by passing value − 1 to Utl.Number.AddFlag or
        /// RemoveFlag; that is the same exponent IsParticipateOneEvent uses for its mask. rhs true
        /// adds the flag, and false removes it.
        /// </summary>
        public void SetOneTimeEvent(T.Server.OneTimeEvent oneTimeEvent, bool rhs)
        {
            if(rhs)
            {
                // The int is passed by value, so the helper cannot change OneTimeEvents itself;
                // assigning its return value back is what makes the change take effect.
                OneTimeEvents = Utl.Number.AddFlag(OneTimeEvents, (int)oneTimeEvent - 1);
            }
            else
            {
                // Removing goes through the same value − 1 argument, so adding and then removing
                // the same event leaves the flag in its earlier state only if the helpers treat
                // the argument consistently.
                OneTimeEvents = Utl.Number.RemoveFlag(OneTimeEvents, (int)oneTimeEvent - 1);
            }
        }

        /// <summary>
        /// Tests bit (coupon value − 1) of OneTimeCoupon, the same bit position that
        /// SetOneTimeCoupon passes to AddFlag and RemoveFlag.
        /// </summary>
        public bool IsParticipateOneCoupon(T.Server.OneTimeCoupon oneTimeCoupon)
        {
            return Utl.Number.IsFlagTrue(OneTimeCoupon, (int)oneTimeCoupon);
        }

        /// <summary>
        /// Same pattern as SetOneTimeEvent, applied to OneTimeCoupon. true adds and false removes
        /// through Utl.Number, with the coupon value minus one as the flag argument and the
        /// returned int stored back.
        /// </summary>
        public void SetOneTimeCoupon(T.Server.OneTimeCoupon oneTimeCoupon, bool rhs)
        {
            if(rhs)
            {
                // As with events, the returned int replaces OneTimeCoupon, because the helper
                // receives a copy of the value.
                OneTimeCoupon = Utl.Number.AddFlag(OneTimeCoupon, (int)oneTimeCoupon - 1);
            }
            else
            {
                OneTimeCoupon = Utl.Number.RemoveFlag(OneTimeCoupon, (int)oneTimeCoupon - 1);
            }
        }

        /// <summary>
        /// Compares this record with rhs through Utl.Common.IsDifference, but only
        /// GuardianOrderIndex is handed to the helper, so every other property is ignored by this
        /// check. A null rhs throws NullReferenceException when GuardianOrderIndex is read.
        /// </summary>
        public bool IsDifference(Server rhs)
        {
            // result starts false, so the method reports no difference unless the helper changes
            // it through the ref argument.
            bool result = false;
            Utl.Common.IsDifference(GuardianOrderIndex, rhs.GuardianOrderIndex, ref result);

            return result;
        }

        /// <summary>
        /// Converts a slot's stored id to a T.Server.Msg by passing it through
        /// Api.Id.IdToSubTypeIndex and casting the int result. The enum cast does not check that
        /// the number names a defined member. An out-of-range index converts
        /// C.Storage.NotExistMsgId instead.
        /// </summary>
        public T.Server.Msg GetMsg(int index)
        {
            var msgIndex = GetMsgId(index);
            return (T.Server.Msg)Api.Id.IdToSubTypeIndex(msgIndex);
        }

        /// <summary>
        /// Parses the slot id with Api.Id.MsgIndexParse, which fills purpose, expiration kind and
        /// array index through out parameters, and returns only the purpose. GetMsgArrayIndex and
        /// GetMsgExpireKind repeat the same parse for their own part, so a caller needing all three
        /// parses the id three times.
        /// </summary>
        public T.Server.MsgPurpose GetMsgPurpose(int index)
        {
            var msgIndex = GetMsgId(index);
            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind ExpireKind;
            int ArrayIndex;
            // The expiration kind and array index produced by this parse are discarded.
            Api.Id.MsgIndexParse(msgIndex, out purpose, out ExpireKind, out ArrayIndex);
            return purpose;
        }

        /// <summary>
        /// Returns the array-index part decoded from the slot's id. This is a value stored inside
        /// the id, distinct from the 0–29 slot index passed in.
        /// </summary>
        public int GetMsgArrayIndex(int index)
        {
            var msgIndex = GetMsgId(index);
            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind ExpireKind;
            int ArrayIndex;
            Api.Id.MsgIndexParse(msgIndex, out purpose, out ExpireKind, out ArrayIndex);
            return ArrayIndex;
        }

        /// <summary>
        /// Returns the expiration-kind part of the parsed id; LeftMsgExpireTime switches on it to
        /// pick the period added to the take time.
        /// </summary>
        public T.Server.MsgExprirationKind GetMsgExpireKind(int index)
        {
            var msgIndex = GetMsgId(index);
            T.Server.MsgPurpose purpose;
            T.Server.MsgExprirationKind ExpireKind;
            int ArrayIndex;
            Api.Id.MsgIndexParse(msgIndex, out purpose, out ExpireKind, out ArrayIndex);
            return ExpireKind;
        }

        /// <summary>
        /// Reports a slot as expired in two cases: its take time lies more than five minutes past
        /// the current UTC time, or LeftMsgExpireTime is negative. Example: with now at 12:00 UTC,
        /// a take time of 12:04 passes the first test and goes on to the expiry check, while 12:06
        /// is expired at once.
        /// </summary>
        public bool MsgIsExpired(int index)
        {
            var taketime = GetMsgTakeTime(index);
            var now = DateTime.UtcNow;

            // Because this test runs first, an out-of-range index, whose take time is
            // DateTime.MaxValue, returns true here and never reaches LeftMsgExpireTime, where
            // adding a period to MaxValue could throw.
            if(taketime.Ticks > now.AddMinutes(5).Ticks)
                return true;

            // Strictly less than zero, so a slot with exactly zero ticks left is still live.
            // Example: kind Day1, taken 24 hours and one second ago, leaves −1 second and is
            // expired. This UtcNow read and the one inside LeftMsgExpireTime are separate.
            if(LeftMsgExpireTime(index).Ticks < 0)
            {
                return true;
            }
            else
                return false;
        }        

        /// <summary>
        /// Computes how long a slot has left: take time plus the period named by its expiration
        /// kind, minus DateTime.UtcNow. A negative TimeSpan means the deadline has passed. Example:
        /// kind Week1 taken 2 days ago gives about 5 days, and kind Day3 taken 4 days ago gives
        /// about −1 day.
        /// </summary>
        public TimeSpan LeftMsgExpireTime(int index)
        {
            // Kind and take time are read separately from the same index; both go through the 0–29
            // mapping with their own fallbacks.
            var expirKind = GetMsgExpireKind(index);

            var MsgTakeTime = GetMsgTakeTime(index);

            // Day and week kinds add whole days, while month and year kinds use AddMonths and
            // AddYears, which clamp to the last valid day of the target month. A Month1 slot taken
            // on 31 January therefore expires on the last day of February, at the same time of
            // day.
            switch(expirKind)
            {
                case T.Server.MsgExprirationKind.Day1:
                    MsgTakeTime = MsgTakeTime.AddDays(1);
                    break;
                case T.Server.MsgExprirationKind.Day3:
                    MsgTakeTime = MsgTakeTime.AddDays(3);
                    break;
                case T.Server.MsgExprirationKind.Week1:
                    MsgTakeTime = MsgTakeTime.AddDays(7);
                    break;
                case T.Server.MsgExprirationKind.Week2:
                    MsgTakeTime = MsgTakeTime.AddDays(14);
                    break;
                case T.Server.MsgExprirationKind.Week3:
                    MsgTakeTime = MsgTakeTime.AddDays(21);
                    break;
                case T.Server.MsgExprirationKind.Month1:
                    MsgTakeTime = MsgTakeTime.AddMonths(1);
                    break;
                case T.Server.MsgExprirationKind.Month4:
                    MsgTakeTime = MsgTakeTime.AddMonths(4);
                    break;
                case T.Server.MsgExprirationKind.Month8:
                    MsgTakeTime = MsgTakeTime.AddMonths(8);
                    break;
                case T.Server.MsgExprirationKind.Year1:
                    MsgTakeTime = MsgTakeTime.AddYears(1);
                    break;
                default:
                    // Any kind not listed is logged through Dev.LogError and adds no period. The
                    // deadline then equals the take time itself, and the remaining time is just
                    // take time minus now.
                    Dev.LogError("정의 되지 않은 MsgExprirationKind");
                    break;
            }

            var now = DateTime.UtcNow;
            // DateTime subtraction ignores Kind, so a take time stored as local time would be off
            // by the local UTC offset when measured against UtcNow.
            var tick = MsgTakeTime - now;

            return tick;
        }

        /// <summary>
        /// Overrides only to call the base implementation and adds no checks of its own, so the
        /// base result is the whole result for this type.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
        }

        /// <summary>
        /// Counts slots holding C.Storage.NotExistMsgId among indices 0–19 only (MsgId1–MsgId20)
        /// and reports whether there are at least count of them. MsgId21–MsgId30 are never counted,
        /// even when empty. Example: with 17 of the first 20 slots filled, 3 are free, so count 3
        /// returns true and count 4 returns false.
        /// </summary>
        public bool CanAddUserMsg(int count)
        {
            int ret = 0;
            for(int i = 0; i < 20; ++i)
            {
                if(GetMsgId(i) == C.Storage.NotExistMsgId)
                    ret += 1;
            }
            // Uses >=, so exactly enough free slots is enough; a count of zero or less is always
            // true.
            return ret >= count;
        }
    }
}
