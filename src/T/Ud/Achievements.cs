/*
 * Holds one user's achievement progress as flat numbered properties and moves it between copies in
 * three ways. Assign copies chosen groups from another instance according to an AssignPolicy.
 * GetChangeDatas builds a JObject that keeps only the members that differ from an earlier
 * snapshot, and SetChangeDatas writes back whatever members such an object carries. Index and enum
 * accessors map mission, achievement, event-achievement and challenge numbers onto the numbered
 * properties; challenge step values also pack a reward flag above DivideValue.
 * GetDifferenceMemberNames compares two instances and queues update events for daily missions and
 * achievements that differ.
 */
using System;
using System.Collections.Generic;
using Melvania;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using T ;
using T.Achievement;
using T.Ud;
using AssignPolicy = T.Bs.AssignPolicy;

namespace T.Ud{
public sealed class Achievements : IBsData
{
    // 도전 과제 단계 저장 (4자리 이상 쓰려면 값을 올리자)
    const int DivideValue = 10000;

    /// <summary>
    /// Passes Kind.Ud_Achievement to the base constructor, then gives every property a starting
    /// value. The numeric and bool values equal what the runtime would assign anyway. The one
    /// assignment that changes behaviour is UserId, which becomes an empty string instead of null,
    /// so a fresh record compares and serializes UserId as a real string value.
    /// </summary>
    public Achievements():base(Kind.Ud_Achievement)
    {
        // UserId starts empty rather than null. Until Assign or SetChangeDatas writes a real id, a
        // fresh instance serializes UserId as an empty string, and GetChangeDatas compares it as
        // one.
        UserId = string.Empty;
        // The seven daily mission counters start at zero. GetMissionCount(int) and
        // SetMissionCount(int, long) tie each MissionType case to one of these in case order, the
        // first case to MissionCount1 and so on up to MissionCount7.
        MissionCount1 = 0;
        MissionCount2 = 0;
        MissionCount3 = 0;
        MissionCount4 = 0;
        MissionCount5 = 0;
        MissionCount6 = 0;
        MissionCount7 = 0;
        // All seven completion flags start false, so a fresh record reports no daily mission as
        // complete through GetMissionComplete until a flag is set by index, by Assign or by
        // SetChangeDatas.
        MissionComplete1 = false;
        MissionComplete2 = false;
        MissionComplete3 = false;
        MissionComplete4 = false;
        MissionComplete5 = false;
        MissionComplete6 = false;
        MissionComplete7 = false;
        // The twenty-one achievement counters start at zero. Each AchievementType case in the
        // index accessors owns exactly one of them, in the same order used by the AchievementStep
        // properties below.
        AchievementCount1 = 0;
        AchievementCount2 = 0;
        AchievementCount3 = 0;
        AchievementCount4 = 0;
        AchievementCount5 = 0;
        AchievementCount6 = 0;
        AchievementCount7 = 0;
        AchievementCount8 = 0;
        AchievementCount9 = 0;
        AchievementCount10 = 0;
        AchievementCount11 = 0;
        AchievementCount12 = 0;
        AchievementCount13 = 0;
        AchievementCount14 = 0;
        AchievementCount15 = 0;
        AchievementCount16 = 0;
        AchievementCount17 = 0;
        AchievementCount18 = 0;
        AchievementCount19 = 0;
        AchievementCount20 = 0;
        AchievementCount21 = 0;
        // Achievement steps start at zero. Each step is paired with the AchievementCount of the
        // same number through the shared AchievementType switch order, and
        // GetDifferenceMemberNames raises the same update event whether the count or the step
        // differs.
        AchievementStep1 = 0;
        AchievementStep2 = 0;
        AchievementStep3 = 0;
        AchievementStep4 = 0;
        AchievementStep5 = 0;
        AchievementStep6 = 0;
        AchievementStep7 = 0;
        AchievementStep8 = 0;
        AchievementStep9 = 0;
        AchievementStep10 = 0;
        AchievementStep11 = 0;
        AchievementStep12 = 0;
        AchievementStep13 = 0;
        AchievementStep14 = 0;
        AchievementStep15 = 0;
        AchievementStep16 = 0;
        AchievementStep17 = 0;
        AchievementStep18 = 0;
        AchievementStep19 = 0;
        AchievementStep20 = 0;
        AchievementStep21 = 0;
        // The eight event achievement counters start at zero and are reached through
        // EventAchievementType in the event accessors. GetDifferenceMemberNames never compares
        // them, so changes here queue no update event.
        EventAchievementCount1 = 0;
        EventAchievementCount2 = 0;
        EventAchievementCount3 = 0;
        EventAchievementCount4 = 0;
        EventAchievementCount5 = 0;
        EventAchievementCount6 = 0;
        EventAchievementCount7 = 0;
        EventAchievementCount8 = 0;
        // Event achievement steps start at zero and pair with EventAchievementCount1 to
        // EventAchievementCount8 by number, through the same EventAchievementType case order.
        EventAchievementStep1 = 0;
        EventAchievementStep2 = 0;
        EventAchievementStep3 = 0;
        EventAchievementStep4 = 0;
        EventAchievementStep5 = 0;
        EventAchievementStep6 = 0;
        EventAchievementStep7 = 0;
        EventAchievementStep8 = 0;
        // The forty-eight challenge mission counters start at zero. Unlike the other groups, they
        // are addressed by plain integers 1 to 48 in GetChallengeMissionCount and
        // SetChallengeMissionCount, not by an enum switch.
        ChallengeMissionCount1 = 0;
        ChallengeMissionCount2 = 0;
        ChallengeMissionCount3 = 0;
        ChallengeMissionCount4 = 0;
        ChallengeMissionCount5 = 0;
        ChallengeMissionCount6 = 0;
        ChallengeMissionCount7 = 0;
        ChallengeMissionCount8 = 0;
        ChallengeMissionCount9 = 0;
        ChallengeMissionCount10 = 0;
        ChallengeMissionCount11 = 0;
        ChallengeMissionCount12 = 0;
        ChallengeMissionCount13 = 0;
        ChallengeMissionCount14 = 0;
        ChallengeMissionCount15 = 0;
        ChallengeMissionCount16 = 0;
        ChallengeMissionCount17 = 0;
        ChallengeMissionCount18 = 0;
        ChallengeMissionCount19 = 0;
        ChallengeMissionCount20 = 0;
        ChallengeMissionCount21 = 0;
        ChallengeMissionCount22 = 0;
        ChallengeMissionCount23 = 0;
        ChallengeMissionCount24 = 0;
        ChallengeMissionCount25 = 0;
        ChallengeMissionCount26 = 0;
        ChallengeMissionCount27 = 0;
        ChallengeMissionCount28 = 0;
        ChallengeMissionCount29 = 0;
        ChallengeMissionCount30 = 0;
        ChallengeMissionCount31 = 0;
        ChallengeMissionCount32 = 0;
        ChallengeMissionCount33 = 0;
        ChallengeMissionCount34 = 0;
        ChallengeMissionCount35 = 0;
        ChallengeMissionCount36 = 0;
        ChallengeMissionCount37 = 0;
        ChallengeMissionCount38 = 0;
        ChallengeMissionCount39 = 0;
        ChallengeMissionCount40 = 0;
        ChallengeMissionCount41 = 0;
        ChallengeMissionCount42 = 0;
        ChallengeMissionCount43 = 0;
        ChallengeMissionCount44 = 0;
        ChallengeMissionCount45 = 0;
        ChallengeMissionCount46 = 0;
        ChallengeMissionCount47 = 0;
        ChallengeMissionCount48 = 0;
        // A packed challenge step of zero means step 0 with the reward part 0, so
        // GetChallengeMissionReward reports false and
        // GetChallengeMissionStep(ChallengeMissionType) reports 0 for every challenge on a fresh
        // record.
        ChallengeMissionStep1 = 0;
        ChallengeMissionStep2 = 0;
        ChallengeMissionStep3 = 0;
        ChallengeMissionStep4 = 0;
        ChallengeMissionStep5 = 0;
        ChallengeMissionStep6 = 0;
        ChallengeMissionStep7 = 0;
        ChallengeMissionStep8 = 0;
        ChallengeMissionStep9 = 0;
        ChallengeMissionStep10 = 0;
        ChallengeMissionStep11 = 0;
        ChallengeMissionStep12 = 0;
        ChallengeMissionStep13 = 0;
        ChallengeMissionStep14 = 0;
        ChallengeMissionStep15 = 0;
        ChallengeMissionStep16 = 0;
        ChallengeMissionStep17 = 0;
        ChallengeMissionStep18 = 0;
        ChallengeMissionStep19 = 0;
        ChallengeMissionStep20 = 0;
        ChallengeMissionStep21 = 0;
        ChallengeMissionStep22 = 0;
        ChallengeMissionStep23 = 0;
        ChallengeMissionStep24 = 0;
        ChallengeMissionStep25 = 0;
        ChallengeMissionStep26 = 0;
        ChallengeMissionStep27 = 0;
        ChallengeMissionStep28 = 0;
        ChallengeMissionStep29 = 0;
        ChallengeMissionStep30 = 0;
        ChallengeMissionStep31 = 0;
        ChallengeMissionStep32 = 0;
        ChallengeMissionStep33 = 0;
        ChallengeMissionStep34 = 0;
        ChallengeMissionStep35 = 0;
        ChallengeMissionStep36 = 0;
        ChallengeMissionStep37 = 0;
        ChallengeMissionStep38 = 0;
        ChallengeMissionStep39 = 0;
        ChallengeMissionStep40 = 0;
        ChallengeMissionStep41 = 0;
        ChallengeMissionStep42 = 0;
        ChallengeMissionStep43 = 0;
        ChallengeMissionStep44 = 0;
        ChallengeMissionStep45 = 0;
        ChallengeMissionStep46 = 0;
        ChallengeMissionStep47 = 0;
        ChallengeMissionStep48 = 0;
    }

    /// <summary>
    /// UserId carries the Key attribute. Assign copies it only under Full or OnlyClientSync,
    /// GetChangeDatas keeps it in the output only when it differs by ordinal string comparison, and
    /// SetChangeDatas overwrites it whenever the change object names it.
    /// </summary>
    [Key]
    public string UserId{ get; set; }

	/// <summary>
	/// Daily mission counts are long, matching the long parameter of SetMissionCount and the (long)
	/// conversion in SetChangeDatas. The MissionType overloads special-case two types, so a reader
	/// going through those overloads does not always see this raw value.
	/// </summary>
	public long MissionCount1 { get; set; }

	public long MissionCount2 { get; set; }

	public long MissionCount3 { get; set; }

	public long MissionCount4 { get; set; }

	public long MissionCount5 { get; set; }

	public long MissionCount6 { get; set; }

	public long MissionCount7 { get; set; }

	/// <summary>
	/// Completion flags pair with MissionCount1 to MissionCount7 by number.
	/// GetDifferenceMemberNames checks a flag only when the matching count is equal on both sides,
	/// and a difference in either queues the same mission update event.
	/// </summary>
	public bool MissionComplete1 { get; set; }

	public bool MissionComplete2 { get; set; }

	public bool MissionComplete3 { get; set; }

	public bool MissionComplete4 { get; set; }

	public bool MissionComplete5 { get; set; }

	public bool MissionComplete6 { get; set; }

	public bool MissionComplete7 { get; set; }

	/// <summary>
	/// Achievement counts are long and copy under the OnlyClientSync group in Assign, so their
	/// value can move independently of the AchievementStep properties, which copy under
	/// OnlyServerSync.
	/// </summary>
	public long AchievementCount1 { get; set; }

	public long AchievementCount2 { get; set; }

	public long AchievementCount3 { get; set; }

	public long AchievementCount4 { get; set; }

	public long AchievementCount5 { get; set; }

	public long AchievementCount6 { get; set; }

	public long AchievementCount7 { get; set; }

	public long AchievementCount8 { get; set; }

	public long AchievementCount9 { get; set; }

	public long AchievementCount10 { get; set; }

	public long AchievementCount11 { get; set; }

	public long AchievementCount12 { get; set; }

	public long AchievementCount13 { get; set; }

	public long AchievementCount14 { get; set; }

	public long AchievementCount15 { get; set; }

	public long AchievementCount16 { get; set; }

	public long AchievementCount17 { get; set; }

	public long AchievementCount18 { get; set; }

	public long AchievementCount19 { get; set; }

	public long AchievementCount20 { get; set; }

	public long AchievementCount21 { get; set; }

	/// <summary>
	/// Achievement steps are int, narrower than the long counts. SetChangeDatas reads them with an
	/// (int) conversion, and the index setter takes an int value.
	/// </summary>
	public int AchievementStep1 { get; set; }

	public int AchievementStep2 { get; set; }

	public int AchievementStep3 { get; set; }

	public int AchievementStep4 { get; set; }

	public int AchievementStep5 { get; set; }

	public int AchievementStep6 { get; set; }

	public int AchievementStep7 { get; set; }

	public int AchievementStep8 { get; set; }

	public int AchievementStep9 { get; set; }

	public int AchievementStep10 { get; set; }

	public int AchievementStep11 { get; set; }

	public int AchievementStep12 { get; set; }

	public int AchievementStep13 { get; set; }

	public int AchievementStep14 { get; set; }

	public int AchievementStep15 { get; set; }

	public int AchievementStep16 { get; set; }

	public int AchievementStep17 { get; set; }

	public int AchievementStep18 { get; set; }

	public int AchievementStep19 { get; set; }

	public int AchievementStep20 { get; set; }

	public int AchievementStep21 { get; set; }

	/// <summary>
	/// Event achievement counts are long and belong to the OnlyClientSync group in Assign, like the
	/// daily mission and achievement counts.
	/// </summary>
	public long EventAchievementCount1 { get; set; }

	public long EventAchievementCount2 { get; set; }

	public long EventAchievementCount3 { get; set; }

	public long EventAchievementCount4 { get; set; }

	public long EventAchievementCount5 { get; set; }

	public long EventAchievementCount6 { get; set; }

	public long EventAchievementCount7 { get; set; }

	public long EventAchievementCount8 { get; set; }

	/// <summary>
	/// Event achievement steps are int and copy under OnlyServerSync in Assign. No code here reads
	/// them except the event accessors, Assign and the change-object methods.
	/// </summary>
	public int EventAchievementStep1 { get; set; }

	public int EventAchievementStep2 { get; set; }

	public int EventAchievementStep3 { get; set; }

	public int EventAchievementStep4 { get; set; }

	public int EventAchievementStep5 { get; set; }

	public int EventAchievementStep6 { get; set; }

