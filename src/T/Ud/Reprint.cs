/*
 * Holds one player's return-reward record as sixty-three int fields plus a string id, and keeps it
 * in step with another copy of the same record. Assign copies fields from another record, and the
 * sync policy picks which group moves. GetChangeDatas compares against an earlier snapshot and
 * returns only the differing fields as a JObject, and SetChangeDatas applies such a JObject back
 * field by field. The index accessors map slot numbers 1 to 30 onto the numbered season fields,
 * and each property name doubles as its JSON key in both directions.
 */
using System;
using System.Collections.Generic;
using T.Bs ;
using Newtonsoft.Json.Linq ;


namespace T.Ud   {
/// <summary>
/// "복귀 보상"
/// </summary>
public sealed  class Reprint   : IBsData {

    /// <summary>
    /// Passes the Ud_Reprint kind to the base constructor, then sets every field explicitly, so a
    /// fresh record starts with UserId empty and all sixty-three ints at zero. Because
    /// GetChangeDatas diffs against a snapshot, using a freshly built record as the "before" side
    /// makes every nonzero field, and any non-empty UserId, show up as a change.
    /// </summary>
    public Reprint    () : base(IBsData.Kind.Ud_Reprint) {
        // Empty rather than null keeps this field non-null in a new record, so the string
        // comparison and the JSON built in GetChangeDatas start from a real value. A later
        // SetChangeDatas that carries a JSON null for UserId can still put null here.
        UserId      = string.Empty ;
        // Ints already default to zero, so these assignments only make the starting state visible.
        // Any field added to the class should be reset here too, so the constructor stays the
        // complete list of starting values.
        ReprintKey  = 0;
        ReprintMoney  = 0;
        ReprintShopInfo  = 0;
        // The thirty season-info slots start at zero. GetReprintSeasonInfo also returns zero for
        // an index outside 1 to 30, so a zero read cannot tell an unset slot from a bad index.
        ReprintSeasonInfo1  = 0;
        ReprintSeasonInfo2  = 0;
        ReprintSeasonInfo3  = 0;
        ReprintSeasonInfo4  = 0;
        ReprintSeasonInfo5  = 0;
        ReprintSeasonInfo6  = 0;
        ReprintSeasonInfo7  = 0;
        ReprintSeasonInfo8  = 0;
        ReprintSeasonInfo9  = 0;
        ReprintSeasonInfo10  = 0;
        ReprintSeasonInfo11  = 0;
        ReprintSeasonInfo12  = 0;
        ReprintSeasonInfo13  = 0;
        ReprintSeasonInfo14  = 0;
        ReprintSeasonInfo15  = 0;
        ReprintSeasonInfo16  = 0;
        ReprintSeasonInfo17  = 0;
        ReprintSeasonInfo18  = 0;
        ReprintSeasonInfo19  = 0;
        ReprintSeasonInfo20  = 0;
        ReprintSeasonInfo21  = 0;
        ReprintSeasonInfo22  = 0;
        ReprintSeasonInfo23  = 0;
        ReprintSeasonInfo24  = 0;
        ReprintSeasonInfo25  = 0;
        ReprintSeasonInfo26  = 0;
        ReprintSeasonInfo27  = 0;
        ReprintSeasonInfo28  = 0;
        ReprintSeasonInfo29  = 0;
        ReprintSeasonInfo30  = 0;
        // The thirty reward slots pair one to one by number with the info slots. Slot n of each
        // list is reached through index n in the matching Get and Set accessors.
        ReprintSeasonReward1  = 0;
        ReprintSeasonReward2  = 0;
        ReprintSeasonReward3  = 0;
        ReprintSeasonReward4  = 0;
        ReprintSeasonReward5  = 0;
        ReprintSeasonReward6  = 0;
        ReprintSeasonReward7  = 0;
        ReprintSeasonReward8  = 0;
        ReprintSeasonReward9  = 0;
        ReprintSeasonReward10  = 0;
        ReprintSeasonReward11  = 0;
        ReprintSeasonReward12  = 0;
        ReprintSeasonReward13  = 0;
        ReprintSeasonReward14  = 0;
        ReprintSeasonReward15  = 0;
        ReprintSeasonReward16  = 0;
        ReprintSeasonReward17  = 0;
        ReprintSeasonReward18  = 0;
        ReprintSeasonReward19  = 0;
        ReprintSeasonReward20  = 0;
        ReprintSeasonReward21  = 0;
        ReprintSeasonReward22  = 0;
        ReprintSeasonReward23  = 0;
        ReprintSeasonReward24  = 0;
        ReprintSeasonReward25  = 0;
        ReprintSeasonReward26  = 0;
        ReprintSeasonReward27  = 0;
        ReprintSeasonReward28  = 0;
        ReprintSeasonReward29  = 0;
        ReprintSeasonReward30  = 0;
    }

