/// <summary>
/// Keeps per-user int counters, keyed by UserId. The counters cover ruby gained by source and spent
/// by purpose, gold, equipment gained per tier and source, cash purchases, awaken gauge gains,
/// destroyed enemies and play time. Each AccX method adds a delta to exactly one counter.
/// AccumulateAll adds every counter of another record onto this one, and Assign overwrites every
/// counter with another record's values. Neither of these two methods reads or writes UserId, so a
/// record keeps its own key when it is merged into or overwritten. The four sealed subclasses
/// declare no members of their own, so they carry the same counters and methods and differ only by
/// type.
/// </summary>
public class UserRecord
{
/// <summary>
/// The counters start at 0 as int defaults and UserId starts as null, so a new record adds nothing
/// when passed to AccumulateAll until it is filled in.
/// </summary>
public UserRecord() { }


#region Ruby
/// <summary>
/// The DataAnnotations Key attribute marks UserId as the entity key. UserId is a string with no
/// initializer, so it must be set before a new record can be told apart from others by key.
/// </summary>
[System.ComponentModel.DataAnnotations.Key]
public string UserId { get; set; }

//획득
public int AcquireRuby_FreeAds { get; set; }
/// <summary>
/// Each acquisition counter is a plain int total. Besides the public setter, it changes only
/// through its AccX method, AccumulateAll or Assign.
/// </summary>
public int AcquireRuby_TinkerBellAds { get; set; }
public int AcquireRuby_LogInReward { get; set; }
public int AcquireRuby_DailyMission { get; set; }
public int AcquireRuby_Achievement { get; set; }
public int AcquireRuby_CashByNormal { get; set; }
public int AcquireRuby_ExternEvent { get; set; }
public int AcquireRuby_GameEvent { get; set; }
public int AcquireRuby_AdminPush { get; set; }
public int AcquireRuby_Coupon { get; set; }
public int AcquireRuby_DailyRaid { get; set; }
public int AcquireRuby_RankingRaid { get; set; }
public int AcquireRuby_ETC { get; set; }

//사용
public int UseRuby_PushSkillAtMonster { get; set; }
/// <summary>
/// Spending is tracked in separate counters that grow as ruby is spent. No code here subtracts them
/// from the acquisition counters, so any balance has to be derived by the caller.
/// </summary>
public int UseRuby_AutoHuntSkillAtMonster { get; set; }
public int UseRuby_SkillResetSkillAtMonster { get; set; }
public int UseRuby_KillEnemySkillAtMonster { get; set; }
public int UseRuby_PushSkillAtBoss { get; set; }
public int UseRuby_AutoHuntSkillAtBoss { get; set; }
public int UseRuby_SkillResetSkillAtBoss { get; set; }
public int UseRuby_KillEnemySkillAtBoss { get; set; }
public int UseRuby_GoldCharge { get; set; }
public int UseRuby_GquipBox2 { get; set; }
public int UseRuby_RandomAwaken { get; set; }
public int UseRuby_EnterRaid { get; set; }
public int UseRuby_InventoryExpand { get; set; }
public int UseRuby_VenusReturn { get; set; }
public int UseRuby_MultyVenus { get; set; }
public int UseRuby_UnEquip { get; set; }
public int UseRuby_ETC { get; set; }

#endregion Ruby

#region Gold

//획득
public int AcquireGold_Hunt { get; set; }
/// <summary>
/// The gold counters follow the same rules as the ruby counters: an int total per source, changed
/// by its AccX method or by the two whole-record methods.
/// </summary>
public int AcquireGold_GoldCharge { get; set; }
public int AcquireGold_Rest { get; set; }

//사용
public int AcquireGold_SellEquip { get; set; }


#endregion Gold

#region Equip
//획득
public int AcquireEquip1_Mimic { get; set; }
public int AcquireEquip1_BossGuardian { get; set; }
public int AcquireEquip1_GquipBox2 { get; set; }
public int AcquireEquip1_Event { get; set; }


/// <summary>
/// Tier 2 repeats tier 1's four sources, so a change to one tier's sources has to be made in all
/// three tiers and in both whole-record methods.
/// </summary>
public int AcquireEquip2_Mimic { get; set; }
public int AcquireEquip2_BossGuardian { get; set; }
public int AcquireEquip2_GquipBox2 { get; set; }
public int AcquireEquip2_Event { get; set; }


/// <summary>
/// Tier 3 completes the three parallel groups of four equipment counters, twelve in all, that
/// AccumulateAll and Assign both copy one by one.
/// </summary>
public int AcquireEquip3_Mimic { get; set; }
public int AcquireEquip3_BossGuardian { get; set; }
public int AcquireEquip3_GquipBox2 { get; set; }
public int AcquireEquip3_Event { get; set; }

#endregion //Equip

//cash
public int UseCash_Event { get; set; }

//awakengage
public int UseCash_AwakenGage { get; set; }
/// <summary>
/// Each named ruby package has its own counter. No code here computes with the number in a name, so
/// the numbers are only labels.
/// </summary>
public int UseCash_Ruby100 { get; set; }
public int UseCash_Ruby500 { get; set; }
public int UseCash_Ruby1100 { get; set; }
public int UseCash_Ruby3600 { get; set; }
public int UseCash_Ruby6500 { get; set; }
public int UseCash_Ruby14000 { get; set; }
/// <summary>
/// Awaken gauge gains are split three ways by how they were obtained, and each is summed
/// independently.
/// </summary>
public int GetAwakenGage_byCash { get; set; }
public int GetAwakenGage_byAds { get; set; }
public int GetAwakenGage_Free { get; set; }

//기타
public int DestoryEnemy { get; set; }
/// <summary>
/// PlayTime is summed like any other counter by AccPlayTime and AccumulateAll. Callers must pass
/// the same unit every time, or the totals mix units.
/// </summary>
public int PlayTime { get; set; }

/// <summary>
/// Each AccX method adds rhs to its counter with no checks. A negative rhs lowers the total. Unless
/// the build enables overflow checking, a sum past int.MaxValue wraps: 2147483647 plus 1 becomes
/// -2147483648.
/// </summary>
public void AccAcquireRuby_FreeAds(int rhs) { this.AcquireRuby_FreeAds += rhs; }
public void AccAcquireRuby_TinkerBellAds(int rhs) { this.AcquireRuby_TinkerBellAds += rhs; }
public void AccAcquireRuby_LogInReward(int rhs) { this.AcquireRuby_LogInReward += rhs; }
public void AccAcquireRuby_DailyMission(int rhs) { this.AcquireRuby_DailyMission += rhs; }
public void AccAcquireRuby_Achievement(int rhs) { this.AcquireRuby_Achievement += rhs; }
public void AccAcquireRuby_CashByNormal(int rhs) { this.AcquireRuby_CashByNormal += rhs; }
public void AccAcquireRuby_ExternEvent(int rhs) { this.AcquireRuby_ExternEvent += rhs; }
public void AccAcquireRuby_GameEvent(int rhs) { this.AcquireRuby_GameEvent += rhs; }
public void AccAcquireRuby_AdminPush(int rhs) { this.AcquireRuby_AdminPush += rhs; }
public void AccAcquireRuby_Coupon(int rhs) { this.AcquireRuby_Coupon += rhs; }
public void AccAcquireRuby_DailyRaid(int rhs) { this.AcquireRuby_DailyRaid += rhs; }
public void AccAcquireRuby_RankingRaid(int rhs) { this.AcquireRuby_RankingRaid += rhs; }
public void AccAcquireRuby_ETC(int rhs) { this.AcquireRuby_ETC += rhs; }
/// <summary>
/// The spending accumulators also add rhs. A purchase of 50 passed as 50 raises the counter by 50,
/// so passing a negative amount here would undo spending instead of recording it.
/// </summary>
public void AccUseRuby_PushSkillAtMonster(int rhs) { this.UseRuby_PushSkillAtMonster += rhs; }
public void AccUseRuby_AutoHuntSkillAtMonster(int rhs) { this.UseRuby_AutoHuntSkillAtMonster += rhs; }
public void AccUseRuby_SkillResetSkillAtMonster(int rhs) { this.UseRuby_SkillResetSkillAtMonster += rhs; }
public void AccUseRuby_KillEnemySkillAtMonster(int rhs) { this.UseRuby_KillEnemySkillAtMonster += rhs; }
public void AccUseRuby_PushSkillAtBoss(int rhs) { this.UseRuby_PushSkillAtBoss += rhs; }
public void AccUseRuby_AutoHuntSkillAtBoss(int rhs) { this.UseRuby_AutoHuntSkillAtBoss += rhs; }
public void AccUseRuby_SkillResetSkillAtBoss(int rhs) { this.UseRuby_SkillResetSkillAtBoss += rhs; }
public void AccUseRuby_KillEnemySkillAtBoss(int rhs) { this.UseRuby_KillEnemySkillAtBoss += rhs; }
public void AccUseRuby_GoldCharge(int rhs) { this.UseRuby_GoldCharge += rhs; }
public void AccUseRuby_GquipBox2(int rhs) { this.UseRuby_GquipBox2 += rhs; }
public void AccUseRuby_RandomAwaken(int rhs) { this.UseRuby_RandomAwaken += rhs; }
public void AccUseRuby_EnterRaid(int rhs) { this.UseRuby_EnterRaid += rhs; }
public void AccUseRuby_InventoryExpand(int rhs) { this.UseRuby_InventoryExpand += rhs; }
public void AccUseRuby_VenusReturn(int rhs) { this.UseRuby_VenusReturn += rhs; }
public void AccUseRuby_MultyVenus(int rhs) { this.UseRuby_MultyVenus += rhs; }
public void AccUseRuby_UnEquip(int rhs) { this.UseRuby_UnEquip += rhs; }
public void AccUseRuby_ETC(int rhs) { this.UseRuby_ETC += rhs; }


/// <summary>
/// The gold accumulators include one for AcquireGold_SellEquip, and every one is a single += with
/// no validation.
/// </summary>
public void AccAcquireGold_Hunt(int rhs) { this.AcquireGold_Hunt += rhs; }
public void AccAcquireGold_GoldCharge(int rhs) { this.AcquireGold_GoldCharge += rhs; }
public void AccAcquireGold_Rest(int rhs) { this.AcquireGold_Rest += rhs; }
public void AccAcquireGold_SellEquip(int rhs) { this.AcquireGold_SellEquip += rhs; }


/// <summary>
/// There are twelve equipment accumulators, one per tier and source. Calling the wrong tier's
/// method silently credits the wrong counter, since nothing checks a tier against the item.
/// </summary>
public void AccAcquireEquip1_Mimic(int rhs) { this.AcquireEquip1_Mimic += rhs; }
public void AccAcquireEquip1_BossGuardian(int rhs) { this.AcquireEquip1_BossGuardian += rhs; }
public void AccAcquireEquip1_GquipBox2(int rhs) { this.AcquireEquip1_GquipBox2 += rhs; }
public void AccAcquireEquip1_Event(int rhs) { this.AcquireEquip1_Event += rhs; }
public void AccAcquireEquip2_Mimic(int rhs) { this.AcquireEquip2_Mimic += rhs; }
public void AccAcquireEquip2_BossGuardian(int rhs) { this.AcquireEquip2_BossGuardian += rhs; }
public void AccAcquireEquip2_GquipBox2(int rhs) { this.AcquireEquip2_GquipBox2 += rhs; }
public void AccAcquireEquip2_Event(int rhs) { this.AcquireEquip2_Event += rhs; }
public void AccAcquireEquip3_Mimic(int rhs) { this.AcquireEquip3_Mimic += rhs; }
public void AccAcquireEquip3_BossGuardian(int rhs) { this.AcquireEquip3_BossGuardian += rhs; }
public void AccAcquireEquip3_GquipBox2(int rhs) { this.AcquireEquip3_GquipBox2 += rhs; }
public void AccAcquireEquip3_Event(int rhs) { this.AcquireEquip3_Event += rhs; }

/// <summary>
/// The cash and awaken gauge accumulators behave exactly like the ones above. Calling one twice for
/// the same event counts that event twice.
/// </summary>
public void AccUseCash_Event(int rhs) { this.UseCash_Event += rhs; }
public void AccUseCash_AwakenGage(int rhs) { this.UseCash_AwakenGage += rhs; }
public void AccUseCash_Ruby100(int rhs) { this.UseCash_Ruby100 += rhs; }
public void AccUseCash_Ruby500(int rhs) { this.UseCash_Ruby500 += rhs; }
public void AccUseCash_Ruby1100(int rhs) { this.UseCash_Ruby1100 += rhs; }
public void AccUseCash_Ruby3600(int rhs) { this.UseCash_Ruby3600 += rhs; }
public void AccUseCash_Ruby6500(int rhs) { this.UseCash_Ruby6500 += rhs; }
public void AccUseCash_Ruby14000(int rhs) { this.UseCash_Ruby14000 += rhs; }
public void AccGetAwakenGage_byCash(int rhs) { this.GetAwakenGage_byCash += rhs; }
public void AccGetAwakenGage_byAds(int rhs) { this.GetAwakenGage_byAds += rhs; }
public void AccGetAwakenGage_Free(int rhs) { this.GetAwakenGage_Free += rhs; }
/// <summary>
/// These two cover the miscellaneous counters. A new counter needs its own AccX method here plus a
/// line in both AccumulateAll and Assign, or it will be skipped when records are merged or copied.
/// </summary>
public void AccDestoryEnemy(int rhs) { this.DestoryEnemy += rhs; }
public void AccPlayTime(int rhs) { this.PlayTime += rhs; }


/// <summary>
/// Adds each counter of val to the matching counter here, one field at a time, and leaves UserId
/// alone. For example, this.PlayTime 30 plus val.PlayTime 45 gives 75. val must not be null, or the
/// first line throws a NullReferenceException. Passing this itself doubles every counter. The order
/// of merges does not change the result unless a sum overflows.
/// </summary>
public void AccumulateAll(UserRecord val)
{
this.AcquireRuby_FreeAds += val.AcquireRuby_FreeAds;
this.AcquireRuby_TinkerBellAds += val.AcquireRuby_TinkerBellAds;
this.AcquireRuby_LogInReward += val.AcquireRuby_LogInReward;
this.AcquireRuby_DailyMission += val.AcquireRuby_DailyMission;
this.AcquireRuby_Achievement += val.AcquireRuby_Achievement;
this.AcquireRuby_CashByNormal += val.AcquireRuby_CashByNormal;
this.AcquireRuby_ExternEvent += val.AcquireRuby_ExternEvent;
this.AcquireRuby_GameEvent += val.AcquireRuby_GameEvent;
this.AcquireRuby_AdminPush += val.AcquireRuby_AdminPush;
this.AcquireRuby_Coupon += val.AcquireRuby_Coupon;
this.AcquireRuby_DailyRaid += val.AcquireRuby_DailyRaid;
this.AcquireRuby_RankingRaid += val.AcquireRuby_RankingRaid;
this.AcquireRuby_ETC += val.AcquireRuby_ETC;
this.UseRuby_PushSkillAtMonster += val.UseRuby_PushSkillAtMonster;
this.UseRuby_AutoHuntSkillAtMonster += val.UseRuby_AutoHuntSkillAtMonster;
this.UseRuby_SkillResetSkillAtMonster += val.UseRuby_SkillResetSkillAtMonster;
this.UseRuby_KillEnemySkillAtMonster += val.UseRuby_KillEnemySkillAtMonster;
this.UseRuby_PushSkillAtBoss += val.UseRuby_PushSkillAtBoss;
this.UseRuby_AutoHuntSkillAtBoss += val.UseRuby_AutoHuntSkillAtBoss;
this.UseRuby_SkillResetSkillAtBoss += val.UseRuby_SkillResetSkillAtBoss;
this.UseRuby_KillEnemySkillAtBoss += val.UseRuby_KillEnemySkillAtBoss;
this.UseRuby_GoldCharge += val.UseRuby_GoldCharge;
this.UseRuby_GquipBox2 += val.UseRuby_GquipBox2;
this.UseRuby_RandomAwaken += val.UseRuby_RandomAwaken;
this.UseRuby_EnterRaid += val.UseRuby_EnterRaid;
this.UseRuby_InventoryExpand += val.UseRuby_InventoryExpand;
this.UseRuby_VenusReturn += val.UseRuby_VenusReturn;
this.UseRuby_MultyVenus += val.UseRuby_MultyVenus;
this.UseRuby_UnEquip += val.UseRuby_UnEquip;
this.UseRuby_ETC += val.UseRuby_ETC;
this.AcquireGold_Hunt += val.AcquireGold_Hunt;
this.AcquireGold_GoldCharge += val.AcquireGold_GoldCharge;
this.AcquireGold_Rest += val.AcquireGold_Rest;
this.AcquireGold_SellEquip += val.AcquireGold_SellEquip;
this.AcquireEquip1_Mimic += val.AcquireEquip1_Mimic;
this.AcquireEquip1_BossGuardian += val.AcquireEquip1_BossGuardian;
this.AcquireEquip1_GquipBox2 += val.AcquireEquip1_GquipBox2;
this.AcquireEquip1_Event += val.AcquireEquip1_Event;
this.AcquireEquip2_Mimic += val.AcquireEquip2_Mimic;
this.AcquireEquip2_BossGuardian += val.AcquireEquip2_BossGuardian;
this.AcquireEquip2_GquipBox2 += val.AcquireEquip2_GquipBox2;
this.AcquireEquip2_Event += val.AcquireEquip2_Event;
this.AcquireEquip3_Mimic += val.AcquireEquip3_Mimic;
this.AcquireEquip3_BossGuardian += val.AcquireEquip3_BossGuardian;
this.AcquireEquip3_GquipBox2 += val.AcquireEquip3_GquipBox2;
this.AcquireEquip3_Event += val.AcquireEquip3_Event;
this.UseCash_Event += val.UseCash_Event;
this.UseCash_AwakenGage += val.UseCash_AwakenGage;
this.UseCash_Ruby100 += val.UseCash_Ruby100;
this.UseCash_Ruby500 += val.UseCash_Ruby500;
this.UseCash_Ruby1100 += val.UseCash_Ruby1100;
this.UseCash_Ruby3600 += val.UseCash_Ruby3600;
this.UseCash_Ruby6500 += val.UseCash_Ruby6500;
this.UseCash_Ruby14000 += val.UseCash_Ruby14000;
this.GetAwakenGage_byCash += val.GetAwakenGage_byCash;
this.GetAwakenGage_byAds += val.GetAwakenGage_byAds;
this.GetAwakenGage_Free += val.GetAwakenGage_Free;
this.DestoryEnemy += val.DestoryEnemy;
this.PlayTime += val.PlayTime;
}

/// <summary>
/// Overwrites every counter with rhs's value but keeps this record's UserId, so copying one user's
/// subclass record onto another keeps the target's key. rhs must not be null. Unlike AccumulateAll,
/// calling this twice with the same rhs gives the same result as calling it once.
/// </summary>
public void Assign(UserRecord rhs)
{
this.AcquireRuby_FreeAds = rhs.AcquireRuby_FreeAds;
this.AcquireRuby_TinkerBellAds = rhs.AcquireRuby_TinkerBellAds;
this.AcquireRuby_LogInReward = rhs.AcquireRuby_LogInReward;
this.AcquireRuby_DailyMission = rhs.AcquireRuby_DailyMission;
this.AcquireRuby_Achievement = rhs.AcquireRuby_Achievement;
this.AcquireRuby_CashByNormal = rhs.AcquireRuby_CashByNormal;
this.AcquireRuby_ExternEvent = rhs.AcquireRuby_ExternEvent;
this.AcquireRuby_GameEvent = rhs.AcquireRuby_GameEvent;
this.AcquireRuby_AdminPush = rhs.AcquireRuby_AdminPush;
this.AcquireRuby_Coupon = rhs.AcquireRuby_Coupon;
this.AcquireRuby_DailyRaid = rhs.AcquireRuby_DailyRaid;
this.AcquireRuby_RankingRaid = rhs.AcquireRuby_RankingRaid;
this.AcquireRuby_ETC = rhs.AcquireRuby_ETC;
this.UseRuby_PushSkillAtMonster = rhs.UseRuby_PushSkillAtMonster;
this.UseRuby_AutoHuntSkillAtMonster = rhs.UseRuby_AutoHuntSkillAtMonster;
this.UseRuby_SkillResetSkillAtMonster = rhs.UseRuby_SkillResetSkillAtMonster;
this.UseRuby_KillEnemySkillAtMonster = rhs.UseRuby_KillEnemySkillAtMonster;
this.UseRuby_PushSkillAtBoss = rhs.UseRuby_PushSkillAtBoss;
this.UseRuby_AutoHuntSkillAtBoss = rhs.UseRuby_AutoHuntSkillAtBoss;
this.UseRuby_SkillResetSkillAtBoss = rhs.UseRuby_SkillResetSkillAtBoss;
this.UseRuby_KillEnemySkillAtBoss = rhs.UseRuby_KillEnemySkillAtBoss;
this.UseRuby_GoldCharge = rhs.UseRuby_GoldCharge;
this.UseRuby_GquipBox2 = rhs.UseRuby_GquipBox2;
this.UseRuby_RandomAwaken = rhs.UseRuby_RandomAwaken;
this.UseRuby_EnterRaid = rhs.UseRuby_EnterRaid;
this.UseRuby_InventoryExpand = rhs.UseRuby_InventoryExpand;
this.UseRuby_VenusReturn = rhs.UseRuby_VenusReturn;
this.UseRuby_MultyVenus = rhs.UseRuby_MultyVenus;
this.UseRuby_UnEquip = rhs.UseRuby_UnEquip;
this.UseRuby_ETC = rhs.UseRuby_ETC;
this.AcquireGold_Hunt = rhs.AcquireGold_Hunt;
this.AcquireGold_GoldCharge = rhs.AcquireGold_GoldCharge;
this.AcquireGold_Rest = rhs.AcquireGold_Rest;
this.AcquireGold_SellEquip = rhs.AcquireGold_SellEquip;
this.AcquireEquip1_Mimic = rhs.AcquireEquip1_Mimic;
this.AcquireEquip1_BossGuardian = rhs.AcquireEquip1_BossGuardian;
this.AcquireEquip1_GquipBox2 = rhs.AcquireEquip1_GquipBox2;
this.AcquireEquip1_Event = rhs.AcquireEquip1_Event;
this.AcquireEquip2_Mimic = rhs.AcquireEquip2_Mimic;
this.AcquireEquip2_BossGuardian = rhs.AcquireEquip2_BossGuardian;
this.AcquireEquip2_GquipBox2 = rhs.AcquireEquip2_GquipBox2;
this.AcquireEquip2_Event = rhs.AcquireEquip2_Event;
this.AcquireEquip3_Mimic = rhs.AcquireEquip3_Mimic;
this.AcquireEquip3_BossGuardian = rhs.AcquireEquip3_BossGuardian;
this.AcquireEquip3_GquipBox2 = rhs.AcquireEquip3_GquipBox2;
this.AcquireEquip3_Event = rhs.AcquireEquip3_Event;
this.UseCash_Event = rhs.UseCash_Event;
this.UseCash_AwakenGage = rhs.UseCash_AwakenGage;
this.UseCash_Ruby100 = rhs.UseCash_Ruby100;
this.UseCash_Ruby500 = rhs.UseCash_Ruby500;
this.UseCash_Ruby1100 = rhs.UseCash_Ruby1100;
this.UseCash_Ruby3600 = rhs.UseCash_Ruby3600;
this.UseCash_Ruby6500 = rhs.UseCash_Ruby6500;
this.UseCash_Ruby14000 = rhs.UseCash_Ruby14000;
this.GetAwakenGage_byCash = rhs.GetAwakenGage_byCash;
this.GetAwakenGage_byAds = rhs.GetAwakenGage_byAds;
this.GetAwakenGage_Free = rhs.GetAwakenGage_Free;
this.DestoryEnemy = rhs.DestoryEnemy;
this.PlayTime = rhs.PlayTime;

}
}
#region UserRecordRev

//누적 기록
public sealed class UserRecordTotal : UserRecord
{
/// <summary>
/// Adds no members. Because AccumulateAll and Assign take a UserRecord, a record of any subclass
/// can be merged into this one or copied onto it.
/// </summary>
public UserRecordTotal() { }
}
//파멸 기록
public sealed class UserRecordLife0 : UserRecord
{
/// <summary>
/// Holds the same counters as the base class. The sealed type only lets storage and callers keep
/// this record apart from the other three.
/// </summary>
public UserRecordLife0() { }
}

//결속 기록
public sealed class UserRecordLife1 : UserRecord
{
/// <summary>
/// Same layout as its siblings. Merging it into a total record with AccumulateAll adds its counters
/// without changing either record's UserId.
/// </summary>
public UserRecordLife1() { }
}
//재생 기록
public sealed class UserRecordLife2 : UserRecord
{
/// <summary>
/// The last of the four identical sealed subclasses. A counter added to UserRecord appears here as
/// well, with no change needed in this class.
/// </summary>
public UserRecordLife2() { }
}
#endregion UserRecordRev
