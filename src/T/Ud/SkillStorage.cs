/*
 * Keeps one user's party lineup, equipped skill-stone slots and storage slots as flat numbered
 * properties, and moves their values between copies in three ways. Assign overwrites this instance
 * from another one, and the policy picks which group of fields is copied. GetChangeDatas
 * serializes the instance to a JObject and strips every listed field that still equals an earlier
 * snapshot, which leaves a delta. SetChangeDatas reads such a delta back and writes only the keys
 * it finds. The delta's key names are the property names, and SetChangeDatas looks up those same
 * names, so a delta built by one instance can be applied to another. The indexed getters and
 * setters map a zero-based index onto the numbered properties so callers can loop over slots
 * instead of naming each one.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using T.Bs;

namespace T.Ud
{
    /// <summary>
    /// 스킬 에셋.
    /// </summary>
	public sealed class SkillStorage : IBsData
	{
		/// <summary>
		/// Gives every field a definite starting value, so a fresh instance serializes without
		/// nulls and compares field by field in GetChangeDatas. Kind.Ud_SkillStorage is passed to
		/// the base constructor and tags the instance with its kind. A new slot property must be
		/// initialised here and also added to Assign, GetChangeDatas, SetChangeDatas and the
		/// matching indexed getter and setter. The class has no loop or array behind these methods,
		/// so a slot missing from any one of them is skipped silently in that method.
		/// </summary>
		public SkillStorage() : base(Kind.Ud_SkillStorage)
		{
            // UserId starts as an empty string, not null, so the string comparison in
            // GetChangeDatas and the string cast in SetChangeDatas always work with a real string
            // on a new instance.
            UserId = string.Empty;
            // Each party slot starts as Guardian.GuardianType.선택안함. GetPartyMember returns the
            // same value for an index outside 0 to 4, so a caller cannot tell an unset slot from
            // an out-of-range index by the value alone.
            PartyMember1 = Guardian.GuardianType.선택안함;
            PartyMember2 = Guardian.GuardianType.선택안함;
            PartyMember3 = Guardian.GuardianType.선택안함;
            PartyMember4 = Guardian.GuardianType.선택안함;
            PartyMember5 = Guardian.GuardianType.선택안함;
            // Each equipped slot starts with the value of C.Storage.gNotHasEquipment.Id().
            // GetEquipSkillStone and GetInventory return the same expression for an out-of-range
            // index, so an untouched slot and a bad index read back alike.
            EquipSkillStone1 = C.Storage.gNotHasEquipment.Id();
            EquipSkillStone2 = C.Storage.gNotHasEquipment.Id();
            EquipSkillStone3 = C.Storage.gNotHasEquipment.Id();
            EquipSkillStone4 = C.Storage.gNotHasEquipment.Id();
            EquipSkillStone5 = C.Storage.gNotHasEquipment.Id();
            // All hundred storage slots start with the same value as the equipped slots. A fresh
            // instance compared with another fresh instance in GetChangeDatas therefore leaves
            // none of these keys in the result.
            Inventory1 = C.Storage.gNotHasEquipment.Id();
            Inventory2 = C.Storage.gNotHasEquipment.Id();
            Inventory3 = C.Storage.gNotHasEquipment.Id();
            Inventory4 = C.Storage.gNotHasEquipment.Id();
            Inventory5 = C.Storage.gNotHasEquipment.Id();
            Inventory6 = C.Storage.gNotHasEquipment.Id();
            Inventory7 = C.Storage.gNotHasEquipment.Id();
            Inventory8 = C.Storage.gNotHasEquipment.Id();
            Inventory9 = C.Storage.gNotHasEquipment.Id();
            Inventory10 = C.Storage.gNotHasEquipment.Id();
            Inventory11 = C.Storage.gNotHasEquipment.Id();
            Inventory12 = C.Storage.gNotHasEquipment.Id();
            Inventory13 = C.Storage.gNotHasEquipment.Id();
            Inventory14 = C.Storage.gNotHasEquipment.Id();
            Inventory15 = C.Storage.gNotHasEquipment.Id();
            Inventory16 = C.Storage.gNotHasEquipment.Id();
            Inventory17 = C.Storage.gNotHasEquipment.Id();
            Inventory18 = C.Storage.gNotHasEquipment.Id();
            Inventory19 = C.Storage.gNotHasEquipment.Id();
            Inventory20 = C.Storage.gNotHasEquipment.Id();
            Inventory21 = C.Storage.gNotHasEquipment.Id();
            Inventory22 = C.Storage.gNotHasEquipment.Id();
            Inventory23 = C.Storage.gNotHasEquipment.Id();
            Inventory24 = C.Storage.gNotHasEquipment.Id();
            Inventory25 = C.Storage.gNotHasEquipment.Id();
            Inventory26 = C.Storage.gNotHasEquipment.Id();
            Inventory27 = C.Storage.gNotHasEquipment.Id();
            Inventory28 = C.Storage.gNotHasEquipment.Id();
            Inventory29 = C.Storage.gNotHasEquipment.Id();
            Inventory30 = C.Storage.gNotHasEquipment.Id();
            Inventory31 = C.Storage.gNotHasEquipment.Id();
            Inventory32 = C.Storage.gNotHasEquipment.Id();
            Inventory33 = C.Storage.gNotHasEquipment.Id();
            Inventory34 = C.Storage.gNotHasEquipment.Id();
            Inventory35 = C.Storage.gNotHasEquipment.Id();
            Inventory36 = C.Storage.gNotHasEquipment.Id();
            Inventory37 = C.Storage.gNotHasEquipment.Id();
            Inventory38 = C.Storage.gNotHasEquipment.Id();
            Inventory39 = C.Storage.gNotHasEquipment.Id();
            Inventory40 = C.Storage.gNotHasEquipment.Id();
            Inventory41 = C.Storage.gNotHasEquipment.Id();
            Inventory42 = C.Storage.gNotHasEquipment.Id();
            Inventory43 = C.Storage.gNotHasEquipment.Id();
            Inventory44 = C.Storage.gNotHasEquipment.Id();
            Inventory45 = C.Storage.gNotHasEquipment.Id();
            Inventory46 = C.Storage.gNotHasEquipment.Id();
            Inventory47 = C.Storage.gNotHasEquipment.Id();
            Inventory48 = C.Storage.gNotHasEquipment.Id();
            Inventory49 = C.Storage.gNotHasEquipment.Id();
            Inventory50 = C.Storage.gNotHasEquipment.Id();
            Inventory51 = C.Storage.gNotHasEquipment.Id();
            Inventory52 = C.Storage.gNotHasEquipment.Id();
            Inventory53 = C.Storage.gNotHasEquipment.Id();
            Inventory54 = C.Storage.gNotHasEquipment.Id();
            Inventory55 = C.Storage.gNotHasEquipment.Id();
            Inventory56 = C.Storage.gNotHasEquipment.Id();
            Inventory57 = C.Storage.gNotHasEquipment.Id();
            Inventory58 = C.Storage.gNotHasEquipment.Id();
            Inventory59 = C.Storage.gNotHasEquipment.Id();
            Inventory60 = C.Storage.gNotHasEquipment.Id();
            Inventory61 = C.Storage.gNotHasEquipment.Id();
            Inventory62 = C.Storage.gNotHasEquipment.Id();
            Inventory63 = C.Storage.gNotHasEquipment.Id();
            Inventory64 = C.Storage.gNotHasEquipment.Id();
            Inventory65 = C.Storage.gNotHasEquipment.Id();
            Inventory66 = C.Storage.gNotHasEquipment.Id();
            Inventory67 = C.Storage.gNotHasEquipment.Id();
            Inventory68 = C.Storage.gNotHasEquipment.Id();
            Inventory69 = C.Storage.gNotHasEquipment.Id();
            Inventory70 = C.Storage.gNotHasEquipment.Id();
            Inventory71 = C.Storage.gNotHasEquipment.Id();
            Inventory72 = C.Storage.gNotHasEquipment.Id();
            Inventory73 = C.Storage.gNotHasEquipment.Id();
            Inventory74 = C.Storage.gNotHasEquipment.Id();
            Inventory75 = C.Storage.gNotHasEquipment.Id();
            Inventory76 = C.Storage.gNotHasEquipment.Id();
            Inventory77 = C.Storage.gNotHasEquipment.Id();
            Inventory78 = C.Storage.gNotHasEquipment.Id();
            Inventory79 = C.Storage.gNotHasEquipment.Id();
            Inventory80 = C.Storage.gNotHasEquipment.Id();
            Inventory81 = C.Storage.gNotHasEquipment.Id();
            Inventory82 = C.Storage.gNotHasEquipment.Id();
            Inventory83 = C.Storage.gNotHasEquipment.Id();
            Inventory84 = C.Storage.gNotHasEquipment.Id();
            Inventory85 = C.Storage.gNotHasEquipment.Id();
            Inventory86 = C.Storage.gNotHasEquipment.Id();
            Inventory87 = C.Storage.gNotHasEquipment.Id();
            Inventory88 = C.Storage.gNotHasEquipment.Id();
            Inventory89 = C.Storage.gNotHasEquipment.Id();
            Inventory90 = C.Storage.gNotHasEquipment.Id();
            Inventory91 = C.Storage.gNotHasEquipment.Id();
            Inventory92 = C.Storage.gNotHasEquipment.Id();
            Inventory93 = C.Storage.gNotHasEquipment.Id();
            Inventory94 = C.Storage.gNotHasEquipment.Id();
            Inventory95 = C.Storage.gNotHasEquipment.Id();
            Inventory96 = C.Storage.gNotHasEquipment.Id();
            Inventory97 = C.Storage.gNotHasEquipment.Id();
            Inventory98 = C.Storage.gNotHasEquipment.Id();
            Inventory99 = C.Storage.gNotHasEquipment.Id();
            // This is the last of the 110 slot assignments: 5 party slots, 5 equipped slots and
            // 100 storage slots, plus UserId. Assign, GetChangeDatas and SetChangeDatas each
            // repeat this same list in the same order, one line per field.
            Inventory100 = C.Storage.gNotHasEquipment.Id();
        }
        // Key를 가진 Property의 이름은 Id로 사용하십시오.
        [Key]
        public string UserId { get; set; }


        // User가 소유하는 파티 용병

        public Guardian.GuardianType PartyMember1 { get; set; }

        /// <summary>
        /// Party slots hold a Guardian.GuardianType. With default serializer settings,
        /// JObject.FromObject in GetChangeDatas writes an enum as its integer value, and
        /// SetChangeDatas reads it back through an int cast, so both directions use numbers and not
        /// names.
        /// </summary>
        public Guardian.GuardianType PartyMember2 { get; set; }

        public Guardian.GuardianType PartyMember3 { get; set; }

        public Guardian.GuardianType PartyMember4 { get; set; }

        public Guardian.GuardianType PartyMember5 { get; set; }

        // 착용하는 스킬스톤

        public int EquipSkillStone1 { get; set; }

        /// <summary>
        /// Equipped slots are plain int values. GetEquipSkillStone and SetEquipSkillStone reach
        /// them with a zero-based index, so index 0 is EquipSkillStone1 and index 4 is
        /// EquipSkillStone5.
        /// </summary>
        public int EquipSkillStone2 { get; set; }

        public int EquipSkillStone3 { get; set; }

        public int EquipSkillStone4 { get; set; }

        public int EquipSkillStone5 { get; set; }

        // 보관함
	    // 스킬스톤

        public int Inventory1 { get; set; }

        /// <summary>
        /// Storage slots follow the same scheme at a larger size: zero-based index i in
        /// GetInventory and SetInventory reaches Inventory(i+1). For example, index 41 reaches
        /// Inventory42, and index 99 reaches Inventory100.
        /// </summary>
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

        public int Inventory51 { get; set; }

        public int Inventory52 { get; set; }

        public int Inventory53 { get; set; }

        public int Inventory54 { get; set; }

        public int Inventory55 { get; set; }

        public int Inventory56 { get; set; }

        public int Inventory57 { get; set; }

        public int Inventory58 { get; set; }

        public int Inventory59 { get; set; }

        public int Inventory60 { get; set; }

        public int Inventory61 { get; set; }

        public int Inventory62 { get; set; }

        public int Inventory63 { get; set; }

        public int Inventory64 { get; set; }

        public int Inventory65 { get; set; }

        public int Inventory66 { get; set; }

        public int Inventory67 { get; set; }

        public int Inventory68 { get; set; }

        public int Inventory69 { get; set; }

        public int Inventory70 { get; set; }

        public int Inventory71 { get; set; }

        public int Inventory72 { get; set; }

        public int Inventory73 { get; set; }

        public int Inventory74 { get; set; }

        public int Inventory75 { get; set; }

        public int Inventory76 { get; set; }

        public int Inventory77 { get; set; }

        public int Inventory78 { get; set; }

        public int Inventory79 { get; set; }

        public int Inventory80 { get; set; }

        public int Inventory81 { get; set; }

        public int Inventory82 { get; set; }

        public int Inventory83 { get; set; }

        public int Inventory84 { get; set; }

        public int Inventory85 { get; set; }

        public int Inventory86 { get; set; }

        public int Inventory87 { get; set; }

        public int Inventory88 { get; set; }

        public int Inventory89 { get; set; }

        public int Inventory90 { get; set; }

        public int Inventory91 { get; set; }

        public int Inventory92 { get; set; }

        public int Inventory93 { get; set; }

        public int Inventory94 { get; set; }

        public int Inventory95 { get; set; }

        public int Inventory96 { get; set; }

        public int Inventory97 { get; set; }

        public int Inventory98 { get; set; }

        public int Inventory99 { get; set; }

        /// <summary>
        /// Inventory100 is the highest slot. It is reached through index 99, and any index from 100
        /// upward falls into the default branch of GetInventory and SetInventory.
        /// </summary>
        public int Inventory100 { get; set; }


        /// <summary>
        /// rhsRaw must be a SkillStorage. The as-cast yields null for any other type, and the first
        /// read of rhs then throws NullReferenceException. The policy splits fields into two
        /// groups. Full copies both groups. OnlyClientSync copies only UserId. OnlyServerSync
        /// copies the party, equipped and storage slots but keeps this instance's UserId. Any other
        /// AssignPolicy value copies neither group and leaves every field of this class unchanged.
        /// Each field is copied by value, because all fields are ints, enums or an immutable
        /// string.
        /// </summary>
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
			// The base part always gets AssignPolicy.Full, whatever policy came in, so the base
			// class copies its own state fully even when this class copies selectively. The base
			// call comes before any field of this class is touched.
			base.Assign(rhsRaw, AssignPolicy.Full);
			// The as-cast does not throw on a type mismatch. A wrong type shows up only at the
			// next line, as a NullReferenceException when rhs.UserId is read.
			var rhs = rhsRaw as SkillStorage;
            // UserId is the only field copied on OnlyClientSync. Tracing OnlyServerSync: Full is
            // false and OnlyClientSync is false, so the expression assigns UserId to itself and
            // the value stays. Tracing OnlyClientSync: the second test is true, so rhs.UserId is
            // taken.
            UserId = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.UserId : UserId;
            // The party slots use the other group test, Full or OnlyServerSync. Tracing
            // OnlyClientSync: both comparisons are false, so PartyMember1 is reassigned its own
            // value and the local party is kept while UserId above is replaced.
            PartyMember1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.PartyMember1 : PartyMember1;
            PartyMember2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.PartyMember2 : PartyMember2;
            PartyMember3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.PartyMember3 : PartyMember3;
            PartyMember4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.PartyMember4 : PartyMember4;
            PartyMember5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.PartyMember5 : PartyMember5;
            // The equipped slots share the party slots' test. With Full or OnlyServerSync, all
            // five take rhs values together, so a partial copy of the equipped set cannot happen
            // through this method.
            EquipSkillStone1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.EquipSkillStone1 : EquipSkillStone1;
            EquipSkillStone2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.EquipSkillStone2 : EquipSkillStone2;
            EquipSkillStone3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.EquipSkillStone3 : EquipSkillStone3;
            EquipSkillStone4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.EquipSkillStone4 : EquipSkillStone4;
            EquipSkillStone5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.EquipSkillStone5 : EquipSkillStone5;
            // The storage slots repeat the same policy test once per slot. The policy cannot
            // change during the method, so either all hundred slots take rhs values or none do.
            Inventory1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory1 : Inventory1;
            Inventory2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory2 : Inventory2;
            Inventory3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory3 : Inventory3;
            Inventory4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory4 : Inventory4;
            Inventory5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory5 : Inventory5;
            Inventory6 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory6 : Inventory6;
            Inventory7 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory7 : Inventory7;
            Inventory8 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory8 : Inventory8;
            Inventory9 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory9 : Inventory9;
            Inventory10 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory10 : Inventory10;
            Inventory11 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory11 : Inventory11;
            Inventory12 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory12 : Inventory12;
            Inventory13 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory13 : Inventory13;
            Inventory14 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory14 : Inventory14;
            Inventory15 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory15 : Inventory15;
            Inventory16 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory16 : Inventory16;
            Inventory17 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory17 : Inventory17;
            Inventory18 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory18 : Inventory18;
            Inventory19 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory19 : Inventory19;
            Inventory20 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory20 : Inventory20;
            Inventory21 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory21 : Inventory21;
            Inventory22 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory22 : Inventory22;
            Inventory23 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory23 : Inventory23;
            Inventory24 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory24 : Inventory24;
            Inventory25 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory25 : Inventory25;
            Inventory26 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory26 : Inventory26;
            Inventory27 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory27 : Inventory27;
            Inventory28 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory28 : Inventory28;
            Inventory29 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory29 : Inventory29;
            Inventory30 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory30 : Inventory30;
            Inventory31 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory31 : Inventory31;
            Inventory32 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory32 : Inventory32;
            Inventory33 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory33 : Inventory33;
            Inventory34 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory34 : Inventory34;
            Inventory35 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory35 : Inventory35;
            Inventory36 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory36 : Inventory36;
            Inventory37 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory37 : Inventory37;
            Inventory38 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory38 : Inventory38;
            Inventory39 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory39 : Inventory39;
            Inventory40 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory40 : Inventory40;
            Inventory41 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory41 : Inventory41;
            Inventory42 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory42 : Inventory42;
            Inventory43 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory43 : Inventory43;
            Inventory44 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory44 : Inventory44;
            Inventory45 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory45 : Inventory45;
            Inventory46 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory46 : Inventory46;
            Inventory47 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory47 : Inventory47;
            Inventory48 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory48 : Inventory48;
            Inventory49 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory49 : Inventory49;
            Inventory50 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory50 : Inventory50;
            Inventory51 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory51 : Inventory51;
            Inventory52 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory52 : Inventory52;
            Inventory53 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory53 : Inventory53;
            Inventory54 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory54 : Inventory54;
            Inventory55 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory55 : Inventory55;
            Inventory56 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory56 : Inventory56;
            Inventory57 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory57 : Inventory57;
            Inventory58 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory58 : Inventory58;
            Inventory59 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory59 : Inventory59;
            Inventory60 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory60 : Inventory60;
            Inventory61 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory61 : Inventory61;
            Inventory62 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory62 : Inventory62;
            Inventory63 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory63 : Inventory63;
            Inventory64 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory64 : Inventory64;
            Inventory65 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory65 : Inventory65;
            Inventory66 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory66 : Inventory66;
            Inventory67 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory67 : Inventory67;
            Inventory68 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory68 : Inventory68;
            Inventory69 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory69 : Inventory69;
            Inventory70 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory70 : Inventory70;
            Inventory71 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory71 : Inventory71;
            Inventory72 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory72 : Inventory72;
            Inventory73 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory73 : Inventory73;
            Inventory74 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory74 : Inventory74;
            Inventory75 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory75 : Inventory75;
            Inventory76 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory76 : Inventory76;
            Inventory77 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory77 : Inventory77;
            Inventory78 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory78 : Inventory78;
            Inventory79 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory79 : Inventory79;
            Inventory80 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory80 : Inventory80;
            Inventory81 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory81 : Inventory81;
            Inventory82 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory82 : Inventory82;
            Inventory83 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory83 : Inventory83;
            Inventory84 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory84 : Inventory84;
            Inventory85 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory85 : Inventory85;
            Inventory86 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory86 : Inventory86;
            Inventory87 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory87 : Inventory87;
            Inventory88 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory88 : Inventory88;
            Inventory89 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory89 : Inventory89;
            Inventory90 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory90 : Inventory90;
            Inventory91 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory91 : Inventory91;
            Inventory92 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory92 : Inventory92;
            Inventory93 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory93 : Inventory93;
            Inventory94 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory94 : Inventory94;
            Inventory95 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory95 : Inventory95;
            Inventory96 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory96 : Inventory96;
            Inventory97 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory97 : Inventory97;
            Inventory98 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory98 : Inventory98;
            Inventory99 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory99 : Inventory99;
            // After the last line with Full, every field of this class equals the matching field
            // of rhs. A GetChangeDatas call on this instance with rhs as before would then strip
            // every listed key.
            Inventory100 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.Inventory100 : Inventory100;
		}

		/// <summary>
		/// Builds a delta against before, a snapshot that must be a SkillStorage. The method
		/// serializes this whole object, then removes each listed key whose current value equals
		/// before's value, so only changed listed fields remain. Example: if only Inventory3
		/// differs, the listed keys left are just "Inventory3" with the current value. Keys the
		/// serializer writes that are not in the removal list stay in the result whether or not
		/// they changed. A null before throws NullReferenceException at the first comparison.
		/// </summary>
		public override JObject GetChangeDatas(IBsData before)
		{
			// This is a hard cast, unlike the as-cast in Assign, so any other type throws
			// InvalidCastException here before anything is serialized.
			var beforeSkillStorage = (SkillStorage)before;
			// JObject.FromObject takes the serializer's view of the current state, with each key
			// named after its property. The Remove calls below match keys by exact name, so
			// renaming a property also means changing the string in its Remove call, or that key
			// stays in every delta.
			var jData = JObject.FromObject(this);
            // String == compares by value and is case-sensitive. A UserId that differs only in
            // letter case therefore counts as changed and stays in the delta, even though
            // SetChangeDatas matches key names, not values, without regard to case.
            if (UserId == beforeSkillStorage.UserId) { jData.Remove("UserId"); }

            // Enum values are compared by their underlying number. A party slot set to the same
            // Guardian.GuardianType as in before is removed, even if it was set again in between.
            if (PartyMember1 == beforeSkillStorage.PartyMember1) { jData.Remove("PartyMember1"); }

            if (PartyMember2 == beforeSkillStorage.PartyMember2) { jData.Remove("PartyMember2"); }

            if (PartyMember3 == beforeSkillStorage.PartyMember3) { jData.Remove("PartyMember3"); }

            if (PartyMember4 == beforeSkillStorage.PartyMember4) { jData.Remove("PartyMember4"); }

            if (PartyMember5 == beforeSkillStorage.PartyMember5) { jData.Remove("PartyMember5"); }

            // Equipped slots are compared as ints. Moving a stone from slot 1 to slot 2 and
            // another into slot 1 changes both values, so both keys stay. Swapping two identical
            // values leaves neither key.
            if (EquipSkillStone1 == beforeSkillStorage.EquipSkillStone1) { jData.Remove("EquipSkillStone1"); }

            if (EquipSkillStone2 == beforeSkillStorage.EquipSkillStone2) { jData.Remove("EquipSkillStone2"); }

            if (EquipSkillStone3 == beforeSkillStorage.EquipSkillStone3) { jData.Remove("EquipSkillStone3"); }

            if (EquipSkillStone4 == beforeSkillStorage.EquipSkillStone4) { jData.Remove("EquipSkillStone4"); }

            if (EquipSkillStone5 == beforeSkillStorage.EquipSkillStone5) { jData.Remove("EquipSkillStone5"); }

            // The storage slots are checked one by one in ascending order. Order does not affect
            // the result, because each Remove touches only its own key. Example: before.Inventory1
            // = 7 and Inventory1 = 7, so "Inventory1" is dropped.
            if (Inventory1 == beforeSkillStorage.Inventory1) { jData.Remove("Inventory1"); }

            if (Inventory2 == beforeSkillStorage.Inventory2) { jData.Remove("Inventory2"); }

            if (Inventory3 == beforeSkillStorage.Inventory3) { jData.Remove("Inventory3"); }

            if (Inventory4 == beforeSkillStorage.Inventory4) { jData.Remove("Inventory4"); }

            if (Inventory5 == beforeSkillStorage.Inventory5) { jData.Remove("Inventory5"); }

            if (Inventory6 == beforeSkillStorage.Inventory6) { jData.Remove("Inventory6"); }

            if (Inventory7 == beforeSkillStorage.Inventory7) { jData.Remove("Inventory7"); }

            if (Inventory8 == beforeSkillStorage.Inventory8) { jData.Remove("Inventory8"); }

            if (Inventory9 == beforeSkillStorage.Inventory9) { jData.Remove("Inventory9"); }

            if (Inventory10 == beforeSkillStorage.Inventory10) { jData.Remove("Inventory10"); }

            if (Inventory11 == beforeSkillStorage.Inventory11) { jData.Remove("Inventory11"); }

            if (Inventory12 == beforeSkillStorage.Inventory12) { jData.Remove("Inventory12"); }

            if (Inventory13 == beforeSkillStorage.Inventory13) { jData.Remove("Inventory13"); }

            if (Inventory14 == beforeSkillStorage.Inventory14) { jData.Remove("Inventory14"); }

            if (Inventory15 == beforeSkillStorage.Inventory15) { jData.Remove("Inventory15"); }

            if (Inventory16 == beforeSkillStorage.Inventory16) { jData.Remove("Inventory16"); }

            if (Inventory17 == beforeSkillStorage.Inventory17) { jData.Remove("Inventory17"); }

            if (Inventory18 == beforeSkillStorage.Inventory18) { jData.Remove("Inventory18"); }

            if (Inventory19 == beforeSkillStorage.Inventory19) { jData.Remove("Inventory19"); }

            if (Inventory20 == beforeSkillStorage.Inventory20) { jData.Remove("Inventory20"); }

            if (Inventory21 == beforeSkillStorage.Inventory21) { jData.Remove("Inventory21"); }

            if (Inventory22 == beforeSkillStorage.Inventory22) { jData.Remove("Inventory22"); }

            if (Inventory23 == beforeSkillStorage.Inventory23) { jData.Remove("Inventory23"); }

            if (Inventory24 == beforeSkillStorage.Inventory24) { jData.Remove("Inventory24"); }

            if (Inventory25 == beforeSkillStorage.Inventory25) { jData.Remove("Inventory25"); }

            if (Inventory26 == beforeSkillStorage.Inventory26) { jData.Remove("Inventory26"); }

            if (Inventory27 == beforeSkillStorage.Inventory27) { jData.Remove("Inventory27"); }

            if (Inventory28 == beforeSkillStorage.Inventory28) { jData.Remove("Inventory28"); }

            if (Inventory29 == beforeSkillStorage.Inventory29) { jData.Remove("Inventory29"); }

            if (Inventory30 == beforeSkillStorage.Inventory30) { jData.Remove("Inventory30"); }

            if (Inventory31 == beforeSkillStorage.Inventory31) { jData.Remove("Inventory31"); }

            if (Inventory32 == beforeSkillStorage.Inventory32) { jData.Remove("Inventory32"); }

            if (Inventory33 == beforeSkillStorage.Inventory33) { jData.Remove("Inventory33"); }

            if (Inventory34 == beforeSkillStorage.Inventory34) { jData.Remove("Inventory34"); }

            if (Inventory35 == beforeSkillStorage.Inventory35) { jData.Remove("Inventory35"); }

            if (Inventory36 == beforeSkillStorage.Inventory36) { jData.Remove("Inventory36"); }

            if (Inventory37 == beforeSkillStorage.Inventory37) { jData.Remove("Inventory37"); }

            if (Inventory38 == beforeSkillStorage.Inventory38) { jData.Remove("Inventory38"); }

            if (Inventory39 == beforeSkillStorage.Inventory39) { jData.Remove("Inventory39"); }

            if (Inventory40 == beforeSkillStorage.Inventory40) { jData.Remove("Inventory40"); }

            if (Inventory41 == beforeSkillStorage.Inventory41) { jData.Remove("Inventory41"); }

            if (Inventory42 == beforeSkillStorage.Inventory42) { jData.Remove("Inventory42"); }

            if (Inventory43 == beforeSkillStorage.Inventory43) { jData.Remove("Inventory43"); }

            if (Inventory44 == beforeSkillStorage.Inventory44) { jData.Remove("Inventory44"); }

            if (Inventory45 == beforeSkillStorage.Inventory45) { jData.Remove("Inventory45"); }

            if (Inventory46 == beforeSkillStorage.Inventory46) { jData.Remove("Inventory46"); }

            if (Inventory47 == beforeSkillStorage.Inventory47) { jData.Remove("Inventory47"); }

            if (Inventory48 == beforeSkillStorage.Inventory48) { jData.Remove("Inventory48"); }

            if (Inventory49 == beforeSkillStorage.Inventory49) { jData.Remove("Inventory49"); }

            if (Inventory50 == beforeSkillStorage.Inventory50) { jData.Remove("Inventory50"); }

            if (Inventory51 == beforeSkillStorage.Inventory51) { jData.Remove("Inventory51"); }

            if (Inventory52 == beforeSkillStorage.Inventory52) { jData.Remove("Inventory52"); }

            if (Inventory53 == beforeSkillStorage.Inventory53) { jData.Remove("Inventory53"); }

            if (Inventory54 == beforeSkillStorage.Inventory54) { jData.Remove("Inventory54"); }

            if (Inventory55 == beforeSkillStorage.Inventory55) { jData.Remove("Inventory55"); }

            if (Inventory56 == beforeSkillStorage.Inventory56) { jData.Remove("Inventory56"); }

            if (Inventory57 == beforeSkillStorage.Inventory57) { jData.Remove("Inventory57"); }

            if (Inventory58 == beforeSkillStorage.Inventory58) { jData.Remove("Inventory58"); }

            if (Inventory59 == beforeSkillStorage.Inventory59) { jData.Remove("Inventory59"); }

            if (Inventory60 == beforeSkillStorage.Inventory60) { jData.Remove("Inventory60"); }

            if (Inventory61 == beforeSkillStorage.Inventory61) { jData.Remove("Inventory61"); }

            if (Inventory62 == beforeSkillStorage.Inventory62) { jData.Remove("Inventory62"); }

            if (Inventory63 == beforeSkillStorage.Inventory63) { jData.Remove("Inventory63"); }

            if (Inventory64 == beforeSkillStorage.Inventory64) { jData.Remove("Inventory64"); }

            if (Inventory65 == beforeSkillStorage.Inventory65) { jData.Remove("Inventory65"); }

            if (Inventory66 == beforeSkillStorage.Inventory66) { jData.Remove("Inventory66"); }

            if (Inventory67 == beforeSkillStorage.Inventory67) { jData.Remove("Inventory67"); }

            if (Inventory68 == beforeSkillStorage.Inventory68) { jData.Remove("Inventory68"); }

            if (Inventory69 == beforeSkillStorage.Inventory69) { jData.Remove("Inventory69"); }

            if (Inventory70 == beforeSkillStorage.Inventory70) { jData.Remove("Inventory70"); }

            if (Inventory71 == beforeSkillStorage.Inventory71) { jData.Remove("Inventory71"); }

            if (Inventory72 == beforeSkillStorage.Inventory72) { jData.Remove("Inventory72"); }

            if (Inventory73 == beforeSkillStorage.Inventory73) { jData.Remove("Inventory73"); }

            if (Inventory74 == beforeSkillStorage.Inventory74) { jData.Remove("Inventory74"); }

            if (Inventory75 == beforeSkillStorage.Inventory75) { jData.Remove("Inventory75"); }

            if (Inventory76 == beforeSkillStorage.Inventory76) { jData.Remove("Inventory76"); }

            if (Inventory77 == beforeSkillStorage.Inventory77) { jData.Remove("Inventory77"); }

            if (Inventory78 == beforeSkillStorage.Inventory78) { jData.Remove("Inventory78"); }

            if (Inventory79 == beforeSkillStorage.Inventory79) { jData.Remove("Inventory79"); }

            if (Inventory80 == beforeSkillStorage.Inventory80) { jData.Remove("Inventory80"); }

            if (Inventory81 == beforeSkillStorage.Inventory81) { jData.Remove("Inventory81"); }

            if (Inventory82 == beforeSkillStorage.Inventory82) { jData.Remove("Inventory82"); }

            if (Inventory83 == beforeSkillStorage.Inventory83) { jData.Remove("Inventory83"); }

            if (Inventory84 == beforeSkillStorage.Inventory84) { jData.Remove("Inventory84"); }

            if (Inventory85 == beforeSkillStorage.Inventory85) { jData.Remove("Inventory85"); }

            if (Inventory86 == beforeSkillStorage.Inventory86) { jData.Remove("Inventory86"); }

            if (Inventory87 == beforeSkillStorage.Inventory87) { jData.Remove("Inventory87"); }

            if (Inventory88 == beforeSkillStorage.Inventory88) { jData.Remove("Inventory88"); }

            if (Inventory89 == beforeSkillStorage.Inventory89) { jData.Remove("Inventory89"); }

            if (Inventory90 == beforeSkillStorage.Inventory90) { jData.Remove("Inventory90"); }

            if (Inventory91 == beforeSkillStorage.Inventory91) { jData.Remove("Inventory91"); }

            if (Inventory92 == beforeSkillStorage.Inventory92) { jData.Remove("Inventory92"); }

            if (Inventory93 == beforeSkillStorage.Inventory93) { jData.Remove("Inventory93"); }

            if (Inventory94 == beforeSkillStorage.Inventory94) { jData.Remove("Inventory94"); }

            if (Inventory95 == beforeSkillStorage.Inventory95) { jData.Remove("Inventory95"); }

            if (Inventory96 == beforeSkillStorage.Inventory96) { jData.Remove("Inventory96"); }

            if (Inventory97 == beforeSkillStorage.Inventory97) { jData.Remove("Inventory97"); }

            if (Inventory98 == beforeSkillStorage.Inventory98) { jData.Remove("Inventory98"); }

            if (Inventory99 == beforeSkillStorage.Inventory99) { jData.Remove("Inventory99"); }

            // This is the last removal. A listed field whose value matches before is never sent,
            // so the receiving side keeps whatever value it already had for that field.
            if (Inventory100 == beforeSkillStorage.Inventory100) { jData.Remove("Inventory100"); }

            // When every listed field matches before, the returned object contains none of the
            // listed keys. SetChangeDatas on another instance would then leave all of its listed
            // fields as they were.
            return jData;
		}

		/// <summary>
		/// Applies a delta such as the one GetChangeDatas returns. Each known key that is present
		/// is written to its property, and each key that is absent leaves its property untouched,
		/// so an empty JObject changes nothing. Keys outside the listed names are ignored, because
		/// only these names are looked up. StringComparison.CurrentCultureIgnoreCase means
		/// "inventory5" and "INVENTORY5" also match Inventory5. Fields are written one at a time in
		/// listed order, so an exception while converting one value leaves the earlier fields
		/// already updated.
		/// </summary>
		public override void SetChangeDatas(JObject changeData)
		{
            // GetValue runs twice for each field, once for the presence test and once for the
            // read. The null test catches only a key that is missing entirely. A key that is
            // present always passes to the conversion below.
            if (changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    // The explicit string conversion of a JToken gives the token's string value, which
			    // replaces UserId outright. No merge with the old value takes place.
			    UserId = (string)changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase);
            }

            // Party slots are checked in the same order in which GetChangeDatas removes them. Each
            // key's presence decides on its own whether that one slot is updated.
            if (changeData.GetValue("PartyMember1", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    // The token is converted to int first and then cast to the enum. A C# enum cast
			    // accepts any int, so a number with no named Guardian.GuardianType member is
			    // stored as is, and GetPartyMember later returns it unchanged.
			    PartyMember1 = (Guardian.GuardianType)(int)changeData.GetValue("PartyMember1", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("PartyMember2", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    PartyMember2 = (Guardian.GuardianType)(int)changeData.GetValue("PartyMember2", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("PartyMember3", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    PartyMember3 = (Guardian.GuardianType)(int)changeData.GetValue("PartyMember3", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("PartyMember4", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    PartyMember4 = (Guardian.GuardianType)(int)changeData.GetValue("PartyMember4", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("PartyMember5", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    PartyMember5 = (Guardian.GuardianType)(int)changeData.GetValue("PartyMember5", System.StringComparison.CurrentCultureIgnoreCase);
            }

            // Equipped slots are looked up by name just like the party slots. A delta that names
            // only EquipSkillStone3 leaves slots 1, 2, 4 and 5 exactly as they were.
            if (changeData.GetValue("EquipSkillStone1", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    // The int conversion of the token is stored directly. The value is not checked
			    // against the value of C.Storage.gNotHasEquipment.Id() or any other range.
			    EquipSkillStone1 = (int)changeData.GetValue("EquipSkillStone1", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("EquipSkillStone2", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    EquipSkillStone2 = (int)changeData.GetValue("EquipSkillStone2", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("EquipSkillStone3", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    EquipSkillStone3 = (int)changeData.GetValue("EquipSkillStone3", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("EquipSkillStone4", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    EquipSkillStone4 = (int)changeData.GetValue("EquipSkillStone4", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("EquipSkillStone5", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    EquipSkillStone5 = (int)changeData.GetValue("EquipSkillStone5", System.StringComparison.CurrentCultureIgnoreCase);
            }

            // The hundred storage lookups each search the JObject by name. Example: a delta
            // {"Inventory12": 40} matches only at the Inventory12 check, so Inventory12 becomes 40
            // and the other 99 slots stay.
            if (changeData.GetValue("Inventory1", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    // As with the equipped slots, any integer is accepted, and the slot's previous
			    // value is simply overwritten.
			    Inventory1 = (int)changeData.GetValue("Inventory1", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory2", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory2 = (int)changeData.GetValue("Inventory2", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory3", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory3 = (int)changeData.GetValue("Inventory3", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory4", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory4 = (int)changeData.GetValue("Inventory4", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory5", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory5 = (int)changeData.GetValue("Inventory5", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory6", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory6 = (int)changeData.GetValue("Inventory6", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory7", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory7 = (int)changeData.GetValue("Inventory7", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory8", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory8 = (int)changeData.GetValue("Inventory8", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory9", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory9 = (int)changeData.GetValue("Inventory9", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory10", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory10 = (int)changeData.GetValue("Inventory10", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory11", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory11 = (int)changeData.GetValue("Inventory11", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory12", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory12 = (int)changeData.GetValue("Inventory12", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory13", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory13 = (int)changeData.GetValue("Inventory13", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory14", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory14 = (int)changeData.GetValue("Inventory14", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory15", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory15 = (int)changeData.GetValue("Inventory15", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory16", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory16 = (int)changeData.GetValue("Inventory16", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory17", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory17 = (int)changeData.GetValue("Inventory17", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory18", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory18 = (int)changeData.GetValue("Inventory18", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory19", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory19 = (int)changeData.GetValue("Inventory19", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory20", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory20 = (int)changeData.GetValue("Inventory20", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory21", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory21 = (int)changeData.GetValue("Inventory21", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory22", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory22 = (int)changeData.GetValue("Inventory22", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory23", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory23 = (int)changeData.GetValue("Inventory23", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory24", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory24 = (int)changeData.GetValue("Inventory24", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory25", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory25 = (int)changeData.GetValue("Inventory25", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory26", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory26 = (int)changeData.GetValue("Inventory26", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory27", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory27 = (int)changeData.GetValue("Inventory27", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory28", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory28 = (int)changeData.GetValue("Inventory28", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory29", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory29 = (int)changeData.GetValue("Inventory29", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory30", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory30 = (int)changeData.GetValue("Inventory30", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory31", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory31 = (int)changeData.GetValue("Inventory31", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory32", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory32 = (int)changeData.GetValue("Inventory32", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory33", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory33 = (int)changeData.GetValue("Inventory33", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory34", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory34 = (int)changeData.GetValue("Inventory34", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory35", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory35 = (int)changeData.GetValue("Inventory35", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory36", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory36 = (int)changeData.GetValue("Inventory36", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory37", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory37 = (int)changeData.GetValue("Inventory37", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory38", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory38 = (int)changeData.GetValue("Inventory38", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory39", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory39 = (int)changeData.GetValue("Inventory39", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory40", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory40 = (int)changeData.GetValue("Inventory40", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory41", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory41 = (int)changeData.GetValue("Inventory41", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory42", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory42 = (int)changeData.GetValue("Inventory42", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory43", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory43 = (int)changeData.GetValue("Inventory43", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory44", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory44 = (int)changeData.GetValue("Inventory44", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory45", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory45 = (int)changeData.GetValue("Inventory45", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory46", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory46 = (int)changeData.GetValue("Inventory46", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory47", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory47 = (int)changeData.GetValue("Inventory47", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory48", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory48 = (int)changeData.GetValue("Inventory48", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory49", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory49 = (int)changeData.GetValue("Inventory49", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory50", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory50 = (int)changeData.GetValue("Inventory50", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory51", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory51 = (int)changeData.GetValue("Inventory51", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory52", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory52 = (int)changeData.GetValue("Inventory52", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory53", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory53 = (int)changeData.GetValue("Inventory53", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory54", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory54 = (int)changeData.GetValue("Inventory54", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory55", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory55 = (int)changeData.GetValue("Inventory55", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory56", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory56 = (int)changeData.GetValue("Inventory56", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory57", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory57 = (int)changeData.GetValue("Inventory57", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory58", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory58 = (int)changeData.GetValue("Inventory58", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory59", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory59 = (int)changeData.GetValue("Inventory59", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory60", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory60 = (int)changeData.GetValue("Inventory60", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory61", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory61 = (int)changeData.GetValue("Inventory61", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory62", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory62 = (int)changeData.GetValue("Inventory62", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory63", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory63 = (int)changeData.GetValue("Inventory63", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory64", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory64 = (int)changeData.GetValue("Inventory64", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory65", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory65 = (int)changeData.GetValue("Inventory65", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory66", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory66 = (int)changeData.GetValue("Inventory66", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory67", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory67 = (int)changeData.GetValue("Inventory67", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory68", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory68 = (int)changeData.GetValue("Inventory68", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory69", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory69 = (int)changeData.GetValue("Inventory69", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory70", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory70 = (int)changeData.GetValue("Inventory70", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory71", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory71 = (int)changeData.GetValue("Inventory71", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory72", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory72 = (int)changeData.GetValue("Inventory72", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory73", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory73 = (int)changeData.GetValue("Inventory73", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory74", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory74 = (int)changeData.GetValue("Inventory74", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory75", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory75 = (int)changeData.GetValue("Inventory75", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory76", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory76 = (int)changeData.GetValue("Inventory76", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory77", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory77 = (int)changeData.GetValue("Inventory77", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory78", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory78 = (int)changeData.GetValue("Inventory78", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory79", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory79 = (int)changeData.GetValue("Inventory79", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory80", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory80 = (int)changeData.GetValue("Inventory80", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory81", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory81 = (int)changeData.GetValue("Inventory81", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory82", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory82 = (int)changeData.GetValue("Inventory82", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory83", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory83 = (int)changeData.GetValue("Inventory83", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory84", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory84 = (int)changeData.GetValue("Inventory84", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory85", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory85 = (int)changeData.GetValue("Inventory85", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory86", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory86 = (int)changeData.GetValue("Inventory86", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory87", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory87 = (int)changeData.GetValue("Inventory87", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory88", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory88 = (int)changeData.GetValue("Inventory88", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory89", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory89 = (int)changeData.GetValue("Inventory89", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory90", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory90 = (int)changeData.GetValue("Inventory90", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory91", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory91 = (int)changeData.GetValue("Inventory91", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory92", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory92 = (int)changeData.GetValue("Inventory92", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory93", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory93 = (int)changeData.GetValue("Inventory93", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory94", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory94 = (int)changeData.GetValue("Inventory94", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory95", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory95 = (int)changeData.GetValue("Inventory95", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory96", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory96 = (int)changeData.GetValue("Inventory96", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory97", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory97 = (int)changeData.GetValue("Inventory97", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory98", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory98 = (int)changeData.GetValue("Inventory98", System.StringComparison.CurrentCultureIgnoreCase);
            }

            if (changeData.GetValue("Inventory99", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    Inventory99 = (int)changeData.GetValue("Inventory99", System.StringComparison.CurrentCultureIgnoreCase);
            }

            // This is the last storage key checked. After it, every field named in the delta has
            // been written, and nothing else in this class has changed.
            if (changeData.GetValue("Inventory100", System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
			    // Inventory100 receives the same plain int conversion as the other storage slots,
			    // which makes it index 99 for GetInventory.
			    Inventory100 = (int)changeData.GetValue("Inventory100", System.StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Maps a zero-based index to a party slot: index 0 gives PartyMember1, and index 4 gives
        /// PartyMember5. Any other index, including negatives and 5 or above, returns
        /// Guardian.GuardianType.선택안함 instead of throwing, so a loop that runs past the end reads
        /// that value instead of failing.
        /// </summary>
        public Guardian.GuardianType GetPartyMember(int index)
        {
            // The switch lists each valid index as a case. Adding a sixth party slot means adding
            // a property, a case here and a case in SetPartyMember.
            switch (index)
            {
                // Index 0 is the first slot. The index is one less than the number in the property
                // name.
                case 0: return PartyMember1;
                case 1: return PartyMember2;
                case 2: return PartyMember3;
                case 3: return PartyMember4;
                case 4: return PartyMember5;
                // The fallback is the same value the constructor gives to unset party slots.
                default: return Guardian.GuardianType.선택안함;
            }
        }

        /// <summary>
        /// Writes a party slot by zero-based index, with the same mapping as GetPartyMember. An
        /// index outside 0 to 4 matches no case and is ignored silently. Nothing is written, and no
        /// exception is thrown, so a later GetChangeDatas call reports no change for it.
        /// </summary>
        public void SetPartyMember(int index, Guardian.GuardianType value)
        {
            // The switch has no default branch. An unmatched index falls through without any
            // effect.
            switch (index)
            {
                // Index 0 writes PartyMember1. Example: SetPartyMember(2, x) writes PartyMember3,
                // and GetPartyMember(2) then returns x.
                case 0: PartyMember1 = value; break;
                case 1: PartyMember2 = value; break;
                case 2: PartyMember3 = value; break;
                case 3: PartyMember4 = value; break;
                case 4: PartyMember5 = value; break;
            }
        }
        /// <summary>
        /// Reads an equipped slot by zero-based index, 0 to 4 for EquipSkillStone1 to
        /// EquipSkillStone5. Any other index returns the value of C.Storage.gNotHasEquipment.Id(),
        /// the same value a new instance holds in every equipped slot.
        /// </summary>
        public int GetEquipSkillStone(int index)
        {
            switch (index)
            {
                // Index 0 reads EquipSkillStone1. The offset of one between index and name applies
                // to every case below.
                case 0: return EquipSkillStone1;
                case 1: return EquipSkillStone2;
                case 2: return EquipSkillStone3;
                case 3: return EquipSkillStone4;
                case 4: return EquipSkillStone5;
                // The value of C.Storage.gNotHasEquipment.Id() is computed again on each call that
                // reaches this branch. It is not cached in this class.
                default: return C.Storage.gNotHasEquipment.Id();
            }
        }

        /// <summary>
        /// Writes an equipped slot by zero-based index, with the same mapping as
        /// GetEquipSkillStone. An index outside 0 to 4 changes nothing and throws nothing.
        /// </summary>
        public void SetEquipSkillStone(int index, int value)
        {
            switch (index)
            {
                // Index 0 writes EquipSkillStone1. Example: SetEquipSkillStone(4, v) writes
                // EquipSkillStone5, and GetEquipSkillStone(4) then returns v.
                case 0: EquipSkillStone1 = value; break;
                case 1: EquipSkillStone2 = value; break;
                case 2: EquipSkillStone3 = value; break;
                case 3: EquipSkillStone4 = value; break;
                case 4: EquipSkillStone5 = value; break;
            }
        }
        /// <summary>
        /// Reads a storage slot by zero-based index. Indices 0 to 99 reach Inventory1 to
        /// Inventory100. Any other index returns the value of C.Storage.gNotHasEquipment.Id(), so a
        /// loop from 0 to 99 visits every slot exactly once.
        /// </summary>
        public int GetInventory(int index)
        {
            switch (index)
            {
                // Index 0 reads Inventory1. Each case below keeps the same offset of one, and
                // there are no gaps between 0 and 99.
                case 0: return Inventory1;
                case 1: return Inventory2;
                case 2: return Inventory3;
                case 3: return Inventory4;
                case 4: return Inventory5;
                case 5: return Inventory6;
                case 6: return Inventory7;
                case 7: return Inventory8;
                case 8: return Inventory9;
                case 9: return Inventory10;
                case 10: return Inventory11;
                case 11: return Inventory12;
                case 12: return Inventory13;
                case 13: return Inventory14;
                case 14: return Inventory15;
                case 15: return Inventory16;
                case 16: return Inventory17;
                case 17: return Inventory18;
                case 18: return Inventory19;
                case 19: return Inventory20;
                case 20: return Inventory21;
                case 21: return Inventory22;
                case 22: return Inventory23;
                case 23: return Inventory24;
                case 24: return Inventory25;
                case 25: return Inventory26;
                case 26: return Inventory27;
                case 27: return Inventory28;
                case 28: return Inventory29;
                case 29: return Inventory30;
                case 30: return Inventory31;
                case 31: return Inventory32;
                case 32: return Inventory33;
                case 33: return Inventory34;
                case 34: return Inventory35;
                case 35: return Inventory36;
                case 36: return Inventory37;
                case 37: return Inventory38;
                case 38: return Inventory39;
                case 39: return Inventory40;
                case 40: return Inventory41;
                case 41: return Inventory42;
                case 42: return Inventory43;
                case 43: return Inventory44;
                case 44: return Inventory45;
                case 45: return Inventory46;
                case 46: return Inventory47;
                case 47: return Inventory48;
                case 48: return Inventory49;
                case 49: return Inventory50;
                case 50: return Inventory51;
                case 51: return Inventory52;
                case 52: return Inventory53;
                case 53: return Inventory54;
                case 54: return Inventory55;
                case 55: return Inventory56;
                case 56: return Inventory57;
                case 57: return Inventory58;
                case 58: return Inventory59;
                case 59: return Inventory60;
                case 60: return Inventory61;
                case 61: return Inventory62;
                case 62: return Inventory63;
                case 63: return Inventory64;
                case 64: return Inventory65;
                case 65: return Inventory66;
                case 66: return Inventory67;
                case 67: return Inventory68;
                case 68: return Inventory69;
                case 69: return Inventory70;
                case 70: return Inventory71;
                case 71: return Inventory72;
                case 72: return Inventory73;
                case 73: return Inventory74;
                case 74: return Inventory75;
                case 75: return Inventory76;
                case 76: return Inventory77;
                case 77: return Inventory78;
                case 78: return Inventory79;
                case 79: return Inventory80;
                case 80: return Inventory81;
                case 81: return Inventory82;
                case 82: return Inventory83;
                case 83: return Inventory84;
                case 84: return Inventory85;
                case 85: return Inventory86;
                case 86: return Inventory87;
                case 87: return Inventory88;
                case 88: return Inventory89;
                case 89: return Inventory90;
                case 90: return Inventory91;
                case 91: return Inventory92;
                case 92: return Inventory93;
                case 93: return Inventory94;
                case 94: return Inventory95;
                case 95: return Inventory96;
                case 96: return Inventory97;
                case 97: return Inventory98;
                case 98: return Inventory99;
                // Index 99 reads Inventory100, the highest slot. This case is the upper bound for
                // a loop over the storage slots.
                case 99: return Inventory100;
                // Index 100 and above, or any negative index, lands here and yields the same value
                // the constructor puts into every storage slot.
                default: return C.Storage.gNotHasEquipment.Id();
            }
        }

        /// <summary>
        /// Writes a storage slot by zero-based index, with the same mapping as GetInventory. An
        /// index outside 0 to 99 matches no case, so the call changes nothing and throws nothing.
        /// </summary>
        public void SetInventory(int index, int value)
        {
            switch (index)
            {
                // Index 0 writes Inventory1. Example: SetInventory(41, v) writes Inventory42, and
                // GetInventory(41) then returns v.
                case 0: Inventory1 = value; break;
                case 1: Inventory2 = value; break;
                case 2: Inventory3 = value; break;
                case 3: Inventory4 = value; break;
                case 4: Inventory5 = value; break;
                case 5: Inventory6 = value; break;
                case 6: Inventory7 = value; break;
                case 7: Inventory8 = value; break;
                case 8: Inventory9 = value; break;
                case 9: Inventory10 = value; break;
                case 10: Inventory11 = value; break;
                case 11: Inventory12 = value; break;
                case 12: Inventory13 = value; break;
                case 13: Inventory14 = value; break;
                case 14: Inventory15 = value; break;
                case 15: Inventory16 = value; break;
                case 16: Inventory17 = value; break;
                case 17: Inventory18 = value; break;
                case 18: Inventory19 = value; break;
                case 19: Inventory20 = value; break;
                case 20: Inventory21 = value; break;
                case 21: Inventory22 = value; break;
                case 22: Inventory23 = value; break;
                case 23: Inventory24 = value; break;
                case 24: Inventory25 = value; break;
                case 25: Inventory26 = value; break;
                case 26: Inventory27 = value; break;
                case 27: Inventory28 = value; break;
                case 28: Inventory29 = value; break;
                case 29: Inventory30 = value; break;
                case 30: Inventory31 = value; break;
                case 31: Inventory32 = value; break;
                case 32: Inventory33 = value; break;
                case 33: Inventory34 = value; break;
                case 34: Inventory35 = value; break;
                case 35: Inventory36 = value; break;
                case 36: Inventory37 = value; break;
                case 37: Inventory38 = value; break;
                case 38: Inventory39 = value; break;
                case 39: Inventory40 = value; break;
                case 40: Inventory41 = value; break;
                case 41: Inventory42 = value; break;
                case 42: Inventory43 = value; break;
                case 43: Inventory44 = value; break;
                case 44: Inventory45 = value; break;
                case 45: Inventory46 = value; break;
                case 46: Inventory47 = value; break;
                case 47: Inventory48 = value; break;
                case 48: Inventory49 = value; break;
                case 49: Inventory50 = value; break;
                case 50: Inventory51 = value; break;
                case 51: Inventory52 = value; break;
                case 52: Inventory53 = value; break;
                case 53: Inventory54 = value; break;
                case 54: Inventory55 = value; break;
                case 55: Inventory56 = value; break;
                case 56: Inventory57 = value; break;
                case 57: Inventory58 = value; break;
                case 58: Inventory59 = value; break;
                case 59: Inventory60 = value; break;
                case 60: Inventory61 = value; break;
                case 61: Inventory62 = value; break;
                case 62: Inventory63 = value; break;
                case 63: Inventory64 = value; break;
                case 64: Inventory65 = value; break;
                case 65: Inventory66 = value; break;
                case 66: Inventory67 = value; break;
                case 67: Inventory68 = value; break;
                case 68: Inventory69 = value; break;
                case 69: Inventory70 = value; break;
                case 70: Inventory71 = value; break;
                case 71: Inventory72 = value; break;
                case 72: Inventory73 = value; break;
                case 73: Inventory74 = value; break;
                case 74: Inventory75 = value; break;
                case 75: Inventory76 = value; break;
                case 76: Inventory77 = value; break;
                case 77: Inventory78 = value; break;
                case 78: Inventory79 = value; break;
                case 79: Inventory80 = value; break;
                case 80: Inventory81 = value; break;
                case 81: Inventory82 = value; break;
                case 82: Inventory83 = value; break;
                case 83: Inventory84 = value; break;
                case 84: Inventory85 = value; break;
                case 85: Inventory86 = value; break;
                case 86: Inventory87 = value; break;
                case 87: Inventory88 = value; break;
                case 88: Inventory89 = value; break;
                case 89: Inventory90 = value; break;
                case 90: Inventory91 = value; break;
                case 91: Inventory92 = value; break;
                case 92: Inventory93 = value; break;
                case 93: Inventory94 = value; break;
                case 94: Inventory95 = value; break;
                case 95: Inventory96 = value; break;
                case 96: Inventory97 = value; break;
                case 97: Inventory98 = value; break;
                case 98: Inventory99 = value; break;
                // Index 99 writes Inventory100, the last slot. Nothing follows the switch, so an
                // unmatched index simply returns.
                case 99: Inventory100 = value; break;
            }
        }
    }
}