    // 키
    [System.ComponentModel.DataAnnotations.Key]public string UserId { get; set; }// 유저
    /// <summary>
    /// Plain int with no range check anywhere in this class. Assign moves it only under Full or
    /// OnlyServerSync, and SetChangeDatas overwrites it whenever the incoming JSON holds a
    /// ReprintKey key in any letter case.
    /// </summary>
    public int ReprintKey { get;set; }// 클라이언트 판단용 키값
    /// <summary>
    /// Follows the same sync rule as ReprintKey. Nothing here clamps or validates the amount, so
    /// any int that arrives through Assign or SetChangeDatas, negative included, is stored
    /// unchanged.
    /// </summary>
    public int ReprintMoney { get;set; }// 클라이언트 판단용 머니
    /// <summary>
    /// Stored as an int, not a bool, so the meaning of each value lives with the callers. The
    /// change log and the copy logic treat it like every other int field.
    /// </summary>
    public int ReprintShopInfo { get;set; }// 상점 구매 가능여부
    /// <summary>
    /// Slot 1 of the thirty season-info slots; GetReprintSeasonInfo(1) and SetReprintSeasonInfo(1,
    /// v) read and write it. The property name is also its JSON key, so renaming it breaks the diff
    /// and apply steps unless the string literals in GetChangeDatas and SetChangeDatas change with
    /// it.
    /// </summary>
    public int ReprintSeasonInfo1 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo2 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo3 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo4 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo5 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo6 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo7 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo8 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo9 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo10 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo11 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo12 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo13 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo14 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo15 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo16 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo17 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo18 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo19 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo20 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo21 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo22 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo23 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo24 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo25 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo26 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo27 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo28 { get;set; }// 시즌 보상 받았는지
    public int ReprintSeasonInfo29 { get;set; }// 시즌 보상 받았는지
    /// <summary>
    /// Slot 30 is the last one the index accessors reach. Adding a thirty-first slot needs a new
    /// case in both info switch statements and a line in the constructor, Assign, GetChangeDatas
    /// and SetChangeDatas.
    /// </summary>
    public int ReprintSeasonInfo30 { get;set; }// 시즌 보상 받았는지
    /// <summary>
    /// Slot 1 of the reward list, paired by number with ReprintSeasonInfo1;
    /// GetReprintSeasonReward(1) returns it.
    /// </summary>
    public int ReprintSeasonReward1 { get;set; }// 시즌 보상
    public int ReprintSeasonReward2 { get;set; }// 시즌 보상
    public int ReprintSeasonReward3 { get;set; }// 시즌 보상
    public int ReprintSeasonReward4 { get;set; }// 시즌 보상
    public int ReprintSeasonReward5 { get;set; }// 시즌 보상
    public int ReprintSeasonReward6 { get;set; }// 시즌 보상
    public int ReprintSeasonReward7 { get;set; }// 시즌 보상
    public int ReprintSeasonReward8 { get;set; }// 시즌 보상
    public int ReprintSeasonReward9 { get;set; }// 시즌 보상
    public int ReprintSeasonReward10 { get;set; }// 시즌 보상
    public int ReprintSeasonReward11 { get;set; }// 시즌 보상
    public int ReprintSeasonReward12 { get;set; }// 시즌 보상
    public int ReprintSeasonReward13 { get;set; }// 시즌 보상
    public int ReprintSeasonReward14 { get;set; }// 시즌 보상
    public int ReprintSeasonReward15 { get;set; }// 시즌 보상
    public int ReprintSeasonReward16 { get;set; }// 시즌 보상
    public int ReprintSeasonReward17 { get;set; }// 시즌 보상
    public int ReprintSeasonReward18 { get;set; }// 시즌 보상
    public int ReprintSeasonReward19 { get;set; }// 시즌 보상
    public int ReprintSeasonReward20 { get;set; }// 시즌 보상
    public int ReprintSeasonReward21 { get;set; }// 시즌 보상
    public int ReprintSeasonReward22 { get;set; }// 시즌 보상
    public int ReprintSeasonReward23 { get;set; }// 시즌 보상
    public int ReprintSeasonReward24 { get;set; }// 시즌 보상
    public int ReprintSeasonReward25 { get;set; }// 시즌 보상
    public int ReprintSeasonReward26 { get;set; }// 시즌 보상
    public int ReprintSeasonReward27 { get;set; }// 시즌 보상
    public int ReprintSeasonReward28 { get;set; }// 시즌 보상
    public int ReprintSeasonReward29 { get;set; }// 시즌 보상
    /// <summary>
    /// Last reward slot, reached as index 30 in GetReprintSeasonReward and SetReprintSeasonReward.
    /// Index 31 or above falls to the default path, which returns 0 on a read and does nothing on a
    /// write.
    /// </summary>
    public int ReprintSeasonReward30 { get;set; }// 시즌 보상

    //------------- 함수

