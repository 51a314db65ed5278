/*
 * Copies a player's guardian record from another record of the same type, field by field, with a
 * sync policy choosing which fields move. The override first hands the call to the base type with
 * the full policy, then walks forty per-guardian slots in fixed groups. Each assignment either
 * keeps this object's value or takes the other record's value, decided only by the policy and by
 * the group the field belongs to. One group moves under full or client sync and the other under
 * full or server sync. No field depends on another, so each result is fixed by its own pair of
 * values and the policy.
 */
using T.Bs;

namespace T.Ud {
	using Bs = T.Bs;

	/// <summary>
	/// 가디언(Guardians) - 가디언 시스템 관련 데이터.
	/// </summary>
	public sealed partial class Guardians : IBsData {
		/// <summary>
		/// Under Full every field below takes the value from rhs. Under OnlyClientSync only UserId,
		/// Level, SkillLevel and EquipCostume are taken, and the rest keep this object's values.
		/// Under OnlyServerSync the reverse holds: Rank, MagicStoneId, IsOpen, HaveCostume,
		/// RebirthExp, RebirthLevel, SubStoryRead, BossKillCount and TranscendenceGrade are taken.
		/// Any other policy value fails both conditions, so every field here keeps its current
		/// value. The lines here only read rhs and write this object, and nothing is returned.
		/// </summary>
		public override void Assign( IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full ) {
			// The base receives Full whatever policy the caller passed, so whatever the base
			// assigns is not narrowed by OnlyClientSync or OnlyServerSync; the policy split
			// applies only to the guardian fields assigned below.
			base.Assign( rhsRaw, Bs.AssignPolicy.Full );
			// The as cast yields null when rhsRaw is not a Guardians. rhs is read only on the
			// branch that takes the incoming value, so under Full the first such read, rhs.UserId,
			// throws NullReferenceException for a mismatched type. Callers must therefore pass a
			// Guardians whenever the policy copies anything. Passing this object as rhsRaw assigns
			// every guardian field its own value, leaving them unchanged.
			var rhs = rhsRaw as Guardians;
			// Each ternary reads inverted: the condition is true when the policy copies nothing
			// for this field's group, and the field is then assigned its own value; only when the
			// condition is false is the rhs value taken. UserId uses the client condition, so it
			// moves with the levels and not with the server group. Under OnlyServerSync the record
			// keeps its own UserId while taking the ranks and rebirth data from rhs.
			UserId = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? UserId : rhs.UserId );
			// Level fields are indexed by guardian slot, 1 through 40, and belong to the client
			// group. Example under OnlyClientSync with Level1 = 5 and rhs.Level1 = 8: policy !=
			// Full is true and policy != OnlyClientSync is false, so the condition is false and
			// Level1 becomes 8. Under OnlyServerSync both comparisons are true, so Level1 stays 5.
			Level1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level1 : rhs.Level1 );
			Level2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level2 : rhs.Level2 );
			Level3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level3 : rhs.Level3 );
			Level4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level4 : rhs.Level4 );
			Level5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level5 : rhs.Level5 );
			Level6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level6 : rhs.Level6 );
			Level7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level7 : rhs.Level7 );
			Level8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level8 : rhs.Level8 );
			Level9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level9 : rhs.Level9 );
			Level10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level10 : rhs.Level10 );
			Level11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level11 : rhs.Level11 );
			Level12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level12 : rhs.Level12 );
			Level13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level13 : rhs.Level13 );
			Level14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level14 : rhs.Level14 );
			Level15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level15 : rhs.Level15 );
			Level16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level16 : rhs.Level16 );
			Level17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level17 : rhs.Level17 );
			Level18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level18 : rhs.Level18 );
			Level19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level19 : rhs.Level19 );
			Level20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level20 : rhs.Level20 );
			Level21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level21 : rhs.Level21 );
			Level22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level22 : rhs.Level22 );
			Level23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level23 : rhs.Level23 );
			Level24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level24 : rhs.Level24 );
			Level25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level25 : rhs.Level25 );
			Level26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level26 : rhs.Level26 );
			Level27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level27 : rhs.Level27 );
			Level28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level28 : rhs.Level28 );
			Level29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level29 : rhs.Level29 );
			Level30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level30 : rhs.Level30 );
			Level31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level31 : rhs.Level31 );
			Level32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level32 : rhs.Level32 );
			Level33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level33 : rhs.Level33 );
			Level34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level34 : rhs.Level34 );
			Level35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level35 : rhs.Level35 );
			Level36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level36 : rhs.Level36 );
			Level37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level37 : rhs.Level37 );
			Level38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level38 : rhs.Level38 );
			Level39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level39 : rhs.Level39 );
			// Level40 closes the run. Every per-guardian group in this method stops at 40, so slot
			// n in one group lines up with slot n in every other. A forty-first guardian needs one
			// new line in each group, each carrying its group's condition, or that slot is never
			// synced.
			Level40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? Level40 : rhs.Level40 );
			// From Rank on, the second comparison names OnlyServerSync instead of OnlyClientSync,
			// which puts these fields in the server group. Example under OnlyClientSync with Rank1
			// = 2 and rhs.Rank1 = 4: OnlyClientSync differs from both Full and OnlyServerSync, so
			// the condition is true and Rank1 stays 2. The same call takes Level1 from rhs.
			Rank1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank1 : rhs.Rank1 );
			Rank2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank2 : rhs.Rank2 );
			Rank3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank3 : rhs.Rank3 );
			Rank4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank4 : rhs.Rank4 );
			Rank5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank5 : rhs.Rank5 );
			Rank6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank6 : rhs.Rank6 );
			Rank7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank7 : rhs.Rank7 );
			Rank8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank8 : rhs.Rank8 );
			Rank9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank9 : rhs.Rank9 );
			Rank10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank10 : rhs.Rank10 );
			Rank11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank11 : rhs.Rank11 );
			Rank12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank12 : rhs.Rank12 );
			Rank13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank13 : rhs.Rank13 );
			Rank14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank14 : rhs.Rank14 );
			Rank15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank15 : rhs.Rank15 );
			Rank16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank16 : rhs.Rank16 );
			Rank17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank17 : rhs.Rank17 );
			Rank18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank18 : rhs.Rank18 );
			Rank19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank19 : rhs.Rank19 );
			Rank20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank20 : rhs.Rank20 );
			Rank21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank21 : rhs.Rank21 );
			Rank22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank22 : rhs.Rank22 );
			Rank23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank23 : rhs.Rank23 );
			Rank24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank24 : rhs.Rank24 );
			Rank25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank25 : rhs.Rank25 );
			Rank26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank26 : rhs.Rank26 );
			Rank27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank27 : rhs.Rank27 );
			Rank28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank28 : rhs.Rank28 );
			Rank29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank29 : rhs.Rank29 );
			Rank30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank30 : rhs.Rank30 );
			Rank31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank31 : rhs.Rank31 );
			Rank32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank32 : rhs.Rank32 );
			Rank33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank33 : rhs.Rank33 );
			Rank34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank34 : rhs.Rank34 );
			Rank35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank35 : rhs.Rank35 );
			Rank36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank36 : rhs.Rank36 );
			Rank37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank37 : rhs.Rank37 );
			Rank38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank38 : rhs.Rank38 );
			Rank39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank39 : rhs.Rank39 );
			// Slot n appears once in each group. For guardian 7, a Full assign sets Level7, Rank7
			// and MagicStoneId7 from rhs. OnlyClientSync moves Level7 alone, and OnlyServerSync
			// moves Rank7 and MagicStoneId7 alone. Each line reads only its own field of this and
			// of rhs, so the lines can be reordered without changing the result.
			Rank40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? Rank40 : rhs.Rank40 );
			// MagicStoneId holds one value per guardian slot and shares the server condition with
			// Rank. A guardian's rank and gem id are therefore always taken or kept together; no
			// policy moves one without the other.
			MagicStoneId1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId1 : rhs.MagicStoneId1 );
			MagicStoneId2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId2 : rhs.MagicStoneId2 );
			MagicStoneId3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId3 : rhs.MagicStoneId3 );
			MagicStoneId4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId4 : rhs.MagicStoneId4 );
			MagicStoneId5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId5 : rhs.MagicStoneId5 );
			MagicStoneId6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId6 : rhs.MagicStoneId6 );
			MagicStoneId7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId7 : rhs.MagicStoneId7 );
			MagicStoneId8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId8 : rhs.MagicStoneId8 );
			MagicStoneId9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId9 : rhs.MagicStoneId9 );
			MagicStoneId10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId10 : rhs.MagicStoneId10 );
			MagicStoneId11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId11 : rhs.MagicStoneId11 );
			MagicStoneId12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId12 : rhs.MagicStoneId12 );
			MagicStoneId13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId13 : rhs.MagicStoneId13 );
			MagicStoneId14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId14 : rhs.MagicStoneId14 );
			MagicStoneId15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId15 : rhs.MagicStoneId15 );
			MagicStoneId16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId16 : rhs.MagicStoneId16 );
			MagicStoneId17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId17 : rhs.MagicStoneId17 );
			MagicStoneId18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId18 : rhs.MagicStoneId18 );
			MagicStoneId19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId19 : rhs.MagicStoneId19 );
			MagicStoneId20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId20 : rhs.MagicStoneId20 );
			MagicStoneId21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId21 : rhs.MagicStoneId21 );
			MagicStoneId22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId22 : rhs.MagicStoneId22 );
			MagicStoneId23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId23 : rhs.MagicStoneId23 );
			MagicStoneId24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId24 : rhs.MagicStoneId24 );
			MagicStoneId25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId25 : rhs.MagicStoneId25 );
			MagicStoneId26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId26 : rhs.MagicStoneId26 );
			MagicStoneId27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId27 : rhs.MagicStoneId27 );
			MagicStoneId28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId28 : rhs.MagicStoneId28 );
			MagicStoneId29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId29 : rhs.MagicStoneId29 );
			MagicStoneId30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId30 : rhs.MagicStoneId30 );
			MagicStoneId31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId31 : rhs.MagicStoneId31 );
			MagicStoneId32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId32 : rhs.MagicStoneId32 );
			MagicStoneId33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId33 : rhs.MagicStoneId33 );
			MagicStoneId34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId34 : rhs.MagicStoneId34 );
			MagicStoneId35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId35 : rhs.MagicStoneId35 );
			MagicStoneId36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId36 : rhs.MagicStoneId36 );
			MagicStoneId37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId37 : rhs.MagicStoneId37 );
			MagicStoneId38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId38 : rhs.MagicStoneId38 );
			MagicStoneId39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId39 : rhs.MagicStoneId39 );
			// The next block switches back to the client condition. The two conditions differ only
			// in their last enum name, so a line copied from a neighbouring group without changing
			// that name silently moves its field into the other group.
			MagicStoneId40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? MagicStoneId40 : rhs.MagicStoneId40 );
			// SkillLevel fields are named by guardian, then skill slot: SkillLevelg_s covers
			// guardian g from 1 to 40 and slot s from 1 to 7, giving 280 assignments, all in the
			// client group. They are listed guardian by guardian. SkillLevel3_5, the fifth slot of
			// guardian 3, therefore sits 7 × 2 + 4 = 18 entries after SkillLevel1_1.
			SkillLevel1_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_1 : rhs.SkillLevel1_1 );
			SkillLevel1_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_2 : rhs.SkillLevel1_2 );
			SkillLevel1_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_3 : rhs.SkillLevel1_3 );
			SkillLevel1_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_4 : rhs.SkillLevel1_4 );
			SkillLevel1_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_5 : rhs.SkillLevel1_5 );
			SkillLevel1_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_6 : rhs.SkillLevel1_6 );
			SkillLevel1_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel1_7 : rhs.SkillLevel1_7 );
			// Guardian 2's seven slots start here. Guardian g's block starts 7 × (g − 1) entries
			// into the skill run, so guardian 2 begins at entry 7, counting from 0. Skill levels
			// move with Level and EquipCostume and never with Rank or the rebirth fields.
			SkillLevel2_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_1 : rhs.SkillLevel2_1 );
			SkillLevel2_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_2 : rhs.SkillLevel2_2 );
			SkillLevel2_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_3 : rhs.SkillLevel2_3 );
			SkillLevel2_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_4 : rhs.SkillLevel2_4 );
			SkillLevel2_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_5 : rhs.SkillLevel2_5 );
			SkillLevel2_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_6 : rhs.SkillLevel2_6 );
			SkillLevel2_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel2_7 : rhs.SkillLevel2_7 );
			SkillLevel3_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_1 : rhs.SkillLevel3_1 );
			SkillLevel3_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_2 : rhs.SkillLevel3_2 );
			SkillLevel3_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_3 : rhs.SkillLevel3_3 );
			SkillLevel3_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_4 : rhs.SkillLevel3_4 );
			SkillLevel3_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_5 : rhs.SkillLevel3_5 );
			SkillLevel3_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_6 : rhs.SkillLevel3_6 );
			SkillLevel3_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel3_7 : rhs.SkillLevel3_7 );
			SkillLevel4_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_1 : rhs.SkillLevel4_1 );
			SkillLevel4_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_2 : rhs.SkillLevel4_2 );
			SkillLevel4_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_3 : rhs.SkillLevel4_3 );
			SkillLevel4_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_4 : rhs.SkillLevel4_4 );
			SkillLevel4_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_5 : rhs.SkillLevel4_5 );
			SkillLevel4_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_6 : rhs.SkillLevel4_6 );
			SkillLevel4_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel4_7 : rhs.SkillLevel4_7 );
			SkillLevel5_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_1 : rhs.SkillLevel5_1 );
			SkillLevel5_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_2 : rhs.SkillLevel5_2 );
			SkillLevel5_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_3 : rhs.SkillLevel5_3 );
			SkillLevel5_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_4 : rhs.SkillLevel5_4 );
			SkillLevel5_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_5 : rhs.SkillLevel5_5 );
			SkillLevel5_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_6 : rhs.SkillLevel5_6 );
			SkillLevel5_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel5_7 : rhs.SkillLevel5_7 );
			SkillLevel6_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_1 : rhs.SkillLevel6_1 );
			SkillLevel6_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_2 : rhs.SkillLevel6_2 );
			SkillLevel6_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_3 : rhs.SkillLevel6_3 );
			SkillLevel6_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_4 : rhs.SkillLevel6_4 );
			SkillLevel6_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_5 : rhs.SkillLevel6_5 );
			SkillLevel6_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_6 : rhs.SkillLevel6_6 );
			SkillLevel6_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel6_7 : rhs.SkillLevel6_7 );
			SkillLevel7_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_1 : rhs.SkillLevel7_1 );
			SkillLevel7_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_2 : rhs.SkillLevel7_2 );
			SkillLevel7_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_3 : rhs.SkillLevel7_3 );
			SkillLevel7_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_4 : rhs.SkillLevel7_4 );
			SkillLevel7_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_5 : rhs.SkillLevel7_5 );
			SkillLevel7_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_6 : rhs.SkillLevel7_6 );
			SkillLevel7_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel7_7 : rhs.SkillLevel7_7 );
			SkillLevel8_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_1 : rhs.SkillLevel8_1 );
			SkillLevel8_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_2 : rhs.SkillLevel8_2 );
			SkillLevel8_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_3 : rhs.SkillLevel8_3 );
			SkillLevel8_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_4 : rhs.SkillLevel8_4 );
			SkillLevel8_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_5 : rhs.SkillLevel8_5 );
			SkillLevel8_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_6 : rhs.SkillLevel8_6 );
			SkillLevel8_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel8_7 : rhs.SkillLevel8_7 );
			SkillLevel9_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_1 : rhs.SkillLevel9_1 );
			SkillLevel9_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_2 : rhs.SkillLevel9_2 );
			SkillLevel9_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_3 : rhs.SkillLevel9_3 );
			SkillLevel9_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_4 : rhs.SkillLevel9_4 );
			SkillLevel9_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_5 : rhs.SkillLevel9_5 );
			SkillLevel9_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_6 : rhs.SkillLevel9_6 );
			SkillLevel9_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel9_7 : rhs.SkillLevel9_7 );
			// Guardian 10's block starts 7 × 9 = 63 entries into the run. Every skill line uses
			// the same condition, so a guardian's seven slots are either all taken or all kept in
			// one call.
			SkillLevel10_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_1 : rhs.SkillLevel10_1 );
			SkillLevel10_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_2 : rhs.SkillLevel10_2 );
			SkillLevel10_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_3 : rhs.SkillLevel10_3 );
			SkillLevel10_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_4 : rhs.SkillLevel10_4 );
			SkillLevel10_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_5 : rhs.SkillLevel10_5 );
			SkillLevel10_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_6 : rhs.SkillLevel10_6 );
			SkillLevel10_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel10_7 : rhs.SkillLevel10_7 );
			SkillLevel11_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_1 : rhs.SkillLevel11_1 );
			SkillLevel11_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_2 : rhs.SkillLevel11_2 );
			SkillLevel11_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_3 : rhs.SkillLevel11_3 );
			SkillLevel11_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_4 : rhs.SkillLevel11_4 );
			SkillLevel11_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_5 : rhs.SkillLevel11_5 );
			SkillLevel11_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_6 : rhs.SkillLevel11_6 );
			SkillLevel11_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel11_7 : rhs.SkillLevel11_7 );
			SkillLevel12_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_1 : rhs.SkillLevel12_1 );
			SkillLevel12_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_2 : rhs.SkillLevel12_2 );
			SkillLevel12_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_3 : rhs.SkillLevel12_3 );
			SkillLevel12_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_4 : rhs.SkillLevel12_4 );
			SkillLevel12_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_5 : rhs.SkillLevel12_5 );
			SkillLevel12_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_6 : rhs.SkillLevel12_6 );
			SkillLevel12_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel12_7 : rhs.SkillLevel12_7 );
			SkillLevel13_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_1 : rhs.SkillLevel13_1 );
			SkillLevel13_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_2 : rhs.SkillLevel13_2 );
			SkillLevel13_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_3 : rhs.SkillLevel13_3 );
			SkillLevel13_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_4 : rhs.SkillLevel13_4 );
			SkillLevel13_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_5 : rhs.SkillLevel13_5 );
			SkillLevel13_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_6 : rhs.SkillLevel13_6 );
			SkillLevel13_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel13_7 : rhs.SkillLevel13_7 );
			SkillLevel14_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_1 : rhs.SkillLevel14_1 );
			SkillLevel14_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_2 : rhs.SkillLevel14_2 );
			SkillLevel14_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_3 : rhs.SkillLevel14_3 );
			SkillLevel14_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_4 : rhs.SkillLevel14_4 );
			SkillLevel14_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_5 : rhs.SkillLevel14_5 );
			SkillLevel14_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_6 : rhs.SkillLevel14_6 );
			SkillLevel14_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel14_7 : rhs.SkillLevel14_7 );
			SkillLevel15_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_1 : rhs.SkillLevel15_1 );
			SkillLevel15_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_2 : rhs.SkillLevel15_2 );
			SkillLevel15_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_3 : rhs.SkillLevel15_3 );
			SkillLevel15_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_4 : rhs.SkillLevel15_4 );
			SkillLevel15_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_5 : rhs.SkillLevel15_5 );
			SkillLevel15_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_6 : rhs.SkillLevel15_6 );
			SkillLevel15_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel15_7 : rhs.SkillLevel15_7 );
			SkillLevel16_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_1 : rhs.SkillLevel16_1 );
			SkillLevel16_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_2 : rhs.SkillLevel16_2 );
			SkillLevel16_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_3 : rhs.SkillLevel16_3 );
			SkillLevel16_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_4 : rhs.SkillLevel16_4 );
			SkillLevel16_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_5 : rhs.SkillLevel16_5 );
			SkillLevel16_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_6 : rhs.SkillLevel16_6 );
			SkillLevel16_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel16_7 : rhs.SkillLevel16_7 );
			SkillLevel17_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_1 : rhs.SkillLevel17_1 );
			SkillLevel17_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_2 : rhs.SkillLevel17_2 );
			SkillLevel17_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_3 : rhs.SkillLevel17_3 );
			SkillLevel17_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_4 : rhs.SkillLevel17_4 );
			SkillLevel17_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_5 : rhs.SkillLevel17_5 );
			SkillLevel17_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_6 : rhs.SkillLevel17_6 );
			SkillLevel17_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel17_7 : rhs.SkillLevel17_7 );
			SkillLevel18_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_1 : rhs.SkillLevel18_1 );
			SkillLevel18_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_2 : rhs.SkillLevel18_2 );
			SkillLevel18_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_3 : rhs.SkillLevel18_3 );
			SkillLevel18_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_4 : rhs.SkillLevel18_4 );
			SkillLevel18_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_5 : rhs.SkillLevel18_5 );
			SkillLevel18_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_6 : rhs.SkillLevel18_6 );
			SkillLevel18_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel18_7 : rhs.SkillLevel18_7 );
			SkillLevel19_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_1 : rhs.SkillLevel19_1 );
			SkillLevel19_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_2 : rhs.SkillLevel19_2 );
			SkillLevel19_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_3 : rhs.SkillLevel19_3 );
			SkillLevel19_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_4 : rhs.SkillLevel19_4 );
			SkillLevel19_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_5 : rhs.SkillLevel19_5 );
			SkillLevel19_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_6 : rhs.SkillLevel19_6 );
			SkillLevel19_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel19_7 : rhs.SkillLevel19_7 );
			SkillLevel20_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_1 : rhs.SkillLevel20_1 );
			SkillLevel20_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_2 : rhs.SkillLevel20_2 );
			SkillLevel20_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_3 : rhs.SkillLevel20_3 );
			SkillLevel20_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_4 : rhs.SkillLevel20_4 );
			SkillLevel20_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_5 : rhs.SkillLevel20_5 );
			SkillLevel20_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_6 : rhs.SkillLevel20_6 );
			SkillLevel20_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel20_7 : rhs.SkillLevel20_7 );
			SkillLevel21_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_1 : rhs.SkillLevel21_1 );
			SkillLevel21_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_2 : rhs.SkillLevel21_2 );
			SkillLevel21_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_3 : rhs.SkillLevel21_3 );
			SkillLevel21_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_4 : rhs.SkillLevel21_4 );
			SkillLevel21_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_5 : rhs.SkillLevel21_5 );
			SkillLevel21_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_6 : rhs.SkillLevel21_6 );
			SkillLevel21_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel21_7 : rhs.SkillLevel21_7 );
			SkillLevel22_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_1 : rhs.SkillLevel22_1 );
			SkillLevel22_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_2 : rhs.SkillLevel22_2 );
			SkillLevel22_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_3 : rhs.SkillLevel22_3 );
			SkillLevel22_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_4 : rhs.SkillLevel22_4 );
			SkillLevel22_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_5 : rhs.SkillLevel22_5 );
			SkillLevel22_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_6 : rhs.SkillLevel22_6 );
			SkillLevel22_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel22_7 : rhs.SkillLevel22_7 );
			SkillLevel23_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_1 : rhs.SkillLevel23_1 );
			SkillLevel23_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_2 : rhs.SkillLevel23_2 );
			SkillLevel23_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_3 : rhs.SkillLevel23_3 );
			SkillLevel23_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_4 : rhs.SkillLevel23_4 );
			SkillLevel23_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_5 : rhs.SkillLevel23_5 );
			SkillLevel23_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_6 : rhs.SkillLevel23_6 );
			SkillLevel23_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel23_7 : rhs.SkillLevel23_7 );
			SkillLevel24_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_1 : rhs.SkillLevel24_1 );
			SkillLevel24_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_2 : rhs.SkillLevel24_2 );
			SkillLevel24_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_3 : rhs.SkillLevel24_3 );
			SkillLevel24_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_4 : rhs.SkillLevel24_4 );
			SkillLevel24_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_5 : rhs.SkillLevel24_5 );
			SkillLevel24_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_6 : rhs.SkillLevel24_6 );
			SkillLevel24_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel24_7 : rhs.SkillLevel24_7 );
			SkillLevel25_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_1 : rhs.SkillLevel25_1 );
			SkillLevel25_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_2 : rhs.SkillLevel25_2 );
			SkillLevel25_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_3 : rhs.SkillLevel25_3 );
			SkillLevel25_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_4 : rhs.SkillLevel25_4 );
			SkillLevel25_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_5 : rhs.SkillLevel25_5 );
			SkillLevel25_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_6 : rhs.SkillLevel25_6 );
			SkillLevel25_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel25_7 : rhs.SkillLevel25_7 );
			SkillLevel26_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_1 : rhs.SkillLevel26_1 );
			SkillLevel26_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_2 : rhs.SkillLevel26_2 );
			SkillLevel26_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_3 : rhs.SkillLevel26_3 );
			SkillLevel26_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_4 : rhs.SkillLevel26_4 );
			SkillLevel26_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_5 : rhs.SkillLevel26_5 );
			SkillLevel26_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_6 : rhs.SkillLevel26_6 );
			SkillLevel26_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel26_7 : rhs.SkillLevel26_7 );
			SkillLevel27_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_1 : rhs.SkillLevel27_1 );
			SkillLevel27_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_2 : rhs.SkillLevel27_2 );
			SkillLevel27_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_3 : rhs.SkillLevel27_3 );
			SkillLevel27_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_4 : rhs.SkillLevel27_4 );
			SkillLevel27_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_5 : rhs.SkillLevel27_5 );
			SkillLevel27_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_6 : rhs.SkillLevel27_6 );
			SkillLevel27_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel27_7 : rhs.SkillLevel27_7 );
			SkillLevel28_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_1 : rhs.SkillLevel28_1 );
			SkillLevel28_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_2 : rhs.SkillLevel28_2 );
			SkillLevel28_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_3 : rhs.SkillLevel28_3 );
			SkillLevel28_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_4 : rhs.SkillLevel28_4 );
			SkillLevel28_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_5 : rhs.SkillLevel28_5 );
			SkillLevel28_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_6 : rhs.SkillLevel28_6 );
			SkillLevel28_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel28_7 : rhs.SkillLevel28_7 );
			SkillLevel29_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_1 : rhs.SkillLevel29_1 );
			SkillLevel29_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_2 : rhs.SkillLevel29_2 );
			SkillLevel29_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_3 : rhs.SkillLevel29_3 );
			SkillLevel29_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_4 : rhs.SkillLevel29_4 );
			SkillLevel29_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_5 : rhs.SkillLevel29_5 );
			SkillLevel29_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_6 : rhs.SkillLevel29_6 );
			SkillLevel29_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel29_7 : rhs.SkillLevel29_7 );
			SkillLevel30_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_1 : rhs.SkillLevel30_1 );
			SkillLevel30_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_2 : rhs.SkillLevel30_2 );
			SkillLevel30_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_3 : rhs.SkillLevel30_3 );
			SkillLevel30_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_4 : rhs.SkillLevel30_4 );
			SkillLevel30_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_5 : rhs.SkillLevel30_5 );
			SkillLevel30_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_6 : rhs.SkillLevel30_6 );
			SkillLevel30_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel30_7 : rhs.SkillLevel30_7 );
			SkillLevel31_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_1 : rhs.SkillLevel31_1 );
			SkillLevel31_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_2 : rhs.SkillLevel31_2 );
			SkillLevel31_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_3 : rhs.SkillLevel31_3 );
			SkillLevel31_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_4 : rhs.SkillLevel31_4 );
			SkillLevel31_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_5 : rhs.SkillLevel31_5 );
			SkillLevel31_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_6 : rhs.SkillLevel31_6 );
			SkillLevel31_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel31_7 : rhs.SkillLevel31_7 );
			SkillLevel32_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_1 : rhs.SkillLevel32_1 );
			SkillLevel32_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_2 : rhs.SkillLevel32_2 );
			SkillLevel32_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_3 : rhs.SkillLevel32_3 );
			SkillLevel32_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_4 : rhs.SkillLevel32_4 );
			SkillLevel32_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_5 : rhs.SkillLevel32_5 );
			SkillLevel32_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_6 : rhs.SkillLevel32_6 );
			SkillLevel32_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel32_7 : rhs.SkillLevel32_7 );
			SkillLevel33_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_1 : rhs.SkillLevel33_1 );
			SkillLevel33_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_2 : rhs.SkillLevel33_2 );
			SkillLevel33_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_3 : rhs.SkillLevel33_3 );
			SkillLevel33_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_4 : rhs.SkillLevel33_4 );
			SkillLevel33_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_5 : rhs.SkillLevel33_5 );
			SkillLevel33_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_6 : rhs.SkillLevel33_6 );
			SkillLevel33_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel33_7 : rhs.SkillLevel33_7 );
			SkillLevel34_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_1 : rhs.SkillLevel34_1 );
			SkillLevel34_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_2 : rhs.SkillLevel34_2 );
			SkillLevel34_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_3 : rhs.SkillLevel34_3 );
			SkillLevel34_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_4 : rhs.SkillLevel34_4 );
			SkillLevel34_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_5 : rhs.SkillLevel34_5 );
			SkillLevel34_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_6 : rhs.SkillLevel34_6 );
			SkillLevel34_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel34_7 : rhs.SkillLevel34_7 );
			SkillLevel35_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_1 : rhs.SkillLevel35_1 );
			SkillLevel35_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_2 : rhs.SkillLevel35_2 );
			SkillLevel35_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_3 : rhs.SkillLevel35_3 );
			SkillLevel35_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_4 : rhs.SkillLevel35_4 );
			SkillLevel35_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_5 : rhs.SkillLevel35_5 );
			SkillLevel35_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_6 : rhs.SkillLevel35_6 );
			SkillLevel35_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel35_7 : rhs.SkillLevel35_7 );
			SkillLevel36_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_1 : rhs.SkillLevel36_1 );
			SkillLevel36_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_2 : rhs.SkillLevel36_2 );
			SkillLevel36_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_3 : rhs.SkillLevel36_3 );
			SkillLevel36_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_4 : rhs.SkillLevel36_4 );
			SkillLevel36_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_5 : rhs.SkillLevel36_5 );
			SkillLevel36_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_6 : rhs.SkillLevel36_6 );
			SkillLevel36_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel36_7 : rhs.SkillLevel36_7 );
			SkillLevel37_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_1 : rhs.SkillLevel37_1 );
			SkillLevel37_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_2 : rhs.SkillLevel37_2 );
			SkillLevel37_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_3 : rhs.SkillLevel37_3 );
			SkillLevel37_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_4 : rhs.SkillLevel37_4 );
			SkillLevel37_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_5 : rhs.SkillLevel37_5 );
			SkillLevel37_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_6 : rhs.SkillLevel37_6 );
			SkillLevel37_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel37_7 : rhs.SkillLevel37_7 );
			SkillLevel38_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_1 : rhs.SkillLevel38_1 );
			SkillLevel38_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_2 : rhs.SkillLevel38_2 );
			SkillLevel38_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_3 : rhs.SkillLevel38_3 );
			SkillLevel38_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_4 : rhs.SkillLevel38_4 );
			SkillLevel38_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_5 : rhs.SkillLevel38_5 );
			SkillLevel38_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_6 : rhs.SkillLevel38_6 );
			SkillLevel38_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel38_7 : rhs.SkillLevel38_7 );
			SkillLevel39_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_1 : rhs.SkillLevel39_1 );
			SkillLevel39_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_2 : rhs.SkillLevel39_2 );
			SkillLevel39_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_3 : rhs.SkillLevel39_3 );
			SkillLevel39_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_4 : rhs.SkillLevel39_4 );
			SkillLevel39_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_5 : rhs.SkillLevel39_5 );
			SkillLevel39_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_6 : rhs.SkillLevel39_6 );
			SkillLevel39_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel39_7 : rhs.SkillLevel39_7 );
			// Guardian 40's block is the last; 40 guardians × 7 slots make the 280 skill
			// assignments. An eighth skill slot would mean one new line per guardian, 40 in all,
			// each with the client condition.
			SkillLevel40_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_1 : rhs.SkillLevel40_1 );
			SkillLevel40_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_2 : rhs.SkillLevel40_2 );
			SkillLevel40_3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_3 : rhs.SkillLevel40_3 );
			SkillLevel40_4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_4 : rhs.SkillLevel40_4 );
			SkillLevel40_5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_5 : rhs.SkillLevel40_5 );
			SkillLevel40_6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_6 : rhs.SkillLevel40_6 );
			// SkillLevel40_7 ends the skill run, and the group that follows is server-synced.
			SkillLevel40_7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? SkillLevel40_7 : rhs.SkillLevel40_7 );
			// IsOpen uses the server condition while Level uses the client one, so a partial sync
			// can mix the two records. Under OnlyClientSync with IsOpen4 false here and rhs.Level4
			// = 12, Level4 becomes 12 and IsOpen4 stays false. Only Full, or one call with each
			// partial policy against the same rhs, brings both groups from that rhs.
			IsOpen1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen1 : rhs.IsOpen1 );
			IsOpen2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen2 : rhs.IsOpen2 );
			IsOpen3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen3 : rhs.IsOpen3 );
			IsOpen4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen4 : rhs.IsOpen4 );
			IsOpen5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen5 : rhs.IsOpen5 );
			IsOpen6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen6 : rhs.IsOpen6 );
			IsOpen7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen7 : rhs.IsOpen7 );
			IsOpen8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen8 : rhs.IsOpen8 );
			IsOpen9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen9 : rhs.IsOpen9 );
			IsOpen10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen10 : rhs.IsOpen10 );
			IsOpen11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen11 : rhs.IsOpen11 );
			IsOpen12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen12 : rhs.IsOpen12 );
			IsOpen13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen13 : rhs.IsOpen13 );
			IsOpen14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen14 : rhs.IsOpen14 );
			IsOpen15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen15 : rhs.IsOpen15 );
			IsOpen16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen16 : rhs.IsOpen16 );
			IsOpen17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen17 : rhs.IsOpen17 );
			IsOpen18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen18 : rhs.IsOpen18 );
			IsOpen19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen19 : rhs.IsOpen19 );
			IsOpen20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen20 : rhs.IsOpen20 );
			IsOpen21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen21 : rhs.IsOpen21 );
			IsOpen22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen22 : rhs.IsOpen22 );
			IsOpen23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen23 : rhs.IsOpen23 );
			IsOpen24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen24 : rhs.IsOpen24 );
			IsOpen25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen25 : rhs.IsOpen25 );
			IsOpen26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen26 : rhs.IsOpen26 );
			IsOpen27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen27 : rhs.IsOpen27 );
			IsOpen28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen28 : rhs.IsOpen28 );
			IsOpen29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen29 : rhs.IsOpen29 );
			IsOpen30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen30 : rhs.IsOpen30 );
			IsOpen31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen31 : rhs.IsOpen31 );
			IsOpen32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen32 : rhs.IsOpen32 );
			IsOpen33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen33 : rhs.IsOpen33 );
			IsOpen34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen34 : rhs.IsOpen34 );
			IsOpen35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen35 : rhs.IsOpen35 );
			IsOpen36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen36 : rhs.IsOpen36 );
			IsOpen37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen37 : rhs.IsOpen37 );
			IsOpen38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen38 : rhs.IsOpen38 );
			IsOpen39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen39 : rhs.IsOpen39 );
			// IsOpen40 is the last open flag. The next group, EquipCostume, is client-synced
			// again.
			IsOpen40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? IsOpen40 : rhs.IsOpen40 );
			// EquipCostume is in the client group, while the HaveCostume fields below are in the
			// server group. Under OnlyClientSync, EquipCostume6 takes rhs's value while
			// HaveCostume6_1 and HaveCostume6_2 keep this record's values. Nothing here checks
			// that the equipped value and the have-values agree.
			EquipCostume1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume1 : rhs.EquipCostume1 );
			EquipCostume2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume2 : rhs.EquipCostume2 );
			EquipCostume3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume3 : rhs.EquipCostume3 );
			EquipCostume4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume4 : rhs.EquipCostume4 );
			EquipCostume5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume5 : rhs.EquipCostume5 );
			EquipCostume6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume6 : rhs.EquipCostume6 );
			EquipCostume7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume7 : rhs.EquipCostume7 );
			EquipCostume8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume8 : rhs.EquipCostume8 );
			EquipCostume9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume9 : rhs.EquipCostume9 );
			EquipCostume10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume10 : rhs.EquipCostume10 );
			EquipCostume11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume11 : rhs.EquipCostume11 );
			EquipCostume12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume12 : rhs.EquipCostume12 );
			EquipCostume13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume13 : rhs.EquipCostume13 );
			EquipCostume14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume14 : rhs.EquipCostume14 );
			EquipCostume15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume15 : rhs.EquipCostume15 );
			EquipCostume16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume16 : rhs.EquipCostume16 );
			EquipCostume17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume17 : rhs.EquipCostume17 );
			EquipCostume18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume18 : rhs.EquipCostume18 );
			EquipCostume19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume19 : rhs.EquipCostume19 );
			EquipCostume20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume20 : rhs.EquipCostume20 );
			EquipCostume21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume21 : rhs.EquipCostume21 );
			EquipCostume22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume22 : rhs.EquipCostume22 );
			EquipCostume23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume23 : rhs.EquipCostume23 );
			EquipCostume24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume24 : rhs.EquipCostume24 );
			EquipCostume25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume25 : rhs.EquipCostume25 );
			EquipCostume26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume26 : rhs.EquipCostume26 );
			EquipCostume27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume27 : rhs.EquipCostume27 );
			EquipCostume28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume28 : rhs.EquipCostume28 );
			EquipCostume29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume29 : rhs.EquipCostume29 );
			EquipCostume30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume30 : rhs.EquipCostume30 );
			EquipCostume31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume31 : rhs.EquipCostume31 );
			EquipCostume32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume32 : rhs.EquipCostume32 );
			EquipCostume33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume33 : rhs.EquipCostume33 );
			EquipCostume34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume34 : rhs.EquipCostume34 );
			EquipCostume35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume35 : rhs.EquipCostume35 );
			EquipCostume36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume36 : rhs.EquipCostume36 );
			EquipCostume37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume37 : rhs.EquipCostume37 );
			EquipCostume38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume38 : rhs.EquipCostume38 );
			EquipCostume39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume39 : rhs.EquipCostume39 );
			// EquipCostume40 is the last client-group assignment. UserId plus 40 Level, 280
			// SkillLevel and 40 EquipCostume lines make 361 fields taken under OnlyClientSync.
			// Every later line uses the server condition.
			EquipCostume40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyClientSync ) ? EquipCostume40 : rhs.EquipCostume40 );
			// HaveCostume is listed costume entry first: all forty HaveCostumen_1 lines, then all
			// forty HaveCostumen_2 lines, the reverse of SkillLevel's guardian-first order. The
			// first number is the guardian slot and the second is one of two entries, giving 80
			// server-group assignments.
			HaveCostume1_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume1_1 : rhs.HaveCostume1_1 );
			HaveCostume2_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume2_1 : rhs.HaveCostume2_1 );
			HaveCostume3_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume3_1 : rhs.HaveCostume3_1 );
			HaveCostume4_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume4_1 : rhs.HaveCostume4_1 );
			HaveCostume5_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume5_1 : rhs.HaveCostume5_1 );
			HaveCostume6_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume6_1 : rhs.HaveCostume6_1 );
			HaveCostume7_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume7_1 : rhs.HaveCostume7_1 );
			HaveCostume8_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume8_1 : rhs.HaveCostume8_1 );
			HaveCostume9_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume9_1 : rhs.HaveCostume9_1 );
			HaveCostume10_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume10_1 : rhs.HaveCostume10_1 );
			HaveCostume11_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume11_1 : rhs.HaveCostume11_1 );
			HaveCostume12_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume12_1 : rhs.HaveCostume12_1 );
			HaveCostume13_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume13_1 : rhs.HaveCostume13_1 );
			HaveCostume14_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume14_1 : rhs.HaveCostume14_1 );
			HaveCostume15_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume15_1 : rhs.HaveCostume15_1 );
			HaveCostume16_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume16_1 : rhs.HaveCostume16_1 );
			HaveCostume17_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume17_1 : rhs.HaveCostume17_1 );
			HaveCostume18_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume18_1 : rhs.HaveCostume18_1 );
			HaveCostume19_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume19_1 : rhs.HaveCostume19_1 );
			HaveCostume20_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume20_1 : rhs.HaveCostume20_1 );
			HaveCostume21_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume21_1 : rhs.HaveCostume21_1 );
			HaveCostume22_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume22_1 : rhs.HaveCostume22_1 );
			HaveCostume23_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume23_1 : rhs.HaveCostume23_1 );
			HaveCostume24_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume24_1 : rhs.HaveCostume24_1 );
			HaveCostume25_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume25_1 : rhs.HaveCostume25_1 );
			HaveCostume26_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume26_1 : rhs.HaveCostume26_1 );
			HaveCostume27_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume27_1 : rhs.HaveCostume27_1 );
			HaveCostume28_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume28_1 : rhs.HaveCostume28_1 );
			HaveCostume29_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume29_1 : rhs.HaveCostume29_1 );
			HaveCostume30_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume30_1 : rhs.HaveCostume30_1 );
			HaveCostume31_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume31_1 : rhs.HaveCostume31_1 );
			HaveCostume32_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume32_1 : rhs.HaveCostume32_1 );
			HaveCostume33_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume33_1 : rhs.HaveCostume33_1 );
			HaveCostume34_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume34_1 : rhs.HaveCostume34_1 );
			HaveCostume35_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume35_1 : rhs.HaveCostume35_1 );
			HaveCostume36_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume36_1 : rhs.HaveCostume36_1 );
			HaveCostume37_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume37_1 : rhs.HaveCostume37_1 );
			HaveCostume38_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume38_1 : rhs.HaveCostume38_1 );
			HaveCostume39_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume39_1 : rhs.HaveCostume39_1 );
			// HaveCostume40_1 ends the first entry. The run then restarts at guardian 1 with
			// suffix 2, so each guardian's two entries sit forty lines apart rather than side by
			// side.
			HaveCostume40_1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume40_1 : rhs.HaveCostume40_1 );
			// This second entry per guardian uses the same server condition as the first, so
			// HaveCostumen_1 and HaveCostumen_2 always move together for every n.
			HaveCostume1_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume1_2 : rhs.HaveCostume1_2 );
			HaveCostume2_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume2_2 : rhs.HaveCostume2_2 );
			HaveCostume3_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume3_2 : rhs.HaveCostume3_2 );
			HaveCostume4_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume4_2 : rhs.HaveCostume4_2 );
			HaveCostume5_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume5_2 : rhs.HaveCostume5_2 );
			HaveCostume6_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume6_2 : rhs.HaveCostume6_2 );
			HaveCostume7_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume7_2 : rhs.HaveCostume7_2 );
			HaveCostume8_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume8_2 : rhs.HaveCostume8_2 );
			HaveCostume9_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume9_2 : rhs.HaveCostume9_2 );
			HaveCostume10_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume10_2 : rhs.HaveCostume10_2 );
			HaveCostume11_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume11_2 : rhs.HaveCostume11_2 );
			HaveCostume12_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume12_2 : rhs.HaveCostume12_2 );
			HaveCostume13_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume13_2 : rhs.HaveCostume13_2 );
			HaveCostume14_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume14_2 : rhs.HaveCostume14_2 );
			HaveCostume15_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume15_2 : rhs.HaveCostume15_2 );
			HaveCostume16_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume16_2 : rhs.HaveCostume16_2 );
			HaveCostume17_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume17_2 : rhs.HaveCostume17_2 );
			HaveCostume18_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume18_2 : rhs.HaveCostume18_2 );
			HaveCostume19_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume19_2 : rhs.HaveCostume19_2 );
			HaveCostume20_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume20_2 : rhs.HaveCostume20_2 );
			HaveCostume21_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume21_2 : rhs.HaveCostume21_2 );
			HaveCostume22_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume22_2 : rhs.HaveCostume22_2 );
			HaveCostume23_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume23_2 : rhs.HaveCostume23_2 );
			HaveCostume24_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume24_2 : rhs.HaveCostume24_2 );
			HaveCostume25_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume25_2 : rhs.HaveCostume25_2 );
			HaveCostume26_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume26_2 : rhs.HaveCostume26_2 );
			HaveCostume27_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume27_2 : rhs.HaveCostume27_2 );
			HaveCostume28_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume28_2 : rhs.HaveCostume28_2 );
			HaveCostume29_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume29_2 : rhs.HaveCostume29_2 );
			HaveCostume30_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume30_2 : rhs.HaveCostume30_2 );
			HaveCostume31_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume31_2 : rhs.HaveCostume31_2 );
			HaveCostume32_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume32_2 : rhs.HaveCostume32_2 );
			HaveCostume33_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume33_2 : rhs.HaveCostume33_2 );
			HaveCostume34_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume34_2 : rhs.HaveCostume34_2 );
			HaveCostume35_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume35_2 : rhs.HaveCostume35_2 );
			HaveCostume36_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume36_2 : rhs.HaveCostume36_2 );
			HaveCostume37_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume37_2 : rhs.HaveCostume37_2 );
			HaveCostume38_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume38_2 : rhs.HaveCostume38_2 );
			HaveCostume39_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume39_2 : rhs.HaveCostume39_2 );
			// HaveCostume40_2 closes the 80 costume assignments.
			HaveCostume40_2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? HaveCostume40_2 : rhs.HaveCostume40_2 );
			// RebirthExp and RebirthLevel both use the server condition, so a guardian's rebirth
			// experience and rebirth level always come from the same record in one call. Example
			// under OnlyServerSync with RebirthExp2 = 300 and RebirthLevel2 = 1 here, and 50 and 2
			// in rhs: both take rhs's values, 50 and 2. Under OnlyClientSync they stay 300 and 1.
			RebirthExp1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp1 : rhs.RebirthExp1 );
			RebirthExp2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp2 : rhs.RebirthExp2 );
			RebirthExp3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp3 : rhs.RebirthExp3 );
			RebirthExp4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp4 : rhs.RebirthExp4 );
			RebirthExp5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp5 : rhs.RebirthExp5 );
			RebirthExp6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp6 : rhs.RebirthExp6 );
			RebirthExp7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp7 : rhs.RebirthExp7 );
			RebirthExp8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp8 : rhs.RebirthExp8 );
			RebirthExp9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp9 : rhs.RebirthExp9 );
			RebirthExp10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp10 : rhs.RebirthExp10 );
			RebirthExp11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp11 : rhs.RebirthExp11 );
			RebirthExp12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp12 : rhs.RebirthExp12 );
			RebirthExp13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp13 : rhs.RebirthExp13 );
			RebirthExp14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp14 : rhs.RebirthExp14 );
			RebirthExp15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp15 : rhs.RebirthExp15 );
			RebirthExp16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp16 : rhs.RebirthExp16 );
			RebirthExp17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp17 : rhs.RebirthExp17 );
			RebirthExp18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp18 : rhs.RebirthExp18 );
			RebirthExp19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp19 : rhs.RebirthExp19 );
			RebirthExp20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp20 : rhs.RebirthExp20 );
			RebirthExp21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp21 : rhs.RebirthExp21 );
			RebirthExp22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp22 : rhs.RebirthExp22 );
			RebirthExp23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp23 : rhs.RebirthExp23 );
			RebirthExp24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp24 : rhs.RebirthExp24 );
			RebirthExp25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp25 : rhs.RebirthExp25 );
			RebirthExp26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp26 : rhs.RebirthExp26 );
			RebirthExp27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp27 : rhs.RebirthExp27 );
			RebirthExp28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp28 : rhs.RebirthExp28 );
			RebirthExp29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp29 : rhs.RebirthExp29 );
			RebirthExp30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp30 : rhs.RebirthExp30 );
			RebirthExp31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp31 : rhs.RebirthExp31 );
			RebirthExp32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp32 : rhs.RebirthExp32 );
			RebirthExp33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp33 : rhs.RebirthExp33 );
			RebirthExp34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp34 : rhs.RebirthExp34 );
			RebirthExp35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp35 : rhs.RebirthExp35 );
			RebirthExp36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp36 : rhs.RebirthExp36 );
			RebirthExp37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp37 : rhs.RebirthExp37 );
			RebirthExp38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp38 : rhs.RebirthExp38 );
			RebirthExp39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp39 : rhs.RebirthExp39 );
			// RebirthExp40 ends the experience run. The rebirth levels follow in the same slot
			// order.
			RebirthExp40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthExp40 : rhs.RebirthExp40 );
			// RebirthLevel n pairs with RebirthExp n from the block above. Both are plain
			// assignments, so a level taken from rhs is not checked against the experience taken
			// with it.
			RebirthLevel1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel1 : rhs.RebirthLevel1 );
			RebirthLevel2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel2 : rhs.RebirthLevel2 );
			RebirthLevel3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel3 : rhs.RebirthLevel3 );
			RebirthLevel4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel4 : rhs.RebirthLevel4 );
			RebirthLevel5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel5 : rhs.RebirthLevel5 );
			RebirthLevel6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel6 : rhs.RebirthLevel6 );
			RebirthLevel7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel7 : rhs.RebirthLevel7 );
			RebirthLevel8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel8 : rhs.RebirthLevel8 );
			RebirthLevel9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel9 : rhs.RebirthLevel9 );
			RebirthLevel10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel10 : rhs.RebirthLevel10 );
			RebirthLevel11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel11 : rhs.RebirthLevel11 );
			RebirthLevel12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel12 : rhs.RebirthLevel12 );
			RebirthLevel13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel13 : rhs.RebirthLevel13 );
			RebirthLevel14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel14 : rhs.RebirthLevel14 );
			RebirthLevel15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel15 : rhs.RebirthLevel15 );
			RebirthLevel16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel16 : rhs.RebirthLevel16 );
			RebirthLevel17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel17 : rhs.RebirthLevel17 );
			RebirthLevel18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel18 : rhs.RebirthLevel18 );
			RebirthLevel19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel19 : rhs.RebirthLevel19 );
			RebirthLevel20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel20 : rhs.RebirthLevel20 );
			RebirthLevel21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel21 : rhs.RebirthLevel21 );
			RebirthLevel22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel22 : rhs.RebirthLevel22 );
			RebirthLevel23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel23 : rhs.RebirthLevel23 );
			RebirthLevel24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel24 : rhs.RebirthLevel24 );
			RebirthLevel25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel25 : rhs.RebirthLevel25 );
			RebirthLevel26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel26 : rhs.RebirthLevel26 );
			RebirthLevel27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel27 : rhs.RebirthLevel27 );
			RebirthLevel28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel28 : rhs.RebirthLevel28 );
			RebirthLevel29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel29 : rhs.RebirthLevel29 );
			RebirthLevel30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel30 : rhs.RebirthLevel30 );
			RebirthLevel31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel31 : rhs.RebirthLevel31 );
			RebirthLevel32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel32 : rhs.RebirthLevel32 );
			RebirthLevel33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel33 : rhs.RebirthLevel33 );
			RebirthLevel34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel34 : rhs.RebirthLevel34 );
			RebirthLevel35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel35 : rhs.RebirthLevel35 );
			RebirthLevel36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel36 : rhs.RebirthLevel36 );
			RebirthLevel37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel37 : rhs.RebirthLevel37 );
			RebirthLevel38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel38 : rhs.RebirthLevel38 );
			RebirthLevel39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel39 : rhs.RebirthLevel39 );
			// RebirthLevel40 ends the rebirth fields, 80 assignments in all.
			RebirthLevel40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? RebirthLevel40 : rhs.RebirthLevel40 );
			// SubStoryRead, one per guardian slot, is server-synced. Under OnlyClientSync, a value
			// held only in rhs is not brought over.
			SubStoryRead1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead1 : rhs.SubStoryRead1 );
			SubStoryRead2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead2 : rhs.SubStoryRead2 );
			SubStoryRead3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead3 : rhs.SubStoryRead3 );
			SubStoryRead4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead4 : rhs.SubStoryRead4 );
			SubStoryRead5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead5 : rhs.SubStoryRead5 );
			SubStoryRead6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead6 : rhs.SubStoryRead6 );
			SubStoryRead7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead7 : rhs.SubStoryRead7 );
			SubStoryRead8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead8 : rhs.SubStoryRead8 );
			SubStoryRead9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead9 : rhs.SubStoryRead9 );
			SubStoryRead10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead10 : rhs.SubStoryRead10 );
			SubStoryRead11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead11 : rhs.SubStoryRead11 );
			SubStoryRead12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead12 : rhs.SubStoryRead12 );
			SubStoryRead13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead13 : rhs.SubStoryRead13 );
			SubStoryRead14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead14 : rhs.SubStoryRead14 );
			SubStoryRead15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead15 : rhs.SubStoryRead15 );
			SubStoryRead16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead16 : rhs.SubStoryRead16 );
			SubStoryRead17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead17 : rhs.SubStoryRead17 );
			SubStoryRead18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead18 : rhs.SubStoryRead18 );
			SubStoryRead19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead19 : rhs.SubStoryRead19 );
			SubStoryRead20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead20 : rhs.SubStoryRead20 );
			SubStoryRead21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead21 : rhs.SubStoryRead21 );
			SubStoryRead22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead22 : rhs.SubStoryRead22 );
			SubStoryRead23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead23 : rhs.SubStoryRead23 );
			SubStoryRead24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead24 : rhs.SubStoryRead24 );
			SubStoryRead25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead25 : rhs.SubStoryRead25 );
			SubStoryRead26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead26 : rhs.SubStoryRead26 );
			SubStoryRead27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead27 : rhs.SubStoryRead27 );
			SubStoryRead28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead28 : rhs.SubStoryRead28 );
			SubStoryRead29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead29 : rhs.SubStoryRead29 );
			SubStoryRead30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead30 : rhs.SubStoryRead30 );
			SubStoryRead31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead31 : rhs.SubStoryRead31 );
			SubStoryRead32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead32 : rhs.SubStoryRead32 );
			SubStoryRead33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead33 : rhs.SubStoryRead33 );
			SubStoryRead34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead34 : rhs.SubStoryRead34 );
			SubStoryRead35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead35 : rhs.SubStoryRead35 );
			SubStoryRead36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead36 : rhs.SubStoryRead36 );
			SubStoryRead37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead37 : rhs.SubStoryRead37 );
			SubStoryRead38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead38 : rhs.SubStoryRead38 );
			SubStoryRead39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead39 : rhs.SubStoryRead39 );
			SubStoryRead40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? SubStoryRead40 : rhs.SubStoryRead40 );
			// BossKillCount takes rhs's count outright when synced, with no sum or maximum.
			// BossKillCount5 = 3 here and 7 in rhs gives 7, and 9 here with 4 in rhs gives 4.
			// Under OnlyClientSync the local count is kept whatever rhs holds.
			BossKillCount1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount1 : rhs.BossKillCount1 );
			BossKillCount2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount2 : rhs.BossKillCount2 );
			BossKillCount3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount3 : rhs.BossKillCount3 );
			BossKillCount4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount4 : rhs.BossKillCount4 );
			BossKillCount5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount5 : rhs.BossKillCount5 );
			BossKillCount6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount6 : rhs.BossKillCount6 );
			BossKillCount7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount7 : rhs.BossKillCount7 );
			BossKillCount8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount8 : rhs.BossKillCount8 );
			BossKillCount9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount9 : rhs.BossKillCount9 );
			BossKillCount10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount10 : rhs.BossKillCount10 );
			BossKillCount11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount11 : rhs.BossKillCount11 );
			BossKillCount12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount12 : rhs.BossKillCount12 );
			BossKillCount13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount13 : rhs.BossKillCount13 );
			BossKillCount14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount14 : rhs.BossKillCount14 );
			BossKillCount15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount15 : rhs.BossKillCount15 );
			BossKillCount16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount16 : rhs.BossKillCount16 );
			BossKillCount17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount17 : rhs.BossKillCount17 );
			BossKillCount18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount18 : rhs.BossKillCount18 );
			BossKillCount19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount19 : rhs.BossKillCount19 );
			BossKillCount20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount20 : rhs.BossKillCount20 );
			BossKillCount21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount21 : rhs.BossKillCount21 );
			BossKillCount22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount22 : rhs.BossKillCount22 );
			BossKillCount23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount23 : rhs.BossKillCount23 );
			BossKillCount24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount24 : rhs.BossKillCount24 );
			BossKillCount25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount25 : rhs.BossKillCount25 );
			BossKillCount26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount26 : rhs.BossKillCount26 );
			BossKillCount27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount27 : rhs.BossKillCount27 );
			BossKillCount28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount28 : rhs.BossKillCount28 );
			BossKillCount29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount29 : rhs.BossKillCount29 );
			BossKillCount30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount30 : rhs.BossKillCount30 );
			BossKillCount31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount31 : rhs.BossKillCount31 );
			BossKillCount32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount32 : rhs.BossKillCount32 );
			BossKillCount33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount33 : rhs.BossKillCount33 );
			BossKillCount34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount34 : rhs.BossKillCount34 );
			BossKillCount35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount35 : rhs.BossKillCount35 );
			BossKillCount36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount36 : rhs.BossKillCount36 );
			BossKillCount37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount37 : rhs.BossKillCount37 );
			BossKillCount38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount38 : rhs.BossKillCount38 );
			BossKillCount39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount39 : rhs.BossKillCount39 );
			// BossKillCount40 ends the kill counts.
			BossKillCount40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? BossKillCount40 : rhs.BossKillCount40 );
			// TranscendenceGrade is the last server-group run. Like every other group it is copied
			// as it stands, with no range check, so a grade taken from rhs arrives unchanged.
			TranscendenceGrade1 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade1 : rhs.TranscendenceGrade1 );
			TranscendenceGrade2 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade2 : rhs.TranscendenceGrade2 );
			TranscendenceGrade3 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade3 : rhs.TranscendenceGrade3 );
			TranscendenceGrade4 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade4 : rhs.TranscendenceGrade4 );
			TranscendenceGrade5 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade5 : rhs.TranscendenceGrade5 );
			TranscendenceGrade6 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade6 : rhs.TranscendenceGrade6 );
			TranscendenceGrade7 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade7 : rhs.TranscendenceGrade7 );
			TranscendenceGrade8 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade8 : rhs.TranscendenceGrade8 );
			TranscendenceGrade9 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade9 : rhs.TranscendenceGrade9 );
			TranscendenceGrade10 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade10 : rhs.TranscendenceGrade10 );
			TranscendenceGrade11 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade11 : rhs.TranscendenceGrade11 );
			TranscendenceGrade12 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade12 : rhs.TranscendenceGrade12 );
			TranscendenceGrade13 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade13 : rhs.TranscendenceGrade13 );
			TranscendenceGrade14 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade14 : rhs.TranscendenceGrade14 );
			TranscendenceGrade15 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade15 : rhs.TranscendenceGrade15 );
			TranscendenceGrade16 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade16 : rhs.TranscendenceGrade16 );
			TranscendenceGrade17 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade17 : rhs.TranscendenceGrade17 );
			TranscendenceGrade18 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade18 : rhs.TranscendenceGrade18 );
			TranscendenceGrade19 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade19 : rhs.TranscendenceGrade19 );
			TranscendenceGrade20 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade20 : rhs.TranscendenceGrade20 );
			TranscendenceGrade21 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade21 : rhs.TranscendenceGrade21 );
			TranscendenceGrade22 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade22 : rhs.TranscendenceGrade22 );
			TranscendenceGrade23 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade23 : rhs.TranscendenceGrade23 );
			TranscendenceGrade24 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade24 : rhs.TranscendenceGrade24 );
			TranscendenceGrade25 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade25 : rhs.TranscendenceGrade25 );
			TranscendenceGrade26 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade26 : rhs.TranscendenceGrade26 );
			TranscendenceGrade27 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade27 : rhs.TranscendenceGrade27 );
			TranscendenceGrade28 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade28 : rhs.TranscendenceGrade28 );
			TranscendenceGrade29 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade29 : rhs.TranscendenceGrade29 );
			TranscendenceGrade30 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade30 : rhs.TranscendenceGrade30 );
			TranscendenceGrade31 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade31 : rhs.TranscendenceGrade31 );
			TranscendenceGrade32 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade32 : rhs.TranscendenceGrade32 );
			TranscendenceGrade33 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade33 : rhs.TranscendenceGrade33 );
			TranscendenceGrade34 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade34 : rhs.TranscendenceGrade34 );
			TranscendenceGrade35 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade35 : rhs.TranscendenceGrade35 );
			TranscendenceGrade36 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade36 : rhs.TranscendenceGrade36 );
			TranscendenceGrade37 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade37 : rhs.TranscendenceGrade37 );
			TranscendenceGrade38 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade38 : rhs.TranscendenceGrade38 );
			TranscendenceGrade39 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade39 : rhs.TranscendenceGrade39 );
			// TranscendenceGrade40 is the final assignment. The server group totals 400 lines:
			// eight groups of 40 (Rank, MagicStoneId, IsOpen, RebirthExp, RebirthLevel,
			// SubStoryRead, BossKillCount, TranscendenceGrade) plus 80 HaveCostume. With the 361
			// client-group lines, every one of the 761 guardian fields is decided exactly once per
			// call.
			TranscendenceGrade40 = ( ( policy != Bs.AssignPolicy.Full && policy != Bs.AssignPolicy.OnlyServerSync ) ? TranscendenceGrade40 : rhs.TranscendenceGrade40 );
		}
	} //class:Ud/Guardians
} //namespace