	public int EventAchievementStep7 { get; set; }

	public int EventAchievementStep8 { get; set; }

	/// <summary>
	/// Challenge mission counts are int, unlike the long counts of the other groups. Their setters
	/// take an int, and SetChangeDatas converts incoming tokens with (int).
	/// </summary>
	public int ChallengeMissionCount1 { get; set; }

	public int ChallengeMissionCount2 { get; set; }

	public int ChallengeMissionCount3 { get; set; }

	public int ChallengeMissionCount4 { get; set; }

	public int ChallengeMissionCount5 { get; set; }

	public int ChallengeMissionCount6 { get; set; }

	public int ChallengeMissionCount7 { get; set; }

	public int ChallengeMissionCount8 { get; set; }

	public int ChallengeMissionCount9 { get; set; }

	public int ChallengeMissionCount10 { get; set; }

	public int ChallengeMissionCount11 { get; set; }

	public int ChallengeMissionCount12 { get; set; }

	public int ChallengeMissionCount13 { get; set; }

	public int ChallengeMissionCount14 { get; set; }

	public int ChallengeMissionCount15 { get; set; }

	public int ChallengeMissionCount16 { get; set; }

	public int ChallengeMissionCount17 { get; set; }

	public int ChallengeMissionCount18 { get; set; }

	public int ChallengeMissionCount19 { get; set; }

	public int ChallengeMissionCount20 { get; set; }

	public int ChallengeMissionCount21 { get; set; }

	public int ChallengeMissionCount22 { get; set; }

	public int ChallengeMissionCount23 { get; set; }

	public int ChallengeMissionCount24 { get; set; }

	public int ChallengeMissionCount25 { get; set; }

	public int ChallengeMissionCount26 { get; set; }

	public int ChallengeMissionCount27 { get; set; }

	public int ChallengeMissionCount28 { get; set; }

	public int ChallengeMissionCount29 { get; set; }

	public int ChallengeMissionCount30 { get; set; }

	public int ChallengeMissionCount31 { get; set; }

	public int ChallengeMissionCount32 { get; set; }

	public int ChallengeMissionCount33 { get; set; }

	public int ChallengeMissionCount34 { get; set; }

	public int ChallengeMissionCount35 { get; set; }

	public int ChallengeMissionCount36 { get; set; }

	public int ChallengeMissionCount37 { get; set; }

	public int ChallengeMissionCount38 { get; set; }

	public int ChallengeMissionCount39 { get; set; }

	public int ChallengeMissionCount40 { get; set; }

	public int ChallengeMissionCount41 { get; set; }

	public int ChallengeMissionCount42 { get; set; }

	public int ChallengeMissionCount43 { get; set; }

	public int ChallengeMissionCount44 { get; set; }

	public int ChallengeMissionCount45 { get; set; }

	public int ChallengeMissionCount46 { get; set; }

	public int ChallengeMissionCount47 { get; set; }

	public int ChallengeMissionCount48 { get; set; }

	/// <summary>
	/// Each challenge step property holds a packed integer, reward part times DivideValue plus
	/// step. For example, step 12 with the reward set is stored as 10012. The ChallengeMissionType
	/// overloads below pack and unpack it, while the int overloads read and write the whole packed
	/// value unchanged.
	/// </summary>
	public int ChallengeMissionStep1 { get; set; }

	public int ChallengeMissionStep2 { get; set; }

	public int ChallengeMissionStep3 { get; set; }

	public int ChallengeMissionStep4 { get; set; }

	public int ChallengeMissionStep5 { get; set; }

	public int ChallengeMissionStep6 { get; set; }

	public int ChallengeMissionStep7 { get; set; }

	public int ChallengeMissionStep8 { get; set; }

	public int ChallengeMissionStep9 { get; set; }

	public int ChallengeMissionStep10 { get; set; }

	public int ChallengeMissionStep11 { get; set; }

	public int ChallengeMissionStep12 { get; set; }

	public int ChallengeMissionStep13 { get; set; }

	public int ChallengeMissionStep14 { get; set; }

	public int ChallengeMissionStep15 { get; set; }

	public int ChallengeMissionStep16 { get; set; }

	public int ChallengeMissionStep17 { get; set; }

	public int ChallengeMissionStep18 { get; set; }

	public int ChallengeMissionStep19 { get; set; }

	public int ChallengeMissionStep20 { get; set; }

	public int ChallengeMissionStep21 { get; set; }

	public int ChallengeMissionStep22 { get; set; }

	public int ChallengeMissionStep23 { get; set; }

	public int ChallengeMissionStep24 { get; set; }

	public int ChallengeMissionStep25 { get; set; }

	public int ChallengeMissionStep26 { get; set; }

	public int ChallengeMissionStep27 { get; set; }

	public int ChallengeMissionStep28 { get; set; }

	public int ChallengeMissionStep29 { get; set; }

	public int ChallengeMissionStep30 { get; set; }

	public int ChallengeMissionStep31 { get; set; }

	public int ChallengeMissionStep32 { get; set; }

	public int ChallengeMissionStep33 { get; set; }

	public int ChallengeMissionStep34 { get; set; }

	public int ChallengeMissionStep35 { get; set; }

	public int ChallengeMissionStep36 { get; set; }

	public int ChallengeMissionStep37 { get; set; }

	public int ChallengeMissionStep38 { get; set; }

	public int ChallengeMissionStep39 { get; set; }

	public int ChallengeMissionStep40 { get; set; }

	public int ChallengeMissionStep41 { get; set; }

	public int ChallengeMissionStep42 { get; set; }

	public int ChallengeMissionStep43 { get; set; }

	public int ChallengeMissionStep44 { get; set; }

	public int ChallengeMissionStep45 { get; set; }

	public int ChallengeMissionStep46 { get; set; }

	public int ChallengeMissionStep47 { get; set; }

	public int ChallengeMissionStep48 { get; set; }