    public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full) {

        // The base part is always assigned with Full, whatever policy the caller passed; the
        // policy only decides which of the fields below move. This runs before the cast, so the
        // base assignment happens even when rhsRaw is not a Reprint.
        base.Assign(rhsRaw, AssignPolicy.Full);
        // When rhsRaw is some other IBsData type, the as-cast yields null. The first rhs read on
        // the next line then throws NullReferenceException, leaving the base part already assigned
        // and every field of this class unchanged.
        var rhs = rhsRaw as Reprint;

        // UserId is the only field that moves under OnlyClientSync, and under OnlyServerSync it
        // keeps its current value. Example: with OnlyClientSync, this.UserId becomes rhs.UserId
        // while ReprintKey, ReprintMoney and all sixty season slots keep their own values. Any
        // other policy besides Full leaves this field untouched.
        UserId      = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ) ? rhs.UserId :      UserId ;
        // Every int field from here down follows the opposite rule to UserId: it is copied under
        // Full or OnlyServerSync and kept under OnlyClientSync. Example: with this.ReprintKey = 5
        // and rhs.ReprintKey = 9, OnlyServerSync gives 9, OnlyClientSync keeps 5, and Full gives
        // 9.
        ReprintKey  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintKey :  ReprintKey ;
        ReprintMoney  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintMoney :  ReprintMoney ;
        ReprintShopInfo  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintShopInfo :  ReprintShopInfo ;
        // Season-info slots are copied one by one in slot order. Each line reads only rhs and
        // writes only this, so the order does not matter. When rhs and this are the same object,
        // each line writes back the value it read.
        ReprintSeasonInfo1  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo1 :  ReprintSeasonInfo1 ;
        ReprintSeasonInfo2  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo2 :  ReprintSeasonInfo2 ;
        ReprintSeasonInfo3  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo3 :  ReprintSeasonInfo3 ;
        ReprintSeasonInfo4  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo4 :  ReprintSeasonInfo4 ;
        ReprintSeasonInfo5  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo5 :  ReprintSeasonInfo5 ;
        ReprintSeasonInfo6  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo6 :  ReprintSeasonInfo6 ;
        ReprintSeasonInfo7  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo7 :  ReprintSeasonInfo7 ;
        ReprintSeasonInfo8  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo8 :  ReprintSeasonInfo8 ;
        ReprintSeasonInfo9  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo9 :  ReprintSeasonInfo9 ;
        ReprintSeasonInfo10  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo10 :  ReprintSeasonInfo10 ;
        ReprintSeasonInfo11  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo11 :  ReprintSeasonInfo11 ;
        ReprintSeasonInfo12  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo12 :  ReprintSeasonInfo12 ;
        ReprintSeasonInfo13  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo13 :  ReprintSeasonInfo13 ;
        ReprintSeasonInfo14  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo14 :  ReprintSeasonInfo14 ;
        ReprintSeasonInfo15  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo15 :  ReprintSeasonInfo15 ;
        ReprintSeasonInfo16  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo16 :  ReprintSeasonInfo16 ;
        ReprintSeasonInfo17  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo17 :  ReprintSeasonInfo17 ;
        ReprintSeasonInfo18  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo18 :  ReprintSeasonInfo18 ;
        ReprintSeasonInfo19  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo19 :  ReprintSeasonInfo19 ;
        ReprintSeasonInfo20  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo20 :  ReprintSeasonInfo20 ;
        ReprintSeasonInfo21  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo21 :  ReprintSeasonInfo21 ;
        ReprintSeasonInfo22  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo22 :  ReprintSeasonInfo22 ;
        ReprintSeasonInfo23  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo23 :  ReprintSeasonInfo23 ;
        ReprintSeasonInfo24  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo24 :  ReprintSeasonInfo24 ;
        ReprintSeasonInfo25  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo25 :  ReprintSeasonInfo25 ;
        ReprintSeasonInfo26  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo26 :  ReprintSeasonInfo26 ;
        ReprintSeasonInfo27  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo27 :  ReprintSeasonInfo27 ;
        ReprintSeasonInfo28  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo28 :  ReprintSeasonInfo28 ;
        ReprintSeasonInfo29  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo29 :  ReprintSeasonInfo29 ;
        // A policy that does not match leaves each slot at its own value, so under OnlyClientSync
        // all thirty info slots stay as they were before the call.
        ReprintSeasonInfo30  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonInfo30 :  ReprintSeasonInfo30 ;
        // Reward slots use the same Full-or-OnlyServerSync rule as the info slots, so info slot n
        // and reward slot n always move together in one call.
        ReprintSeasonReward1  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward1 :  ReprintSeasonReward1 ;
        ReprintSeasonReward2  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward2 :  ReprintSeasonReward2 ;
        ReprintSeasonReward3  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward3 :  ReprintSeasonReward3 ;
        ReprintSeasonReward4  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward4 :  ReprintSeasonReward4 ;
        ReprintSeasonReward5  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward5 :  ReprintSeasonReward5 ;
        ReprintSeasonReward6  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward6 :  ReprintSeasonReward6 ;
        ReprintSeasonReward7  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward7 :  ReprintSeasonReward7 ;
        ReprintSeasonReward8  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward8 :  ReprintSeasonReward8 ;
        ReprintSeasonReward9  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward9 :  ReprintSeasonReward9 ;
        ReprintSeasonReward10  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward10 :  ReprintSeasonReward10 ;
        ReprintSeasonReward11  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward11 :  ReprintSeasonReward11 ;
        ReprintSeasonReward12  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward12 :  ReprintSeasonReward12 ;
        ReprintSeasonReward13  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward13 :  ReprintSeasonReward13 ;
        ReprintSeasonReward14  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward14 :  ReprintSeasonReward14 ;
        ReprintSeasonReward15  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward15 :  ReprintSeasonReward15 ;
        ReprintSeasonReward16  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward16 :  ReprintSeasonReward16 ;
        ReprintSeasonReward17  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward17 :  ReprintSeasonReward17 ;
        ReprintSeasonReward18  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward18 :  ReprintSeasonReward18 ;
        ReprintSeasonReward19  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward19 :  ReprintSeasonReward19 ;
        ReprintSeasonReward20  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward20 :  ReprintSeasonReward20 ;
        ReprintSeasonReward21  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward21 :  ReprintSeasonReward21 ;
        ReprintSeasonReward22  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward22 :  ReprintSeasonReward22 ;
        ReprintSeasonReward23  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward23 :  ReprintSeasonReward23 ;
        ReprintSeasonReward24  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward24 :  ReprintSeasonReward24 ;
        ReprintSeasonReward25  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward25 :  ReprintSeasonReward25 ;
        ReprintSeasonReward26  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward26 :  ReprintSeasonReward26 ;
        ReprintSeasonReward27  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward27 :  ReprintSeasonReward27 ;
        ReprintSeasonReward28  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward28 :  ReprintSeasonReward28 ;
        ReprintSeasonReward29  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward29 :  ReprintSeasonReward29 ;
        // After this line, under Full, this record matches rhs in every field listed here. A field
        // added to the class but left out of this list would keep its old value under every
        // policy.
        ReprintSeasonReward30  = (policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ) ? rhs.ReprintSeasonReward30 :  ReprintSeasonReward30 ;
    }

    //------------- Change Log
    public override JObject GetChangeDatas(IBsData before) {

        // The direct cast throws InvalidCastException when before is another IBsData type. A null
        // before passes the cast but throws NullReferenceException on the first b read below. The
        // values returned come from this, not from before.
        var b    = (Reprint)(before) ;
        // Serializes the public properties of this record into a new JObject; the checks below
        // then remove each key whose value equals the one in before. What remains carries this
        // record's values only for fields that differ. Example: if before has ReprintSeasonInfo3 =
        // 0 and this has 1, with everything else equal, then among this class's fields only
        // ReprintSeasonInfo3 remains, with value 1.
        var hash = JObject.FromObject(this) ;
        // String == compares by value and is case-sensitive, so a UserId that differs only in
        // letter case counts as a change and stays in the result. Two nulls compare equal, so the
        // key is removed.
        if (UserId      == b.UserId) { hash.Remove("UserId") ; }
        // The key literal must match the property name exactly, because JObject.Remove looks names
        // up by exact match. A misspelled literal leaves the key in place, so that field is
        // reported as changed on every call.
        if (ReprintKey  == b.ReprintKey) { hash.Remove("ReprintKey") ; }
        if (ReprintMoney  == b.ReprintMoney) { hash.Remove("ReprintMoney") ; }
        if (ReprintShopInfo  == b.ReprintShopInfo) { hash.Remove("ReprintShopInfo") ; }
        // Each season slot is checked on its own, so changing one info slot leaves the other
        // twenty-nine out of the result. Each check touches only its own key, so the removals do
        // not depend on order.
        if (ReprintSeasonInfo1  == b.ReprintSeasonInfo1) { hash.Remove("ReprintSeasonInfo1") ; }
        if (ReprintSeasonInfo2  == b.ReprintSeasonInfo2) { hash.Remove("ReprintSeasonInfo2") ; }
        if (ReprintSeasonInfo3  == b.ReprintSeasonInfo3) { hash.Remove("ReprintSeasonInfo3") ; }
        if (ReprintSeasonInfo4  == b.ReprintSeasonInfo4) { hash.Remove("ReprintSeasonInfo4") ; }
        if (ReprintSeasonInfo5  == b.ReprintSeasonInfo5) { hash.Remove("ReprintSeasonInfo5") ; }
        if (ReprintSeasonInfo6  == b.ReprintSeasonInfo6) { hash.Remove("ReprintSeasonInfo6") ; }
        if (ReprintSeasonInfo7  == b.ReprintSeasonInfo7) { hash.Remove("ReprintSeasonInfo7") ; }
        if (ReprintSeasonInfo8  == b.ReprintSeasonInfo8) { hash.Remove("ReprintSeasonInfo8") ; }
        if (ReprintSeasonInfo9  == b.ReprintSeasonInfo9) { hash.Remove("ReprintSeasonInfo9") ; }
        if (ReprintSeasonInfo10  == b.ReprintSeasonInfo10) { hash.Remove("ReprintSeasonInfo10") ; }
        if (ReprintSeasonInfo11  == b.ReprintSeasonInfo11) { hash.Remove("ReprintSeasonInfo11") ; }
        if (ReprintSeasonInfo12  == b.ReprintSeasonInfo12) { hash.Remove("ReprintSeasonInfo12") ; }
        if (ReprintSeasonInfo13  == b.ReprintSeasonInfo13) { hash.Remove("ReprintSeasonInfo13") ; }
        if (ReprintSeasonInfo14  == b.ReprintSeasonInfo14) { hash.Remove("ReprintSeasonInfo14") ; }
        if (ReprintSeasonInfo15  == b.ReprintSeasonInfo15) { hash.Remove("ReprintSeasonInfo15") ; }
        if (ReprintSeasonInfo16  == b.ReprintSeasonInfo16) { hash.Remove("ReprintSeasonInfo16") ; }
        if (ReprintSeasonInfo17  == b.ReprintSeasonInfo17) { hash.Remove("ReprintSeasonInfo17") ; }
        if (ReprintSeasonInfo18  == b.ReprintSeasonInfo18) { hash.Remove("ReprintSeasonInfo18") ; }
        if (ReprintSeasonInfo19  == b.ReprintSeasonInfo19) { hash.Remove("ReprintSeasonInfo19") ; }
        if (ReprintSeasonInfo20  == b.ReprintSeasonInfo20) { hash.Remove("ReprintSeasonInfo20") ; }
        if (ReprintSeasonInfo21  == b.ReprintSeasonInfo21) { hash.Remove("ReprintSeasonInfo21") ; }
        if (ReprintSeasonInfo22  == b.ReprintSeasonInfo22) { hash.Remove("ReprintSeasonInfo22") ; }
        if (ReprintSeasonInfo23  == b.ReprintSeasonInfo23) { hash.Remove("ReprintSeasonInfo23") ; }
        if (ReprintSeasonInfo24  == b.ReprintSeasonInfo24) { hash.Remove("ReprintSeasonInfo24") ; }
        if (ReprintSeasonInfo25  == b.ReprintSeasonInfo25) { hash.Remove("ReprintSeasonInfo25") ; }
        if (ReprintSeasonInfo26  == b.ReprintSeasonInfo26) { hash.Remove("ReprintSeasonInfo26") ; }
        if (ReprintSeasonInfo27  == b.ReprintSeasonInfo27) { hash.Remove("ReprintSeasonInfo27") ; }
        if (ReprintSeasonInfo28  == b.ReprintSeasonInfo28) { hash.Remove("ReprintSeasonInfo28") ; }
        if (ReprintSeasonInfo29  == b.ReprintSeasonInfo29) { hash.Remove("ReprintSeasonInfo29") ; }
        if (ReprintSeasonInfo30  == b.ReprintSeasonInfo30) { hash.Remove("ReprintSeasonInfo30") ; }
        // Reward slots are compared the same way. An info slot and the reward slot with the same
        // number can appear in the result independently, for example when only
        // ReprintSeasonReward4 changed.
        if (ReprintSeasonReward1  == b.ReprintSeasonReward1) { hash.Remove("ReprintSeasonReward1") ; }
        if (ReprintSeasonReward2  == b.ReprintSeasonReward2) { hash.Remove("ReprintSeasonReward2") ; }
        if (ReprintSeasonReward3  == b.ReprintSeasonReward3) { hash.Remove("ReprintSeasonReward3") ; }
        if (ReprintSeasonReward4  == b.ReprintSeasonReward4) { hash.Remove("ReprintSeasonReward4") ; }
        if (ReprintSeasonReward5  == b.ReprintSeasonReward5) { hash.Remove("ReprintSeasonReward5") ; }
        if (ReprintSeasonReward6  == b.ReprintSeasonReward6) { hash.Remove("ReprintSeasonReward6") ; }
        if (ReprintSeasonReward7  == b.ReprintSeasonReward7) { hash.Remove("ReprintSeasonReward7") ; }
        if (ReprintSeasonReward8  == b.ReprintSeasonReward8) { hash.Remove("ReprintSeasonReward8") ; }
        if (ReprintSeasonReward9  == b.ReprintSeasonReward9) { hash.Remove("ReprintSeasonReward9") ; }
        if (ReprintSeasonReward10  == b.ReprintSeasonReward10) { hash.Remove("ReprintSeasonReward10") ; }
        if (ReprintSeasonReward11  == b.ReprintSeasonReward11) { hash.Remove("ReprintSeasonReward11") ; }
        if (ReprintSeasonReward12  == b.ReprintSeasonReward12) { hash.Remove("ReprintSeasonReward12") ; }
        if (ReprintSeasonReward13  == b.ReprintSeasonReward13) { hash.Remove("ReprintSeasonReward13") ; }
        if (ReprintSeasonReward14  == b.ReprintSeasonReward14) { hash.Remove("ReprintSeasonReward14") ; }
        if (ReprintSeasonReward15  == b.ReprintSeasonReward15) { hash.Remove("ReprintSeasonReward15") ; }
        if (ReprintSeasonReward16  == b.ReprintSeasonReward16) { hash.Remove("ReprintSeasonReward16") ; }
        if (ReprintSeasonReward17  == b.ReprintSeasonReward17) { hash.Remove("ReprintSeasonReward17") ; }
        if (ReprintSeasonReward18  == b.ReprintSeasonReward18) { hash.Remove("ReprintSeasonReward18") ; }
        if (ReprintSeasonReward19  == b.ReprintSeasonReward19) { hash.Remove("ReprintSeasonReward19") ; }
        if (ReprintSeasonReward20  == b.ReprintSeasonReward20) { hash.Remove("ReprintSeasonReward20") ; }
        if (ReprintSeasonReward21  == b.ReprintSeasonReward21) { hash.Remove("ReprintSeasonReward21") ; }
        if (ReprintSeasonReward22  == b.ReprintSeasonReward22) { hash.Remove("ReprintSeasonReward22") ; }
        if (ReprintSeasonReward23  == b.ReprintSeasonReward23) { hash.Remove("ReprintSeasonReward23") ; }
        if (ReprintSeasonReward24  == b.ReprintSeasonReward24) { hash.Remove("ReprintSeasonReward24") ; }
        if (ReprintSeasonReward25  == b.ReprintSeasonReward25) { hash.Remove("ReprintSeasonReward25") ; }
        if (ReprintSeasonReward26  == b.ReprintSeasonReward26) { hash.Remove("ReprintSeasonReward26") ; }
        if (ReprintSeasonReward27  == b.ReprintSeasonReward27) { hash.Remove("ReprintSeasonReward27") ; }
        if (ReprintSeasonReward28  == b.ReprintSeasonReward28) { hash.Remove("ReprintSeasonReward28") ; }
        if (ReprintSeasonReward29  == b.ReprintSeasonReward29) { hash.Remove("ReprintSeasonReward29") ; }
        if (ReprintSeasonReward30  == b.ReprintSeasonReward30) { hash.Remove("ReprintSeasonReward30") ; }
        // The returned object is built here from this record, so editing it changes neither this
        // record nor before. When every field matches, none of this class's keys remain in it.
        return hash ;
    }


        
    /// <summary>
    /// Applies a change object such as the one GetChangeDatas returns. Each field is written only
    /// when its key is present, so absent keys leave fields untouched and a partial update changes
    /// only the fields it names.
    /// </summary>
    public override void SetChangeDatas(JObject changeData) {

        // Keys are matched ignoring letter case under the current culture, so "userid" or "USERID"
        // also land here. When the key exists with a JSON null, GetValue returns a token rather
        // than null, so the check passes and the string cast stores a null UserId instead of
        // skipping the field.
        if (changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase) != null) UserId = (string)(changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase)) ;
        // A present key holding something that cannot convert to int, such as a JSON null or an
        // object, makes the cast throw. Fields set on earlier lines keep their new values, so a
        // failure part way leaves the record partly applied.
        if (changeData.GetValue("ReprintKey", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintKey = (int)(changeData.GetValue("ReprintKey", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintMoney", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintMoney = (int)(changeData.GetValue("ReprintMoney", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintShopInfo", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintShopInfo = (int)(changeData.GetValue("ReprintShopInfo", System.StringComparison.CurrentCultureIgnoreCase)) ;
        // Each key is looked up twice, once for the presence test and once to read. Both lookups
        // use the same case-insensitive rule, so the test and the read see the same token.
        if (changeData.GetValue("ReprintSeasonInfo1", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo1 = (int)(changeData.GetValue("ReprintSeasonInfo1", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo2", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo2 = (int)(changeData.GetValue("ReprintSeasonInfo2", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo3", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo3 = (int)(changeData.GetValue("ReprintSeasonInfo3", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo4", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo4 = (int)(changeData.GetValue("ReprintSeasonInfo4", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo5", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo5 = (int)(changeData.GetValue("ReprintSeasonInfo5", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo6", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo6 = (int)(changeData.GetValue("ReprintSeasonInfo6", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo7", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo7 = (int)(changeData.GetValue("ReprintSeasonInfo7", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo8", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo8 = (int)(changeData.GetValue("ReprintSeasonInfo8", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo9", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo9 = (int)(changeData.GetValue("ReprintSeasonInfo9", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo10", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo10 = (int)(changeData.GetValue("ReprintSeasonInfo10", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo11", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo11 = (int)(changeData.GetValue("ReprintSeasonInfo11", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo12", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo12 = (int)(changeData.GetValue("ReprintSeasonInfo12", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo13", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo13 = (int)(changeData.GetValue("ReprintSeasonInfo13", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo14", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo14 = (int)(changeData.GetValue("ReprintSeasonInfo14", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo15", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo15 = (int)(changeData.GetValue("ReprintSeasonInfo15", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo16", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo16 = (int)(changeData.GetValue("ReprintSeasonInfo16", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo17", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo17 = (int)(changeData.GetValue("ReprintSeasonInfo17", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo18", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo18 = (int)(changeData.GetValue("ReprintSeasonInfo18", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo19", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo19 = (int)(changeData.GetValue("ReprintSeasonInfo19", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo20", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo20 = (int)(changeData.GetValue("ReprintSeasonInfo20", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo21", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo21 = (int)(changeData.GetValue("ReprintSeasonInfo21", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo22", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo22 = (int)(changeData.GetValue("ReprintSeasonInfo22", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo23", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo23 = (int)(changeData.GetValue("ReprintSeasonInfo23", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo24", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo24 = (int)(changeData.GetValue("ReprintSeasonInfo24", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo25", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo25 = (int)(changeData.GetValue("ReprintSeasonInfo25", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo26", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo26 = (int)(changeData.GetValue("ReprintSeasonInfo26", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo27", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo27 = (int)(changeData.GetValue("ReprintSeasonInfo27", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo28", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo28 = (int)(changeData.GetValue("ReprintSeasonInfo28", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonInfo29", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo29 = (int)(changeData.GetValue("ReprintSeasonInfo29", System.StringComparison.CurrentCultureIgnoreCase)) ;
        // Example: applying {"reprintseasoninfo30": 1} sets ReprintSeasonInfo30 to 1 and leaves
        // UserId and the other sixty-two ints as they were.
        if (changeData.GetValue("ReprintSeasonInfo30", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonInfo30 = (int)(changeData.GetValue("ReprintSeasonInfo30", System.StringComparison.CurrentCultureIgnoreCase)) ;
        // Reward slots are applied after all info slots. The order matters only when a cast
        // throws, because the lines above the failing one have already taken effect.
        if (changeData.GetValue("ReprintSeasonReward1", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward1 = (int)(changeData.GetValue("ReprintSeasonReward1", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward2", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward2 = (int)(changeData.GetValue("ReprintSeasonReward2", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward3", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward3 = (int)(changeData.GetValue("ReprintSeasonReward3", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward4", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward4 = (int)(changeData.GetValue("ReprintSeasonReward4", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward5", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward5 = (int)(changeData.GetValue("ReprintSeasonReward5", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward6", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward6 = (int)(changeData.GetValue("ReprintSeasonReward6", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward7", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward7 = (int)(changeData.GetValue("ReprintSeasonReward7", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward8", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward8 = (int)(changeData.GetValue("ReprintSeasonReward8", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward9", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward9 = (int)(changeData.GetValue("ReprintSeasonReward9", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward10", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward10 = (int)(changeData.GetValue("ReprintSeasonReward10", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward11", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward11 = (int)(changeData.GetValue("ReprintSeasonReward11", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward12", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward12 = (int)(changeData.GetValue("ReprintSeasonReward12", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward13", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward13 = (int)(changeData.GetValue("ReprintSeasonReward13", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward14", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward14 = (int)(changeData.GetValue("ReprintSeasonReward14", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward15", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward15 = (int)(changeData.GetValue("ReprintSeasonReward15", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward16", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward16 = (int)(changeData.GetValue("ReprintSeasonReward16", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward17", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward17 = (int)(changeData.GetValue("ReprintSeasonReward17", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward18", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward18 = (int)(changeData.GetValue("ReprintSeasonReward18", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward19", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward19 = (int)(changeData.GetValue("ReprintSeasonReward19", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward20", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward20 = (int)(changeData.GetValue("ReprintSeasonReward20", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward21", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward21 = (int)(changeData.GetValue("ReprintSeasonReward21", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward22", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward22 = (int)(changeData.GetValue("ReprintSeasonReward22", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward23", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward23 = (int)(changeData.GetValue("ReprintSeasonReward23", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward24", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward24 = (int)(changeData.GetValue("ReprintSeasonReward24", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward25", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward25 = (int)(changeData.GetValue("ReprintSeasonReward25", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward26", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward26 = (int)(changeData.GetValue("ReprintSeasonReward26", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward27", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward27 = (int)(changeData.GetValue("ReprintSeasonReward27", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward28", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward28 = (int)(changeData.GetValue("ReprintSeasonReward28", System.StringComparison.CurrentCultureIgnoreCase)) ;
        if (changeData.GetValue("ReprintSeasonReward29", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward29 = (int)(changeData.GetValue("ReprintSeasonReward29", System.StringComparison.CurrentCultureIgnoreCase)) ;
        // Keys that match no field here are ignored, so extra data in a change object is dropped
        // without error.
        if (changeData.GetValue("ReprintSeasonReward30", System.StringComparison.CurrentCultureIgnoreCase) != null) ReprintSeasonReward30 = (int)(changeData.GetValue("ReprintSeasonReward30", System.StringComparison.CurrentCultureIgnoreCase)) ;
    }
    /// <summary>
    /// Maps a 1-based slot number to the matching season-info field. Any index outside 1 to 30,
    /// including 0 and negatives, falls through the switch and returns 0, the same value an unset
    /// slot holds. Example: GetReprintSeasonInfo(7) returns ReprintSeasonInfo7, while
    /// GetReprintSeasonInfo(0) and GetReprintSeasonInfo(31) both return 0.
    /// </summary>
    public int GetReprintSeasonInfo(int index) { switch (index) {
                // Index 1 is the first slot, so a loop over slots must run from 1 to 30 inclusive.
                // A loop from 0 to 29 gets 0 on its first pass and never reads slot 30.
                case 1: return ReprintSeasonInfo1;
                case 2: return ReprintSeasonInfo2;
                case 3: return ReprintSeasonInfo3;
                case 4: return ReprintSeasonInfo4;
                case 5: return ReprintSeasonInfo5;
                case 6: return ReprintSeasonInfo6;
                case 7: return ReprintSeasonInfo7;
                case 8: return ReprintSeasonInfo8;
                case 9: return ReprintSeasonInfo9;
                case 10: return ReprintSeasonInfo10;
                case 11: return ReprintSeasonInfo11;
                case 12: return ReprintSeasonInfo12;
                case 13: return ReprintSeasonInfo13;
                case 14: return ReprintSeasonInfo14;
                case 15: return ReprintSeasonInfo15;
                case 16: return ReprintSeasonInfo16;
                case 17: return ReprintSeasonInfo17;
                case 18: return ReprintSeasonInfo18;
                case 19: return ReprintSeasonInfo19;
                case 20: return ReprintSeasonInfo20;
                case 21: return ReprintSeasonInfo21;
                case 22: return ReprintSeasonInfo22;
                case 23: return ReprintSeasonInfo23;
                case 24: return ReprintSeasonInfo24;
                case 25: return ReprintSeasonInfo25;
                case 26: return ReprintSeasonInfo26;
                case 27: return ReprintSeasonInfo27;
                case 28: return ReprintSeasonInfo28;
                case 29: return ReprintSeasonInfo29;
                // Case 30 is the upper bound. A new slot needs a matching case here and in
                // SetReprintSeasonInfo, or reads of it return 0.
                case 30: return ReprintSeasonInfo30;
                } return 0;
                }
            /// <summary>
            /// Writes value into the season-info slot named by a 1-based index. An index outside 1
            /// to 30 matches no case, so the call returns without writing and without an error, and
            /// a caller cannot tell a dropped write from a stored one. The write goes through the
            /// property, so a later GetChangeDatas against an older snapshot reports it.
            /// </summary>
            public void SetReprintSeasonInfo(int index, int value) { switch (index) {
                    // Each case breaks right after its single assignment, so exactly one slot
                    // changes per call. Example: SetReprintSeasonInfo(2, 1) sets
                    // ReprintSeasonInfo2 to 1 and leaves slots 1 and 3 alone.
                    case 1: ReprintSeasonInfo1 = value;  break;
                    case 2: ReprintSeasonInfo2 = value;  break;
                    case 3: ReprintSeasonInfo3 = value;  break;
                    case 4: ReprintSeasonInfo4 = value;  break;
                    case 5: ReprintSeasonInfo5 = value;  break;
                    case 6: ReprintSeasonInfo6 = value;  break;
                    case 7: ReprintSeasonInfo7 = value;  break;
                    case 8: ReprintSeasonInfo8 = value;  break;
                    case 9: ReprintSeasonInfo9 = value;  break;
                    case 10: ReprintSeasonInfo10 = value;  break;
                    case 11: ReprintSeasonInfo11 = value;  break;
                    case 12: ReprintSeasonInfo12 = value;  break;
                    case 13: ReprintSeasonInfo13 = value;  break;
                    case 14: ReprintSeasonInfo14 = value;  break;
                    case 15: ReprintSeasonInfo15 = value;  break;
                    case 16: ReprintSeasonInfo16 = value;  break;
                    case 17: ReprintSeasonInfo17 = value;  break;
                    case 18: ReprintSeasonInfo18 = value;  break;
                    case 19: ReprintSeasonInfo19 = value;  break;
                    case 20: ReprintSeasonInfo20 = value;  break;
                    case 21: ReprintSeasonInfo21 = value;  break;
                    case 22: ReprintSeasonInfo22 = value;  break;
                    case 23: ReprintSeasonInfo23 = value;  break;
                    case 24: ReprintSeasonInfo24 = value;  break;
                    case 25: ReprintSeasonInfo25 = value;  break;
                    case 26: ReprintSeasonInfo26 = value;  break;
                    case 27: ReprintSeasonInfo27 = value;  break;
                    case 28: ReprintSeasonInfo28 = value;  break;
                    case 29: ReprintSeasonInfo29 = value;  break;
                    // Index 30 is the last handled value; SetReprintSeasonInfo(31, 1) writes
                    // nothing.
                    case 30: ReprintSeasonInfo30 = value;  break;
                }
            }
    /// <summary>
    /// Reward counterpart of GetReprintSeasonInfo, with the same 1-to-30 range and the same 0 for
    /// any other index. GetReprintSeasonInfo(n) and GetReprintSeasonReward(n) read the pair stored
    /// under slot n. Example: GetReprintSeasonReward(12) returns ReprintSeasonReward12.
    /// </summary>
    public int GetReprintSeasonReward(int index) { switch (index) {
                // Slot numbers match the field suffixes exactly, so index n maps to the field
                // ending in n with no offset.
                case 1: return ReprintSeasonReward1;
                case 2: return ReprintSeasonReward2;
                case 3: return ReprintSeasonReward3;
                case 4: return ReprintSeasonReward4;
                case 5: return ReprintSeasonReward5;
                case 6: return ReprintSeasonReward6;
                case 7: return ReprintSeasonReward7;
                case 8: return ReprintSeasonReward8;
                case 9: return ReprintSeasonReward9;
                case 10: return ReprintSeasonReward10;
                case 11: return ReprintSeasonReward11;
                case 12: return ReprintSeasonReward12;
                case 13: return ReprintSeasonReward13;
                case 14: return ReprintSeasonReward14;
                case 15: return ReprintSeasonReward15;
                case 16: return ReprintSeasonReward16;
                case 17: return ReprintSeasonReward17;
                case 18: return ReprintSeasonReward18;
                case 19: return ReprintSeasonReward19;
                case 20: return ReprintSeasonReward20;
                case 21: return ReprintSeasonReward21;
                case 22: return ReprintSeasonReward22;
                case 23: return ReprintSeasonReward23;
                case 24: return ReprintSeasonReward24;
                case 25: return ReprintSeasonReward25;
                case 26: return ReprintSeasonReward26;
                case 27: return ReprintSeasonReward27;
                case 28: return ReprintSeasonReward28;
                case 29: return ReprintSeasonReward29;
                // Past 30 the switch ends and the method returns 0 below, which cannot be told
                // apart from a stored zero reward.
                case 30: return ReprintSeasonReward30;
                } return 0;
                }
            /// <summary>
            /// Reward counterpart of SetReprintSeasonInfo: 1-based, one slot per call, and any
            /// index outside 1 to 30 is ignored without error. Setting a reward slot does not touch
            /// the info slot with the same number, so callers that keep the two in step must write
            /// both.
            /// </summary>
            public void SetReprintSeasonReward(int index, int value) { switch (index) {
                    // Example: SetReprintSeasonReward(1, 250) sets ReprintSeasonReward1 to 250,
                    // and a following GetReprintSeasonReward(1) returns 250.
                    case 1: ReprintSeasonReward1 = value;  break;
                    case 2: ReprintSeasonReward2 = value;  break;
                    case 3: ReprintSeasonReward3 = value;  break;
                    case 4: ReprintSeasonReward4 = value;  break;
                    case 5: ReprintSeasonReward5 = value;  break;
                    case 6: ReprintSeasonReward6 = value;  break;
                    case 7: ReprintSeasonReward7 = value;  break;
                    case 8: ReprintSeasonReward8 = value;  break;
                    case 9: ReprintSeasonReward9 = value;  break;
                    case 10: ReprintSeasonReward10 = value;  break;
                    case 11: ReprintSeasonReward11 = value;  break;
                    case 12: ReprintSeasonReward12 = value;  break;
                    case 13: ReprintSeasonReward13 = value;  break;
                    case 14: ReprintSeasonReward14 = value;  break;
                    case 15: ReprintSeasonReward15 = value;  break;
                    case 16: ReprintSeasonReward16 = value;  break;
                    case 17: ReprintSeasonReward17 = value;  break;
                    case 18: ReprintSeasonReward18 = value;  break;
                    case 19: ReprintSeasonReward19 = value;  break;
                    case 20: ReprintSeasonReward20 = value;  break;
                    case 21: ReprintSeasonReward21 = value;  break;
                    case 22: ReprintSeasonReward22 = value;  break;
                    case 23: ReprintSeasonReward23 = value;  break;
                    case 24: ReprintSeasonReward24 = value;  break;
                    case 25: ReprintSeasonReward25 = value;  break;
                    case 26: ReprintSeasonReward26 = value;  break;
                    case 27: ReprintSeasonReward27 = value;  break;
                    case 28: ReprintSeasonReward28 = value;  break;
                    case 29: ReprintSeasonReward29 = value;  break;
                    // Last handled index. Assign, the change log and SetChangeDatas all name
                    // ReprintSeasonReward30 directly, so a value written through index 30 takes
                    // part in them like any other reward slot.
                    case 30: ReprintSeasonReward30 = value;  break;
                }
            }
}

   }
