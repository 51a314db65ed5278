/*
 * Holds a record keyed by UserId with Gold (a long), GoldStorageLevel, Ruby, Venus, Fruit,
 * CurrentInventorySize, fifty numbered Inventory slots and twenty numbered OwnStoreItem slots, and
 * moves that state between instances and JSON. Assign copies every value from another instance.
 * GetChangeDatas serializes this instance and strips each property that equals a previous
 * snapshot, leaving a partial JObject. SetChangeDatas writes back only the keys present in such an
 * object, so a diff taken from a before/after pair can be replayed onto an instance that holds the
 * before state. GetInventory/SetInventory and GetOwnStoreItem/SetOwnStoreItem map zero-based
 * indexes onto the numbered properties, and GetDifferenceMemberNames uses that indexing to compare
 * two instances and add update events. The counters and CurrentInventorySize sit in
 * ObscuredLong/ObscuredInt fields behind plain long/int properties, while UserId and the slots are
 * ordinary auto-properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CodeStage.AntiCheat.ObscuredTypes;
using Newtonsoft.Json.Linq;
using C = C.Storage;

namespace T.Ud
{
    /// <summary>
    /// 저금
    /// </summary>
    public sealed class Storage : IBsData
    {
        /// <summary>
        /// 게임 저금
        /// </summary>
        ObscuredLong _Gold;
        /// <summary>
        /// 구슬 창고 등급
        /// </summary>
        ObscuredInt _GoldStorageLevel;
        /// <summary>
        /// Module 증표1
        /// </summary>
        ObscuredInt _Ruby;
        /// <summary>
        /// Module 증표2
        /// </summary>
        ObscuredInt _Venus;
        /// <summary>
        /// 현재 인벤토리 사이즈
        /// </summary>
        ObscuredInt _CurrentInventorySize;

        /// <summary>
        /// Module Fruit
        /// </summary>
        ObscuredInt _Fruit;


        /// <summary>
        /// Builds the starting state: the base constructor receives Kind.Ud_Storage, then every
        /// property gets a default value. These defaults matter beyond construction. GetChangeDatas
        /// and GetDifferenceMemberNames compare against whatever instance they are handed, so if a
        /// freshly built Storage serves as the earlier snapshot, every non-default value counts as
        /// changed.
        /// </summary>
        public Storage() : base(Kind.Ud_Storage)
        {
            // UserId is the [Key] property and starts non-null. Of the methods here, only
            // SetChangeDatas can later set it from JSON, and a JSON null under that key would make
            // it null again.
            UserId = string.Empty;
            Gold = 0;
            // GoldStorageLevel starts at 1 while Gold, Ruby, Venus and Fruit start at 0, so 1 is
            // the lowest level a new record holds. Nothing in this class stops later assignments
            // from going lower.
            GoldStorageLevel = 1;
            Ruby = 0;
            Venus = 0;
            // CurrentInventorySize starts at 30 although fifty Inventory slot properties exist.
            // GetInventory and SetInventory never consult it, so indexes 30 to 49 stay readable
            // and writable here whatever the size says.
            CurrentInventorySize = 30;
            // Fruit starts at 0. GetChangeDatas and SetChangeDatas carry it, but
            // GetDifferenceMemberNames does not compare it, so a change to Fruit alone adds no
            // event from that method.
            Fruit = 0;

            // Every Inventory slot starts at C.gNotHasEquipment.Id(), the same value GetInventory
            // returns for an index outside 0..49. A caller therefore cannot tell an unfilled slot
            // from an out-of-range read by the returned value alone. Keep this default and that
            // fallback identical if either one changes.
            Inventory1 = C.gNotHasEquipment.Id();
            Inventory2 = C.gNotHasEquipment.Id();
            Inventory3 = C.gNotHasEquipment.Id();
            Inventory4 = C.gNotHasEquipment.Id();
            Inventory5 = C.gNotHasEquipment.Id();
            Inventory6 = C.gNotHasEquipment.Id();
            Inventory7 = C.gNotHasEquipment.Id();
            Inventory8 = C.gNotHasEquipment.Id();
            Inventory9 = C.gNotHasEquipment.Id();
            Inventory10 = C.gNotHasEquipment.Id();
            Inventory11 = C.gNotHasEquipment.Id();
            Inventory12 = C.gNotHasEquipment.Id();
            Inventory13 = C.gNotHasEquipment.Id();
            Inventory14 = C.gNotHasEquipment.Id();
            Inventory15 = C.gNotHasEquipment.Id();
            Inventory16 = C.gNotHasEquipment.Id();
            Inventory17 = C.gNotHasEquipment.Id();
            Inventory18 = C.gNotHasEquipment.Id();
            Inventory19 = C.gNotHasEquipment.Id();
            Inventory20 = C.gNotHasEquipment.Id();
            Inventory21 = C.gNotHasEquipment.Id();
            Inventory22 = C.gNotHasEquipment.Id();
            Inventory23 = C.gNotHasEquipment.Id();
            Inventory24 = C.gNotHasEquipment.Id();
            Inventory25 = C.gNotHasEquipment.Id();
            Inventory26 = C.gNotHasEquipment.Id();
            Inventory27 = C.gNotHasEquipment.Id();
            Inventory28 = C.gNotHasEquipment.Id();
            Inventory29 = C.gNotHasEquipment.Id();
            Inventory30 = C.gNotHasEquipment.Id();
            Inventory31 = C.gNotHasEquipment.Id();
            Inventory32 = C.gNotHasEquipment.Id();
            Inventory33 = C.gNotHasEquipment.Id();
            Inventory34 = C.gNotHasEquipment.Id();
            Inventory35 = C.gNotHasEquipment.Id();
            Inventory36 = C.gNotHasEquipment.Id();
            Inventory37 = C.gNotHasEquipment.Id();
            Inventory38 = C.gNotHasEquipment.Id();
            Inventory39 = C.gNotHasEquipment.Id();
            Inventory40 = C.gNotHasEquipment.Id();
            Inventory41 = C.gNotHasEquipment.Id();
            Inventory42 = C.gNotHasEquipment.Id();
            Inventory43 = C.gNotHasEquipment.Id();
            Inventory44 = C.gNotHasEquipment.Id();
            Inventory45 = C.gNotHasEquipment.Id();
            Inventory46 = C.gNotHasEquipment.Id();
            Inventory47 = C.gNotHasEquipment.Id();
            Inventory48 = C.gNotHasEquipment.Id();
            Inventory49 = C.gNotHasEquipment.Id();
            Inventory50 = C.gNotHasEquipment.Id();

            // Every OwnStoreItem slot starts at 0, matching GetOwnStoreItem's fallback for indexes
            // outside 0..19. Comparing a new instance with another whose slots are all 0 therefore
            // adds no ChangeRubyItemStack event in GetDifferenceMemberNames.
            OwnStoreItem1 = 0;
            OwnStoreItem2 = 0;
            OwnStoreItem3 = 0;
            OwnStoreItem4 = 0;
            OwnStoreItem5 = 0;
            OwnStoreItem6 = 0;
            OwnStoreItem7 = 0;
            OwnStoreItem8 = 0;
            OwnStoreItem9 = 0;
            OwnStoreItem10 = 0;
            OwnStoreItem11 = 0;
            OwnStoreItem12 = 0;
            OwnStoreItem13 = 0;
            OwnStoreItem14 = 0;
            OwnStoreItem15 = 0;
            OwnStoreItem16 = 0;
            OwnStoreItem17 = 0;
            OwnStoreItem18 = 0;
            OwnStoreItem19 = 0;
            OwnStoreItem20 = 0;
        }

        /// <summary>
        /// [Key] from System.ComponentModel.DataAnnotations marks UserId as the identifying
        /// property. It is a plain, unobscured string. GetChangeDatas drops it from the diff when
        /// both instances hold equal strings, so a diff between two snapshots of the same record
        /// carries no UserId.
        /// </summary>
        [Key] public string UserId { get; set; }
        /// <summary>
        /// Gold reads and writes its ObscuredLong backing field through the CodeStage.AntiCheat
        /// implicit conversions, so the stored form differs from the plain value while callers see
        /// an ordinary long. JObject.FromObject in GetChangeDatas serializes public properties and
        /// not these private fields, which is why the JSON keys are the property names. Gold is the
        /// only long here, and SetChangeDatas matches it with a (long) cast where the others use
        /// (int).
        /// </summary>
        public long Gold { get { return _Gold; } set { _Gold = value; } }
        /// <summary>
        /// GoldStorageLevel, Ruby, Venus, CurrentInventorySize and Fruit follow the same pattern
        /// over ObscuredInt fields. Every read converts back to int, so comparisons in
        /// GetChangeDatas and GetDifferenceMemberNames work on plain values and never on the
        /// encoded form.
        /// </summary>
        public int GoldStorageLevel { get { return _GoldStorageLevel; } set { _GoldStorageLevel = value; } }
        public int Ruby { get { return _Ruby; } set { _Ruby = value; } }
        public int Venus { get { return _Venus; } set { _Venus = value; } }
        public int CurrentInventorySize { get { return _CurrentInventorySize; } set { _CurrentInventorySize = value; } }
        public int Fruit { get { return _Fruit; } set { _Fruit = value; } }
        /// <summary>
        /// The fifty Inventory slots are plain auto-properties numbered 1 to 50. GetInventory and
        /// SetInventory address them with zero-based indexes 0 to 49, so Inventory1 is index 0 and
        /// Inventory50 is index 49. Adding or removing a slot means changing the constructor,
        /// Assign, GetChangeDatas, SetChangeDatas, GetInventory and SetInventory together, because
        /// each of them lists the slots by name.
        /// </summary>
        public int Inventory1 { get; set; }
        public int Inventory2 { get; set; }
        public int Inventory3 { get; set; }
        public int Inventory4 { get; set; }
        public int Inventory5 { get; set; }
        public int Inventory6 { get; set; }
        public int Inventory7 { get; set; }
        public int Inventory8 { get; set; }
        public int Inventory9 { get; set; }
        public int Inventory10 { get; set; }
        public int Inventory11 { get; set; }
        public int Inventory12 { get; set; }
        public int Inventory13 { get; set; }
        public int Inventory14 { get; set; }
        public int Inventory15 { get; set; }
        public int Inventory16 { get; set; }
        public int Inventory17 { get; set; }
        public int Inventory18 { get; set; }
        public int Inventory19 { get; set; }
        public int Inventory20 { get; set; }
        public int Inventory21 { get; set; }
        public int Inventory22 { get; set; }
        public int Inventory23 { get; set; }
        public int Inventory24 { get; set; }
        public int Inventory25 { get; set; }
        public int Inventory26 { get; set; }
        public int Inventory27 { get; set; }
        public int Inventory28 { get; set; }
        public int Inventory29 { get; set; }
        public int Inventory30 { get; set; }
        public int Inventory31 { get; set; }
        public int Inventory32 { get; set; }
        public int Inventory33 { get; set; }
        public int Inventory34 { get; set; }
        public int Inventory35 { get; set; }
        public int Inventory36 { get; set; }
        public int Inventory37 { get; set; }
        public int Inventory38 { get; set; }
        public int Inventory39 { get; set; }
        public int Inventory40 { get; set; }
        public int Inventory41 { get; set; }
        public int Inventory42 { get; set; }
        public int Inventory43 { get; set; }
        public int Inventory44 { get; set; }
        public int Inventory45 { get; set; }
        public int Inventory46 { get; set; }
        public int Inventory47 { get; set; }
        public int Inventory48 { get; set; }
        public int Inventory49 { get; set; }
        public int Inventory50 { get; set; }
        /// <summary>
        /// The twenty OwnStoreItem slots use the same one-based naming, with zero-based access
        /// through GetOwnStoreItem and SetOwnStoreItem, so OwnStoreItem1 is index 0. The loop in
        /// GetDifferenceMemberNames runs over exactly 20 indexes, so its bound must change with the
        /// slot count as well.
        /// </summary>
        public int OwnStoreItem1 { get; set; }
        public int OwnStoreItem2 { get; set; }
        public int OwnStoreItem3 { get; set; }
        public int OwnStoreItem4 { get; set; }
        public int OwnStoreItem5 { get; set; }
        public int OwnStoreItem6 { get; set; }
        public int OwnStoreItem7 { get; set; }
        public int OwnStoreItem8 { get; set; }
        public int OwnStoreItem9 { get; set; }
        public int OwnStoreItem10 { get; set; }
        public int OwnStoreItem11 { get; set; }
        public int OwnStoreItem12 { get; set; }
        public int OwnStoreItem13 { get; set; }
        public int OwnStoreItem14 { get; set; }
        public int OwnStoreItem15 { get; set; }
        public int OwnStoreItem16 { get; set; }
        public int OwnStoreItem17 { get; set; }
        public int OwnStoreItem18 { get; set; }
        public int OwnStoreItem19 { get; set; }
        public int OwnStoreItem20 { get; set; }

        /// <summary>
        /// 데이타 할당
        /// </summary>
        /// <param name="rhsRaw"></param>
        public override void Assign(IBsData rhsRaw)
        {
            // base.Assign runs first, so the base part is copied before any Storage value. rhsRaw
            // must be a Storage. For any other type the 'as' cast gives null, and reading
            // rhs.UserId then throws NullReferenceException after base.Assign has already run,
            // leaving this instance partly overwritten.
            base.Assign(rhsRaw);
            var rhs = rhsRaw as Storage;
            // Each value travels through the properties, so the ObscuredInt/ObscuredLong fields
            // are rebuilt from plain values. Every member is an int, a long or an immutable
            // string, so after the copy a change to one instance never shows up in the other.
            UserId = rhs.UserId;
            Gold = rhs.Gold;
            GoldStorageLevel = rhs.GoldStorageLevel;
            Ruby = rhs.Ruby;
            Venus = rhs.Venus;
            CurrentInventorySize = rhs.CurrentInventorySize;
            Fruit = rhs.Fruit;
            // Inventory slots are copied one by one in declaration order. A slot left out of this
            // list would silently keep its old value after Assign, with no error to point at it.
            Inventory1 = rhs.Inventory1;
            Inventory2 = rhs.Inventory2;
            Inventory3 = rhs.Inventory3;
            Inventory4 = rhs.Inventory4;
            Inventory5 = rhs.Inventory5;
            Inventory6 = rhs.Inventory6;
            Inventory7 = rhs.Inventory7;
            Inventory8 = rhs.Inventory8;
            Inventory9 = rhs.Inventory9;
            Inventory10 = rhs.Inventory10;
            Inventory11 = rhs.Inventory11;
            Inventory12 = rhs.Inventory12;
            Inventory13 = rhs.Inventory13;
            Inventory14 = rhs.Inventory14;
            Inventory15 = rhs.Inventory15;
            Inventory16 = rhs.Inventory16;
            Inventory17 = rhs.Inventory17;
            Inventory18 = rhs.Inventory18;
            Inventory19 = rhs.Inventory19;
            Inventory20 = rhs.Inventory20;
            Inventory21 = rhs.Inventory21;
            Inventory22 = rhs.Inventory22;
            Inventory23 = rhs.Inventory23;
            Inventory24 = rhs.Inventory24;
            Inventory25 = rhs.Inventory25;
            Inventory26 = rhs.Inventory26;
            Inventory27 = rhs.Inventory27;
            Inventory28 = rhs.Inventory28;
            Inventory29 = rhs.Inventory29;
            Inventory30 = rhs.Inventory30;
            Inventory31 = rhs.Inventory31;
            Inventory32 = rhs.Inventory32;
            Inventory33 = rhs.Inventory33;
            Inventory34 = rhs.Inventory34;
            Inventory35 = rhs.Inventory35;
            Inventory36 = rhs.Inventory36;
            Inventory37 = rhs.Inventory37;
            Inventory38 = rhs.Inventory38;
            Inventory39 = rhs.Inventory39;
            Inventory40 = rhs.Inventory40;
            Inventory41 = rhs.Inventory41;
            Inventory42 = rhs.Inventory42;
            Inventory43 = rhs.Inventory43;
            Inventory44 = rhs.Inventory44;
            Inventory45 = rhs.Inventory45;
            Inventory46 = rhs.Inventory46;
            Inventory47 = rhs.Inventory47;
            Inventory48 = rhs.Inventory48;
            Inventory49 = rhs.Inventory49;
            Inventory50 = rhs.Inventory50;
            // OwnStoreItem slots are copied the same way. Once Assign returns,
            // GetDifferenceMemberNames against the source instance finds no differences in any
            // compared property.
            OwnStoreItem1 = rhs.OwnStoreItem1;
            OwnStoreItem2 = rhs.OwnStoreItem2;
            OwnStoreItem3 = rhs.OwnStoreItem3;
            OwnStoreItem4 = rhs.OwnStoreItem4;
            OwnStoreItem5 = rhs.OwnStoreItem5;
            OwnStoreItem6 = rhs.OwnStoreItem6;
            OwnStoreItem7 = rhs.OwnStoreItem7;
            OwnStoreItem8 = rhs.OwnStoreItem8;
            OwnStoreItem9 = rhs.OwnStoreItem9;
            OwnStoreItem10 = rhs.OwnStoreItem10;
            OwnStoreItem11 = rhs.OwnStoreItem11;
            OwnStoreItem12 = rhs.OwnStoreItem12;
            OwnStoreItem13 = rhs.OwnStoreItem13;
            OwnStoreItem14 = rhs.OwnStoreItem14;
            OwnStoreItem15 = rhs.OwnStoreItem15;
            OwnStoreItem16 = rhs.OwnStoreItem16;
            OwnStoreItem17 = rhs.OwnStoreItem17;
            OwnStoreItem18 = rhs.OwnStoreItem18;
            OwnStoreItem19 = rhs.OwnStoreItem19;
            OwnStoreItem20 = rhs.OwnStoreItem20;
        }
        /// <summary>
        /// 변경 기록 구하기
        /// </summary>
        /// <param name="before"></param>
        /// <returns></returns>
        public override JObject GetChangeDatas(IBsData before)
        {
            // before must be a Storage. The direct cast throws InvalidCastException for any other
            // type, and if before is null, the first comparison throws NullReferenceException.
            T.Ud.Storage tBefore = (T.Ud.Storage)before;
            // The diff starts as a full snapshot of this instance's public properties. Each
            // property whose value equals the one in before is then removed, so what remains holds
            // only the new values of changed properties. For example, with Gold at 100 in before
            // and 150 here and everything else equal, Gold with 150 is the only compared key left.
            // Any serialized property that is not compared below stays in the result whether or
            // not it changed.
            var ret = JObject.FromObject(this);
            // string == compares content ordinally, so values differing only in letter case count
            // as different and UserId stays in the diff.
            if (UserId == tBefore.UserId)
            {
                // Remove takes the exact JSON key, so each string here must match the name
                // JObject.FromObject produced for its property. If a property is renamed without
                // updating its string, Remove finds nothing and that key stays in every diff.
                ret.Remove("UserId");
            }
            // Gold is compared as a long through its property, not through the obscured field, so
            // two instances holding the same amount count as equal however their backing fields
            // happen to be encoded.
            if (Gold == tBefore.Gold)
            {
                ret.Remove("Gold");
            }
            if (GoldStorageLevel == tBefore.GoldStorageLevel)
            {
                ret.Remove("GoldStorageLevel");
            }
            if (Ruby == tBefore.Ruby)
            {
                ret.Remove("Ruby");
            }
            if (Venus == tBefore.Venus)
            {
                ret.Remove("Venus");
            }
            // CurrentInventorySize and Fruit are diffed like the counters above, even though
            // GetDifferenceMemberNames ignores both. Their changes travel through this JSON path
            // but raise no storage event there.
            if (CurrentInventorySize == tBefore.CurrentInventorySize)
            {
                ret.Remove("CurrentInventorySize");
            }
            if (Fruit == tBefore.Fruit)
            {
                ret.Remove("Fruit");
            }
            // Each Inventory slot is compared by its int value. Moving an id from Inventory1 to
            // Inventory2 changes both values, so both keys stay in the diff and SetChangeDatas
            // later rewrites both slots.
            if (Inventory1 == tBefore.Inventory1)
            {
                ret.Remove("Inventory1");
            }
            if (Inventory2 == tBefore.Inventory2)
            {
                ret.Remove("Inventory2");
            }
            if (Inventory3 == tBefore.Inventory3)
            {
                ret.Remove("Inventory3");
            }
            if (Inventory4 == tBefore.Inventory4)
            {
                ret.Remove("Inventory4");
            }
            if (Inventory5 == tBefore.Inventory5)
            {
                ret.Remove("Inventory5");
            }
            if (Inventory6 == tBefore.Inventory6)
            {
                ret.Remove("Inventory6");
            }
            if (Inventory7 == tBefore.Inventory7)
            {
                ret.Remove("Inventory7");
            }
            if (Inventory8 == tBefore.Inventory8)
            {
                ret.Remove("Inventory8");
            }
            if (Inventory9 == tBefore.Inventory9)
            {
                ret.Remove("Inventory9");
            }
            if (Inventory10 == tBefore.Inventory10)
            {
                ret.Remove("Inventory10");
            }
            if (Inventory11 == tBefore.Inventory11)
            {
                ret.Remove("Inventory11");
            }
            if (Inventory12 == tBefore.Inventory12)
            {
                ret.Remove("Inventory12");
            }
            if (Inventory13 == tBefore.Inventory13)
            {
                ret.Remove("Inventory13");
            }
            if (Inventory14 == tBefore.Inventory14)
            {
                ret.Remove("Inventory14");
            }
            if (Inventory15 == tBefore.Inventory15)
            {
                ret.Remove("Inventory15");
            }
            if (Inventory16 == tBefore.Inventory16)
            {
                ret.Remove("Inventory16");
            }
            if (Inventory17 == tBefore.Inventory17)
            {
                ret.Remove("Inventory17");
            }
            if (Inventory18 == tBefore.Inventory18)
            {
                ret.Remove("Inventory18");
            }
            if (Inventory19 == tBefore.Inventory19)
            {
                ret.Remove("Inventory19");
            }
            if (Inventory20 == tBefore.Inventory20)
            {
                ret.Remove("Inventory20");
            }
            if (Inventory21 == tBefore.Inventory21)
            {
                ret.Remove("Inventory21");
            }
            if (Inventory22 == tBefore.Inventory22)
            {
                ret.Remove("Inventory22");
            }
            if (Inventory23 == tBefore.Inventory23)
            {
                ret.Remove("Inventory23");
            }
            if (Inventory24 == tBefore.Inventory24)
            {
                ret.Remove("Inventory24");
            }
            if (Inventory25 == tBefore.Inventory25)
            {
                ret.Remove("Inventory25");
            }
            if (Inventory26 == tBefore.Inventory26)
            {
                ret.Remove("Inventory26");
            }
            if (Inventory27 == tBefore.Inventory27)
            {
                ret.Remove("Inventory27");
            }
            if (Inventory28 == tBefore.Inventory28)
            {
                ret.Remove("Inventory28");
            }
            if (Inventory29 == tBefore.Inventory29)
            {
                ret.Remove("Inventory29");
            }
            if (Inventory30 == tBefore.Inventory30)
            {
                ret.Remove("Inventory30");
            }
            if (Inventory31 == tBefore.Inventory31)
            {
                ret.Remove("Inventory31");
            }
            if (Inventory32 == tBefore.Inventory32)
            {
                ret.Remove("Inventory32");
            }
            if (Inventory33 == tBefore.Inventory33)
            {
                ret.Remove("Inventory33");
            }
            if (Inventory34 == tBefore.Inventory34)
            {
                ret.Remove("Inventory34");
            }
            if (Inventory35 == tBefore.Inventory35)
            {
                ret.Remove("Inventory35");
            }
            if (Inventory36 == tBefore.Inventory36)
            {
                ret.Remove("Inventory36");
            }
            if (Inventory37 == tBefore.Inventory37)
            {
                ret.Remove("Inventory37");
            }
            if (Inventory38 == tBefore.Inventory38)
            {
                ret.Remove("Inventory38");
            }
            if (Inventory39 == tBefore.Inventory39)
            {
                ret.Remove("Inventory39");
            }
            if (Inventory40 == tBefore.Inventory40)
            {
                ret.Remove("Inventory40");
            }
            if (Inventory41 == tBefore.Inventory41)
            {
                ret.Remove("Inventory41");
            }
            if (Inventory42 == tBefore.Inventory42)
            {
                ret.Remove("Inventory42");
            }
            if (Inventory43 == tBefore.Inventory43)
            {
                ret.Remove("Inventory43");
            }
            if (Inventory44 == tBefore.Inventory44)
            {
                ret.Remove("Inventory44");
            }
            if (Inventory45 == tBefore.Inventory45)
            {
                ret.Remove("Inventory45");
            }
            if (Inventory46 == tBefore.Inventory46)
            {
                ret.Remove("Inventory46");
            }
            if (Inventory47 == tBefore.Inventory47)
            {
                ret.Remove("Inventory47");
            }
            if (Inventory48 == tBefore.Inventory48)
            {
                ret.Remove("Inventory48");
            }
            if (Inventory49 == tBefore.Inventory49)
            {
                ret.Remove("Inventory49");
            }
            if (Inventory50 == tBefore.Inventory50)
            {
                ret.Remove("Inventory50");
            }
            // OwnStoreItem slots are compared the same way. If only OwnStoreItem3 went from 2 to
            // 5, OwnStoreItem3 with 5 is the only one of these twenty keys left in the result.
            if (OwnStoreItem1 == tBefore.OwnStoreItem1)
            {
                ret.Remove("OwnStoreItem1");
            }
            if (OwnStoreItem2 == tBefore.OwnStoreItem2)
            {
                ret.Remove("OwnStoreItem2");
            }
            if (OwnStoreItem3 == tBefore.OwnStoreItem3)
            {
                ret.Remove("OwnStoreItem3");
            }
            if (OwnStoreItem4 == tBefore.OwnStoreItem4)
            {
                ret.Remove("OwnStoreItem4");
            }
            if (OwnStoreItem5 == tBefore.OwnStoreItem5)
            {
                ret.Remove("OwnStoreItem5");
            }
            if (OwnStoreItem6 == tBefore.OwnStoreItem6)
            {
                ret.Remove("OwnStoreItem6");
            }
            if (OwnStoreItem7 == tBefore.OwnStoreItem7)
            {
                ret.Remove("OwnStoreItem7");
            }
            if (OwnStoreItem8 == tBefore.OwnStoreItem8)
            {
                ret.Remove("OwnStoreItem8");
            }
            if (OwnStoreItem9 == tBefore.OwnStoreItem9)
            {
                ret.Remove("OwnStoreItem9");
            }
            if (OwnStoreItem10 == tBefore.OwnStoreItem10)
            {
                ret.Remove("OwnStoreItem10");
            }
            if (OwnStoreItem11 == tBefore.OwnStoreItem11)
            {
                ret.Remove("OwnStoreItem11");
            }
            if (OwnStoreItem12 == tBefore.OwnStoreItem12)
            {
                ret.Remove("OwnStoreItem12");
            }
            if (OwnStoreItem13 == tBefore.OwnStoreItem13)
            {
                ret.Remove("OwnStoreItem13");
            }
            if (OwnStoreItem14 == tBefore.OwnStoreItem14)
            {
                ret.Remove("OwnStoreItem14");
            }
            if (OwnStoreItem15 == tBefore.OwnStoreItem15)
            {
                ret.Remove("OwnStoreItem15");
            }
            if (OwnStoreItem16 == tBefore.OwnStoreItem16)
            {
                ret.Remove("OwnStoreItem16");
            }
            if (OwnStoreItem17 == tBefore.OwnStoreItem17)
            {
                ret.Remove("OwnStoreItem17");
            }
            if (OwnStoreItem18 == tBefore.OwnStoreItem18)
            {
                ret.Remove("OwnStoreItem18");
            }
            if (OwnStoreItem19 == tBefore.OwnStoreItem19)
            {
                ret.Remove("OwnStoreItem19");
            }
            if (OwnStoreItem20 == tBefore.OwnStoreItem20)
            {
                ret.Remove("OwnStoreItem20");
            }
            // Feeding the returned JObject to SetChangeDatas on an instance that holds the before
            // state reproduces this instance's values for every compared property. Each key
            // removed here held a value that instance already has, and each kept key carries the
            // new value.
            return ret;
        }
        /// <summary>
        /// 변경 기록 적용
        /// </summary>
        /// <param name="changeData"></param>
        public override void SetChangeDatas(JObject changeData)
        {
            // Only keys present in changeData are applied; absent keys leave their property
            // untouched, which lets the partial JObject from GetChangeDatas update just the
            // changed values. Lookups ignore case under the current culture, so "gold" also
            // matches Gold. Each key is looked up twice, once for the presence test and once to
            // read it. A key present with a JSON null passes the test, because GetValue returns a
            // JValue of type Null rather than C# null.
            if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The (string) cast turns a JSON null into a C# null, so a changeData holding
                // "UserId": null clears the key property instead of skipping it.
                UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Gold", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The (long) cast here and the (int) casts below use Json.NET's explicit
                // conversions. They accept numbers and numeric strings, but throw for a JSON null
                // or a non-numeric value, and an (int) cast of a number beyond the int range
                // throws OverflowException. Properties set earlier in this method keep their new
                // values when a later cast throws, because nothing is rolled back.
                Gold = (long)changeData.GetValue("Gold", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("GoldStorageLevel", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // No range is enforced on the incoming value. A GoldStorageLevel below the
                // constructor's starting level of 1 is stored exactly as given.
                GoldStorageLevel = (int)changeData.GetValue("GoldStorageLevel", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Ruby", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Ruby = (int)changeData.GetValue("Ruby", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Venus", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Venus = (int)changeData.GetValue("Venus", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("CurrentInventorySize", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // CurrentInventorySize is stored as received, without adjusting or checking any
                // Inventory slot. A smaller size leaves the higher slots holding whatever they
                // held before.
                CurrentInventorySize = (int)changeData.GetValue("CurrentInventorySize", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Fruit", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Fruit = (int)changeData.GetValue("Fruit", StringComparison.CurrentCultureIgnoreCase);
            }
            // Inventory slots are applied by name in the same way. A diff holding only Inventory7
            // and Inventory12 changes those two slots and leaves the other 48 as they were.
            if (changeData.GetValue("Inventory1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory1 = (int)changeData.GetValue("Inventory1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory2 = (int)changeData.GetValue("Inventory2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory3", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory3 = (int)changeData.GetValue("Inventory3", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory4", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory4 = (int)changeData.GetValue("Inventory4", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory5", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory5 = (int)changeData.GetValue("Inventory5", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory6", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory6 = (int)changeData.GetValue("Inventory6", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory7", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory7 = (int)changeData.GetValue("Inventory7", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory8", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory8 = (int)changeData.GetValue("Inventory8", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory9", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory9 = (int)changeData.GetValue("Inventory9", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory10", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory10 = (int)changeData.GetValue("Inventory10", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory11", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory11 = (int)changeData.GetValue("Inventory11", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory12", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory12 = (int)changeData.GetValue("Inventory12", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory13", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory13 = (int)changeData.GetValue("Inventory13", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory14", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory14 = (int)changeData.GetValue("Inventory14", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory15", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory15 = (int)changeData.GetValue("Inventory15", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory16", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory16 = (int)changeData.GetValue("Inventory16", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory17", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory17 = (int)changeData.GetValue("Inventory17", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory18", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory18 = (int)changeData.GetValue("Inventory18", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory19", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory19 = (int)changeData.GetValue("Inventory19", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory20", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory20 = (int)changeData.GetValue("Inventory20", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory21", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory21 = (int)changeData.GetValue("Inventory21", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory22", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory22 = (int)changeData.GetValue("Inventory22", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory23", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory23 = (int)changeData.GetValue("Inventory23", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory24", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory24 = (int)changeData.GetValue("Inventory24", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory25", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory25 = (int)changeData.GetValue("Inventory25", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory26", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory26 = (int)changeData.GetValue("Inventory26", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory27", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory27 = (int)changeData.GetValue("Inventory27", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory28", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory28 = (int)changeData.GetValue("Inventory28", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory29", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory29 = (int)changeData.GetValue("Inventory29", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory30", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory30 = (int)changeData.GetValue("Inventory30", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory31", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory31 = (int)changeData.GetValue("Inventory31", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory32", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory32 = (int)changeData.GetValue("Inventory32", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory33", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory33 = (int)changeData.GetValue("Inventory33", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory34", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory34 = (int)changeData.GetValue("Inventory34", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory35", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory35 = (int)changeData.GetValue("Inventory35", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory36", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory36 = (int)changeData.GetValue("Inventory36", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory37", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory37 = (int)changeData.GetValue("Inventory37", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory38", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory38 = (int)changeData.GetValue("Inventory38", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory39", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory39 = (int)changeData.GetValue("Inventory39", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory40", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory40 = (int)changeData.GetValue("Inventory40", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory41", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory41 = (int)changeData.GetValue("Inventory41", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory42", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory42 = (int)changeData.GetValue("Inventory42", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory43", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory43 = (int)changeData.GetValue("Inventory43", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory44", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory44 = (int)changeData.GetValue("Inventory44", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory45", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory45 = (int)changeData.GetValue("Inventory45", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory46", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory46 = (int)changeData.GetValue("Inventory46", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory47", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory47 = (int)changeData.GetValue("Inventory47", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory48", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory48 = (int)changeData.GetValue("Inventory48", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory49", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory49 = (int)changeData.GetValue("Inventory49", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Inventory50", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Inventory50 = (int)changeData.GetValue("Inventory50", StringComparison.CurrentCultureIgnoreCase);
            }
            // OwnStoreItem keys follow the same rule. Setting values here adds no events; in this
            // class, events come only from GetDifferenceMemberNames comparing two instances.
            if (changeData.GetValue("OwnStoreItem1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem1 = (int)changeData.GetValue("OwnStoreItem1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem2 = (int)changeData.GetValue("OwnStoreItem2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem3", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem3 = (int)changeData.GetValue("OwnStoreItem3", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem4", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem4 = (int)changeData.GetValue("OwnStoreItem4", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem5", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem5 = (int)changeData.GetValue("OwnStoreItem5", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem6", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem6 = (int)changeData.GetValue("OwnStoreItem6", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem7", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem7 = (int)changeData.GetValue("OwnStoreItem7", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem8", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem8 = (int)changeData.GetValue("OwnStoreItem8", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem9", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem9 = (int)changeData.GetValue("OwnStoreItem9", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem10", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem10 = (int)changeData.GetValue("OwnStoreItem10", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem11", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem11 = (int)changeData.GetValue("OwnStoreItem11", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem12", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem12 = (int)changeData.GetValue("OwnStoreItem12", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem13", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem13 = (int)changeData.GetValue("OwnStoreItem13", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem14", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem14 = (int)changeData.GetValue("OwnStoreItem14", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem15", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem15 = (int)changeData.GetValue("OwnStoreItem15", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem16", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem16 = (int)changeData.GetValue("OwnStoreItem16", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem17", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem17 = (int)changeData.GetValue("OwnStoreItem17", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem18", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem18 = (int)changeData.GetValue("OwnStoreItem18", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem19", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem19 = (int)changeData.GetValue("OwnStoreItem19", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("OwnStoreItem20", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                OwnStoreItem20 = (int)changeData.GetValue("OwnStoreItem20", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Maps a zero-based index onto the numbered slot properties: index 0 reads Inventory1 and
        /// index 49 reads Inventory50, so GetInventory(9) returns Inventory10. A switch is needed
        /// because the slots are separate named properties, not an array.
        /// </summary>
        public int GetInventory(int index)
        {
            switch (index)
            {
                case 0:
                    return Inventory1;
                case 1:
                    return Inventory2;
                case 2:
                    return Inventory3;
                case 3:
                    return Inventory4;
                case 4:
                    return Inventory5;
                case 5:
                    return Inventory6;
                case 6:
                    return Inventory7;
                case 7:
                    return Inventory8;
                case 8:
                    return Inventory9;
                case 9:
                    return Inventory10;
                case 10:
                    return Inventory11;
                case 11:
                    return Inventory12;
                case 12:
                    return Inventory13;
                case 13:
                    return Inventory14;
                case 14:
                    return Inventory15;
                case 15:
                    return Inventory16;
                case 16:
                    return Inventory17;
                case 17:
                    return Inventory18;
                case 18:
                    return Inventory19;
                case 19:
                    return Inventory20;
                case 20:
                    return Inventory21;
                case 21:
                    return Inventory22;
                case 22:
                    return Inventory23;
                case 23:
                    return Inventory24;
                case 24:
                    return Inventory25;
                case 25:
                    return Inventory26;
                case 26:
                    return Inventory27;
                case 27:
                    return Inventory28;
                case 28:
                    return Inventory29;
                case 29:
                    return Inventory30;
                case 30:
                    return Inventory31;
                case 31:
                    return Inventory32;
                case 32:
                    return Inventory33;
                case 33:
                    return Inventory34;
                case 34:
                    return Inventory35;
                case 35:
                    return Inventory36;
                case 36:
                    return Inventory37;
                case 37:
                    return Inventory38;
                case 38:
                    return Inventory39;
                case 39:
                    return Inventory40;
                case 40:
                    return Inventory41;
                case 41:
                    return Inventory42;
                case 42:
                    return Inventory43;
                case 43:
                    return Inventory44;
                case 44:
                    return Inventory45;
                case 45:
                    return Inventory46;
                case 46:
                    return Inventory47;
                case 47:
                    return Inventory48;
                case 48:
                    return Inventory49;
                case 49:
                    return Inventory50;
            }
            // Any index outside 0..49, negatives included, falls through to
            // C.gNotHasEquipment.Id(), the constructor's empty-slot value, instead of throwing.
            // GetInventory(50) therefore reads like an empty slot rather than an error.
            return C.gNotHasEquipment.Id();
        }
        /// <summary>
        /// Inverse of GetInventory: SetInventory(9, v) writes v into Inventory10. The write is not
        /// limited by CurrentInventorySize, and value is stored without any check.
        /// </summary>
        public void SetInventory(int index, int value)
        {
            // An index outside 0..49 matches no case, so the call returns without writing or
            // reporting anything. After SetInventory(50, v), GetInventory(50) still returns the
            // empty-slot value, not v.
            switch (index)
            {
                case 0:
                    Inventory1 = value; break;
                case 1:
                    Inventory2 = value; break;
                case 2:
                    Inventory3 = value; break;
                case 3:
                    Inventory4 = value; break;
                case 4:
                    Inventory5 = value; break;
                case 5:
                    Inventory6 = value; break;
                case 6:
                    Inventory7 = value; break;
                case 7:
                    Inventory8 = value; break;
                case 8:
                    Inventory9 = value; break;
                case 9:
                    Inventory10 = value; break;
                case 10:
                    Inventory11 = value; break;
                case 11:
                    Inventory12 = value; break;
                case 12:
                    Inventory13 = value; break;
                case 13:
                    Inventory14 = value; break;
                case 14:
                    Inventory15 = value; break;
                case 15:
                    Inventory16 = value; break;
                case 16:
                    Inventory17 = value; break;
                case 17:
                    Inventory18 = value; break;
                case 18:
                    Inventory19 = value; break;
                case 19:
                    Inventory20 = value; break;
                case 20:
                    Inventory21 = value; break;
                case 21:
                    Inventory22 = value; break;
                case 22:
                    Inventory23 = value; break;
                case 23:
                    Inventory24 = value; break;
                case 24:
                    Inventory25 = value; break;
                case 25:
                    Inventory26 = value; break;
                case 26:
                    Inventory27 = value; break;
                case 27:
                    Inventory28 = value; break;
                case 28:
                    Inventory29 = value; break;
                case 29:
                    Inventory30 = value; break;
                case 30:
                    Inventory31 = value; break;
                case 31:
                    Inventory32 = value; break;
                case 32:
                    Inventory33 = value; break;
                case 33:
                    Inventory34 = value; break;
                case 34:
                    Inventory35 = value; break;
                case 35:
                    Inventory36 = value; break;
                case 36:
                    Inventory37 = value; break;
                case 37:
                    Inventory38 = value; break;
                case 38:
                    Inventory39 = value; break;
                case 39:
                    Inventory40 = value; break;
                case 40:
                    Inventory41 = value; break;
                case 41:
                    Inventory42 = value; break;
                case 42:
                    Inventory43 = value; break;
                case 43:
                    Inventory44 = value; break;
                case 44:
                    Inventory45 = value; break;
                case 45:
                    Inventory46 = value; break;
                case 46:
                    Inventory47 = value; break;
                case 47:
                    Inventory48 = value; break;
                case 48:
                    Inventory49 = value; break;
                case 49:
                    Inventory50 = value; break;
            }
        }

        /// <summary>
        /// Zero-based read access to the twenty OwnStoreItem properties: index 0 reads
        /// OwnStoreItem1 and index 19 reads OwnStoreItem20. GetDifferenceMemberNames calls this on
        /// both instances to compare slots in a loop.
        /// </summary>
        public int GetOwnStoreItem(int index)
        {
            switch (index)
            {
                case 0:
                    return OwnStoreItem1;
                case 1:
                    return OwnStoreItem2;
                case 2:
                    return OwnStoreItem3;
                case 3:
                    return OwnStoreItem4;
                case 4:
                    return OwnStoreItem5;
                case 5:
                    return OwnStoreItem6;
                case 6:
                    return OwnStoreItem7;
                case 7:
                    return OwnStoreItem8;
                case 8:
                    return OwnStoreItem9;
                case 9:
                    return OwnStoreItem10;
                case 10:
                    return OwnStoreItem11;
                case 11:
                    return OwnStoreItem12;
                case 12:
                    return OwnStoreItem13;
                case 13:
                    return OwnStoreItem14;
                case 14:
                    return OwnStoreItem15;
                case 15:
                    return OwnStoreItem16;
                case 16:
                    return OwnStoreItem17;
                case 17:
                    return OwnStoreItem18;
                case 18:
                    return OwnStoreItem19;
                case 19:
                    return OwnStoreItem20;
            }

            // Indexes outside 0..19 return 0, the value the constructor gives every slot, so an
            // out-of-range read looks exactly like an empty slot.
            return 0;
        }
        /// <summary>
        /// Inverse of GetOwnStoreItem: SetOwnStoreItem(4, 3) sets OwnStoreItem5 to 3. A write to
        /// any index outside 0..19 is ignored without error.
        /// </summary>
        public void SetOwnStoreItem(int index, int value)
        {
            switch (index)
            {
                case 0:
                    OwnStoreItem1 = value; break;
                case 1:
                    OwnStoreItem2 = value; break;
                case 2:
                    OwnStoreItem3 = value; break;
                case 3:
                    OwnStoreItem4 = value; break;
                case 4:
                    OwnStoreItem5 = value; break;
                case 5:
                    OwnStoreItem6 = value; break;
                case 6:
                    OwnStoreItem7 = value; break;
                case 7:
                    OwnStoreItem8 = value; break;
                case 8:
                    OwnStoreItem9 = value; break;
                case 9:
                    OwnStoreItem10 = value; break;
                case 10:
                    OwnStoreItem11 = value; break;
                case 11:
                    OwnStoreItem12 = value; break;
                case 12:
                    OwnStoreItem13 = value; break;
                case 13:
                    OwnStoreItem14 = value; break;
                case 14:
                    OwnStoreItem15 = value; break;
                case 15:
                    OwnStoreItem16 = value; break;
                case 16:
                    OwnStoreItem17 = value; break;
                case 17:
                    OwnStoreItem18 = value; break;
                case 18:
                    OwnStoreItem19 = value; break;
                case 19:
                    OwnStoreItem20 = value; break;
            }
        }

        /// <summary>
        /// 이벤트 처리
        /// </summary>
        /// <param name="checkRaw"></param>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            // base.GetDifferenceMemberNames runs first, then this instance's Storage values are
            // compared with checkRaw. checkRaw must be a Storage, because the 'as' cast gives null
            // for other types and the first comparison would then throw. The method returns
            // nothing; its only effect is the events it adds through Api.Events.AddEvent.
            base.GetDifferenceMemberNames(checkRaw);
            var check = checkRaw as Storage;
            // Gold, GoldStorageLevel, Ruby and Venus each add at most one event of their own
            // UpdateStorageKind when the two values differ. Several changed values add several
            // events, in this order. UserId, CurrentInventorySize, Fruit and the Inventory slots
            // are not compared, so changing only those adds no event here.
            if (Gold != check.Gold)
            {
                // Every event here passes 0, 0 and StoreItemType.None, so the event carries the
                // kind of change but no amounts or item details.
                Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeGold, 0, 0, T.Storage.StoreItemType.None));
            }
            // The level is compared as a plain int. A change from 1 to 2 adds one
            // ChangeGoldStorageLevel event, independent of whether Gold also changed.
            if (GoldStorageLevel != check.GoldStorageLevel)
            {
                Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeGoldStorageLevel, 0, 0, T.Storage.StoreItemType.None));
            }
            // Ruby and Venus are checked separately, so a change to both adds a ChangeRuby event
            // followed by a ChangeVenus event.
            if (Ruby != check.Ruby)
            {
                Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeRuby, 0, 0, T.Storage.StoreItemType.None));
            }
            if (Venus != check.Venus)
            {
                Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeVenus, 0, 0, T.Storage.StoreItemType.None));
            }
            // The bound 20 equals the number of OwnStoreItem slots. Indexes past 19 return 0 on
            // both sides and never differ, so a larger bound adds no events, while a smaller one
            // misses changes in the last slots.
            for (int i = 0; i < 20; ++i)
            {
                // Both sides are read through GetOwnStoreItem, so slot i here is OwnStoreItem(i+1)
                // on each instance.
                if (GetOwnStoreItem(i) != check.GetOwnStoreItem(i))
                {
                    // All twenty slots share the event kind ChangeRubyItemStack, and no slot index
                    // appears in its arguments, so one event stands for any number of changed
                    // slots.
                    Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeRubyItemStack, 0, 0, T.Storage.StoreItemType.None));
                    // break stops at the first differing slot. If slots 3 and 7 both differ, the
                    // loop ends at i = 3 and adds exactly one ChangeRubyItemStack event.
                    break;
                }
            }
        }
    }
}