    /// <summary>
    /// Copies values from rhsRaw into this instance one property at a time, keeping the current
    /// value wherever the policy leaves that group out. Full copies every property. OnlyClientSync
    /// copies UserId and the daily mission, achievement and event achievement counts.
    /// OnlyServerSync copies the completion flags, every step group and the challenge mission
    /// steps. rhsRaw must be an Achievements; otherwise the as cast gives null and the first read
    /// of rhs throws NullReferenceException.
    /// </summary>
    public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
    {
        // The base part is always copied with AssignPolicy.Full, whatever policy the caller
        // passed. The policy therefore filters only the properties declared in this class, never
        // the inherited state.
        base.Assign(rhsRaw, AssignPolicy.Full);
        // The as cast gives null, not an exception, when rhsRaw is another IBsData type. Because
        // every line below dereferences rhs, that case ends in NullReferenceException after
        // base.Assign has already run.
        Achievements rhs = rhsRaw as Achievements;

        // Every line has the same shape. When the policy names this group, the value comes from
        // rhs; otherwise the property is assigned its own value, which leaves it unchanged. Moving
        // a property to another group means editing only the policy test on its line, because
        // GetChangeDatas and SetChangeDatas never look at policies.
        UserId = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.UserId : UserId;
		// The daily mission counts sit in the OnlyClientSync group. A copy made with
		// OnlyServerSync leaves MissionCount1 to MissionCount7 untouched while it still copies the
		// matching completion flags below.
		MissionCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount1 : MissionCount1;
		MissionCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount2 : MissionCount2;
		MissionCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount3 : MissionCount3;
		MissionCount4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount4 : MissionCount4;
		MissionCount5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount5 : MissionCount5;
		MissionCount6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount6 : MissionCount6;
		MissionCount7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.MissionCount7 : MissionCount7;
		// Completion flags belong to the OnlyServerSync group, so a copy made with OnlyClientSync
		// brings in new mission counts but keeps the old flags. A mission can then show a new
		// count with its previous completion state until a Full or OnlyServerSync copy runs.
		MissionComplete1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete1 : MissionComplete1;
		MissionComplete2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete2 : MissionComplete2;
		MissionComplete3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete3 : MissionComplete3;
		MissionComplete4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete4 : MissionComplete4;
		MissionComplete5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete5 : MissionComplete5;
		MissionComplete6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete6 : MissionComplete6;
		MissionComplete7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.MissionComplete7 : MissionComplete7;
		// Achievement counts follow the same OnlyClientSync rule as the daily mission counts. For
		// example, after Assign(other, OnlyClientSync), AchievementCount5 equals
		// other.AchievementCount5 while AchievementStep5 keeps its own earlier value.
		AchievementCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount1 : AchievementCount1;
		AchievementCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount2 : AchievementCount2;
		AchievementCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount3 : AchievementCount3;
		AchievementCount4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount4 : AchievementCount4;
		AchievementCount5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount5 : AchievementCount5;
		AchievementCount6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount6 : AchievementCount6;
		AchievementCount7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount7 : AchievementCount7;
		AchievementCount8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount8 : AchievementCount8;
		AchievementCount9 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount9 : AchievementCount9;
		AchievementCount10 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount10 : AchievementCount10;
		AchievementCount11 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount11 : AchievementCount11;
		AchievementCount12 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount12 : AchievementCount12;
		AchievementCount13 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount13 : AchievementCount13;
		AchievementCount14 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount14 : AchievementCount14;
		AchievementCount15 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount15 : AchievementCount15;
		AchievementCount16 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount16 : AchievementCount16;
		AchievementCount17 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount17 : AchievementCount17;
		AchievementCount18 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount18 : AchievementCount18;
		AchievementCount19 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount19 : AchievementCount19;
		AchievementCount20 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount20 : AchievementCount20;
		AchievementCount21 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.AchievementCount21 : AchievementCount21;
		// Achievement steps copy only under Full or OnlyServerSync, the opposite group from the
		// achievement counts, so the two halves of each achievement can come from different
		// sources across successive Assign calls.
		AchievementStep1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep1 : AchievementStep1;
		AchievementStep2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep2 : AchievementStep2;
		AchievementStep3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep3 : AchievementStep3;
		AchievementStep4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep4 : AchievementStep4;
		AchievementStep5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep5 : AchievementStep5;
		AchievementStep6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep6 : AchievementStep6;
		AchievementStep7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep7 : AchievementStep7;
		AchievementStep8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep8 : AchievementStep8;
		AchievementStep9 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep9 : AchievementStep9;
		AchievementStep10 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep10 : AchievementStep10;
		AchievementStep11 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep11 : AchievementStep11;
		AchievementStep12 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep12 : AchievementStep12;
		AchievementStep13 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep13 : AchievementStep13;
		AchievementStep14 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep14 : AchievementStep14;
		AchievementStep15 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep15 : AchievementStep15;
		AchievementStep16 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep16 : AchievementStep16;
		AchievementStep17 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep17 : AchievementStep17;
		AchievementStep18 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep18 : AchievementStep18;
		AchievementStep19 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep19 : AchievementStep19;
		AchievementStep20 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep20 : AchievementStep20;
		AchievementStep21 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.AchievementStep21 : AchievementStep21;
		// Event achievement counts copy under Full or OnlyClientSync, matching the other count
		// groups above.
		EventAchievementCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount1 : EventAchievementCount1;
		EventAchievementCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount2 : EventAchievementCount2;
		EventAchievementCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount3 : EventAchievementCount3;
		EventAchievementCount4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount4 : EventAchievementCount4;
		EventAchievementCount5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount5 : EventAchievementCount5;
		EventAchievementCount6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount6 : EventAchievementCount6;
		EventAchievementCount7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount7 : EventAchievementCount7;
		EventAchievementCount8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.EventAchievementCount8 : EventAchievementCount8;
		// Event achievement steps copy under Full or OnlyServerSync, matching the other step
		// groups.
		EventAchievementStep1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep1 : EventAchievementStep1;
		EventAchievementStep2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep2 : EventAchievementStep2;
		EventAchievementStep3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep3 : EventAchievementStep3;
		EventAchievementStep4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep4 : EventAchievementStep4;
		EventAchievementStep5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep5 : EventAchievementStep5;
		EventAchievementStep6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep6 : EventAchievementStep6;
		EventAchievementStep7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep7 : EventAchievementStep7;
		EventAchievementStep8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.EventAchievementStep8 : EventAchievementStep8;
        ChallengeMissionCount1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount1 : ChallengeMissionCount1;
		ChallengeMissionCount2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.ChallengeMissionCount2 : ChallengeMissionCount2;
		ChallengeMissionCount3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.ChallengeMissionCount3 : ChallengeMissionCount3;
		ChallengeMissionCount4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.ChallengeMissionCount4 : ChallengeMissionCount4;
		ChallengeMissionCount5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.ChallengeMissionCount5 : ChallengeMissionCount5;
		ChallengeMissionCount6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync) ?  rhs.ChallengeMissionCount6 : ChallengeMissionCount6;
		ChallengeMissionCount7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount7 : ChallengeMissionCount7;
		ChallengeMissionCount8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount8 : ChallengeMissionCount8;
		ChallengeMissionCount9 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount9 : ChallengeMissionCount9;
		ChallengeMissionCount10 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount10 : ChallengeMissionCount10;
		ChallengeMissionCount11 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount11 : ChallengeMissionCount11;
		ChallengeMissionCount12 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount12 : ChallengeMissionCount12;
		ChallengeMissionCount13 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount13 : ChallengeMissionCount13;
		ChallengeMissionCount14 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount14 : ChallengeMissionCount14;
		ChallengeMissionCount15 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount15 : ChallengeMissionCount15;
		ChallengeMissionCount16 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount16 : ChallengeMissionCount16;
		ChallengeMissionCount17 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount17 : ChallengeMissionCount17;
		ChallengeMissionCount18 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount18 : ChallengeMissionCount18;
		ChallengeMissionCount19 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount19 : ChallengeMissionCount19;
		ChallengeMissionCount20 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount20 : ChallengeMissionCount20;
		ChallengeMissionCount21 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount21 : ChallengeMissionCount21;
		ChallengeMissionCount22 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount22 : ChallengeMissionCount22;
		ChallengeMissionCount23 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount23 : ChallengeMissionCount23;
		ChallengeMissionCount24 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount24 : ChallengeMissionCount24;
		ChallengeMissionCount25 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount25 : ChallengeMissionCount25;
		ChallengeMissionCount26 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount26 : ChallengeMissionCount26;
		ChallengeMissionCount27 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount27 : ChallengeMissionCount27;
		ChallengeMissionCount28 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount28 : ChallengeMissionCount28;
		ChallengeMissionCount29 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount29 : ChallengeMissionCount29;
		ChallengeMissionCount30 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount30 : ChallengeMissionCount30;
		ChallengeMissionCount31 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount31 : ChallengeMissionCount31;
		ChallengeMissionCount32 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount32 : ChallengeMissionCount32;
		ChallengeMissionCount33 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount33 : ChallengeMissionCount33;
		ChallengeMissionCount34 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount34 : ChallengeMissionCount34;
		ChallengeMissionCount35 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount35 : ChallengeMissionCount35;
		ChallengeMissionCount36 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount36 : ChallengeMissionCount36;
		ChallengeMissionCount37 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount37 : ChallengeMissionCount37;
		ChallengeMissionCount38 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount38 : ChallengeMissionCount38;
		ChallengeMissionCount39 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount39 : ChallengeMissionCount39;
		ChallengeMissionCount40 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount40 : ChallengeMissionCount40;
		ChallengeMissionCount41 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount41 : ChallengeMissionCount41;
		ChallengeMissionCount42 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount42 : ChallengeMissionCount42;
		ChallengeMissionCount43 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount43 : ChallengeMissionCount43;
		ChallengeMissionCount44 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount44 : ChallengeMissionCount44;
		ChallengeMissionCount45 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount45 : ChallengeMissionCount45;
		ChallengeMissionCount46 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount46 : ChallengeMissionCount46;
		ChallengeMissionCount47 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount47 : ChallengeMissionCount47;
		ChallengeMissionCount48 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionCount48 : ChallengeMissionCount48;
		// Challenge steps copy under Full or OnlyServerSync. Because each value packs both the
		// step and the reward flag, one copy always moves both together; for example, a source
		// value of 10005 gives this instance step 5 with the reward part set.
		ChallengeMissionStep1 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep1 : ChallengeMissionStep1;
		ChallengeMissionStep2 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep2 : ChallengeMissionStep2;
		ChallengeMissionStep3 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep3 : ChallengeMissionStep3;
		ChallengeMissionStep4 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep4 : ChallengeMissionStep4;
		ChallengeMissionStep5 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep5 : ChallengeMissionStep5;
		ChallengeMissionStep6 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep6 : ChallengeMissionStep6;
		ChallengeMissionStep7 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep7 : ChallengeMissionStep7;
		ChallengeMissionStep8 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep8 : ChallengeMissionStep8;
		ChallengeMissionStep9 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep9 : ChallengeMissionStep9;
		ChallengeMissionStep10 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep10 : ChallengeMissionStep10;
		ChallengeMissionStep11 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep11 : ChallengeMissionStep11;
		ChallengeMissionStep12 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep12 : ChallengeMissionStep12;
		ChallengeMissionStep13 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep13 : ChallengeMissionStep13;
		ChallengeMissionStep14 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep14 : ChallengeMissionStep14;
		ChallengeMissionStep15 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep15 : ChallengeMissionStep15;
		ChallengeMissionStep16 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep16 : ChallengeMissionStep16;
		ChallengeMissionStep17 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep17 : ChallengeMissionStep17;
		ChallengeMissionStep18 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep18 : ChallengeMissionStep18;
		ChallengeMissionStep19 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep19 : ChallengeMissionStep19;
		ChallengeMissionStep20 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep20 : ChallengeMissionStep20;
		ChallengeMissionStep21 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep21 : ChallengeMissionStep21;
		ChallengeMissionStep22 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep22 : ChallengeMissionStep22;
		ChallengeMissionStep23 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep23 : ChallengeMissionStep23;
		ChallengeMissionStep24 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep24 : ChallengeMissionStep24;
		ChallengeMissionStep25 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep25 : ChallengeMissionStep25;
		ChallengeMissionStep26 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep26 : ChallengeMissionStep26;
		ChallengeMissionStep27 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep27 : ChallengeMissionStep27;
		ChallengeMissionStep28 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep28 : ChallengeMissionStep28;
		ChallengeMissionStep29 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep29 : ChallengeMissionStep29;
		ChallengeMissionStep30 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep30 : ChallengeMissionStep30;
		ChallengeMissionStep31 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep31 : ChallengeMissionStep31;
		ChallengeMissionStep32 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep32 : ChallengeMissionStep32;
		ChallengeMissionStep33 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep33 : ChallengeMissionStep33;
		ChallengeMissionStep34 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep34 : ChallengeMissionStep34;
		ChallengeMissionStep35 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep35 : ChallengeMissionStep35;
		ChallengeMissionStep36 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep36 : ChallengeMissionStep36;
		ChallengeMissionStep37 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep37 : ChallengeMissionStep37;
		ChallengeMissionStep38 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep38 : ChallengeMissionStep38;
		ChallengeMissionStep39 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep39 : ChallengeMissionStep39;
		ChallengeMissionStep40 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep40 : ChallengeMissionStep40;
		ChallengeMissionStep41 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep41 : ChallengeMissionStep41;
		ChallengeMissionStep42 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep42 : ChallengeMissionStep42;
		ChallengeMissionStep43 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep43 : ChallengeMissionStep43;
		ChallengeMissionStep44 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep44 : ChallengeMissionStep44;
		ChallengeMissionStep45 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep45 : ChallengeMissionStep45;
		ChallengeMissionStep46 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep46 : ChallengeMissionStep46;
		ChallengeMissionStep47 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep47 : ChallengeMissionStep47;
		ChallengeMissionStep48 = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync) ?  rhs.ChallengeMissionStep48 : ChallengeMissionStep48;
    }

    /// <summary>
    /// Serializes this instance to a JObject, then removes each listed property whose value equals
    /// the one in before, so only the changes remain. For example, if only MissionCount3 went from
    /// 4 to 5, the result holds MissionCount3 with 5, plus any serialized member not compared here.
    /// before must be an Achievements: the direct cast throws InvalidCastException for another
    /// type, and a null before throws NullReferenceException at the first comparison.
    /// </summary>
    public override JObject GetChangeDatas( IBsData before )
    {
        // The direct cast fails loudly on a wrong type, unlike the as cast in Assign, so a
        // mismatched snapshot stops here before any JSON is built.
        Achievements beforeData = (Achievements)before;
        // JObject.FromObject uses Json.NET's default serialization, so the keys are the exact
        // property names that the Remove calls below pass. If a property were renamed or given a
        // different JSON name without changing its Remove call, that member would stay in every
        // result even when unchanged.
        JObject ret = JObject.FromObject(this);
        // String == compares ordinally and is case-sensitive, so a UserId that differs only in
        // letter case counts as a change and is kept in the output.
        if(UserId == beforeData.UserId)
        {
			ret.Remove( "UserId" );
		}
		// The method only removes properties and never adds any, so a name missing from the
		// serialized object just makes Remove return false. Equal values are dropped, and unequal
		// ones keep the current value that FromObject wrote.
		if(MissionCount1 == beforeData.MissionCount1)
        {
			ret.Remove( "MissionCount1" );
		}
		if(MissionCount2 == beforeData.MissionCount2)
        {
			ret.Remove( "MissionCount2" );
		}
		if(MissionCount3 == beforeData.MissionCount3)
        {
			ret.Remove( "MissionCount3" );
		}
		if(MissionCount4 == beforeData.MissionCount4)
        {
			ret.Remove( "MissionCount4" );
		}
		if(MissionCount5 == beforeData.MissionCount5)
        {
			ret.Remove( "MissionCount5" );
		}
		if(MissionCount6 == beforeData.MissionCount6)
        {
			ret.Remove( "MissionCount6" );
		}
		if(MissionCount7 == beforeData.MissionCount7)
        {
			ret.Remove( "MissionCount7" );
		}
		if(MissionComplete1 == beforeData.MissionComplete1)
        {
			ret.Remove( "MissionComplete1" );
		}
		if(MissionComplete2 == beforeData.MissionComplete2)
        {
			ret.Remove( "MissionComplete2" );
		}
		if(MissionComplete3 == beforeData.MissionComplete3)
        {
			ret.Remove( "MissionComplete3" );
		}
		if(MissionComplete4 == beforeData.MissionComplete4)
        {
			ret.Remove( "MissionComplete4" );
		}
		if(MissionComplete5 == beforeData.MissionComplete5)
        {
			ret.Remove( "MissionComplete5" );
		}
		if(MissionComplete6 == beforeData.MissionComplete6)
        {
			ret.Remove( "MissionComplete6" );
		}
		if(MissionComplete7 == beforeData.MissionComplete7)
        {
			ret.Remove( "MissionComplete7" );
		}
		if(AchievementCount1 == beforeData.AchievementCount1)
        {
			ret.Remove( "AchievementCount1" );
		}
		if(AchievementCount2 == beforeData.AchievementCount2)
        {
			ret.Remove( "AchievementCount2" );
		}
		if(AchievementCount3 == beforeData.AchievementCount3)
        {
			ret.Remove( "AchievementCount3" );
		}
		if(AchievementCount4 == beforeData.AchievementCount4)
        {
			ret.Remove( "AchievementCount4" );
		}
		if(AchievementCount5 == beforeData.AchievementCount5)
        {
			ret.Remove( "AchievementCount5" );
		}
		if(AchievementCount6 == beforeData.AchievementCount6)
        {
			ret.Remove( "AchievementCount6" );
		}
		if(AchievementCount7 == beforeData.AchievementCount7)
        {
			ret.Remove( "AchievementCount7" );
		}
		if(AchievementCount8 == beforeData.AchievementCount8)
        {
			ret.Remove( "AchievementCount8" );
		}
		if(AchievementCount9 == beforeData.AchievementCount9)
        {
			ret.Remove( "AchievementCount9" );
		}
		if(AchievementCount10 == beforeData.AchievementCount10)
        {
			ret.Remove( "AchievementCount10" );
		}
		if(AchievementCount11 == beforeData.AchievementCount11)
        {
			ret.Remove( "AchievementCount11" );
		}
		if(AchievementCount12 == beforeData.AchievementCount12)
        {
			ret.Remove( "AchievementCount12" );
		}
		if(AchievementCount13 == beforeData.AchievementCount13)
        {
			ret.Remove( "AchievementCount13" );
		}
		if(AchievementCount14 == beforeData.AchievementCount14)
        {
			ret.Remove( "AchievementCount14" );
		}
		if(AchievementCount15 == beforeData.AchievementCount15)
        {
			ret.Remove( "AchievementCount15" );
		}
		if(AchievementCount16 == beforeData.AchievementCount16)
        {
			ret.Remove( "AchievementCount16" );
		}
		if(AchievementCount17 == beforeData.AchievementCount17)
        {
			ret.Remove( "AchievementCount17" );
		}
		if(AchievementCount18 == beforeData.AchievementCount18)
        {
			ret.Remove( "AchievementCount18" );
		}
		if(AchievementCount19 == beforeData.AchievementCount19)
        {
			ret.Remove( "AchievementCount19" );
		}
		if(AchievementCount20 == beforeData.AchievementCount20)
        {
			ret.Remove( "AchievementCount20" );
		}
		if(AchievementCount21 == beforeData.AchievementCount21)
        {
			ret.Remove( "AchievementCount21" );
		}
		// Steps compare as plain ints. A step that moved from 2 to 3 stays in the output as 3, and
		// one that is still 2 on both sides is removed.
		if(AchievementStep1 == beforeData.AchievementStep1)
        {
			ret.Remove( "AchievementStep1" );
		}
		if(AchievementStep2 == beforeData.AchievementStep2)
        {
			ret.Remove( "AchievementStep2" );
		}
		if(AchievementStep3 == beforeData.AchievementStep3)
        {
			ret.Remove( "AchievementStep3" );
		}
		if(AchievementStep4 == beforeData.AchievementStep4)
        {
			ret.Remove( "AchievementStep4" );
		}
		if(AchievementStep5 == beforeData.AchievementStep5)
        {
			ret.Remove( "AchievementStep5" );
		}
		if(AchievementStep6 == beforeData.AchievementStep6)
        {
			ret.Remove( "AchievementStep6" );
		}
		if(AchievementStep7 == beforeData.AchievementStep7)
        {
			ret.Remove( "AchievementStep7" );
		}
		if(AchievementStep8 == beforeData.AchievementStep8)
        {
			ret.Remove( "AchievementStep8" );
		}
		if(AchievementStep9 == beforeData.AchievementStep9)
        {
			ret.Remove( "AchievementStep9" );
		}
		if(AchievementStep10 == beforeData.AchievementStep10)
        {
			ret.Remove( "AchievementStep10" );
		}
		if(AchievementStep11 == beforeData.AchievementStep11)
        {
			ret.Remove( "AchievementStep11" );
		}
		if(AchievementStep12 == beforeData.AchievementStep12)
        {
			ret.Remove( "AchievementStep12" );
		}
		if(AchievementStep13 == beforeData.AchievementStep13)
        {
			ret.Remove( "AchievementStep13" );
		}
		if(AchievementStep14 == beforeData.AchievementStep14)
        {
			ret.Remove( "AchievementStep14" );
		}
		if(AchievementStep15 == beforeData.AchievementStep15)
        {
			ret.Remove( "AchievementStep15" );
		}
		if(AchievementStep16 == beforeData.AchievementStep16)
        {
			ret.Remove( "AchievementStep16" );
		}
		if(AchievementStep17 == beforeData.AchievementStep17)
        {
			ret.Remove( "AchievementStep17" );
		}
		if(AchievementStep18 == beforeData.AchievementStep18)
        {
			ret.Remove( "AchievementStep18" );
		}
		if(AchievementStep19 == beforeData.AchievementStep19)
        {
			ret.Remove( "AchievementStep19" );
		}
		if(AchievementStep20 == beforeData.AchievementStep20)
        {
			ret.Remove( "AchievementStep20" );
		}
		if(AchievementStep21 == beforeData.AchievementStep21)
        {
			ret.Remove( "AchievementStep21" );
		}
		if(EventAchievementCount1 == beforeData.EventAchievementCount1)
        {
			ret.Remove( "EventAchievementCount1" );
		}
		if(EventAchievementCount2 == beforeData.EventAchievementCount2)
        {
			ret.Remove( "EventAchievementCount2" );
		}
		if(EventAchievementCount3 == beforeData.EventAchievementCount3)
        {
			ret.Remove( "EventAchievementCount3" );
		}
		if(EventAchievementCount4 == beforeData.EventAchievementCount4)
        {
			ret.Remove( "EventAchievementCount4" );
		}
		if(EventAchievementCount5 == beforeData.EventAchievementCount5)
        {
			ret.Remove( "EventAchievementCount5" );
		}
		if(EventAchievementCount6 == beforeData.EventAchievementCount6)
        {
			ret.Remove( "EventAchievementCount6" );
		}
		if(EventAchievementCount7 == beforeData.EventAchievementCount7)
        {
			ret.Remove( "EventAchievementCount7" );
		}
		if(EventAchievementCount8 == beforeData.EventAchievementCount8)
        {
			ret.Remove( "EventAchievementCount8" );
		}
		if(EventAchievementStep1 == beforeData.EventAchievementStep1)
        {
			ret.Remove( "EventAchievementStep1" );
		}
		if(EventAchievementStep2 == beforeData.EventAchievementStep2)
        {
			ret.Remove( "EventAchievementStep2" );
		}
		if(EventAchievementStep3 == beforeData.EventAchievementStep3)
        {
			ret.Remove( "EventAchievementStep3" );
		}
		if(EventAchievementStep4 == beforeData.EventAchievementStep4)
        {
			ret.Remove( "EventAchievementStep4" );
		}
		if(EventAchievementStep5 == beforeData.EventAchievementStep5)
        {
			ret.Remove( "EventAchievementStep5" );
		}
		if(EventAchievementStep6 == beforeData.EventAchievementStep6)
        {
			ret.Remove( "EventAchievementStep6" );
		}
		if(EventAchievementStep7 == beforeData.EventAchievementStep7)
        {
			ret.Remove( "EventAchievementStep7" );
		}
		if(EventAchievementStep8 == beforeData.EventAchievementStep8)
        {
			ret.Remove( "EventAchievementStep8" );
		}
		// Challenge counts are compared as ints. As with the other groups, the output holds this
		// instance's current value, never the value from before.
		if(ChallengeMissionCount1 == beforeData.ChallengeMissionCount1)
        {
			ret.Remove( "ChallengeMissionCount1" );
		}
		if(ChallengeMissionCount2 == beforeData.ChallengeMissionCount2)
        {
			ret.Remove( "ChallengeMissionCount2" );
		}
		if(ChallengeMissionCount3 == beforeData.ChallengeMissionCount3)
        {
			ret.Remove( "ChallengeMissionCount3" );
		}
		if(ChallengeMissionCount4 == beforeData.ChallengeMissionCount4)
        {
			ret.Remove( "ChallengeMissionCount4" );
		}
		if(ChallengeMissionCount5 == beforeData.ChallengeMissionCount5)
        {
			ret.Remove( "ChallengeMissionCount5" );
		}
		if(ChallengeMissionCount6 == beforeData.ChallengeMissionCount6)
        {
			ret.Remove( "ChallengeMissionCount6" );
		}
		if(ChallengeMissionCount7 == beforeData.ChallengeMissionCount7)
        {
			ret.Remove( "ChallengeMissionCount7" );
		}
		if(ChallengeMissionCount8 == beforeData.ChallengeMissionCount8)
        {
			ret.Remove( "ChallengeMissionCount8" );
		}
		if(ChallengeMissionCount9 == beforeData.ChallengeMissionCount9)
        {
			ret.Remove( "ChallengeMissionCount9" );
		}
		if(ChallengeMissionCount10 == beforeData.ChallengeMissionCount10)
        {
			ret.Remove( "ChallengeMissionCount10" );
		}
		if(ChallengeMissionCount11 == beforeData.ChallengeMissionCount11)
        {
			ret.Remove( "ChallengeMissionCount11" );
		}
		if(ChallengeMissionCount12 == beforeData.ChallengeMissionCount12)
        {
			ret.Remove( "ChallengeMissionCount12" );
		}
		if(ChallengeMissionCount13 == beforeData.ChallengeMissionCount13)
        {
			ret.Remove( "ChallengeMissionCount13" );
		}
		if(ChallengeMissionCount14 == beforeData.ChallengeMissionCount14)
        {
			ret.Remove( "ChallengeMissionCount14" );
		}
		if(ChallengeMissionCount15 == beforeData.ChallengeMissionCount15)
        {
			ret.Remove( "ChallengeMissionCount15" );
		}
		if(ChallengeMissionCount16 == beforeData.ChallengeMissionCount16)
        {
			ret.Remove( "ChallengeMissionCount16" );
		}
		if(ChallengeMissionCount17 == beforeData.ChallengeMissionCount17)
        {
			ret.Remove( "ChallengeMissionCount17" );
		}
		if(ChallengeMissionCount18 == beforeData.ChallengeMissionCount18)
        {
			ret.Remove( "ChallengeMissionCount18" );
		}
		if(ChallengeMissionCount19 == beforeData.ChallengeMissionCount19)
        {
			ret.Remove( "ChallengeMissionCount19" );
		}
		if(ChallengeMissionCount20 == beforeData.ChallengeMissionCount20)
        {
			ret.Remove( "ChallengeMissionCount20" );
		}
		if(ChallengeMissionCount21 == beforeData.ChallengeMissionCount21)
        {
			ret.Remove( "ChallengeMissionCount21" );
		}
		if(ChallengeMissionCount22 == beforeData.ChallengeMissionCount22)
        {
			ret.Remove( "ChallengeMissionCount22" );
		}
		if(ChallengeMissionCount23 == beforeData.ChallengeMissionCount23)
        {
			ret.Remove( "ChallengeMissionCount23" );
		}
		if(ChallengeMissionCount24 == beforeData.ChallengeMissionCount24)
        {
			ret.Remove( "ChallengeMissionCount24" );
		}
		if(ChallengeMissionCount25 == beforeData.ChallengeMissionCount25)
        {
			ret.Remove( "ChallengeMissionCount25" );
		}
		if(ChallengeMissionCount26 == beforeData.ChallengeMissionCount26)
        {
			ret.Remove( "ChallengeMissionCount26" );
		}
		if(ChallengeMissionCount27 == beforeData.ChallengeMissionCount27)
        {
			ret.Remove( "ChallengeMissionCount27" );
		}
		if(ChallengeMissionCount28 == beforeData.ChallengeMissionCount28)
        {
			ret.Remove( "ChallengeMissionCount28" );
		}
		if(ChallengeMissionCount29 == beforeData.ChallengeMissionCount29)
        {
			ret.Remove( "ChallengeMissionCount29" );
		}
		if(ChallengeMissionCount30 == beforeData.ChallengeMissionCount30)
        {
			ret.Remove( "ChallengeMissionCount30" );
		}
		if(ChallengeMissionCount31 == beforeData.ChallengeMissionCount31)
        {
			ret.Remove( "ChallengeMissionCount31" );
		}
		if(ChallengeMissionCount32 == beforeData.ChallengeMissionCount32)
        {
			ret.Remove( "ChallengeMissionCount32" );
		}
		if(ChallengeMissionCount33 == beforeData.ChallengeMissionCount33)
        {
			ret.Remove( "ChallengeMissionCount33" );
		}
		if(ChallengeMissionCount34 == beforeData.ChallengeMissionCount34)
        {
			ret.Remove( "ChallengeMissionCount34" );
		}
		if(ChallengeMissionCount35 == beforeData.ChallengeMissionCount35)
        {
			ret.Remove( "ChallengeMissionCount35" );
		}
		if(ChallengeMissionCount36 == beforeData.ChallengeMissionCount36)
        {
			ret.Remove( "ChallengeMissionCount36" );
		}
		if(ChallengeMissionCount37 == beforeData.ChallengeMissionCount37)
        {
			ret.Remove( "ChallengeMissionCount37" );
		}
		if(ChallengeMissionCount38 == beforeData.ChallengeMissionCount38)
        {
			ret.Remove( "ChallengeMissionCount38" );
		}
		if(ChallengeMissionCount39 == beforeData.ChallengeMissionCount39)
        {
			ret.Remove( "ChallengeMissionCount39" );
		}
		if(ChallengeMissionCount40 == beforeData.ChallengeMissionCount40)
        {
			ret.Remove( "ChallengeMissionCount40" );
		}
		if(ChallengeMissionCount41 == beforeData.ChallengeMissionCount41)
        {
			ret.Remove( "ChallengeMissionCount41" );
		}
		if(ChallengeMissionCount42 == beforeData.ChallengeMissionCount42)
        {
			ret.Remove( "ChallengeMissionCount42" );
		}
		if(ChallengeMissionCount43 == beforeData.ChallengeMissionCount43)
        {
			ret.Remove( "ChallengeMissionCount43" );
		}
		if(ChallengeMissionCount44 == beforeData.ChallengeMissionCount44)
        {
			ret.Remove( "ChallengeMissionCount44" );
		}
		if(ChallengeMissionCount45 == beforeData.ChallengeMissionCount45)
        {
			ret.Remove( "ChallengeMissionCount45" );
		}
		if(ChallengeMissionCount46 == beforeData.ChallengeMissionCount46)
        {
			ret.Remove( "ChallengeMissionCount46" );
		}
		if(ChallengeMissionCount47 == beforeData.ChallengeMissionCount47)
        {
			ret.Remove( "ChallengeMissionCount47" );
		}
		if(ChallengeMissionCount48 == beforeData.ChallengeMissionCount48)
        {
			ret.Remove( "ChallengeMissionCount48" );
		}
		// Challenge steps compare the whole packed value, so a change to the reward flag alone
		// keeps the property in the output. For example, 37 before and 10037 now yields
		// ChallengeMissionStep with 10037.
		if(ChallengeMissionStep1 == beforeData.ChallengeMissionStep1)
        {
			ret.Remove( "ChallengeMissionStep1" );
		}
		if(ChallengeMissionStep2 == beforeData.ChallengeMissionStep2)
        {
			ret.Remove( "ChallengeMissionStep2" );
		}
		if(ChallengeMissionStep3 == beforeData.ChallengeMissionStep3)
        {
			ret.Remove( "ChallengeMissionStep3" );
		}
		if(ChallengeMissionStep4 == beforeData.ChallengeMissionStep4)
        {
			ret.Remove( "ChallengeMissionStep4" );
		}
		if(ChallengeMissionStep5 == beforeData.ChallengeMissionStep5)
        {
			ret.Remove( "ChallengeMissionStep5" );
		}
		if(ChallengeMissionStep6 == beforeData.ChallengeMissionStep6)
        {
			ret.Remove( "ChallengeMissionStep6" );
		}
		if(ChallengeMissionStep7 == beforeData.ChallengeMissionStep7)
        {
			ret.Remove( "ChallengeMissionStep7" );
		}
		if(ChallengeMissionStep8 == beforeData.ChallengeMissionStep8)
        {
			ret.Remove( "ChallengeMissionStep8" );
		}
		if(ChallengeMissionStep9 == beforeData.ChallengeMissionStep9)
        {
			ret.Remove( "ChallengeMissionStep9" );
		}
		if(ChallengeMissionStep10 == beforeData.ChallengeMissionStep10)
        {
			ret.Remove( "ChallengeMissionStep10" );
		}
		if(ChallengeMissionStep11 == beforeData.ChallengeMissionStep11)
        {
			ret.Remove( "ChallengeMissionStep11" );
		}
		if(ChallengeMissionStep12 == beforeData.ChallengeMissionStep12)
        {
			ret.Remove( "ChallengeMissionStep12" );
		}
		if(ChallengeMissionStep13 == beforeData.ChallengeMissionStep13)
        {
			ret.Remove( "ChallengeMissionStep13" );
		}
		if(ChallengeMissionStep14 == beforeData.ChallengeMissionStep14)
        {
			ret.Remove( "ChallengeMissionStep14" );
		}
		if(ChallengeMissionStep15 == beforeData.ChallengeMissionStep15)
        {
			ret.Remove( "ChallengeMissionStep15" );
		}
		if(ChallengeMissionStep16 == beforeData.ChallengeMissionStep16)
        {
			ret.Remove( "ChallengeMissionStep16" );
		}
		if(ChallengeMissionStep17 == beforeData.ChallengeMissionStep17)
        {
			ret.Remove( "ChallengeMissionStep17" );
		}
		if(ChallengeMissionStep18 == beforeData.ChallengeMissionStep18)
        {
			ret.Remove( "ChallengeMissionStep18" );
		}
		if(ChallengeMissionStep19 == beforeData.ChallengeMissionStep19)
        {
			ret.Remove( "ChallengeMissionStep19" );
		}
		if(ChallengeMissionStep20 == beforeData.ChallengeMissionStep20)
        {
			ret.Remove( "ChallengeMissionStep20" );
		}
		if(ChallengeMissionStep21 == beforeData.ChallengeMissionStep21)
        {
			ret.Remove( "ChallengeMissionStep21" );
		}
		if(ChallengeMissionStep22 == beforeData.ChallengeMissionStep22)
        {
			ret.Remove( "ChallengeMissionStep22" );
		}
		if(ChallengeMissionStep23 == beforeData.ChallengeMissionStep23)
        {
			ret.Remove( "ChallengeMissionStep23" );
		}
		if(ChallengeMissionStep24 == beforeData.ChallengeMissionStep24)
        {
			ret.Remove( "ChallengeMissionStep24" );
		}
		if(ChallengeMissionStep25 == beforeData.ChallengeMissionStep25)
        {
			ret.Remove( "ChallengeMissionStep25" );
		}
		if(ChallengeMissionStep26 == beforeData.ChallengeMissionStep26)
        {
			ret.Remove( "ChallengeMissionStep26" );
		}
		if(ChallengeMissionStep27 == beforeData.ChallengeMissionStep27)
        {
			ret.Remove( "ChallengeMissionStep27" );
		}
		if(ChallengeMissionStep28 == beforeData.ChallengeMissionStep28)
        {
			ret.Remove( "ChallengeMissionStep28" );
		}
		if(ChallengeMissionStep29 == beforeData.ChallengeMissionStep29)
        {
			ret.Remove( "ChallengeMissionStep29" );
		}
		if(ChallengeMissionStep30 == beforeData.ChallengeMissionStep30)
        {
			ret.Remove( "ChallengeMissionStep30" );
		}
		if(ChallengeMissionStep31 == beforeData.ChallengeMissionStep31)
        {
			ret.Remove( "ChallengeMissionStep31" );
		}
		if(ChallengeMissionStep32 == beforeData.ChallengeMissionStep32)
        {
			ret.Remove( "ChallengeMissionStep32" );
		}
		if(ChallengeMissionStep33 == beforeData.ChallengeMissionStep33)
        {
			ret.Remove( "ChallengeMissionStep33" );
		}
		if(ChallengeMissionStep34 == beforeData.ChallengeMissionStep34)
        {
			ret.Remove( "ChallengeMissionStep34" );
		}
		if(ChallengeMissionStep35 == beforeData.ChallengeMissionStep35)
        {
			ret.Remove( "ChallengeMissionStep35" );
		}
		if(ChallengeMissionStep36 == beforeData.ChallengeMissionStep36)
        {
			ret.Remove( "ChallengeMissionStep36" );
		}
		if(ChallengeMissionStep37 == beforeData.ChallengeMissionStep37)
        {
			ret.Remove( "ChallengeMissionStep37" );
		}
		if(ChallengeMissionStep38 == beforeData.ChallengeMissionStep38)
        {
			ret.Remove( "ChallengeMissionStep38" );
		}
		if(ChallengeMissionStep39 == beforeData.ChallengeMissionStep39)
        {
			ret.Remove( "ChallengeMissionStep39" );
		}
		if(ChallengeMissionStep40 == beforeData.ChallengeMissionStep40)
        {
			ret.Remove( "ChallengeMissionStep40" );
		}
		if(ChallengeMissionStep41 == beforeData.ChallengeMissionStep41)
        {
			ret.Remove( "ChallengeMissionStep41" );
		}
		if(ChallengeMissionStep42 == beforeData.ChallengeMissionStep42)
        {
			ret.Remove( "ChallengeMissionStep42" );
		}
		if(ChallengeMissionStep43 == beforeData.ChallengeMissionStep43)
        {
			ret.Remove( "ChallengeMissionStep43" );
		}
		if(ChallengeMissionStep44 == beforeData.ChallengeMissionStep44)
        {
			ret.Remove( "ChallengeMissionStep44" );
		}
		if(ChallengeMissionStep45 == beforeData.ChallengeMissionStep45)
        {
			ret.Remove( "ChallengeMissionStep45" );
		}
		if(ChallengeMissionStep46 == beforeData.ChallengeMissionStep46)
        {
			ret.Remove( "ChallengeMissionStep46" );
		}
		if(ChallengeMissionStep47 == beforeData.ChallengeMissionStep47)
        {
			ret.Remove( "ChallengeMissionStep47" );
		}
		if(ChallengeMissionStep48 == beforeData.ChallengeMissionStep48)
        {
			ret.Remove( "ChallengeMissionStep48" );
		}
        // Returns the trimmed object. When no compared property changed, it still carries any
        // serialized member that no check above removes, so callers cannot treat a non-empty
        // result as proof that a listed property changed.
        return ret;
    }

    /// <summary>
    /// Applies a change object such as the one GetChangeDatas returns. For each known name found in
    /// changeData, the token is converted to the property's type and stored. Names that are absent
    /// leave their property untouched, and unknown names are ignored. There is no policy check, so
    /// every member present is written whichever Assign group it belongs to. A null changeData
    /// throws at the first GetValue call.
    /// </summary>
    public override void SetChangeDatas( JObject changeData )
    {
		// GetValue returns C# null only when no key matches, and the match ignores case, so
		// missioncount1 still updates MissionCount1. A key holding a JSON null is a token rather
		// than C# null, so it passes this test. Every name is looked up twice, once for the test
		// and once for the read.
		if(changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase) != null)
        {
			// The explicit string conversion of the token gives the new UserId. Only the presence
			// of the key is checked, not the token's type, before converting.
			UserId = (string) changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase);
		}
		// Daily mission counts use the explicit (long) token conversion, matching the property
		// type. The same pattern repeats for every count group below with its own target type.
		if(changeData.GetValue("MissionCount1", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount1 = (long) changeData.GetValue("MissionCount1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount2", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount2 = (long) changeData.GetValue("MissionCount2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount3", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount3 = (long) changeData.GetValue("MissionCount3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount4", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount4 = (long) changeData.GetValue("MissionCount4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount5", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount5 = (long) changeData.GetValue("MissionCount5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount6", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount6 = (long) changeData.GetValue("MissionCount6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionCount7", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionCount7 = (long) changeData.GetValue("MissionCount7", StringComparison.OrdinalIgnoreCase);
		}
		// Completion flags use the explicit (bool) conversion, so a JSON true or false written by
		// GetChangeDatas comes back as the same value.
		if(changeData.GetValue("MissionComplete1", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete1 = (bool) changeData.GetValue("MissionComplete1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete2", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete2 = (bool) changeData.GetValue("MissionComplete2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete3", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete3 = (bool) changeData.GetValue("MissionComplete3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete4", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete4 = (bool) changeData.GetValue("MissionComplete4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete5", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete5 = (bool) changeData.GetValue("MissionComplete5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete6", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete6 = (bool) changeData.GetValue("MissionComplete6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("MissionComplete7", StringComparison.OrdinalIgnoreCase) != null)
        {
			MissionComplete7 = (bool) changeData.GetValue("MissionComplete7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount1", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount1 = (long) changeData.GetValue("AchievementCount1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount2", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount2 = (long) changeData.GetValue("AchievementCount2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount3", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount3 = (long) changeData.GetValue("AchievementCount3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount4", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount4 = (long) changeData.GetValue("AchievementCount4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount5", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount5 = (long) changeData.GetValue("AchievementCount5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount6", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount6 = (long) changeData.GetValue("AchievementCount6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount7", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount7 = (long) changeData.GetValue("AchievementCount7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount8", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount8 = (long) changeData.GetValue("AchievementCount8", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount9", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount9 = (long) changeData.GetValue("AchievementCount9", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount10", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount10 = (long) changeData.GetValue("AchievementCount10", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount11", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount11 = (long) changeData.GetValue("AchievementCount11", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount12", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount12 = (long) changeData.GetValue("AchievementCount12", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount13", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount13 = (long) changeData.GetValue("AchievementCount13", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount14", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount14 = (long) changeData.GetValue("AchievementCount14", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount15", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount15 = (long) changeData.GetValue("AchievementCount15", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount16", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount16 = (long) changeData.GetValue("AchievementCount16", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount17", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount17 = (long) changeData.GetValue("AchievementCount17", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount18", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount18 = (long) changeData.GetValue("AchievementCount18", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount19", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount19 = (long) changeData.GetValue("AchievementCount19", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount20", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount20 = (long) changeData.GetValue("AchievementCount20", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementCount21", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementCount21 = (long) changeData.GetValue("AchievementCount21", StringComparison.OrdinalIgnoreCase);
		}
		// Achievement steps convert with (int), matching their property type, even though the
		// matching counts above convert with (long).
		if(changeData.GetValue("AchievementStep1", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep1 = (int) changeData.GetValue("AchievementStep1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep2", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep2 = (int) changeData.GetValue("AchievementStep2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep3", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep3 = (int) changeData.GetValue("AchievementStep3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep4", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep4 = (int) changeData.GetValue("AchievementStep4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep5", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep5 = (int) changeData.GetValue("AchievementStep5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep6", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep6 = (int) changeData.GetValue("AchievementStep6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep7", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep7 = (int) changeData.GetValue("AchievementStep7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep8", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep8 = (int) changeData.GetValue("AchievementStep8", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep9", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep9 = (int) changeData.GetValue("AchievementStep9", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep10", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep10 = (int) changeData.GetValue("AchievementStep10", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep11", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep11 = (int) changeData.GetValue("AchievementStep11", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep12", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep12 = (int) changeData.GetValue("AchievementStep12", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep13", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep13 = (int) changeData.GetValue("AchievementStep13", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep14", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep14 = (int) changeData.GetValue("AchievementStep14", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep15", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep15 = (int) changeData.GetValue("AchievementStep15", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep16", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep16 = (int) changeData.GetValue("AchievementStep16", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep17", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep17 = (int) changeData.GetValue("AchievementStep17", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep18", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep18 = (int) changeData.GetValue("AchievementStep18", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep19", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep19 = (int) changeData.GetValue("AchievementStep19", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep20", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep20 = (int) changeData.GetValue("AchievementStep20", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("AchievementStep21", StringComparison.OrdinalIgnoreCase) != null)
        {
			AchievementStep21 = (int) changeData.GetValue("AchievementStep21", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount1", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount1 = (long) changeData.GetValue("EventAchievementCount1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount2", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount2 = (long) changeData.GetValue("EventAchievementCount2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount3", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount3 = (long) changeData.GetValue("EventAchievementCount3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount4", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount4 = (long) changeData.GetValue("EventAchievementCount4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount5", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount5 = (long) changeData.GetValue("EventAchievementCount5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount6", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount6 = (long) changeData.GetValue("EventAchievementCount6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementCount7", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount7 = (long) changeData.GetValue("EventAchievementCount7", StringComparison.OrdinalIgnoreCase);
		}
	    if(changeData.GetValue("EventAchievementCount8", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementCount8 = (long) changeData.GetValue("EventAchievementCount8", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep1", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep1 = (int) changeData.GetValue("EventAchievementStep1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep2", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep2 = (int) changeData.GetValue("EventAchievementStep2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep3", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep3 = (int) changeData.GetValue("EventAchievementStep3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep4", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep4 = (int) changeData.GetValue("EventAchievementStep4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep5", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep5 = (int) changeData.GetValue("EventAchievementStep5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep6", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep6 = (int) changeData.GetValue("EventAchievementStep6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep7", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep7 = (int) changeData.GetValue("EventAchievementStep7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("EventAchievementStep8", StringComparison.OrdinalIgnoreCase) != null)
        {
			EventAchievementStep8 = (int) changeData.GetValue("EventAchievementStep8", StringComparison.OrdinalIgnoreCase);
		}
		// Challenge mission counts convert with (int), so a change object for them must carry
		// values that fit in an int.
		if(changeData.GetValue("ChallengeMissionCount1", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount1 = (int) changeData.GetValue("ChallengeMissionCount1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount2", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount2 = (int) changeData.GetValue("ChallengeMissionCount2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount3", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount3 = (int) changeData.GetValue("ChallengeMissionCount3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount4", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount4 = (int) changeData.GetValue("ChallengeMissionCount4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount5", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount5 = (int) changeData.GetValue("ChallengeMissionCount5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount6", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount6 = (int) changeData.GetValue("ChallengeMissionCount6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount7", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount7 = (int) changeData.GetValue("ChallengeMissionCount7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount8", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount8 = (int) changeData.GetValue("ChallengeMissionCount8", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount9", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount9 = (int) changeData.GetValue("ChallengeMissionCount9", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount10", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount10 = (int) changeData.GetValue("ChallengeMissionCount10", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount11", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount11 = (int) changeData.GetValue("ChallengeMissionCount11", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount12", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount12 = (int) changeData.GetValue("ChallengeMissionCount12", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount13", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount13 = (int) changeData.GetValue("ChallengeMissionCount13", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount14", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount14 = (int) changeData.GetValue("ChallengeMissionCount14", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount15", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount15 = (int) changeData.GetValue("ChallengeMissionCount15", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount16", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount16 = (int) changeData.GetValue("ChallengeMissionCount16", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount17", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount17 = (int) changeData.GetValue("ChallengeMissionCount17", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount18", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount18 = (int) changeData.GetValue("ChallengeMissionCount18", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount19", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount19 = (int) changeData.GetValue("ChallengeMissionCount19", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount20", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount20 = (int) changeData.GetValue("ChallengeMissionCount20", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount21", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount21 = (int) changeData.GetValue("ChallengeMissionCount21", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount22", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount22 = (int) changeData.GetValue("ChallengeMissionCount22", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount23", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount23 = (int) changeData.GetValue("ChallengeMissionCount23", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount24", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount24 = (int) changeData.GetValue("ChallengeMissionCount24", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount25", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount25 = (int) changeData.GetValue("ChallengeMissionCount25", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount26", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount26 = (int) changeData.GetValue("ChallengeMissionCount26", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount27", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount27 = (int) changeData.GetValue("ChallengeMissionCount27", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount28", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount28 = (int) changeData.GetValue("ChallengeMissionCount28", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount29", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount29 = (int) changeData.GetValue("ChallengeMissionCount29", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount30", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount30 = (int) changeData.GetValue("ChallengeMissionCount30", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount31", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount31 = (int) changeData.GetValue("ChallengeMissionCount31", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount32", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount32 = (int) changeData.GetValue("ChallengeMissionCount32", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount33", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount33 = (int) changeData.GetValue("ChallengeMissionCount33", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount34", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount34 = (int) changeData.GetValue("ChallengeMissionCount34", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount35", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount35 = (int) changeData.GetValue("ChallengeMissionCount35", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount36", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount36 = (int) changeData.GetValue("ChallengeMissionCount36", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount37", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount37 = (int) changeData.GetValue("ChallengeMissionCount37", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount38", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount38 = (int) changeData.GetValue("ChallengeMissionCount38", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount39", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount39 = (int) changeData.GetValue("ChallengeMissionCount39", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount40", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount40 = (int) changeData.GetValue("ChallengeMissionCount40", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount41", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount41 = (int) changeData.GetValue("ChallengeMissionCount41", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount42", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount42 = (int) changeData.GetValue("ChallengeMissionCount42", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount43", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount43 = (int) changeData.GetValue("ChallengeMissionCount43", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount44", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount44 = (int) changeData.GetValue("ChallengeMissionCount44", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount45", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount45 = (int) changeData.GetValue("ChallengeMissionCount45", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount46", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount46 = (int) changeData.GetValue("ChallengeMissionCount46", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount47", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount47 = (int) changeData.GetValue("ChallengeMissionCount47", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionCount48", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionCount48 = (int) changeData.GetValue("ChallengeMissionCount48", StringComparison.OrdinalIgnoreCase);
		}
		// The whole packed challenge value is written as it arrives. A change object naming a step
		// therefore also sets that challenge's reward flag; for example, 10037 gives step 37 with
		// the reward set, and 37 clears the reward part.
		if(changeData.GetValue("ChallengeMissionStep1", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep1 = (int) changeData.GetValue("ChallengeMissionStep1", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep2", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep2 = (int) changeData.GetValue("ChallengeMissionStep2", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep3", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep3 = (int) changeData.GetValue("ChallengeMissionStep3", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep4", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep4 = (int) changeData.GetValue("ChallengeMissionStep4", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep5", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep5 = (int) changeData.GetValue("ChallengeMissionStep5", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep6", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep6 = (int) changeData.GetValue("ChallengeMissionStep6", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep7", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep7 = (int) changeData.GetValue("ChallengeMissionStep7", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep8", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep8 = (int) changeData.GetValue("ChallengeMissionStep8", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep9", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep9 = (int) changeData.GetValue("ChallengeMissionStep9", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep10", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep10 = (int) changeData.GetValue("ChallengeMissionStep10", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep11", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep11 = (int) changeData.GetValue("ChallengeMissionStep11", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep12", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep12 = (int) changeData.GetValue("ChallengeMissionStep12", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep13", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep13 = (int) changeData.GetValue("ChallengeMissionStep13", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep14", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep14 = (int) changeData.GetValue("ChallengeMissionStep14", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep15", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep15 = (int) changeData.GetValue("ChallengeMissionStep15", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep16", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep16 = (int) changeData.GetValue("ChallengeMissionStep16", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep17", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep17 = (int) changeData.GetValue("ChallengeMissionStep17", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep18", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep18 = (int) changeData.GetValue("ChallengeMissionStep18", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep19", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep19 = (int) changeData.GetValue("ChallengeMissionStep19", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep20", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep20 = (int) changeData.GetValue("ChallengeMissionStep20", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep21", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep21 = (int) changeData.GetValue("ChallengeMissionStep21", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep22", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep22 = (int) changeData.GetValue("ChallengeMissionStep22", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep23", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep23 = (int) changeData.GetValue("ChallengeMissionStep23", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep24", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep24 = (int) changeData.GetValue("ChallengeMissionStep24", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep25", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep25 = (int) changeData.GetValue("ChallengeMissionStep25", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep26", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep26 = (int) changeData.GetValue("ChallengeMissionStep26", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep27", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep27 = (int) changeData.GetValue("ChallengeMissionStep27", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep28", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep28 = (int) changeData.GetValue("ChallengeMissionStep28", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep29", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep29 = (int) changeData.GetValue("ChallengeMissionStep29", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep30", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep30 = (int) changeData.GetValue("ChallengeMissionStep30", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep31", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep31 = (int) changeData.GetValue("ChallengeMissionStep31", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep32", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep32 = (int) changeData.GetValue("ChallengeMissionStep32", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep33", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep33 = (int) changeData.GetValue("ChallengeMissionStep33", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep34", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep34 = (int) changeData.GetValue("ChallengeMissionStep34", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep35", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep35 = (int) changeData.GetValue("ChallengeMissionStep35", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep36", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep36 = (int) changeData.GetValue("ChallengeMissionStep36", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep37", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep37 = (int) changeData.GetValue("ChallengeMissionStep37", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep38", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep38 = (int) changeData.GetValue("ChallengeMissionStep38", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep39", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep39 = (int) changeData.GetValue("ChallengeMissionStep39", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep40", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep40 = (int) changeData.GetValue("ChallengeMissionStep40", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep41", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep41 = (int) changeData.GetValue("ChallengeMissionStep41", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep42", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep42 = (int) changeData.GetValue("ChallengeMissionStep42", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep43", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep43 = (int) changeData.GetValue("ChallengeMissionStep43", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep44", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep44 = (int) changeData.GetValue("ChallengeMissionStep44", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep45", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep45 = (int) changeData.GetValue("ChallengeMissionStep45", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep46", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep46 = (int) changeData.GetValue("ChallengeMissionStep46", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep47", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep47 = (int) changeData.GetValue("ChallengeMissionStep47", StringComparison.OrdinalIgnoreCase);
		}
		if(changeData.GetValue("ChallengeMissionStep48", StringComparison.OrdinalIgnoreCase) != null)
        {
			ChallengeMissionStep48 = (int) changeData.GetValue("ChallengeMissionStep48", StringComparison.OrdinalIgnoreCase);
		}
    }

	/// <summary>
	/// Reads a daily mission counter by casting index to MissionType and switching on it. The case
	/// order decides which numbered property belongs to which type, and the setter and both
	/// completion accessors must keep the same pairing. An integer that is not one of the seven
	/// cases returns 0. The MissionType overload forwards here for every type except its two
	/// special cases.
	/// </summary>
	public long GetMissionCount(int index)
	{
		// Casting an int to an enum never fails in C#, even for undefined values, so an
		// out-of-range index reaches the switch and falls through to the default return.
		switch ((MissionType)index)
		{
			case MissionType.탭_공격_횟수:
				return MissionCount1;
			case MissionType.일반_몬스터_처치:
				return MissionCount2;
			case MissionType.미믹_처치:
				return MissionCount3;
			case MissionType.가디언_레벨업:
				return MissionCount4;
			case MissionType.엔젤피그_보상_획득:
				return MissionCount5;
			case MissionType.일일_미션_완료:
				return MissionCount6;
			case MissionType.일일_로그인:
				return MissionCount7;
		}
		// Reached for any index outside the seven cases, so callers cannot tell an unknown index
		// from a real count of zero.
		return 0;
	}

    /// <summary>
    /// Writes a daily mission counter chosen by the same MissionType cast and case order as
    /// GetMissionCount(int). An index that matches no case is ignored without an error.
    /// </summary>
    public void SetMissionCount(int index, long value)
	{
		switch ((MissionType)index)
		{
			case MissionType.탭_공격_횟수:
				MissionCount1 = value;
				break;
			case MissionType.일반_몬스터_처치:
				MissionCount2 = value;
				break;
			case MissionType.미믹_처치:
				MissionCount3 = value;
				break;
			case MissionType.가디언_레벨업:
				MissionCount4 = value;
				break;
			case MissionType.엔젤피그_보상_획득:
				MissionCount5 = value;
				break;
			case MissionType.일일_미션_완료:
				MissionCount6 = value;
				break;
			case MissionType.일일_로그인:
				MissionCount7 = value;
				break;
		}
	}

	/// <summary>
	/// Reads a completion flag by MissionType, using the same case-to-number pairing as the count
	/// accessors, so MissionComplete6 goes with MissionCount6 and so on.
	/// </summary>
	public bool GetMissionComplete(int index)
	{
		switch ((MissionType)index)
		{
			case MissionType.탭_공격_횟수:
				return MissionComplete1;
			case MissionType.일반_몬스터_처치:
				return MissionComplete2;
			case MissionType.미믹_처치:
				return MissionComplete3;
			case MissionType.가디언_레벨업:
				return MissionComplete4;
			case MissionType.엔젤피그_보상_획득:
				return MissionComplete5;
			case MissionType.일일_미션_완료:
				return MissionComplete6;
			case MissionType.일일_로그인:
				return MissionComplete7;
		}
		// Unknown indexes read as not complete, which looks the same as a real false flag.
		return false;
	}

	/// <summary>
	/// Sets a completion flag by MissionType. An index that matches no case changes nothing.
	/// </summary>
	public void SetMissionComplete(int index, bool value)
	{
		switch ((MissionType)index)
		{
			case MissionType.탭_공격_횟수:
				MissionComplete1 = value;
				break;
			case MissionType.일반_몬스터_처치:
				MissionComplete2 = value;
				break;
			case MissionType.미믹_처치:
				MissionComplete3 = value;
				break;
			case MissionType.가디언_레벨업:
				MissionComplete4 = value;
				break;
			case MissionType.엔젤피그_보상_획득:
				MissionComplete5 = value;
				break;
			case MissionType.일일_미션_완료:
				MissionComplete6 = value;
				break;
			case MissionType.일일_로그인:
				MissionComplete7 = value;
				break;
		}
	}

	/// <summary>
	/// Maps the twenty-one AchievementType cases onto AchievementCount1 to AchievementCount21 in
	/// case order. An unmatched index returns 0. GetDifferenceMemberNames iterates from the first
	/// to the last of these types and reads through the typed overload, which forwards here.
	/// </summary>
	public long GetAchievementCount(int index)
	{
		switch ((AchievementType)index)
		{
			case AchievementType.골드_획득:
				return AchievementCount1;
			case AchievementType.루비_획득:
				return AchievementCount2;
			case AchievementType.달빛상점_골드_구매:
				return AchievementCount3;
			case AchievementType.달빛상점_루비_구매:
				return AchievementCount4;
			case AchievementType.달빛상점_각성_구매:
				return AchievementCount5;
			case AchievementType.엔젤피그_보상_획득:
				return AchievementCount6;
			case AchievementType.일반_장비_획득:
				return AchievementCount7;
			case AchievementType.고급_장비_획득:
				return AchievementCount8;
			case AchievementType.전설_장비_획득:
				return AchievementCount9;
			case AchievementType.스테이지_레벨_달성:
				return AchievementCount10;
			case AchievementType.일반_몬스터_처치:
				return AchievementCount11;
			case AchievementType.보스_몬스터_처치:
				return AchievementCount12;
			case AchievementType.마스터_환생_횟수:
				return AchievementCount13;
			case AchievementType.성물_획득:
				return AchievementCount14;
			case AchievementType.가디언_각성_횟수:
				return AchievementCount15;
			case AchievementType.가디언_최고_레벨_달성:
				return AchievementCount16;
			case AchievementType.가디언_총합_레벨_달성:
				return AchievementCount17;
			case AchievementType.가디언_DPS_최고_데미지:
				return AchievementCount18;
			case AchievementType.마스터_최고_레벨_달성:
				return AchievementCount19;
			case AchievementType.마스터_TAP_최고_데미지:
				return AchievementCount20;
			case AchievementType.서번트_처치:
				return AchievementCount21;
		}
		return 0;
	}

	/// <summary>
	/// Writes an achievement count by AchievementType with the same pairing as the getter.
	/// Unmatched indexes are ignored.
	/// </summary>
	public void SetAchievementCount(int index, long value)
	{
		switch ((AchievementType)index)
		{
			case AchievementType.골드_획득:
				AchievementCount1 = value;
				break;
			case AchievementType.루비_획득:
				AchievementCount2 = value;
				break;
			case AchievementType.달빛상점_골드_구매:
				AchievementCount3 = value;
				break;
			case AchievementType.달빛상점_루비_구매:
				AchievementCount4 = value;
				break;
			case AchievementType.달빛상점_각성_구매:
				AchievementCount5 = value;
				break;
			case AchievementType.엔젤피그_보상_획득:
				AchievementCount6 = value;
				break;
			case AchievementType.일반_장비_획득:
				AchievementCount7 = value;
				break;
			case AchievementType.고급_장비_획득:
				AchievementCount8 = value;
				break;
			case AchievementType.전설_장비_획득:
				AchievementCount9 = value;
				break;
			case AchievementType.스테이지_레벨_달성:
				AchievementCount10 = value;
				break;
			case AchievementType.일반_몬스터_처치:
				AchievementCount11 = value;
				break;
			case AchievementType.보스_몬스터_처치:
				AchievementCount12 = value;
				break;
			case AchievementType.마스터_환생_횟수:
				AchievementCount13 = value;
				break;
			case AchievementType.성물_획득:
				AchievementCount14 = value;
				break;
			case AchievementType.가디언_각성_횟수:
				AchievementCount15 = value;
				break;
			case AchievementType.가디언_최고_레벨_달성:
				AchievementCount16 = value;
				break;
			case AchievementType.가디언_총합_레벨_달성:
				AchievementCount17 = value;
				break;
			case AchievementType.가디언_DPS_최고_데미지:
				AchievementCount18 = value;
				break;
			case AchievementType.마스터_최고_레벨_달성:
				AchievementCount19 = value;
				break;
			case AchievementType.마스터_TAP_최고_데미지:
				AchievementCount20 = value;
				break;
			case AchievementType.서번트_처치:
				AchievementCount21 = value;
				break;
		}
	}

	/// <summary>
	/// Reads an achievement step with the same AchievementType pairing as the counts, so
	/// AchievementStep7 and AchievementCount7 always describe the same achievement. An unmatched
	/// index returns 0.
	/// </summary>
	public int GetAchievementStep(int index)
	{
		switch ((AchievementType)index)
		{
			case AchievementType.골드_획득:
				return AchievementStep1;
			case AchievementType.루비_획득:
				return AchievementStep2;
			case AchievementType.달빛상점_골드_구매:
				return AchievementStep3;
			case AchievementType.달빛상점_루비_구매:
				return AchievementStep4;
			case AchievementType.달빛상점_각성_구매:
				return AchievementStep5;
			case AchievementType.엔젤피그_보상_획득:
				return AchievementStep6;
			case AchievementType.일반_장비_획득:
				return AchievementStep7;
			case AchievementType.고급_장비_획득:
				return AchievementStep8;
			case AchievementType.전설_장비_획득:
				return AchievementStep9;
			case AchievementType.스테이지_레벨_달성:
				return AchievementStep10;
			case AchievementType.일반_몬스터_처치:
				return AchievementStep11;
			case AchievementType.보스_몬스터_처치:
				return AchievementStep12;
			case AchievementType.마스터_환생_횟수:
				return AchievementStep13;
			case AchievementType.성물_획득:
				return AchievementStep14;
			case AchievementType.가디언_각성_횟수:
				return AchievementStep15;
			case AchievementType.가디언_최고_레벨_달성:
				return AchievementStep16;
			case AchievementType.가디언_총합_레벨_달성:
				return AchievementStep17;
			case AchievementType.가디언_DPS_최고_데미지:
				return AchievementStep18;
			case AchievementType.마스터_최고_레벨_달성:
				return AchievementStep19;
			case AchievementType.마스터_TAP_최고_데미지:
				return AchievementStep20;
			case AchievementType.서번트_처치:
				return AchievementStep21;
		}
		return 0;
	}

	/// <summary>
	/// Writes an achievement step by AchievementType. Unmatched indexes change nothing.
	/// </summary>
	public void SetAchievementStep(int index, int value)
	{
		switch ((AchievementType)index)
		{
			case AchievementType.골드_획득:
				AchievementStep1 = value;
				break;
			case AchievementType.루비_획득:
				AchievementStep2 = value;
				break;
			case AchievementType.달빛상점_골드_구매:
				AchievementStep3 = value;
				break;
			case AchievementType.달빛상점_루비_구매:
				AchievementStep4 = value;
				break;
			case AchievementType.달빛상점_각성_구매:
				AchievementStep5 = value;
				break;
			case AchievementType.엔젤피그_보상_획득:
				AchievementStep6 = value;
				break;
			case AchievementType.일반_장비_획득:
				AchievementStep7 = value;
				break;
			case AchievementType.고급_장비_획득:
				AchievementStep8 = value;
				break;
			case AchievementType.전설_장비_획득:
				AchievementStep9 = value;
				break;
			case AchievementType.스테이지_레벨_달성:
				AchievementStep10 = value;
				break;
			case AchievementType.일반_몬스터_처치:
				AchievementStep11 = value;
				break;
			case AchievementType.보스_몬스터_처치:
				AchievementStep12 = value;
				break;
			case AchievementType.마스터_환생_횟수:
				AchievementStep13 = value;
				break;
			case AchievementType.성물_획득:
				AchievementStep14 = value;
				break;
			case AchievementType.가디언_각성_횟수:
				AchievementStep15 = value;
				break;
			case AchievementType.가디언_최고_레벨_달성:
				AchievementStep16 = value;
				break;
			case AchievementType.가디언_총합_레벨_달성:
				AchievementStep17 = value;
				break;
			case AchievementType.가디언_DPS_최고_데미지:
				AchievementStep18 = value;
				break;
			case AchievementType.마스터_최고_레벨_달성:
				AchievementStep19 = value;
				break;
			case AchievementType.마스터_TAP_최고_데미지:
				AchievementStep20 = value;
				break;
			case AchievementType.서번트_처치:
				AchievementStep21 = value;
				break;
		}
	}

	/// <summary>
	/// Maps the eight EventAchievementType cases onto EventAchievementCount1 to
	/// EventAchievementCount8. Any other index returns 0.
	/// </summary>
	public long GetEventAchievementCount(int index)
	{
		switch ((EventAchievementType)index)
		{
			case EventAchievementType.스테이지_50층_돌파:
				return EventAchievementCount1;
			case EventAchievementType.스테이지_100층_돌파:
				return EventAchievementCount2;
			case EventAchievementType.스테이지_250층_돌파:
				return EventAchievementCount3;
			case EventAchievementType.스테이지_500층_돌파:
				return EventAchievementCount4;
			case EventAchievementType.성물_1개_이상_보유:
				return EventAchievementCount5;
			case EventAchievementType.성물_3개_이상_보유:
				return EventAchievementCount6;
			case EventAchievementType.성물_5개_이상_보유:
				return EventAchievementCount7;
			case EventAchievementType.가디언_레벨업_20회_달성:
				return EventAchievementCount8;
		}
		return 0;
	}

	/// <summary>
	/// Writes an event achievement count by EventAchievementType. Indexes outside the eight cases
	/// are ignored.
	/// </summary>
	public void SetEventAchievementCount(int index, long value)
	{
		switch ((EventAchievementType)index)
		{
			case EventAchievementType.스테이지_50층_돌파:
				EventAchievementCount1 = value;
				break;
			case EventAchievementType.스테이지_100층_돌파:
				EventAchievementCount2 = value;
				break;
			case EventAchievementType.스테이지_250층_돌파:
				EventAchievementCount3 = value;
				break;
			case EventAchievementType.스테이지_500층_돌파:
				EventAchievementCount4 = value;
				break;
			case EventAchievementType.성물_1개_이상_보유:
				EventAchievementCount5 = value;
				break;
			case EventAchievementType.성물_3개_이상_보유:
				EventAchievementCount6 = value;
				break;
			case EventAchievementType.성물_5개_이상_보유:
				EventAchievementCount7 = value;
				break;
			case EventAchievementType.가디언_레벨업_20회_달성:
				EventAchievementCount8 = value;
				break;
		}
	}

	/// <summary>
	/// Reads an event achievement step with the same case order as the counts. An unmatched index
	/// returns 0.
	/// </summary>
	public int GetEventAchievementStep(int index)
	{
		switch ((EventAchievementType)index)
		{
			case EventAchievementType.스테이지_50층_돌파:
				return EventAchievementStep1;
			case EventAchievementType.스테이지_100층_돌파:
				return EventAchievementStep2;
			case EventAchievementType.스테이지_250층_돌파:
				return EventAchievementStep3;
			case EventAchievementType.스테이지_500층_돌파:
				return EventAchievementStep4;
			case EventAchievementType.성물_1개_이상_보유:
				return EventAchievementStep5;
			case EventAchievementType.성물_3개_이상_보유:
				return EventAchievementStep6;
			case EventAchievementType.성물_5개_이상_보유:
				return EventAchievementStep7;
			case EventAchievementType.가디언_레벨업_20회_달성:
				return EventAchievementStep8;
		}
		return 0;
	}

	/// <summary>
	/// Writes an event achievement step by EventAchievementType. An unmatched index leaves every
	/// property unchanged.
	/// </summary>
	public void SetEventAchievementStep(int index, int value)
	{
		switch ((EventAchievementType)index)
		{
			case EventAchievementType.스테이지_50층_돌파:
				EventAchievementStep1 = value;
				break;
			case EventAchievementType.스테이지_100층_돌파:
				EventAchievementStep2 = value;
				break;
			case EventAchievementType.스테이지_250층_돌파:
				EventAchievementStep3 = value;
				break;
			case EventAchievementType.스테이지_500층_돌파:
				EventAchievementStep4 = value;
				break;
			case EventAchievementType.성물_1개_이상_보유:
				EventAchievementStep5 = value;
				break;
			case EventAchievementType.성물_3개_이상_보유:
				EventAchievementStep6 = value;
				break;
			case EventAchievementType.성물_5개_이상_보유:
				EventAchievementStep7 = value;
				break;
			case EventAchievementType.가디언_레벨업_20회_달성:
				EventAchievementStep8 = value;
				break;
		}
	}

    /// <summary>
    /// Unlike the other index getters, this one switches on the raw integer, with 1 mapping to
    /// ChallengeMissionCount1 up to 48. Index 0, negative numbers and numbers above 48 all return
    /// 0.
    /// </summary>
    public int GetChallengeMissionCount(int index)
    {
        switch (index)
        {
            case 1:
                return ChallengeMissionCount1;
            case 2:
                return ChallengeMissionCount2;
            case 3:
                return ChallengeMissionCount3;
            case 4:
                return ChallengeMissionCount4;
            case 5:
                return ChallengeMissionCount5;
            case 6:
                return ChallengeMissionCount6;
            case 7:
                return ChallengeMissionCount7;
            case 8:
                return ChallengeMissionCount8;
            case 9:
                return ChallengeMissionCount9;
            case 10:
                return ChallengeMissionCount10;
            case 11:
                return ChallengeMissionCount11;
            case 12:
                return ChallengeMissionCount12;
            case 13:
                return ChallengeMissionCount13;
            case 14:
                return ChallengeMissionCount14;
            case 15:
                return ChallengeMissionCount15;
            case 16:
                return ChallengeMissionCount16;
            case 17:
                return ChallengeMissionCount17;
            case 18:
                return ChallengeMissionCount18;
            case 19:
                return ChallengeMissionCount19;
            case 20:
                return ChallengeMissionCount20;
            case 21:
                return ChallengeMissionCount21;
            case 22:
                return ChallengeMissionCount22;
            case 23:
                return ChallengeMissionCount23;
            case 24:
                return ChallengeMissionCount24;
            case 25:
                return ChallengeMissionCount25;
            case 26:
                return ChallengeMissionCount26;
            case 27:
                return ChallengeMissionCount27;
            case 28:
                return ChallengeMissionCount28;
            case 29:
                return ChallengeMissionCount29;
            case 30:
                return ChallengeMissionCount30;
            case 31:
                return ChallengeMissionCount31;
            case 32:
                return ChallengeMissionCount32;
            case 33:
                return ChallengeMissionCount33;
            case 34:
                return ChallengeMissionCount34;
            case 35:
                return ChallengeMissionCount35;
            case 36:
                return ChallengeMissionCount36;
            case 37:
                return ChallengeMissionCount37;
            case 38:
                return ChallengeMissionCount38;
            case 39:
                return ChallengeMissionCount39;
            case 40:
                return ChallengeMissionCount40;
            case 41:
                return ChallengeMissionCount41;
            case 42:
                return ChallengeMissionCount42;
            case 43:
                return ChallengeMissionCount43;
            case 44:
                return ChallengeMissionCount44;
            case 45:
                return ChallengeMissionCount45;
            case 46:
                return ChallengeMissionCount46;
            case 47:
                return ChallengeMissionCount47;
            case 48:
                return ChallengeMissionCount48;
        }
        // Reached for any index outside 1 to 48, which reads the same as a real count of zero.
        return 0;
    }

    /// <summary>
    /// Writes a challenge count by raw number 1 to 48. Any other number is ignored, so a caller
    /// passing a zero-based index changes the wrong challenge, or none at all for 48.
    /// </summary>
    public void SetChallengeMissionCount(int index, int value)
    {
        switch (index)
        {
            case 1:
                ChallengeMissionCount1 = value;
                break;
            case 2:
                ChallengeMissionCount2 = value;
                break;
            case 3:
                ChallengeMissionCount3 = value;
                break;
            case 4:
                ChallengeMissionCount4 = value;
                break;
            case 5:
                ChallengeMissionCount5 = value;
                break;
            case 6:
                ChallengeMissionCount6 = value;
                break;
            case 7:
                ChallengeMissionCount7 = value;
                break;
            case 8:
                ChallengeMissionCount8 = value;
                break;
            case 9:
                ChallengeMissionCount9 = value;
                break;
            case 10:
                ChallengeMissionCount10 = value;
                break;
            case 11:
                ChallengeMissionCount11 = value;
                break;
            case 12:
                ChallengeMissionCount12 = value;
                break;
            case 13:
                ChallengeMissionCount13 = value;
                break;
            case 14:
                ChallengeMissionCount14 = value;
                break;
            case 15:
                ChallengeMissionCount15 = value;
                break;
            case 16:
                ChallengeMissionCount16 = value;
                break;
            case 17:
                ChallengeMissionCount17 = value;
                break;
            case 18:
                ChallengeMissionCount18 = value;
                break;
            case 19:
                ChallengeMissionCount19 = value;
                break;
            case 20:
                ChallengeMissionCount20 = value;
                break;
            case 21:
                ChallengeMissionCount21 = value;
                break;
            case 22:
                ChallengeMissionCount22 = value;
                break;
            case 23:
                ChallengeMissionCount23 = value;
                break;
            case 24:
                ChallengeMissionCount24 = value;
                break;
            case 25:
                ChallengeMissionCount25 = value;
                break;
            case 26:
                ChallengeMissionCount26 = value;
                break;
            case 27:
                ChallengeMissionCount27 = value;
                break;
            case 28:
                ChallengeMissionCount28 = value;
                break;
            case 29:
                ChallengeMissionCount29 = value;
                break;
            case 30:
                ChallengeMissionCount30 = value;
                break;
            case 31:
                ChallengeMissionCount31 = value;
                break;
            case 32:
                ChallengeMissionCount32 = value;
                break;
            case 33:
                ChallengeMissionCount33 = value;
                break;
            case 34:
                ChallengeMissionCount34 = value;
                break;
            case 35:
                ChallengeMissionCount35 = value;
                break;
            case 36:
                ChallengeMissionCount36 = value;
                break;
            case 37:
                ChallengeMissionCount37 = value;
                break;
            case 38:
                ChallengeMissionCount38 = value;
                break;
            case 39:
                ChallengeMissionCount39 = value;
                break;
            case 40:
                ChallengeMissionCount40 = value;
                break;
            case 41:
                ChallengeMissionCount41 = value;
                break;
            case 42:
                ChallengeMissionCount42 = value;
                break;
            case 43:
                ChallengeMissionCount43 = value;
                break;
            case 44:
                ChallengeMissionCount44 = value;
                break;
            case 45:
                ChallengeMissionCount45 = value;
                break;
            case 46:
                ChallengeMissionCount46 = value;
                break;
            case 47:
                ChallengeMissionCount47 = value;
                break;
            case 48:
                ChallengeMissionCount48 = value;
                break;
        }
    }

    /// <summary>
    /// Returns the whole packed value, both step and reward part, for challenge 1 to 48, with 0 for
    /// anything else. The ChallengeMissionType overloads call this and then split the value with
    /// DivideValue.
    /// </summary>
    public int GetChallengeMissionStep(int index)
    {
        switch (index)
        {
            case 1:
                return ChallengeMissionStep1;
            case 2:
                return ChallengeMissionStep2;
            case 3:
                return ChallengeMissionStep3;
            case 4:
                return ChallengeMissionStep4;
            case 5:
                return ChallengeMissionStep5;
            case 6:
                return ChallengeMissionStep6;
            case 7:
                return ChallengeMissionStep7;
            case 8:
                return ChallengeMissionStep8;
            case 9:
                return ChallengeMissionStep9;
            case 10:
                return ChallengeMissionStep10;
            case 11:
                return ChallengeMissionStep11;
            case 12:
                return ChallengeMissionStep12;
            case 13:
                return ChallengeMissionStep13;
            case 14:
                return ChallengeMissionStep14;
            case 15:
                return ChallengeMissionStep15;
            case 16:
                return ChallengeMissionStep16;
            case 17:
                return ChallengeMissionStep17;
            case 18:
                return ChallengeMissionStep18;
            case 19:
                return ChallengeMissionStep19;
            case 20:
                return ChallengeMissionStep20;
            case 21:
                return ChallengeMissionStep21;
            case 22:
                return ChallengeMissionStep22;
            case 23:
                return ChallengeMissionStep23;
            case 24:
                return ChallengeMissionStep24;
            case 25:
                return ChallengeMissionStep25;
            case 26:
                return ChallengeMissionStep26;
            case 27:
                return ChallengeMissionStep27;
            case 28:
                return ChallengeMissionStep28;
            case 29:
                return ChallengeMissionStep29;
            case 30:
                return ChallengeMissionStep30;
            case 31:
                return ChallengeMissionStep31;
            case 32:
                return ChallengeMissionStep32;
            case 33:
                return ChallengeMissionStep33;
            case 34:
                return ChallengeMissionStep34;
            case 35:
                return ChallengeMissionStep35;
            case 36:
                return ChallengeMissionStep36;
            case 37:
                return ChallengeMissionStep37;
            case 38:
                return ChallengeMissionStep38;
            case 39:
                return ChallengeMissionStep39;
            case 40:
                return ChallengeMissionStep40;
            case 41:
                return ChallengeMissionStep41;
            case 42:
                return ChallengeMissionStep42;
            case 43:
                return ChallengeMissionStep43;
            case 44:
                return ChallengeMissionStep44;
            case 45:
                return ChallengeMissionStep45;
            case 46:
                return ChallengeMissionStep46;
            case 47:
                return ChallengeMissionStep47;
            case 48:
                return ChallengeMissionStep48;
        }
        return 0;
    }

    /// <summary>
    /// Stores the whole packed value for challenge 1 to 48 exactly as given, ignoring any other
    /// number. Callers that want to keep the reward flag go through
    /// SetChallengeMissionStep(ChallengeMissionType, int), which rebuilds the value first.
    /// </summary>
    public void SetChallengeMissionStep(int index, int value)
    {
        switch (index)
        {
            case 1:
                ChallengeMissionStep1 = value;
                break;
            case 2:
                ChallengeMissionStep2 = value;
                break;
            case 3:
                ChallengeMissionStep3 = value;
                break;
            case 4:
                ChallengeMissionStep4 = value;
                break;
            case 5:
                ChallengeMissionStep5 = value;
                break;
            case 6:
                ChallengeMissionStep6 = value;
                break;
            case 7:
                ChallengeMissionStep7 = value;
                break;
            case 8:
                ChallengeMissionStep8 = value;
                break;
            case 9:
                ChallengeMissionStep9 = value;
                break;
            case 10:
                ChallengeMissionStep10 = value;
                break;
            case 11:
                ChallengeMissionStep11 = value;
                break;
            case 12:
                ChallengeMissionStep12 = value;
                break;
            case 13:
                ChallengeMissionStep13 = value;
                break;
            case 14:
                ChallengeMissionStep14 = value;
                break;
            case 15:
                ChallengeMissionStep15 = value;
                break;
            case 16:
                ChallengeMissionStep16 = value;
                break;
            case 17:
                ChallengeMissionStep17 = value;
                break;
            case 18:
                ChallengeMissionStep18 = value;
                break;
            case 19:
                ChallengeMissionStep19 = value;
                break;
            case 20:
                ChallengeMissionStep20 = value;
                break;
            case 21:
                ChallengeMissionStep21 = value;
                break;
            case 22:
                ChallengeMissionStep22 = value;
                break;
            case 23:
                ChallengeMissionStep23 = value;
                break;
            case 24:
                ChallengeMissionStep24 = value;
                break;
            case 25:
                ChallengeMissionStep25 = value;
                break;
            case 26:
                ChallengeMissionStep26 = value;
                break;
            case 27:
                ChallengeMissionStep27 = value;
                break;
            case 28:
                ChallengeMissionStep28 = value;
                break;
            case 29:
                ChallengeMissionStep29 = value;
                break;
            case 30:
                ChallengeMissionStep30 = value;
                break;
            case 31:
                ChallengeMissionStep31 = value;
                break;
            case 32:
                ChallengeMissionStep32 = value;
                break;
            case 33:
                ChallengeMissionStep33 = value;
                break;
            case 34:
                ChallengeMissionStep34 = value;
                break;
            case 35:
                ChallengeMissionStep35 = value;
                break;
            case 36:
                ChallengeMissionStep36 = value;
                break;
            case 37:
                ChallengeMissionStep37 = value;
                break;
            case 38:
                ChallengeMissionStep38 = value;
                break;
            case 39:
                ChallengeMissionStep39 = value;
                break;
            case 40:
                ChallengeMissionStep40 = value;
                break;
            case 41:
                ChallengeMissionStep41 = value;
                break;
            case 42:
                ChallengeMissionStep42 = value;
                break;
            case 43:
                ChallengeMissionStep43 = value;
                break;
            case 44:
                ChallengeMissionStep44 = value;
                break;
            case 45:
                ChallengeMissionStep45 = value;
                break;
            case 46:
                ChallengeMissionStep46 = value;
                break;
            case 47:
                ChallengeMissionStep47 = value;
                break;
            case 48:
                ChallengeMissionStep48 = value;
                break;
        }
    }

	/// <summary>
	/// Kind에 따른 카운트 가져오기
	/// </summary>
	public long GetMissionCount(MissionType type)
	{
		// Two mission types bypass the stored properties. Every other type forwards to the int
		// overload, so the typed and int readers agree for all but these two.
		switch (type)
		{
			case MissionType.일일_미션_완료:
            {
                // The count for 일일_미션_완료 comes from global::Bs.Ask.Achievement.GetMissionCount6,
                // given this record, rather than from MissionCount6 directly. The global:: prefix
                // is needed because, inside namespace T.Ud, a bare Bs would resolve to T.Bs first.
                long count = global::Melvania.Ask.Achievement.GetMissionCount6(this);
                return count;
            }				
			case MissionType.일일_로그인:
				// 일일_로그인 always reports 1, whatever MissionCount7 holds, so any code that reads
				// through this overload, including GetDifferenceMemberNames, never sees a stored
				// login count.
				return 1;
		}

		// The cast to int makes overload resolution choose GetMissionCount(int). Passing type
		// unchanged would select this method again and recurse until the stack overflows.
		return GetMissionCount((int)type);
	}

	/// <summary>
	/// Kind에 따른 카운트 갱신
	/// </summary>
	public void SetMissionCount(MissionType type, long count)
	{
		// Mirrors the typed getter: one type is handed to an outside helper, one is ignored, and
		// the rest forward to the int setter, so MissionCount6 and MissionCount7 are never written
		// directly from here.
		switch (type)
		{
			case MissionType.일일_미션_완료:
				// Writing the 일일_미션_완료 count goes through
				// global::Bs.Ask.Achievement.SetMissionCount6 with this record and the new count,
				// the same helper family the getter uses for reading.
				global::Melvania.Ask.Achievement.SetMissionCount6(this, count);
				break;
			case MissionType.일일_로그인:
				// Writes for 일일_로그인 are dropped by returning early. MissionCount7 therefore
				// changes only through the int setter, Assign or SetChangeDatas.
				return;
			default:
				// The int cast selects SetMissionCount(int, long), which applies the shared case
				// order. An undefined MissionType value falls through that switch without effect.
				SetMissionCount((int)type, count);
				break;
		}
	}

	/// <summary>
	/// No special cases here, unlike the count overload: completion for 일일_로그인 and 일일_미션_완료 reads
	/// MissionComplete7 and MissionComplete6 directly through the int overload.
	/// </summary>
	public bool GetMissionComplete(MissionType type)
	{
		return GetMissionComplete((int)type);
	}

	/// <summary>
	/// Forwards to the int setter, so an undefined MissionType value changes nothing.
	/// </summary>
	public void SetMissionComplete(MissionType type, bool complete)
	{
		SetMissionComplete((int)type, complete);
	}

	/// <summary>
	/// The enum is cast to int and cast back inside the int overload, so the round trip keeps the
	/// same AchievementType and selects its matching property.
	/// </summary>
	public long GetAchievementCount(AchievementType type)
	{
		return GetAchievementCount((int)type);
	}

	/// <summary>
	/// Forwards to the int setter. An AchievementType value that is not one of the twenty-one cases
	/// writes nothing.
	/// </summary>
	public void SetAchievementCount(AchievementType type, long count)
	{
		SetAchievementCount((int)type, count);
	}

	/// <summary>
	/// Reads the step through the int overload, which gives 0 for undefined values.
	/// </summary>
	public int GetAchievementStep(AchievementType type)
	{
		return GetAchievementStep((int)type);
	}

	/// <summary>
	/// Writes the step through the int overload with the same pairing as the counts.
	/// </summary>
	public void SetAchievementStep(AchievementType type, int step)
	{
		SetAchievementStep((int)type, step);
	}

	/// <summary>
	/// Forwards to the int overload through an int cast, returning 0 for an undefined
	/// EventAchievementType.
	/// </summary>
	public long GetEventAchievementCount(EventAchievementType type)
	{
		return GetEventAchievementCount((int)type);
	}

	/// <summary>
	/// Forwards to the int setter, ignoring undefined event achievement types.
	/// </summary>
	public void SetEventAchievementCount(EventAchievementType type, long count)
	{
		SetEventAchievementCount((int)type, count);
	}

	/// <summary>
	/// Reads the event achievement step through the int overload.
	/// </summary>
	public int GetEventAchievementStep(EventAchievementType type)
	{
		return GetEventAchievementStep((int)type);
	}

	/// <summary>
	/// Writes the event achievement step through the int overload.
	/// </summary>
	public void SetEventAchievementStep(EventAchievementType type, int step)
	{
		SetEventAchievementStep((int)type, step);
	}

    /// <summary>
    /// The int overload switches on raw numbers 1 to 48, so this works only when each
    /// ChallengeMissionType's numeric value equals its challenge number. A value outside that range
    /// reads 0.
    /// </summary>
    public int GetChallengeMissionCount(ChallengeMissionType type)
    {
        return GetChallengeMissionCount((int)type);
    }

    /// <summary>
    /// Forwards the count to the raw-number setter. An enum value outside 1 to 48 writes nothing.
    /// </summary>
    public void SetChallengeMissionCount(ChallengeMissionType type, int count)
    {
        SetChallengeMissionCount((int)type, count);
    }

    /// <summary>
    /// Returns only the step part of the packed value and drops the reward part. For example, a
    /// stored 10037 yields 37, and a stored 37 also yields 37.
    /// </summary>
    public int GetChallengeMissionStep(ChallengeMissionType type)
    {
        int value = GetChallengeMissionStep((int)type);

        // The remainder removes the reward part. With the value kept between 0 and 19999, the
        // result is always in 0 to 9999.
        int step = value % DivideValue;
        
        return step;
    }

    /// <summary>
    /// Replaces the step while keeping the reward part. For example, stored 10037 with step 40
    /// gives reward 1 and stores 10040. step must stay between 0 and 9999: with reward 0, a step of
    /// 12000 stores 12000, which later reads as step 2000 with the reward part 1.
    /// </summary>
    public void SetChallengeMissionStep(ChallengeMissionType type, int step)
    {
        int value = GetChallengeMissionStep((int)type);

        // Integer division keeps only the reward part. For example, 10037 / 10000 is 1, and 37 /
        // 10000 is 0.
        int reward = value / DivideValue;
        
        // Rebuilds the packed value from the kept reward part and the new step, then writes it
        // whole through the raw-number setter.
        SetChallengeMissionStep((int)type, reward * DivideValue + step);
    }

    /// <summary>
    /// Reports the reward flag held in the upper part of the packed value. Only a reward part of
    /// exactly 1 counts as true, so 0 or any other multiple reads as false.
    /// </summary>
    public bool GetChallengeMissionReward(ChallengeMissionType type)
    {
        int value = GetChallengeMissionStep((int)type);

        // Compares the quotient with 1. For example, 10037 gives 1, so the result is true, while
        // 37 gives 0, so the result is false.
        bool reward = (value / DivideValue) == 1 ? true : false;
        
        return reward;
    }

    /// <summary>
    /// Sets or clears the reward part while keeping the step. For example, stored 37 with reward
    /// true becomes 10037, and stored 10037 with reward false becomes 37.
    /// </summary>
    public void SetChallengeMissionReward(ChallengeMissionType type, bool reward)
    {
        int value = GetChallengeMissionStep((int)type);

        // The remainder keeps the current step, so changing the flag never disturbs progress.
        int step = value % DivideValue;

        // The bool becomes 1 or 0 before scaling, so after this write the reward part is always 0
        // or 1, whatever it held before.
        SetChallengeMissionStep((int)type, (reward ? 1 : 0) * DivideValue + step);
    }

    /// <summary>
    /// Compares this instance with checkRaw and queues one update event for each daily mission and
    /// achievement whose values differ. Event achievement and challenge mission properties are not
    /// compared here, so their changes queue no event. Reads go through the typed overloads, so
    /// their special cases apply on both sides of each comparison.
    /// </summary>
    public override void GetDifferenceMemberNames(IBsData checkRaw)
    {
        // The base comparison runs first, so anything it does for inherited state happens before
        // the events queued below.
        base.GetDifferenceMemberNames(checkRaw);

        // The as cast gives null for a non-Achievements argument. The first test.GetMissionCount
        // call then throws NullReferenceException after the base call has already run.
        var test = checkRaw as Achievements;

		// The loop covers every integer from the first to the last MissionType inclusive. This
		// relies on their numeric values being contiguous; an integer in a gap reads 0 and false
		// on both sides, so it never raises an event.
		int begin = (int)MissionType.탭_공격_횟수;
		int end = (int)MissionType.일일_로그인 + 1;
		// end is one past the last type, so the loop's test against end still includes 일일_로그인.
		for (int i = begin; i < end; ++i)
		{
			MissionType type = (MissionType) i;
			// The typed getter is used, so for 일일_로그인 both sides read 1 and only its completion
			// flag can differ, while 일일_미션_완료 compares the values returned by GetMissionCount6 for
			// each instance.
			if (GetMissionCount(type) != test.GetMissionCount(type))
			{
				// Takes an UpdateMission event from E.UpdateMission.GetFromPool, built around what
				// Api.Query.Achievement.GetMission returns for this type, and queues it with
				// Api.Events.AddEvent.
				Api.Events.AddEvent(E.UpdateMission.GetFromPool(Api.Query.Achievement.GetMission(type)));
			}
			else if (GetMissionComplete(type) != test.GetMissionComplete(type))
			{
				// Queues the same mission event when only the completion flag differs. Because of
				// the else, a mission whose count and flag both changed still queues exactly one
				// event.
				Api.Events.AddEvent(E.UpdateMission.GetFromPool(Api.Query.Achievement.GetMission(type)));
			}
		}

		// The same inclusive scan runs over AchievementType from its first to its last case,
		// reusing begin and end. Values in a gap read 0 on both sides and raise nothing.
		begin = (int)AchievementType.골드_획득;
		end = (int)AchievementType.서번트_처치 + 1;
		for (int i = begin; i < end; ++i)
		{
			AchievementType type = (AchievementType)i;
			// A count difference queues the achievement event, and the step is not checked
			// afterwards, so each achievement produces at most one event per call.
			if (GetAchievementCount(type) != test.GetAchievementCount(type))
			{
				// Builds the event from Api.Query.Achievement.GetAchievement for this type and
				// queues it through Api.Events.AddEvent, the same path the mission loop uses.
				Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Api.Query.Achievement.GetAchievement(type)));
			}
			else if (GetAchievementStep(type) != test.GetAchievementStep(type))
			{
				// Queues the same achievement event when only the step differs. Each listed type
				// is compared, in enum order.
				Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Api.Query.Achievement.GetAchievement(type)));
			}
		}
    }
}

}
