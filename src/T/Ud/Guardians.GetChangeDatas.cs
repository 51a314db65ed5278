/*
 * Computes which fields of a guardian record changed between an earlier snapshot and the current
 * instance, and returns only those fields as a JSON object. The method serializes the whole
 * current object with Newtonsoft.Json. It then runs 761 fixed member-by-member equality tests and
 * deletes the JSON key of every member whose value is the same in both objects. The tests run in a
 * straight line with no early exit, the only state they share is the JObject being pruned, and
 * neither input object is modified. Every key that survives carries the current value, never the
 * earlier one.
 */
namespace T.Ud {
	/// <summary>
	/// 守護兵
	/// </summary>
	public sealed partial class Guardians : IBsData
	{
		/// <summary>
		/// Overrides the base type's virtual or abstract GetChangeDatas, so a caller holding two
		/// IBsData references gets this per-field diff without knowing the concrete type. The
		/// receiver is treated as the newer state and the argument as the older one. Swapping them
		/// still drops the same unchanged keys but reports the older values for the changed ones.
		/// Example: with Level1 at 12 here and 10 in the argument the result holds 12, and the
		/// swapped call would hold 10.
		/// </summary>
		public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before)
		{
			// The cast requires the argument to be a Guardians instance. Any other IBsData subtype
			// throws InvalidCastException here, before any JSON is built. A null argument passes
			// the cast as null and then throws NullReferenceException at the first member read in
			// the UserId test. No path treats a missing snapshot as meaning that everything
			// changed, so callers must supply a real earlier snapshot.
			Guardians _before = (Guardians)before;
			// Serializing first gives a complete copy of every member the default Newtonsoft
			// serializer writes, keyed by its JSON name. Every later step only takes keys away, so
			// the output can never contain a key that this snapshot lacks. The JObject is a
			// separate tree of values, so deleting keys from it leaves this instance untouched. A
			// member that the serializer writes but that has no test below is never removed, so it
			// appears in every result, changed or not.
			var result = Newtonsoft.Json.Linq.JObject.FromObject(this);
			// Each test reads the member on both objects with == and, when they are equal, deletes
			// the key spelled in the string literal. JObject.Remove returns false and does nothing
			// when the key is absent. The literal must therefore match the serialized name exactly
			// for an equal value to be dropped, and no error shows when it does not. Comparing two
			// snapshots of the same player removes UserId, so it appears only when the two
			// snapshots carry different ids.
			if (this.UserId == _before.UserId) { result.Remove("UserId"); }
			// The Level family starts a pattern repeated for every per-guardian field: one test
			// for each index from 1 to 40, each independent of the others. Worked example: before
			// has Level1 = 10 and Level2 = 7, and now has Level1 = 12 and Level2 = 7. The first
			// test is false and keeps "Level1": 12. The second is true and removes Level2. From
			// these two members, only Level1 reaches the output.
			if (this.Level1 == _before.Level1) { result.Remove("Level1"); }
			if (this.Level2 == _before.Level2) { result.Remove("Level2"); }
			if (this.Level3 == _before.Level3) { result.Remove("Level3"); }
			if (this.Level4 == _before.Level4) { result.Remove("Level4"); }
			if (this.Level5 == _before.Level5) { result.Remove("Level5"); }
			if (this.Level6 == _before.Level6) { result.Remove("Level6"); }
			if (this.Level7 == _before.Level7) { result.Remove("Level7"); }
			if (this.Level8 == _before.Level8) { result.Remove("Level8"); }
			if (this.Level9 == _before.Level9) { result.Remove("Level9"); }
			// Remove matches the whole property name, not a prefix. Removing "Level1" therefore
			// never touches "Level10" through "Level19", and each of those eleven keys is kept or
			// dropped only by its own test. Example: Level1 unchanged and Level10 raised from 20
			// to 21 leaves "Level10": 21 in the output and no Level1 entry.
			if (this.Level10 == _before.Level10) { result.Remove("Level10"); }
			if (this.Level11 == _before.Level11) { result.Remove("Level11"); }
			if (this.Level12 == _before.Level12) { result.Remove("Level12"); }
			if (this.Level13 == _before.Level13) { result.Remove("Level13"); }
			if (this.Level14 == _before.Level14) { result.Remove("Level14"); }
			if (this.Level15 == _before.Level15) { result.Remove("Level15"); }
			if (this.Level16 == _before.Level16) { result.Remove("Level16"); }
			if (this.Level17 == _before.Level17) { result.Remove("Level17"); }
			if (this.Level18 == _before.Level18) { result.Remove("Level18"); }
			if (this.Level19 == _before.Level19) { result.Remove("Level19"); }
			// Because the tests do not depend on one another, their order has no effect on the
			// result. The keys that remain keep the order in which the serializer wrote them, not
			// the order in which they are tested here. Reordering or regrouping these lines
			// changes nothing in the output. Taking a line out makes its member appear in every
			// result.
			if (this.Level20 == _before.Level20) { result.Remove("Level20"); }
			if (this.Level21 == _before.Level21) { result.Remove("Level21"); }
			if (this.Level22 == _before.Level22) { result.Remove("Level22"); }
			if (this.Level23 == _before.Level23) { result.Remove("Level23"); }
			if (this.Level24 == _before.Level24) { result.Remove("Level24"); }
			// FromObject builds its serializer from the default settings, so any process-wide
			// JsonConvert.DefaultSettings also shape these keys. A contract resolver that renames
			// properties, for example to camel case, would produce keys such as "level21" that
			// none of the literals here match. Under such settings every member would stay in the
			// output.
			if (this.Level25 == _before.Level25) { result.Remove("Level25"); }
			if (this.Level26 == _before.Level26) { result.Remove("Level26"); }
			if (this.Level27 == _before.Level27) { result.Remove("Level27"); }
			if (this.Level28 == _before.Level28) { result.Remove("Level28"); }
			if (this.Level29 == _before.Level29) { result.Remove("Level29"); }
			if (this.Level30 == _before.Level30) { result.Remove("Level30"); }
			if (this.Level31 == _before.Level31) { result.Remove("Level31"); }
			if (this.Level32 == _before.Level32) { result.Remove("Level32"); }
			if (this.Level33 == _before.Level33) { result.Remove("Level33"); }
			if (this.Level34 == _before.Level34) { result.Remove("Level34"); }
			if (this.Level35 == _before.Level35) { result.Remove("Level35"); }
			if (this.Level36 == _before.Level36) { result.Remove("Level36"); }
			if (this.Level37 == _before.Level37) { result.Remove("Level37"); }
			if (this.Level38 == _before.Level38) { result.Remove("Level38"); }
			if (this.Level39 == _before.Level39) { result.Remove("Level39"); }
			if (this.Level40 == _before.Level40) { result.Remove("Level40"); }
			// Rank values are compared on their own, with no link to the Level member of the same
			// index. If only Rank4 moves from 2 to 3 while Level4 stays at 30, the Level4 test
			// removes its key and this family keeps "Rank4": 3. The output then holds a rank entry
			// with no level entry beside it.
			if (this.Rank1 == _before.Rank1) { result.Remove("Rank1"); }
			if (this.Rank2 == _before.Rank2) { result.Remove("Rank2"); }
			if (this.Rank3 == _before.Rank3) { result.Remove("Rank3"); }
			if (this.Rank4 == _before.Rank4) { result.Remove("Rank4"); }
			if (this.Rank5 == _before.Rank5) { result.Remove("Rank5"); }
			if (this.Rank6 == _before.Rank6) { result.Remove("Rank6"); }
			if (this.Rank7 == _before.Rank7) { result.Remove("Rank7"); }
			if (this.Rank8 == _before.Rank8) { result.Remove("Rank8"); }
			if (this.Rank9 == _before.Rank9) { result.Remove("Rank9"); }
			if (this.Rank10 == _before.Rank10) { result.Remove("Rank10"); }
			if (this.Rank11 == _before.Rank11) { result.Remove("Rank11"); }
			if (this.Rank12 == _before.Rank12) { result.Remove("Rank12"); }
			if (this.Rank13 == _before.Rank13) { result.Remove("Rank13"); }
			if (this.Rank14 == _before.Rank14) { result.Remove("Rank14"); }
			if (this.Rank15 == _before.Rank15) { result.Remove("Rank15"); }
			if (this.Rank16 == _before.Rank16) { result.Remove("Rank16"); }
			if (this.Rank17 == _before.Rank17) { result.Remove("Rank17"); }
			if (this.Rank18 == _before.Rank18) { result.Remove("Rank18"); }
			if (this.Rank19 == _before.Rank19) { result.Remove("Rank19"); }
			// For a member whose type is a class that does not overload ==, these tests compare
			// references rather than contents. String members compare by contents, and numeric and
			// bool members compare by value. This applies to every family here, so what counts as
			// unchanged depends on each member's declared type.
			if (this.Rank20 == _before.Rank20) { result.Remove("Rank20"); }
			if (this.Rank21 == _before.Rank21) { result.Remove("Rank21"); }
			if (this.Rank22 == _before.Rank22) { result.Remove("Rank22"); }
			if (this.Rank23 == _before.Rank23) { result.Remove("Rank23"); }
			if (this.Rank24 == _before.Rank24) { result.Remove("Rank24"); }
			if (this.Rank25 == _before.Rank25) { result.Remove("Rank25"); }
			if (this.Rank26 == _before.Rank26) { result.Remove("Rank26"); }
			if (this.Rank27 == _before.Rank27) { result.Remove("Rank27"); }
			if (this.Rank28 == _before.Rank28) { result.Remove("Rank28"); }
			if (this.Rank29 == _before.Rank29) { result.Remove("Rank29"); }
			if (this.Rank30 == _before.Rank30) { result.Remove("Rank30"); }
			if (this.Rank31 == _before.Rank31) { result.Remove("Rank31"); }
			if (this.Rank32 == _before.Rank32) { result.Remove("Rank32"); }
			if (this.Rank33 == _before.Rank33) { result.Remove("Rank33"); }
			if (this.Rank34 == _before.Rank34) { result.Remove("Rank34"); }
			if (this.Rank35 == _before.Rank35) { result.Remove("Rank35"); }
			if (this.Rank36 == _before.Rank36) { result.Remove("Rank36"); }
			if (this.Rank37 == _before.Rank37) { result.Remove("Rank37"); }
			if (this.Rank38 == _before.Rank38) { result.Remove("Rank38"); }
			if (this.Rank39 == _before.Rank39) { result.Remove("Rank39"); }
			if (this.Rank40 == _before.Rank40) { result.Remove("Rank40"); }
			// Only the net difference between the two snapshots counts, not the history between
			// them. If MagicStoneId5 went from 3 to 8 and back to 3 before this call, the test
			// sees 3 on both sides and removes the key, so the swap leaves no entry. If the value
			// ended at 8, the output holds "MagicStoneId5": 8.
			if (this.MagicStoneId1 == _before.MagicStoneId1) { result.Remove("MagicStoneId1"); }
			if (this.MagicStoneId2 == _before.MagicStoneId2) { result.Remove("MagicStoneId2"); }
			if (this.MagicStoneId3 == _before.MagicStoneId3) { result.Remove("MagicStoneId3"); }
			if (this.MagicStoneId4 == _before.MagicStoneId4) { result.Remove("MagicStoneId4"); }
			if (this.MagicStoneId5 == _before.MagicStoneId5) { result.Remove("MagicStoneId5"); }
			if (this.MagicStoneId6 == _before.MagicStoneId6) { result.Remove("MagicStoneId6"); }
			if (this.MagicStoneId7 == _before.MagicStoneId7) { result.Remove("MagicStoneId7"); }
			if (this.MagicStoneId8 == _before.MagicStoneId8) { result.Remove("MagicStoneId8"); }
			if (this.MagicStoneId9 == _before.MagicStoneId9) { result.Remove("MagicStoneId9"); }
			if (this.MagicStoneId10 == _before.MagicStoneId10) { result.Remove("MagicStoneId10"); }
			if (this.MagicStoneId11 == _before.MagicStoneId11) { result.Remove("MagicStoneId11"); }
			if (this.MagicStoneId12 == _before.MagicStoneId12) { result.Remove("MagicStoneId12"); }
			if (this.MagicStoneId13 == _before.MagicStoneId13) { result.Remove("MagicStoneId13"); }
			if (this.MagicStoneId14 == _before.MagicStoneId14) { result.Remove("MagicStoneId14"); }
			if (this.MagicStoneId15 == _before.MagicStoneId15) { result.Remove("MagicStoneId15"); }
			if (this.MagicStoneId16 == _before.MagicStoneId16) { result.Remove("MagicStoneId16"); }
			if (this.MagicStoneId17 == _before.MagicStoneId17) { result.Remove("MagicStoneId17"); }
			if (this.MagicStoneId18 == _before.MagicStoneId18) { result.Remove("MagicStoneId18"); }
			if (this.MagicStoneId19 == _before.MagicStoneId19) { result.Remove("MagicStoneId19"); }
			// Every test reads both objects at the moment of the call, so the earlier snapshot has
			// to be a distinct object. Passing this instance as its own argument makes all 761
			// tests true and yields an empty object, however much the record has changed since any
			// real earlier point.
			if (this.MagicStoneId20 == _before.MagicStoneId20) { result.Remove("MagicStoneId20"); }
			if (this.MagicStoneId21 == _before.MagicStoneId21) { result.Remove("MagicStoneId21"); }
			if (this.MagicStoneId22 == _before.MagicStoneId22) { result.Remove("MagicStoneId22"); }
			if (this.MagicStoneId23 == _before.MagicStoneId23) { result.Remove("MagicStoneId23"); }
			if (this.MagicStoneId24 == _before.MagicStoneId24) { result.Remove("MagicStoneId24"); }
			if (this.MagicStoneId25 == _before.MagicStoneId25) { result.Remove("MagicStoneId25"); }
			if (this.MagicStoneId26 == _before.MagicStoneId26) { result.Remove("MagicStoneId26"); }
			if (this.MagicStoneId27 == _before.MagicStoneId27) { result.Remove("MagicStoneId27"); }
			if (this.MagicStoneId28 == _before.MagicStoneId28) { result.Remove("MagicStoneId28"); }
			if (this.MagicStoneId29 == _before.MagicStoneId29) { result.Remove("MagicStoneId29"); }
			if (this.MagicStoneId30 == _before.MagicStoneId30) { result.Remove("MagicStoneId30"); }
			if (this.MagicStoneId31 == _before.MagicStoneId31) { result.Remove("MagicStoneId31"); }
			if (this.MagicStoneId32 == _before.MagicStoneId32) { result.Remove("MagicStoneId32"); }
			if (this.MagicStoneId33 == _before.MagicStoneId33) { result.Remove("MagicStoneId33"); }
			if (this.MagicStoneId34 == _before.MagicStoneId34) { result.Remove("MagicStoneId34"); }
			if (this.MagicStoneId35 == _before.MagicStoneId35) { result.Remove("MagicStoneId35"); }
			if (this.MagicStoneId36 == _before.MagicStoneId36) { result.Remove("MagicStoneId36"); }
			if (this.MagicStoneId37 == _before.MagicStoneId37) { result.Remove("MagicStoneId37"); }
			if (this.MagicStoneId38 == _before.MagicStoneId38) { result.Remove("MagicStoneId38"); }
			if (this.MagicStoneId39 == _before.MagicStoneId39) { result.Remove("MagicStoneId39"); }
			if (this.MagicStoneId40 == _before.MagicStoneId40) { result.Remove("MagicStoneId40"); }
			// Skill levels take two indexes, SkillLevelN_M, with N from 1 to 40 and M from 1 to 7.
			// They are tested in runs of seven for each N: all slots of index 1, then all slots of
			// index 2, and so on. That gives 40 × 7 = 280 tests, the largest family in the method.
			if (this.SkillLevel1_1 == _before.SkillLevel1_1) { result.Remove("SkillLevel1_1"); }
			if (this.SkillLevel1_2 == _before.SkillLevel1_2) { result.Remove("SkillLevel1_2"); }
			if (this.SkillLevel1_3 == _before.SkillLevel1_3) { result.Remove("SkillLevel1_3"); }
			if (this.SkillLevel1_4 == _before.SkillLevel1_4) { result.Remove("SkillLevel1_4"); }
			if (this.SkillLevel1_5 == _before.SkillLevel1_5) { result.Remove("SkillLevel1_5"); }
			if (this.SkillLevel1_6 == _before.SkillLevel1_6) { result.Remove("SkillLevel1_6"); }
			if (this.SkillLevel1_7 == _before.SkillLevel1_7) { result.Remove("SkillLevel1_7"); }
			// Index 2 begins here. A change in one slot leaves its neighbours out of the output.
			// With SkillLevel2_3 raised from 1 to 2 and the other six slots of index 2 unchanged,
			// six keys are removed and this run keeps only "SkillLevel2_3": 2.
			if (this.SkillLevel2_1 == _before.SkillLevel2_1) { result.Remove("SkillLevel2_1"); }
			if (this.SkillLevel2_2 == _before.SkillLevel2_2) { result.Remove("SkillLevel2_2"); }
			if (this.SkillLevel2_3 == _before.SkillLevel2_3) { result.Remove("SkillLevel2_3"); }
			if (this.SkillLevel2_4 == _before.SkillLevel2_4) { result.Remove("SkillLevel2_4"); }
			if (this.SkillLevel2_5 == _before.SkillLevel2_5) { result.Remove("SkillLevel2_5"); }
			if (this.SkillLevel2_6 == _before.SkillLevel2_6) { result.Remove("SkillLevel2_6"); }
			if (this.SkillLevel2_7 == _before.SkillLevel2_7) { result.Remove("SkillLevel2_7"); }
			if (this.SkillLevel3_1 == _before.SkillLevel3_1) { result.Remove("SkillLevel3_1"); }
			if (this.SkillLevel3_2 == _before.SkillLevel3_2) { result.Remove("SkillLevel3_2"); }
			if (this.SkillLevel3_3 == _before.SkillLevel3_3) { result.Remove("SkillLevel3_3"); }
			if (this.SkillLevel3_4 == _before.SkillLevel3_4) { result.Remove("SkillLevel3_4"); }
			if (this.SkillLevel3_5 == _before.SkillLevel3_5) { result.Remove("SkillLevel3_5"); }
			if (this.SkillLevel3_6 == _before.SkillLevel3_6) { result.Remove("SkillLevel3_6"); }
			if (this.SkillLevel3_7 == _before.SkillLevel3_7) { result.Remove("SkillLevel3_7"); }
			if (this.SkillLevel4_1 == _before.SkillLevel4_1) { result.Remove("SkillLevel4_1"); }
			if (this.SkillLevel4_2 == _before.SkillLevel4_2) { result.Remove("SkillLevel4_2"); }
			if (this.SkillLevel4_3 == _before.SkillLevel4_3) { result.Remove("SkillLevel4_3"); }
			if (this.SkillLevel4_4 == _before.SkillLevel4_4) { result.Remove("SkillLevel4_4"); }
			if (this.SkillLevel4_5 == _before.SkillLevel4_5) { result.Remove("SkillLevel4_5"); }
			if (this.SkillLevel4_6 == _before.SkillLevel4_6) { result.Remove("SkillLevel4_6"); }
			if (this.SkillLevel4_7 == _before.SkillLevel4_7) { result.Remove("SkillLevel4_7"); }
			if (this.SkillLevel5_1 == _before.SkillLevel5_1) { result.Remove("SkillLevel5_1"); }
			if (this.SkillLevel5_2 == _before.SkillLevel5_2) { result.Remove("SkillLevel5_2"); }
			if (this.SkillLevel5_3 == _before.SkillLevel5_3) { result.Remove("SkillLevel5_3"); }
			if (this.SkillLevel5_4 == _before.SkillLevel5_4) { result.Remove("SkillLevel5_4"); }
			if (this.SkillLevel5_5 == _before.SkillLevel5_5) { result.Remove("SkillLevel5_5"); }
			if (this.SkillLevel5_6 == _before.SkillLevel5_6) { result.Remove("SkillLevel5_6"); }
			if (this.SkillLevel5_7 == _before.SkillLevel5_7) { result.Remove("SkillLevel5_7"); }
			if (this.SkillLevel6_1 == _before.SkillLevel6_1) { result.Remove("SkillLevel6_1"); }
			if (this.SkillLevel6_2 == _before.SkillLevel6_2) { result.Remove("SkillLevel6_2"); }
			if (this.SkillLevel6_3 == _before.SkillLevel6_3) { result.Remove("SkillLevel6_3"); }
			if (this.SkillLevel6_4 == _before.SkillLevel6_4) { result.Remove("SkillLevel6_4"); }
			if (this.SkillLevel6_5 == _before.SkillLevel6_5) { result.Remove("SkillLevel6_5"); }
			if (this.SkillLevel6_6 == _before.SkillLevel6_6) { result.Remove("SkillLevel6_6"); }
			if (this.SkillLevel6_7 == _before.SkillLevel6_7) { result.Remove("SkillLevel6_7"); }
			if (this.SkillLevel7_1 == _before.SkillLevel7_1) { result.Remove("SkillLevel7_1"); }
			if (this.SkillLevel7_2 == _before.SkillLevel7_2) { result.Remove("SkillLevel7_2"); }
			if (this.SkillLevel7_3 == _before.SkillLevel7_3) { result.Remove("SkillLevel7_3"); }
			if (this.SkillLevel7_4 == _before.SkillLevel7_4) { result.Remove("SkillLevel7_4"); }
			if (this.SkillLevel7_5 == _before.SkillLevel7_5) { result.Remove("SkillLevel7_5"); }
			if (this.SkillLevel7_6 == _before.SkillLevel7_6) { result.Remove("SkillLevel7_6"); }
			if (this.SkillLevel7_7 == _before.SkillLevel7_7) { result.Remove("SkillLevel7_7"); }
			// Every test runs on every call, even when nothing differs, and each removal looks up
			// its key by name in the JObject. The cost of one call therefore follows the number of
			// listed members, 761 comparisons in all, and not the number of fields that actually
			// changed.
			if (this.SkillLevel8_1 == _before.SkillLevel8_1) { result.Remove("SkillLevel8_1"); }
			if (this.SkillLevel8_2 == _before.SkillLevel8_2) { result.Remove("SkillLevel8_2"); }
			if (this.SkillLevel8_3 == _before.SkillLevel8_3) { result.Remove("SkillLevel8_3"); }
			if (this.SkillLevel8_4 == _before.SkillLevel8_4) { result.Remove("SkillLevel8_4"); }
			if (this.SkillLevel8_5 == _before.SkillLevel8_5) { result.Remove("SkillLevel8_5"); }
			if (this.SkillLevel8_6 == _before.SkillLevel8_6) { result.Remove("SkillLevel8_6"); }
			if (this.SkillLevel8_7 == _before.SkillLevel8_7) { result.Remove("SkillLevel8_7"); }
			if (this.SkillLevel9_1 == _before.SkillLevel9_1) { result.Remove("SkillLevel9_1"); }
			if (this.SkillLevel9_2 == _before.SkillLevel9_2) { result.Remove("SkillLevel9_2"); }
			if (this.SkillLevel9_3 == _before.SkillLevel9_3) { result.Remove("SkillLevel9_3"); }
			if (this.SkillLevel9_4 == _before.SkillLevel9_4) { result.Remove("SkillLevel9_4"); }
			if (this.SkillLevel9_5 == _before.SkillLevel9_5) { result.Remove("SkillLevel9_5"); }
			if (this.SkillLevel9_6 == _before.SkillLevel9_6) { result.Remove("SkillLevel9_6"); }
			if (this.SkillLevel9_7 == _before.SkillLevel9_7) { result.Remove("SkillLevel9_7"); }
			if (this.SkillLevel10_1 == _before.SkillLevel10_1) { result.Remove("SkillLevel10_1"); }
			if (this.SkillLevel10_2 == _before.SkillLevel10_2) { result.Remove("SkillLevel10_2"); }
			if (this.SkillLevel10_3 == _before.SkillLevel10_3) { result.Remove("SkillLevel10_3"); }
			if (this.SkillLevel10_4 == _before.SkillLevel10_4) { result.Remove("SkillLevel10_4"); }
			if (this.SkillLevel10_5 == _before.SkillLevel10_5) { result.Remove("SkillLevel10_5"); }
			if (this.SkillLevel10_6 == _before.SkillLevel10_6) { result.Remove("SkillLevel10_6"); }
			if (this.SkillLevel10_7 == _before.SkillLevel10_7) { result.Remove("SkillLevel10_7"); }
			if (this.SkillLevel11_1 == _before.SkillLevel11_1) { result.Remove("SkillLevel11_1"); }
			if (this.SkillLevel11_2 == _before.SkillLevel11_2) { result.Remove("SkillLevel11_2"); }
			if (this.SkillLevel11_3 == _before.SkillLevel11_3) { result.Remove("SkillLevel11_3"); }
			if (this.SkillLevel11_4 == _before.SkillLevel11_4) { result.Remove("SkillLevel11_4"); }
			if (this.SkillLevel11_5 == _before.SkillLevel11_5) { result.Remove("SkillLevel11_5"); }
			if (this.SkillLevel11_6 == _before.SkillLevel11_6) { result.Remove("SkillLevel11_6"); }
			if (this.SkillLevel11_7 == _before.SkillLevel11_7) { result.Remove("SkillLevel11_7"); }
			if (this.SkillLevel12_1 == _before.SkillLevel12_1) { result.Remove("SkillLevel12_1"); }
			if (this.SkillLevel12_2 == _before.SkillLevel12_2) { result.Remove("SkillLevel12_2"); }
			if (this.SkillLevel12_3 == _before.SkillLevel12_3) { result.Remove("SkillLevel12_3"); }
			if (this.SkillLevel12_4 == _before.SkillLevel12_4) { result.Remove("SkillLevel12_4"); }
			if (this.SkillLevel12_5 == _before.SkillLevel12_5) { result.Remove("SkillLevel12_5"); }
			if (this.SkillLevel12_6 == _before.SkillLevel12_6) { result.Remove("SkillLevel12_6"); }
			if (this.SkillLevel12_7 == _before.SkillLevel12_7) { result.Remove("SkillLevel12_7"); }
			if (this.SkillLevel13_1 == _before.SkillLevel13_1) { result.Remove("SkillLevel13_1"); }
			if (this.SkillLevel13_2 == _before.SkillLevel13_2) { result.Remove("SkillLevel13_2"); }
			if (this.SkillLevel13_3 == _before.SkillLevel13_3) { result.Remove("SkillLevel13_3"); }
			if (this.SkillLevel13_4 == _before.SkillLevel13_4) { result.Remove("SkillLevel13_4"); }
			if (this.SkillLevel13_5 == _before.SkillLevel13_5) { result.Remove("SkillLevel13_5"); }
			if (this.SkillLevel13_6 == _before.SkillLevel13_6) { result.Remove("SkillLevel13_6"); }
			if (this.SkillLevel13_7 == _before.SkillLevel13_7) { result.Remove("SkillLevel13_7"); }
			if (this.SkillLevel14_1 == _before.SkillLevel14_1) { result.Remove("SkillLevel14_1"); }
			if (this.SkillLevel14_2 == _before.SkillLevel14_2) { result.Remove("SkillLevel14_2"); }
			if (this.SkillLevel14_3 == _before.SkillLevel14_3) { result.Remove("SkillLevel14_3"); }
			if (this.SkillLevel14_4 == _before.SkillLevel14_4) { result.Remove("SkillLevel14_4"); }
			if (this.SkillLevel14_5 == _before.SkillLevel14_5) { result.Remove("SkillLevel14_5"); }
			if (this.SkillLevel14_6 == _before.SkillLevel14_6) { result.Remove("SkillLevel14_6"); }
			if (this.SkillLevel14_7 == _before.SkillLevel14_7) { result.Remove("SkillLevel14_7"); }
			// Adding a skill slot means adding one test per index. An eighth slot, SkillLevelN_8,
			// needs 40 new lines. Without them, FromObject would still emit those 40 keys, nothing
			// would remove them, and they would appear in every result.
			if (this.SkillLevel15_1 == _before.SkillLevel15_1) { result.Remove("SkillLevel15_1"); }
			if (this.SkillLevel15_2 == _before.SkillLevel15_2) { result.Remove("SkillLevel15_2"); }
			if (this.SkillLevel15_3 == _before.SkillLevel15_3) { result.Remove("SkillLevel15_3"); }
			if (this.SkillLevel15_4 == _before.SkillLevel15_4) { result.Remove("SkillLevel15_4"); }
			if (this.SkillLevel15_5 == _before.SkillLevel15_5) { result.Remove("SkillLevel15_5"); }
			if (this.SkillLevel15_6 == _before.SkillLevel15_6) { result.Remove("SkillLevel15_6"); }
			if (this.SkillLevel15_7 == _before.SkillLevel15_7) { result.Remove("SkillLevel15_7"); }
			if (this.SkillLevel16_1 == _before.SkillLevel16_1) { result.Remove("SkillLevel16_1"); }
			if (this.SkillLevel16_2 == _before.SkillLevel16_2) { result.Remove("SkillLevel16_2"); }
			if (this.SkillLevel16_3 == _before.SkillLevel16_3) { result.Remove("SkillLevel16_3"); }
			if (this.SkillLevel16_4 == _before.SkillLevel16_4) { result.Remove("SkillLevel16_4"); }
			if (this.SkillLevel16_5 == _before.SkillLevel16_5) { result.Remove("SkillLevel16_5"); }
			if (this.SkillLevel16_6 == _before.SkillLevel16_6) { result.Remove("SkillLevel16_6"); }
			if (this.SkillLevel16_7 == _before.SkillLevel16_7) { result.Remove("SkillLevel16_7"); }
			if (this.SkillLevel17_1 == _before.SkillLevel17_1) { result.Remove("SkillLevel17_1"); }
			if (this.SkillLevel17_2 == _before.SkillLevel17_2) { result.Remove("SkillLevel17_2"); }
			if (this.SkillLevel17_3 == _before.SkillLevel17_3) { result.Remove("SkillLevel17_3"); }
			if (this.SkillLevel17_4 == _before.SkillLevel17_4) { result.Remove("SkillLevel17_4"); }
			if (this.SkillLevel17_5 == _before.SkillLevel17_5) { result.Remove("SkillLevel17_5"); }
			if (this.SkillLevel17_6 == _before.SkillLevel17_6) { result.Remove("SkillLevel17_6"); }
			if (this.SkillLevel17_7 == _before.SkillLevel17_7) { result.Remove("SkillLevel17_7"); }
			if (this.SkillLevel18_1 == _before.SkillLevel18_1) { result.Remove("SkillLevel18_1"); }
			if (this.SkillLevel18_2 == _before.SkillLevel18_2) { result.Remove("SkillLevel18_2"); }
			if (this.SkillLevel18_3 == _before.SkillLevel18_3) { result.Remove("SkillLevel18_3"); }
			if (this.SkillLevel18_4 == _before.SkillLevel18_4) { result.Remove("SkillLevel18_4"); }
			if (this.SkillLevel18_5 == _before.SkillLevel18_5) { result.Remove("SkillLevel18_5"); }
			if (this.SkillLevel18_6 == _before.SkillLevel18_6) { result.Remove("SkillLevel18_6"); }
			if (this.SkillLevel18_7 == _before.SkillLevel18_7) { result.Remove("SkillLevel18_7"); }
			if (this.SkillLevel19_1 == _before.SkillLevel19_1) { result.Remove("SkillLevel19_1"); }
			if (this.SkillLevel19_2 == _before.SkillLevel19_2) { result.Remove("SkillLevel19_2"); }
			if (this.SkillLevel19_3 == _before.SkillLevel19_3) { result.Remove("SkillLevel19_3"); }
			if (this.SkillLevel19_4 == _before.SkillLevel19_4) { result.Remove("SkillLevel19_4"); }
			if (this.SkillLevel19_5 == _before.SkillLevel19_5) { result.Remove("SkillLevel19_5"); }
			if (this.SkillLevel19_6 == _before.SkillLevel19_6) { result.Remove("SkillLevel19_6"); }
			if (this.SkillLevel19_7 == _before.SkillLevel19_7) { result.Remove("SkillLevel19_7"); }
			if (this.SkillLevel20_1 == _before.SkillLevel20_1) { result.Remove("SkillLevel20_1"); }
			if (this.SkillLevel20_2 == _before.SkillLevel20_2) { result.Remove("SkillLevel20_2"); }
			if (this.SkillLevel20_3 == _before.SkillLevel20_3) { result.Remove("SkillLevel20_3"); }
			if (this.SkillLevel20_4 == _before.SkillLevel20_4) { result.Remove("SkillLevel20_4"); }
			if (this.SkillLevel20_5 == _before.SkillLevel20_5) { result.Remove("SkillLevel20_5"); }
			if (this.SkillLevel20_6 == _before.SkillLevel20_6) { result.Remove("SkillLevel20_6"); }
			if (this.SkillLevel20_7 == _before.SkillLevel20_7) { result.Remove("SkillLevel20_7"); }
			if (this.SkillLevel21_1 == _before.SkillLevel21_1) { result.Remove("SkillLevel21_1"); }
			if (this.SkillLevel21_2 == _before.SkillLevel21_2) { result.Remove("SkillLevel21_2"); }
			if (this.SkillLevel21_3 == _before.SkillLevel21_3) { result.Remove("SkillLevel21_3"); }
			if (this.SkillLevel21_4 == _before.SkillLevel21_4) { result.Remove("SkillLevel21_4"); }
			if (this.SkillLevel21_5 == _before.SkillLevel21_5) { result.Remove("SkillLevel21_5"); }
			if (this.SkillLevel21_6 == _before.SkillLevel21_6) { result.Remove("SkillLevel21_6"); }
			if (this.SkillLevel21_7 == _before.SkillLevel21_7) { result.Remove("SkillLevel21_7"); }
			// The underscore separates the two indexes, so names such as SkillLevel12_1 and
			// SkillLevel1_21 are different strings. The second index never goes above 7 in these
			// tests, so no literal here reads past the seventh slot of any index.
			if (this.SkillLevel22_1 == _before.SkillLevel22_1) { result.Remove("SkillLevel22_1"); }
			if (this.SkillLevel22_2 == _before.SkillLevel22_2) { result.Remove("SkillLevel22_2"); }
			if (this.SkillLevel22_3 == _before.SkillLevel22_3) { result.Remove("SkillLevel22_3"); }
			if (this.SkillLevel22_4 == _before.SkillLevel22_4) { result.Remove("SkillLevel22_4"); }
			if (this.SkillLevel22_5 == _before.SkillLevel22_5) { result.Remove("SkillLevel22_5"); }
			if (this.SkillLevel22_6 == _before.SkillLevel22_6) { result.Remove("SkillLevel22_6"); }
			if (this.SkillLevel22_7 == _before.SkillLevel22_7) { result.Remove("SkillLevel22_7"); }
			if (this.SkillLevel23_1 == _before.SkillLevel23_1) { result.Remove("SkillLevel23_1"); }
			if (this.SkillLevel23_2 == _before.SkillLevel23_2) { result.Remove("SkillLevel23_2"); }
			if (this.SkillLevel23_3 == _before.SkillLevel23_3) { result.Remove("SkillLevel23_3"); }
			if (this.SkillLevel23_4 == _before.SkillLevel23_4) { result.Remove("SkillLevel23_4"); }
			if (this.SkillLevel23_5 == _before.SkillLevel23_5) { result.Remove("SkillLevel23_5"); }
			if (this.SkillLevel23_6 == _before.SkillLevel23_6) { result.Remove("SkillLevel23_6"); }
			if (this.SkillLevel23_7 == _before.SkillLevel23_7) { result.Remove("SkillLevel23_7"); }
			if (this.SkillLevel24_1 == _before.SkillLevel24_1) { result.Remove("SkillLevel24_1"); }
			if (this.SkillLevel24_2 == _before.SkillLevel24_2) { result.Remove("SkillLevel24_2"); }
			if (this.SkillLevel24_3 == _before.SkillLevel24_3) { result.Remove("SkillLevel24_3"); }
			if (this.SkillLevel24_4 == _before.SkillLevel24_4) { result.Remove("SkillLevel24_4"); }
			if (this.SkillLevel24_5 == _before.SkillLevel24_5) { result.Remove("SkillLevel24_5"); }
			if (this.SkillLevel24_6 == _before.SkillLevel24_6) { result.Remove("SkillLevel24_6"); }
			if (this.SkillLevel24_7 == _before.SkillLevel24_7) { result.Remove("SkillLevel24_7"); }
			if (this.SkillLevel25_1 == _before.SkillLevel25_1) { result.Remove("SkillLevel25_1"); }
			if (this.SkillLevel25_2 == _before.SkillLevel25_2) { result.Remove("SkillLevel25_2"); }
			if (this.SkillLevel25_3 == _before.SkillLevel25_3) { result.Remove("SkillLevel25_3"); }
			if (this.SkillLevel25_4 == _before.SkillLevel25_4) { result.Remove("SkillLevel25_4"); }
			if (this.SkillLevel25_5 == _before.SkillLevel25_5) { result.Remove("SkillLevel25_5"); }
			if (this.SkillLevel25_6 == _before.SkillLevel25_6) { result.Remove("SkillLevel25_6"); }
			if (this.SkillLevel25_7 == _before.SkillLevel25_7) { result.Remove("SkillLevel25_7"); }
			if (this.SkillLevel26_1 == _before.SkillLevel26_1) { result.Remove("SkillLevel26_1"); }
			if (this.SkillLevel26_2 == _before.SkillLevel26_2) { result.Remove("SkillLevel26_2"); }
			if (this.SkillLevel26_3 == _before.SkillLevel26_3) { result.Remove("SkillLevel26_3"); }
			if (this.SkillLevel26_4 == _before.SkillLevel26_4) { result.Remove("SkillLevel26_4"); }
			if (this.SkillLevel26_5 == _before.SkillLevel26_5) { result.Remove("SkillLevel26_5"); }
			if (this.SkillLevel26_6 == _before.SkillLevel26_6) { result.Remove("SkillLevel26_6"); }
			if (this.SkillLevel26_7 == _before.SkillLevel26_7) { result.Remove("SkillLevel26_7"); }
			if (this.SkillLevel27_1 == _before.SkillLevel27_1) { result.Remove("SkillLevel27_1"); }
			if (this.SkillLevel27_2 == _before.SkillLevel27_2) { result.Remove("SkillLevel27_2"); }
			if (this.SkillLevel27_3 == _before.SkillLevel27_3) { result.Remove("SkillLevel27_3"); }
			if (this.SkillLevel27_4 == _before.SkillLevel27_4) { result.Remove("SkillLevel27_4"); }
			if (this.SkillLevel27_5 == _before.SkillLevel27_5) { result.Remove("SkillLevel27_5"); }
			if (this.SkillLevel27_6 == _before.SkillLevel27_6) { result.Remove("SkillLevel27_6"); }
			if (this.SkillLevel27_7 == _before.SkillLevel27_7) { result.Remove("SkillLevel27_7"); }
			if (this.SkillLevel28_1 == _before.SkillLevel28_1) { result.Remove("SkillLevel28_1"); }
			if (this.SkillLevel28_2 == _before.SkillLevel28_2) { result.Remove("SkillLevel28_2"); }
			if (this.SkillLevel28_3 == _before.SkillLevel28_3) { result.Remove("SkillLevel28_3"); }
			if (this.SkillLevel28_4 == _before.SkillLevel28_4) { result.Remove("SkillLevel28_4"); }
			if (this.SkillLevel28_5 == _before.SkillLevel28_5) { result.Remove("SkillLevel28_5"); }
			if (this.SkillLevel28_6 == _before.SkillLevel28_6) { result.Remove("SkillLevel28_6"); }
			if (this.SkillLevel28_7 == _before.SkillLevel28_7) { result.Remove("SkillLevel28_7"); }
			if (this.SkillLevel29_1 == _before.SkillLevel29_1) { result.Remove("SkillLevel29_1"); }
			if (this.SkillLevel29_2 == _before.SkillLevel29_2) { result.Remove("SkillLevel29_2"); }
			if (this.SkillLevel29_3 == _before.SkillLevel29_3) { result.Remove("SkillLevel29_3"); }
			if (this.SkillLevel29_4 == _before.SkillLevel29_4) { result.Remove("SkillLevel29_4"); }
			if (this.SkillLevel29_5 == _before.SkillLevel29_5) { result.Remove("SkillLevel29_5"); }
			if (this.SkillLevel29_6 == _before.SkillLevel29_6) { result.Remove("SkillLevel29_6"); }
			if (this.SkillLevel29_7 == _before.SkillLevel29_7) { result.Remove("SkillLevel29_7"); }
			// A member that the serializer skips never enters the JObject in the first place. For
			// such a member the equality test still runs, but Remove finds no key and changes
			// nothing. Whether a key can appear in the output therefore depends on both the
			// serializer and the test.
			if (this.SkillLevel30_1 == _before.SkillLevel30_1) { result.Remove("SkillLevel30_1"); }
			if (this.SkillLevel30_2 == _before.SkillLevel30_2) { result.Remove("SkillLevel30_2"); }
			if (this.SkillLevel30_3 == _before.SkillLevel30_3) { result.Remove("SkillLevel30_3"); }
			if (this.SkillLevel30_4 == _before.SkillLevel30_4) { result.Remove("SkillLevel30_4"); }
			if (this.SkillLevel30_5 == _before.SkillLevel30_5) { result.Remove("SkillLevel30_5"); }
			if (this.SkillLevel30_6 == _before.SkillLevel30_6) { result.Remove("SkillLevel30_6"); }
			if (this.SkillLevel30_7 == _before.SkillLevel30_7) { result.Remove("SkillLevel30_7"); }
			if (this.SkillLevel31_1 == _before.SkillLevel31_1) { result.Remove("SkillLevel31_1"); }
			if (this.SkillLevel31_2 == _before.SkillLevel31_2) { result.Remove("SkillLevel31_2"); }
			if (this.SkillLevel31_3 == _before.SkillLevel31_3) { result.Remove("SkillLevel31_3"); }
			if (this.SkillLevel31_4 == _before.SkillLevel31_4) { result.Remove("SkillLevel31_4"); }
			if (this.SkillLevel31_5 == _before.SkillLevel31_5) { result.Remove("SkillLevel31_5"); }
			if (this.SkillLevel31_6 == _before.SkillLevel31_6) { result.Remove("SkillLevel31_6"); }
			if (this.SkillLevel31_7 == _before.SkillLevel31_7) { result.Remove("SkillLevel31_7"); }
			if (this.SkillLevel32_1 == _before.SkillLevel32_1) { result.Remove("SkillLevel32_1"); }
			if (this.SkillLevel32_2 == _before.SkillLevel32_2) { result.Remove("SkillLevel32_2"); }
			if (this.SkillLevel32_3 == _before.SkillLevel32_3) { result.Remove("SkillLevel32_3"); }
			if (this.SkillLevel32_4 == _before.SkillLevel32_4) { result.Remove("SkillLevel32_4"); }
			if (this.SkillLevel32_5 == _before.SkillLevel32_5) { result.Remove("SkillLevel32_5"); }
			if (this.SkillLevel32_6 == _before.SkillLevel32_6) { result.Remove("SkillLevel32_6"); }
			if (this.SkillLevel32_7 == _before.SkillLevel32_7) { result.Remove("SkillLevel32_7"); }
			if (this.SkillLevel33_1 == _before.SkillLevel33_1) { result.Remove("SkillLevel33_1"); }
			if (this.SkillLevel33_2 == _before.SkillLevel33_2) { result.Remove("SkillLevel33_2"); }
			if (this.SkillLevel33_3 == _before.SkillLevel33_3) { result.Remove("SkillLevel33_3"); }
			if (this.SkillLevel33_4 == _before.SkillLevel33_4) { result.Remove("SkillLevel33_4"); }
			if (this.SkillLevel33_5 == _before.SkillLevel33_5) { result.Remove("SkillLevel33_5"); }
			if (this.SkillLevel33_6 == _before.SkillLevel33_6) { result.Remove("SkillLevel33_6"); }
			if (this.SkillLevel33_7 == _before.SkillLevel33_7) { result.Remove("SkillLevel33_7"); }
			if (this.SkillLevel34_1 == _before.SkillLevel34_1) { result.Remove("SkillLevel34_1"); }
			if (this.SkillLevel34_2 == _before.SkillLevel34_2) { result.Remove("SkillLevel34_2"); }
			if (this.SkillLevel34_3 == _before.SkillLevel34_3) { result.Remove("SkillLevel34_3"); }
			if (this.SkillLevel34_4 == _before.SkillLevel34_4) { result.Remove("SkillLevel34_4"); }
			if (this.SkillLevel34_5 == _before.SkillLevel34_5) { result.Remove("SkillLevel34_5"); }
			if (this.SkillLevel34_6 == _before.SkillLevel34_6) { result.Remove("SkillLevel34_6"); }
			if (this.SkillLevel34_7 == _before.SkillLevel34_7) { result.Remove("SkillLevel34_7"); }
			if (this.SkillLevel35_1 == _before.SkillLevel35_1) { result.Remove("SkillLevel35_1"); }
			if (this.SkillLevel35_2 == _before.SkillLevel35_2) { result.Remove("SkillLevel35_2"); }
			if (this.SkillLevel35_3 == _before.SkillLevel35_3) { result.Remove("SkillLevel35_3"); }
			if (this.SkillLevel35_4 == _before.SkillLevel35_4) { result.Remove("SkillLevel35_4"); }
			if (this.SkillLevel35_5 == _before.SkillLevel35_5) { result.Remove("SkillLevel35_5"); }
			if (this.SkillLevel35_6 == _before.SkillLevel35_6) { result.Remove("SkillLevel35_6"); }
			if (this.SkillLevel35_7 == _before.SkillLevel35_7) { result.Remove("SkillLevel35_7"); }
			if (this.SkillLevel36_1 == _before.SkillLevel36_1) { result.Remove("SkillLevel36_1"); }
			if (this.SkillLevel36_2 == _before.SkillLevel36_2) { result.Remove("SkillLevel36_2"); }
			if (this.SkillLevel36_3 == _before.SkillLevel36_3) { result.Remove("SkillLevel36_3"); }
			if (this.SkillLevel36_4 == _before.SkillLevel36_4) { result.Remove("SkillLevel36_4"); }
			if (this.SkillLevel36_5 == _before.SkillLevel36_5) { result.Remove("SkillLevel36_5"); }
			if (this.SkillLevel36_6 == _before.SkillLevel36_6) { result.Remove("SkillLevel36_6"); }
			if (this.SkillLevel36_7 == _before.SkillLevel36_7) { result.Remove("SkillLevel36_7"); }
			if (this.SkillLevel37_1 == _before.SkillLevel37_1) { result.Remove("SkillLevel37_1"); }
			if (this.SkillLevel37_2 == _before.SkillLevel37_2) { result.Remove("SkillLevel37_2"); }
			if (this.SkillLevel37_3 == _before.SkillLevel37_3) { result.Remove("SkillLevel37_3"); }
			if (this.SkillLevel37_4 == _before.SkillLevel37_4) { result.Remove("SkillLevel37_4"); }
			if (this.SkillLevel37_5 == _before.SkillLevel37_5) { result.Remove("SkillLevel37_5"); }
			if (this.SkillLevel37_6 == _before.SkillLevel37_6) { result.Remove("SkillLevel37_6"); }
			if (this.SkillLevel37_7 == _before.SkillLevel37_7) { result.Remove("SkillLevel37_7"); }
			if (this.SkillLevel38_1 == _before.SkillLevel38_1) { result.Remove("SkillLevel38_1"); }
			if (this.SkillLevel38_2 == _before.SkillLevel38_2) { result.Remove("SkillLevel38_2"); }
			if (this.SkillLevel38_3 == _before.SkillLevel38_3) { result.Remove("SkillLevel38_3"); }
			if (this.SkillLevel38_4 == _before.SkillLevel38_4) { result.Remove("SkillLevel38_4"); }
			if (this.SkillLevel38_5 == _before.SkillLevel38_5) { result.Remove("SkillLevel38_5"); }
			if (this.SkillLevel38_6 == _before.SkillLevel38_6) { result.Remove("SkillLevel38_6"); }
			if (this.SkillLevel38_7 == _before.SkillLevel38_7) { result.Remove("SkillLevel38_7"); }
			if (this.SkillLevel39_1 == _before.SkillLevel39_1) { result.Remove("SkillLevel39_1"); }
			if (this.SkillLevel39_2 == _before.SkillLevel39_2) { result.Remove("SkillLevel39_2"); }
			if (this.SkillLevel39_3 == _before.SkillLevel39_3) { result.Remove("SkillLevel39_3"); }
			if (this.SkillLevel39_4 == _before.SkillLevel39_4) { result.Remove("SkillLevel39_4"); }
			if (this.SkillLevel39_5 == _before.SkillLevel39_5) { result.Remove("SkillLevel39_5"); }
			if (this.SkillLevel39_6 == _before.SkillLevel39_6) { result.Remove("SkillLevel39_6"); }
			if (this.SkillLevel39_7 == _before.SkillLevel39_7) { result.Remove("SkillLevel39_7"); }
			// Index 40 closes the skill family. Its run ends at slot 7, matching the seven-slot
			// layout used for every index from 1 upward.
			if (this.SkillLevel40_1 == _before.SkillLevel40_1) { result.Remove("SkillLevel40_1"); }
			if (this.SkillLevel40_2 == _before.SkillLevel40_2) { result.Remove("SkillLevel40_2"); }
			if (this.SkillLevel40_3 == _before.SkillLevel40_3) { result.Remove("SkillLevel40_3"); }
			if (this.SkillLevel40_4 == _before.SkillLevel40_4) { result.Remove("SkillLevel40_4"); }
			if (this.SkillLevel40_5 == _before.SkillLevel40_5) { result.Remove("SkillLevel40_5"); }
			if (this.SkillLevel40_6 == _before.SkillLevel40_6) { result.Remove("SkillLevel40_6"); }
			if (this.SkillLevel40_7 == _before.SkillLevel40_7) { result.Remove("SkillLevel40_7"); }
			// An entry for an unlock member always shows the state after the change. When IsOpen9
			// differs between the snapshots, its key stays with the value this instance holds.
			// When it matches, the key is removed, so the output never shows an unlock member that
			// did not change.
			if (this.IsOpen1 == _before.IsOpen1) { result.Remove("IsOpen1"); }
			if (this.IsOpen2 == _before.IsOpen2) { result.Remove("IsOpen2"); }
			if (this.IsOpen3 == _before.IsOpen3) { result.Remove("IsOpen3"); }
			if (this.IsOpen4 == _before.IsOpen4) { result.Remove("IsOpen4"); }
			if (this.IsOpen5 == _before.IsOpen5) { result.Remove("IsOpen5"); }
			if (this.IsOpen6 == _before.IsOpen6) { result.Remove("IsOpen6"); }
			if (this.IsOpen7 == _before.IsOpen7) { result.Remove("IsOpen7"); }
			if (this.IsOpen8 == _before.IsOpen8) { result.Remove("IsOpen8"); }
			if (this.IsOpen9 == _before.IsOpen9) { result.Remove("IsOpen9"); }
			if (this.IsOpen10 == _before.IsOpen10) { result.Remove("IsOpen10"); }
			if (this.IsOpen11 == _before.IsOpen11) { result.Remove("IsOpen11"); }
			if (this.IsOpen12 == _before.IsOpen12) { result.Remove("IsOpen12"); }
			if (this.IsOpen13 == _before.IsOpen13) { result.Remove("IsOpen13"); }
			if (this.IsOpen14 == _before.IsOpen14) { result.Remove("IsOpen14"); }
			if (this.IsOpen15 == _before.IsOpen15) { result.Remove("IsOpen15"); }
			if (this.IsOpen16 == _before.IsOpen16) { result.Remove("IsOpen16"); }
			if (this.IsOpen17 == _before.IsOpen17) { result.Remove("IsOpen17"); }
			if (this.IsOpen18 == _before.IsOpen18) { result.Remove("IsOpen18"); }
			if (this.IsOpen19 == _before.IsOpen19) { result.Remove("IsOpen19"); }
			if (this.IsOpen20 == _before.IsOpen20) { result.Remove("IsOpen20"); }
			if (this.IsOpen21 == _before.IsOpen21) { result.Remove("IsOpen21"); }
			if (this.IsOpen22 == _before.IsOpen22) { result.Remove("IsOpen22"); }
			if (this.IsOpen23 == _before.IsOpen23) { result.Remove("IsOpen23"); }
			if (this.IsOpen24 == _before.IsOpen24) { result.Remove("IsOpen24"); }
			if (this.IsOpen25 == _before.IsOpen25) { result.Remove("IsOpen25"); }
			if (this.IsOpen26 == _before.IsOpen26) { result.Remove("IsOpen26"); }
			if (this.IsOpen27 == _before.IsOpen27) { result.Remove("IsOpen27"); }
			if (this.IsOpen28 == _before.IsOpen28) { result.Remove("IsOpen28"); }
			if (this.IsOpen29 == _before.IsOpen29) { result.Remove("IsOpen29"); }
			if (this.IsOpen30 == _before.IsOpen30) { result.Remove("IsOpen30"); }
			if (this.IsOpen31 == _before.IsOpen31) { result.Remove("IsOpen31"); }
			if (this.IsOpen32 == _before.IsOpen32) { result.Remove("IsOpen32"); }
			if (this.IsOpen33 == _before.IsOpen33) { result.Remove("IsOpen33"); }
			if (this.IsOpen34 == _before.IsOpen34) { result.Remove("IsOpen34"); }
			if (this.IsOpen35 == _before.IsOpen35) { result.Remove("IsOpen35"); }
			if (this.IsOpen36 == _before.IsOpen36) { result.Remove("IsOpen36"); }
			if (this.IsOpen37 == _before.IsOpen37) { result.Remove("IsOpen37"); }
			if (this.IsOpen38 == _before.IsOpen38) { result.Remove("IsOpen38"); }
			if (this.IsOpen39 == _before.IsOpen39) { result.Remove("IsOpen39"); }
			if (this.IsOpen40 == _before.IsOpen40) { result.Remove("IsOpen40"); }
			// The equipped costume of an index is tested separately from the owned-costume members
			// below, so equipping a costume already held changes only this key. Worked example:
			// EquipCostume3 moves from 1 to 2 while HaveCostume3_1 and HaveCostume3_2 stay the
			// same. The output gets "EquipCostume3": 2 and no HaveCostume3 entries.
			if (this.EquipCostume1 == _before.EquipCostume1) { result.Remove("EquipCostume1"); }
			if (this.EquipCostume2 == _before.EquipCostume2) { result.Remove("EquipCostume2"); }
			if (this.EquipCostume3 == _before.EquipCostume3) { result.Remove("EquipCostume3"); }
			if (this.EquipCostume4 == _before.EquipCostume4) { result.Remove("EquipCostume4"); }
			if (this.EquipCostume5 == _before.EquipCostume5) { result.Remove("EquipCostume5"); }
			if (this.EquipCostume6 == _before.EquipCostume6) { result.Remove("EquipCostume6"); }
			if (this.EquipCostume7 == _before.EquipCostume7) { result.Remove("EquipCostume7"); }
			if (this.EquipCostume8 == _before.EquipCostume8) { result.Remove("EquipCostume8"); }
			if (this.EquipCostume9 == _before.EquipCostume9) { result.Remove("EquipCostume9"); }
			if (this.EquipCostume10 == _before.EquipCostume10) { result.Remove("EquipCostume10"); }
			if (this.EquipCostume11 == _before.EquipCostume11) { result.Remove("EquipCostume11"); }
			if (this.EquipCostume12 == _before.EquipCostume12) { result.Remove("EquipCostume12"); }
			if (this.EquipCostume13 == _before.EquipCostume13) { result.Remove("EquipCostume13"); }
			if (this.EquipCostume14 == _before.EquipCostume14) { result.Remove("EquipCostume14"); }
			if (this.EquipCostume15 == _before.EquipCostume15) { result.Remove("EquipCostume15"); }
			if (this.EquipCostume16 == _before.EquipCostume16) { result.Remove("EquipCostume16"); }
			if (this.EquipCostume17 == _before.EquipCostume17) { result.Remove("EquipCostume17"); }
			if (this.EquipCostume18 == _before.EquipCostume18) { result.Remove("EquipCostume18"); }
			if (this.EquipCostume19 == _before.EquipCostume19) { result.Remove("EquipCostume19"); }
			if (this.EquipCostume20 == _before.EquipCostume20) { result.Remove("EquipCostume20"); }
			if (this.EquipCostume21 == _before.EquipCostume21) { result.Remove("EquipCostume21"); }
			if (this.EquipCostume22 == _before.EquipCostume22) { result.Remove("EquipCostume22"); }
			if (this.EquipCostume23 == _before.EquipCostume23) { result.Remove("EquipCostume23"); }
			if (this.EquipCostume24 == _before.EquipCostume24) { result.Remove("EquipCostume24"); }
			if (this.EquipCostume25 == _before.EquipCostume25) { result.Remove("EquipCostume25"); }
			if (this.EquipCostume26 == _before.EquipCostume26) { result.Remove("EquipCostume26"); }
			if (this.EquipCostume27 == _before.EquipCostume27) { result.Remove("EquipCostume27"); }
			if (this.EquipCostume28 == _before.EquipCostume28) { result.Remove("EquipCostume28"); }
			if (this.EquipCostume29 == _before.EquipCostume29) { result.Remove("EquipCostume29"); }
			if (this.EquipCostume30 == _before.EquipCostume30) { result.Remove("EquipCostume30"); }
			if (this.EquipCostume31 == _before.EquipCostume31) { result.Remove("EquipCostume31"); }
			if (this.EquipCostume32 == _before.EquipCostume32) { result.Remove("EquipCostume32"); }
			if (this.EquipCostume33 == _before.EquipCostume33) { result.Remove("EquipCostume33"); }
			if (this.EquipCostume34 == _before.EquipCostume34) { result.Remove("EquipCostume34"); }
			if (this.EquipCostume35 == _before.EquipCostume35) { result.Remove("EquipCostume35"); }
			if (this.EquipCostume36 == _before.EquipCostume36) { result.Remove("EquipCostume36"); }
			if (this.EquipCostume37 == _before.EquipCostume37) { result.Remove("EquipCostume37"); }
			if (this.EquipCostume38 == _before.EquipCostume38) { result.Remove("EquipCostume38"); }
			if (this.EquipCostume39 == _before.EquipCostume39) { result.Remove("EquipCostume39"); }
			if (this.EquipCostume40 == _before.EquipCostume40) { result.Remove("EquipCostume40"); }
			// Owned-costume members also take two indexes, HaveCostumeN_M, with N from 1 to 40 and
			// M equal to 1 or 2. Unlike the skills, the runs here are grouped by M: all 40 members
			// ending in _1 come first, then all 40 ending in _2. This order does not change the
			// result, but a third M value would need a new run of 40 lines after the _2 run.
			if (this.HaveCostume1_1 == _before.HaveCostume1_1) { result.Remove("HaveCostume1_1"); }
			if (this.HaveCostume2_1 == _before.HaveCostume2_1) { result.Remove("HaveCostume2_1"); }
			if (this.HaveCostume3_1 == _before.HaveCostume3_1) { result.Remove("HaveCostume3_1"); }
			if (this.HaveCostume4_1 == _before.HaveCostume4_1) { result.Remove("HaveCostume4_1"); }
			if (this.HaveCostume5_1 == _before.HaveCostume5_1) { result.Remove("HaveCostume5_1"); }
			if (this.HaveCostume6_1 == _before.HaveCostume6_1) { result.Remove("HaveCostume6_1"); }
			if (this.HaveCostume7_1 == _before.HaveCostume7_1) { result.Remove("HaveCostume7_1"); }
			if (this.HaveCostume8_1 == _before.HaveCostume8_1) { result.Remove("HaveCostume8_1"); }
			if (this.HaveCostume9_1 == _before.HaveCostume9_1) { result.Remove("HaveCostume9_1"); }
			if (this.HaveCostume10_1 == _before.HaveCostume10_1) { result.Remove("HaveCostume10_1"); }
			if (this.HaveCostume11_1 == _before.HaveCostume11_1) { result.Remove("HaveCostume11_1"); }
			if (this.HaveCostume12_1 == _before.HaveCostume12_1) { result.Remove("HaveCostume12_1"); }
			if (this.HaveCostume13_1 == _before.HaveCostume13_1) { result.Remove("HaveCostume13_1"); }
			if (this.HaveCostume14_1 == _before.HaveCostume14_1) { result.Remove("HaveCostume14_1"); }
			if (this.HaveCostume15_1 == _before.HaveCostume15_1) { result.Remove("HaveCostume15_1"); }
			if (this.HaveCostume16_1 == _before.HaveCostume16_1) { result.Remove("HaveCostume16_1"); }
			if (this.HaveCostume17_1 == _before.HaveCostume17_1) { result.Remove("HaveCostume17_1"); }
			if (this.HaveCostume18_1 == _before.HaveCostume18_1) { result.Remove("HaveCostume18_1"); }
			if (this.HaveCostume19_1 == _before.HaveCostume19_1) { result.Remove("HaveCostume19_1"); }
			if (this.HaveCostume20_1 == _before.HaveCostume20_1) { result.Remove("HaveCostume20_1"); }
			if (this.HaveCostume21_1 == _before.HaveCostume21_1) { result.Remove("HaveCostume21_1"); }
			if (this.HaveCostume22_1 == _before.HaveCostume22_1) { result.Remove("HaveCostume22_1"); }
			if (this.HaveCostume23_1 == _before.HaveCostume23_1) { result.Remove("HaveCostume23_1"); }
			if (this.HaveCostume24_1 == _before.HaveCostume24_1) { result.Remove("HaveCostume24_1"); }
			if (this.HaveCostume25_1 == _before.HaveCostume25_1) { result.Remove("HaveCostume25_1"); }
			if (this.HaveCostume26_1 == _before.HaveCostume26_1) { result.Remove("HaveCostume26_1"); }
			if (this.HaveCostume27_1 == _before.HaveCostume27_1) { result.Remove("HaveCostume27_1"); }
			if (this.HaveCostume28_1 == _before.HaveCostume28_1) { result.Remove("HaveCostume28_1"); }
			if (this.HaveCostume29_1 == _before.HaveCostume29_1) { result.Remove("HaveCostume29_1"); }
			if (this.HaveCostume30_1 == _before.HaveCostume30_1) { result.Remove("HaveCostume30_1"); }
			if (this.HaveCostume31_1 == _before.HaveCostume31_1) { result.Remove("HaveCostume31_1"); }
			if (this.HaveCostume32_1 == _before.HaveCostume32_1) { result.Remove("HaveCostume32_1"); }
			if (this.HaveCostume33_1 == _before.HaveCostume33_1) { result.Remove("HaveCostume33_1"); }
			if (this.HaveCostume34_1 == _before.HaveCostume34_1) { result.Remove("HaveCostume34_1"); }
			if (this.HaveCostume35_1 == _before.HaveCostume35_1) { result.Remove("HaveCostume35_1"); }
			if (this.HaveCostume36_1 == _before.HaveCostume36_1) { result.Remove("HaveCostume36_1"); }
			if (this.HaveCostume37_1 == _before.HaveCostume37_1) { result.Remove("HaveCostume37_1"); }
			if (this.HaveCostume38_1 == _before.HaveCostume38_1) { result.Remove("HaveCostume38_1"); }
			if (this.HaveCostume39_1 == _before.HaveCostume39_1) { result.Remove("HaveCostume39_1"); }
			if (this.HaveCostume40_1 == _before.HaveCostume40_1) { result.Remove("HaveCostume40_1"); }
			// Second run, covering the same 40 indexes. If HaveCostume7_2 changes and
			// HaveCostume7_1 does not, the first run has already removed HaveCostume7_1, and this
			// run keeps only "HaveCostume7_2" with its current value.
			if (this.HaveCostume1_2 == _before.HaveCostume1_2) { result.Remove("HaveCostume1_2"); }
			if (this.HaveCostume2_2 == _before.HaveCostume2_2) { result.Remove("HaveCostume2_2"); }
			if (this.HaveCostume3_2 == _before.HaveCostume3_2) { result.Remove("HaveCostume3_2"); }
			if (this.HaveCostume4_2 == _before.HaveCostume4_2) { result.Remove("HaveCostume4_2"); }
			if (this.HaveCostume5_2 == _before.HaveCostume5_2) { result.Remove("HaveCostume5_2"); }
			if (this.HaveCostume6_2 == _before.HaveCostume6_2) { result.Remove("HaveCostume6_2"); }
			if (this.HaveCostume7_2 == _before.HaveCostume7_2) { result.Remove("HaveCostume7_2"); }
			if (this.HaveCostume8_2 == _before.HaveCostume8_2) { result.Remove("HaveCostume8_2"); }
			if (this.HaveCostume9_2 == _before.HaveCostume9_2) { result.Remove("HaveCostume9_2"); }
			if (this.HaveCostume10_2 == _before.HaveCostume10_2) { result.Remove("HaveCostume10_2"); }
			if (this.HaveCostume11_2 == _before.HaveCostume11_2) { result.Remove("HaveCostume11_2"); }
			if (this.HaveCostume12_2 == _before.HaveCostume12_2) { result.Remove("HaveCostume12_2"); }
			if (this.HaveCostume13_2 == _before.HaveCostume13_2) { result.Remove("HaveCostume13_2"); }
			if (this.HaveCostume14_2 == _before.HaveCostume14_2) { result.Remove("HaveCostume14_2"); }
			if (this.HaveCostume15_2 == _before.HaveCostume15_2) { result.Remove("HaveCostume15_2"); }
			if (this.HaveCostume16_2 == _before.HaveCostume16_2) { result.Remove("HaveCostume16_2"); }
			if (this.HaveCostume17_2 == _before.HaveCostume17_2) { result.Remove("HaveCostume17_2"); }
			if (this.HaveCostume18_2 == _before.HaveCostume18_2) { result.Remove("HaveCostume18_2"); }
			if (this.HaveCostume19_2 == _before.HaveCostume19_2) { result.Remove("HaveCostume19_2"); }
			if (this.HaveCostume20_2 == _before.HaveCostume20_2) { result.Remove("HaveCostume20_2"); }
			if (this.HaveCostume21_2 == _before.HaveCostume21_2) { result.Remove("HaveCostume21_2"); }
			if (this.HaveCostume22_2 == _before.HaveCostume22_2) { result.Remove("HaveCostume22_2"); }
			if (this.HaveCostume23_2 == _before.HaveCostume23_2) { result.Remove("HaveCostume23_2"); }
			if (this.HaveCostume24_2 == _before.HaveCostume24_2) { result.Remove("HaveCostume24_2"); }
			if (this.HaveCostume25_2 == _before.HaveCostume25_2) { result.Remove("HaveCostume25_2"); }
			if (this.HaveCostume26_2 == _before.HaveCostume26_2) { result.Remove("HaveCostume26_2"); }
			if (this.HaveCostume27_2 == _before.HaveCostume27_2) { result.Remove("HaveCostume27_2"); }
			if (this.HaveCostume28_2 == _before.HaveCostume28_2) { result.Remove("HaveCostume28_2"); }
			if (this.HaveCostume29_2 == _before.HaveCostume29_2) { result.Remove("HaveCostume29_2"); }
			if (this.HaveCostume30_2 == _before.HaveCostume30_2) { result.Remove("HaveCostume30_2"); }
			if (this.HaveCostume31_2 == _before.HaveCostume31_2) { result.Remove("HaveCostume31_2"); }
			if (this.HaveCostume32_2 == _before.HaveCostume32_2) { result.Remove("HaveCostume32_2"); }
			if (this.HaveCostume33_2 == _before.HaveCostume33_2) { result.Remove("HaveCostume33_2"); }
			if (this.HaveCostume34_2 == _before.HaveCostume34_2) { result.Remove("HaveCostume34_2"); }
			if (this.HaveCostume35_2 == _before.HaveCostume35_2) { result.Remove("HaveCostume35_2"); }
			if (this.HaveCostume36_2 == _before.HaveCostume36_2) { result.Remove("HaveCostume36_2"); }
			if (this.HaveCostume37_2 == _before.HaveCostume37_2) { result.Remove("HaveCostume37_2"); }
			if (this.HaveCostume38_2 == _before.HaveCostume38_2) { result.Remove("HaveCostume38_2"); }
			if (this.HaveCostume39_2 == _before.HaveCostume39_2) { result.Remove("HaveCostume39_2"); }
			if (this.HaveCostume40_2 == _before.HaveCostume40_2) { result.Remove("HaveCostume40_2"); }
			// Rebirth experience and rebirth level are separate keys, tested independently. Worked
			// example: RebirthExp6 is 90 before and 90 now, while RebirthLevel6 goes from 1 to 2.
			// This test removes RebirthExp6 and the level test keeps "RebirthLevel6": 2. A level
			// rise whose experience lands back on the old number is therefore reported as the
			// level alone.
			if (this.RebirthExp1 == _before.RebirthExp1) { result.Remove("RebirthExp1"); }
			if (this.RebirthExp2 == _before.RebirthExp2) { result.Remove("RebirthExp2"); }
			if (this.RebirthExp3 == _before.RebirthExp3) { result.Remove("RebirthExp3"); }
			if (this.RebirthExp4 == _before.RebirthExp4) { result.Remove("RebirthExp4"); }
			if (this.RebirthExp5 == _before.RebirthExp5) { result.Remove("RebirthExp5"); }
			if (this.RebirthExp6 == _before.RebirthExp6) { result.Remove("RebirthExp6"); }
			if (this.RebirthExp7 == _before.RebirthExp7) { result.Remove("RebirthExp7"); }
			if (this.RebirthExp8 == _before.RebirthExp8) { result.Remove("RebirthExp8"); }
			if (this.RebirthExp9 == _before.RebirthExp9) { result.Remove("RebirthExp9"); }
			if (this.RebirthExp10 == _before.RebirthExp10) { result.Remove("RebirthExp10"); }
			if (this.RebirthExp11 == _before.RebirthExp11) { result.Remove("RebirthExp11"); }
			if (this.RebirthExp12 == _before.RebirthExp12) { result.Remove("RebirthExp12"); }
			if (this.RebirthExp13 == _before.RebirthExp13) { result.Remove("RebirthExp13"); }
			if (this.RebirthExp14 == _before.RebirthExp14) { result.Remove("RebirthExp14"); }
			if (this.RebirthExp15 == _before.RebirthExp15) { result.Remove("RebirthExp15"); }
			if (this.RebirthExp16 == _before.RebirthExp16) { result.Remove("RebirthExp16"); }
			if (this.RebirthExp17 == _before.RebirthExp17) { result.Remove("RebirthExp17"); }
			if (this.RebirthExp18 == _before.RebirthExp18) { result.Remove("RebirthExp18"); }
			if (this.RebirthExp19 == _before.RebirthExp19) { result.Remove("RebirthExp19"); }
			if (this.RebirthExp20 == _before.RebirthExp20) { result.Remove("RebirthExp20"); }
			if (this.RebirthExp21 == _before.RebirthExp21) { result.Remove("RebirthExp21"); }
			if (this.RebirthExp22 == _before.RebirthExp22) { result.Remove("RebirthExp22"); }
			if (this.RebirthExp23 == _before.RebirthExp23) { result.Remove("RebirthExp23"); }
			if (this.RebirthExp24 == _before.RebirthExp24) { result.Remove("RebirthExp24"); }
			if (this.RebirthExp25 == _before.RebirthExp25) { result.Remove("RebirthExp25"); }
			if (this.RebirthExp26 == _before.RebirthExp26) { result.Remove("RebirthExp26"); }
			if (this.RebirthExp27 == _before.RebirthExp27) { result.Remove("RebirthExp27"); }
			if (this.RebirthExp28 == _before.RebirthExp28) { result.Remove("RebirthExp28"); }
			if (this.RebirthExp29 == _before.RebirthExp29) { result.Remove("RebirthExp29"); }
			if (this.RebirthExp30 == _before.RebirthExp30) { result.Remove("RebirthExp30"); }
			if (this.RebirthExp31 == _before.RebirthExp31) { result.Remove("RebirthExp31"); }
			if (this.RebirthExp32 == _before.RebirthExp32) { result.Remove("RebirthExp32"); }
			if (this.RebirthExp33 == _before.RebirthExp33) { result.Remove("RebirthExp33"); }
			if (this.RebirthExp34 == _before.RebirthExp34) { result.Remove("RebirthExp34"); }
			if (this.RebirthExp35 == _before.RebirthExp35) { result.Remove("RebirthExp35"); }
			if (this.RebirthExp36 == _before.RebirthExp36) { result.Remove("RebirthExp36"); }
			if (this.RebirthExp37 == _before.RebirthExp37) { result.Remove("RebirthExp37"); }
			if (this.RebirthExp38 == _before.RebirthExp38) { result.Remove("RebirthExp38"); }
			if (this.RebirthExp39 == _before.RebirthExp39) { result.Remove("RebirthExp39"); }
			if (this.RebirthExp40 == _before.RebirthExp40) { result.Remove("RebirthExp40"); }
			// When both rebirth values of an index change, both keys remain. RebirthExp6 going
			// from 90 to 10 and RebirthLevel6 going from 1 to 2 puts both entries in the output,
			// each with its current value. If a member here is a nullable type, == treats two
			// nulls as equal and treats null against a value as a change.
			if (this.RebirthLevel1 == _before.RebirthLevel1) { result.Remove("RebirthLevel1"); }
			if (this.RebirthLevel2 == _before.RebirthLevel2) { result.Remove("RebirthLevel2"); }
			if (this.RebirthLevel3 == _before.RebirthLevel3) { result.Remove("RebirthLevel3"); }
			if (this.RebirthLevel4 == _before.RebirthLevel4) { result.Remove("RebirthLevel4"); }
			if (this.RebirthLevel5 == _before.RebirthLevel5) { result.Remove("RebirthLevel5"); }
			if (this.RebirthLevel6 == _before.RebirthLevel6) { result.Remove("RebirthLevel6"); }
			if (this.RebirthLevel7 == _before.RebirthLevel7) { result.Remove("RebirthLevel7"); }
			if (this.RebirthLevel8 == _before.RebirthLevel8) { result.Remove("RebirthLevel8"); }
			if (this.RebirthLevel9 == _before.RebirthLevel9) { result.Remove("RebirthLevel9"); }
			if (this.RebirthLevel10 == _before.RebirthLevel10) { result.Remove("RebirthLevel10"); }
			if (this.RebirthLevel11 == _before.RebirthLevel11) { result.Remove("RebirthLevel11"); }
			if (this.RebirthLevel12 == _before.RebirthLevel12) { result.Remove("RebirthLevel12"); }
			if (this.RebirthLevel13 == _before.RebirthLevel13) { result.Remove("RebirthLevel13"); }
			if (this.RebirthLevel14 == _before.RebirthLevel14) { result.Remove("RebirthLevel14"); }
			if (this.RebirthLevel15 == _before.RebirthLevel15) { result.Remove("RebirthLevel15"); }
			if (this.RebirthLevel16 == _before.RebirthLevel16) { result.Remove("RebirthLevel16"); }
			if (this.RebirthLevel17 == _before.RebirthLevel17) { result.Remove("RebirthLevel17"); }
			if (this.RebirthLevel18 == _before.RebirthLevel18) { result.Remove("RebirthLevel18"); }
			if (this.RebirthLevel19 == _before.RebirthLevel19) { result.Remove("RebirthLevel19"); }
			if (this.RebirthLevel20 == _before.RebirthLevel20) { result.Remove("RebirthLevel20"); }
			if (this.RebirthLevel21 == _before.RebirthLevel21) { result.Remove("RebirthLevel21"); }
			if (this.RebirthLevel22 == _before.RebirthLevel22) { result.Remove("RebirthLevel22"); }
			if (this.RebirthLevel23 == _before.RebirthLevel23) { result.Remove("RebirthLevel23"); }
			if (this.RebirthLevel24 == _before.RebirthLevel24) { result.Remove("RebirthLevel24"); }
			if (this.RebirthLevel25 == _before.RebirthLevel25) { result.Remove("RebirthLevel25"); }
			if (this.RebirthLevel26 == _before.RebirthLevel26) { result.Remove("RebirthLevel26"); }
			if (this.RebirthLevel27 == _before.RebirthLevel27) { result.Remove("RebirthLevel27"); }
			if (this.RebirthLevel28 == _before.RebirthLevel28) { result.Remove("RebirthLevel28"); }
			if (this.RebirthLevel29 == _before.RebirthLevel29) { result.Remove("RebirthLevel29"); }
			if (this.RebirthLevel30 == _before.RebirthLevel30) { result.Remove("RebirthLevel30"); }
			if (this.RebirthLevel31 == _before.RebirthLevel31) { result.Remove("RebirthLevel31"); }
			if (this.RebirthLevel32 == _before.RebirthLevel32) { result.Remove("RebirthLevel32"); }
			if (this.RebirthLevel33 == _before.RebirthLevel33) { result.Remove("RebirthLevel33"); }
			if (this.RebirthLevel34 == _before.RebirthLevel34) { result.Remove("RebirthLevel34"); }
			if (this.RebirthLevel35 == _before.RebirthLevel35) { result.Remove("RebirthLevel35"); }
			if (this.RebirthLevel36 == _before.RebirthLevel36) { result.Remove("RebirthLevel36"); }
			if (this.RebirthLevel37 == _before.RebirthLevel37) { result.Remove("RebirthLevel37"); }
			if (this.RebirthLevel38 == _before.RebirthLevel38) { result.Remove("RebirthLevel38"); }
			if (this.RebirthLevel39 == _before.RebirthLevel39) { result.Remove("RebirthLevel39"); }
			if (this.RebirthLevel40 == _before.RebirthLevel40) { result.Remove("RebirthLevel40"); }
			// Read marks are compared like every other member. A mark on index 12 that differs
			// from the snapshot keeps "SubStoryRead12" with its current value. The other 39 read
			// keys are removed whenever their two values match.
			if (this.SubStoryRead1 == _before.SubStoryRead1) { result.Remove("SubStoryRead1"); }
			if (this.SubStoryRead2 == _before.SubStoryRead2) { result.Remove("SubStoryRead2"); }
			if (this.SubStoryRead3 == _before.SubStoryRead3) { result.Remove("SubStoryRead3"); }
			if (this.SubStoryRead4 == _before.SubStoryRead4) { result.Remove("SubStoryRead4"); }
			if (this.SubStoryRead5 == _before.SubStoryRead5) { result.Remove("SubStoryRead5"); }
			if (this.SubStoryRead6 == _before.SubStoryRead6) { result.Remove("SubStoryRead6"); }
			if (this.SubStoryRead7 == _before.SubStoryRead7) { result.Remove("SubStoryRead7"); }
			if (this.SubStoryRead8 == _before.SubStoryRead8) { result.Remove("SubStoryRead8"); }
			if (this.SubStoryRead9 == _before.SubStoryRead9) { result.Remove("SubStoryRead9"); }
			if (this.SubStoryRead10 == _before.SubStoryRead10) { result.Remove("SubStoryRead10"); }
			if (this.SubStoryRead11 == _before.SubStoryRead11) { result.Remove("SubStoryRead11"); }
			if (this.SubStoryRead12 == _before.SubStoryRead12) { result.Remove("SubStoryRead12"); }
			if (this.SubStoryRead13 == _before.SubStoryRead13) { result.Remove("SubStoryRead13"); }
			if (this.SubStoryRead14 == _before.SubStoryRead14) { result.Remove("SubStoryRead14"); }
			if (this.SubStoryRead15 == _before.SubStoryRead15) { result.Remove("SubStoryRead15"); }
			if (this.SubStoryRead16 == _before.SubStoryRead16) { result.Remove("SubStoryRead16"); }
			if (this.SubStoryRead17 == _before.SubStoryRead17) { result.Remove("SubStoryRead17"); }
			if (this.SubStoryRead18 == _before.SubStoryRead18) { result.Remove("SubStoryRead18"); }
			if (this.SubStoryRead19 == _before.SubStoryRead19) { result.Remove("SubStoryRead19"); }
			if (this.SubStoryRead20 == _before.SubStoryRead20) { result.Remove("SubStoryRead20"); }
			if (this.SubStoryRead21 == _before.SubStoryRead21) { result.Remove("SubStoryRead21"); }
			if (this.SubStoryRead22 == _before.SubStoryRead22) { result.Remove("SubStoryRead22"); }
			if (this.SubStoryRead23 == _before.SubStoryRead23) { result.Remove("SubStoryRead23"); }
			if (this.SubStoryRead24 == _before.SubStoryRead24) { result.Remove("SubStoryRead24"); }
			if (this.SubStoryRead25 == _before.SubStoryRead25) { result.Remove("SubStoryRead25"); }
			if (this.SubStoryRead26 == _before.SubStoryRead26) { result.Remove("SubStoryRead26"); }
			if (this.SubStoryRead27 == _before.SubStoryRead27) { result.Remove("SubStoryRead27"); }
			if (this.SubStoryRead28 == _before.SubStoryRead28) { result.Remove("SubStoryRead28"); }
			if (this.SubStoryRead29 == _before.SubStoryRead29) { result.Remove("SubStoryRead29"); }
			if (this.SubStoryRead30 == _before.SubStoryRead30) { result.Remove("SubStoryRead30"); }
			if (this.SubStoryRead31 == _before.SubStoryRead31) { result.Remove("SubStoryRead31"); }
			if (this.SubStoryRead32 == _before.SubStoryRead32) { result.Remove("SubStoryRead32"); }
			if (this.SubStoryRead33 == _before.SubStoryRead33) { result.Remove("SubStoryRead33"); }
			if (this.SubStoryRead34 == _before.SubStoryRead34) { result.Remove("SubStoryRead34"); }
			if (this.SubStoryRead35 == _before.SubStoryRead35) { result.Remove("SubStoryRead35"); }
			if (this.SubStoryRead36 == _before.SubStoryRead36) { result.Remove("SubStoryRead36"); }
			if (this.SubStoryRead37 == _before.SubStoryRead37) { result.Remove("SubStoryRead37"); }
			if (this.SubStoryRead38 == _before.SubStoryRead38) { result.Remove("SubStoryRead38"); }
			if (this.SubStoryRead39 == _before.SubStoryRead39) { result.Remove("SubStoryRead39"); }
			if (this.SubStoryRead40 == _before.SubStoryRead40) { result.Remove("SubStoryRead40"); }
			// Counts are reported as absolute current values, not as increments. Worked example:
			// BossKillCount4 at 4 before and 7 now keeps "BossKillCount4": 7, not 3. The output
			// depends only on where the count ended, not on how many kills happened in between.
			if (this.BossKillCount1 == _before.BossKillCount1) { result.Remove("BossKillCount1"); }
			if (this.BossKillCount2 == _before.BossKillCount2) { result.Remove("BossKillCount2"); }
			if (this.BossKillCount3 == _before.BossKillCount3) { result.Remove("BossKillCount3"); }
			if (this.BossKillCount4 == _before.BossKillCount4) { result.Remove("BossKillCount4"); }
			if (this.BossKillCount5 == _before.BossKillCount5) { result.Remove("BossKillCount5"); }
			if (this.BossKillCount6 == _before.BossKillCount6) { result.Remove("BossKillCount6"); }
			if (this.BossKillCount7 == _before.BossKillCount7) { result.Remove("BossKillCount7"); }
			if (this.BossKillCount8 == _before.BossKillCount8) { result.Remove("BossKillCount8"); }
			if (this.BossKillCount9 == _before.BossKillCount9) { result.Remove("BossKillCount9"); }
			if (this.BossKillCount10 == _before.BossKillCount10) { result.Remove("BossKillCount10"); }
			if (this.BossKillCount11 == _before.BossKillCount11) { result.Remove("BossKillCount11"); }
			if (this.BossKillCount12 == _before.BossKillCount12) { result.Remove("BossKillCount12"); }
			if (this.BossKillCount13 == _before.BossKillCount13) { result.Remove("BossKillCount13"); }
			if (this.BossKillCount14 == _before.BossKillCount14) { result.Remove("BossKillCount14"); }
			if (this.BossKillCount15 == _before.BossKillCount15) { result.Remove("BossKillCount15"); }
			if (this.BossKillCount16 == _before.BossKillCount16) { result.Remove("BossKillCount16"); }
			if (this.BossKillCount17 == _before.BossKillCount17) { result.Remove("BossKillCount17"); }
			if (this.BossKillCount18 == _before.BossKillCount18) { result.Remove("BossKillCount18"); }
			if (this.BossKillCount19 == _before.BossKillCount19) { result.Remove("BossKillCount19"); }
			if (this.BossKillCount20 == _before.BossKillCount20) { result.Remove("BossKillCount20"); }
			if (this.BossKillCount21 == _before.BossKillCount21) { result.Remove("BossKillCount21"); }
			if (this.BossKillCount22 == _before.BossKillCount22) { result.Remove("BossKillCount22"); }
			if (this.BossKillCount23 == _before.BossKillCount23) { result.Remove("BossKillCount23"); }
			if (this.BossKillCount24 == _before.BossKillCount24) { result.Remove("BossKillCount24"); }
			if (this.BossKillCount25 == _before.BossKillCount25) { result.Remove("BossKillCount25"); }
			if (this.BossKillCount26 == _before.BossKillCount26) { result.Remove("BossKillCount26"); }
			if (this.BossKillCount27 == _before.BossKillCount27) { result.Remove("BossKillCount27"); }
			if (this.BossKillCount28 == _before.BossKillCount28) { result.Remove("BossKillCount28"); }
			if (this.BossKillCount29 == _before.BossKillCount29) { result.Remove("BossKillCount29"); }
			if (this.BossKillCount30 == _before.BossKillCount30) { result.Remove("BossKillCount30"); }
			if (this.BossKillCount31 == _before.BossKillCount31) { result.Remove("BossKillCount31"); }
			if (this.BossKillCount32 == _before.BossKillCount32) { result.Remove("BossKillCount32"); }
			if (this.BossKillCount33 == _before.BossKillCount33) { result.Remove("BossKillCount33"); }
			if (this.BossKillCount34 == _before.BossKillCount34) { result.Remove("BossKillCount34"); }
			if (this.BossKillCount35 == _before.BossKillCount35) { result.Remove("BossKillCount35"); }
			if (this.BossKillCount36 == _before.BossKillCount36) { result.Remove("BossKillCount36"); }
			if (this.BossKillCount37 == _before.BossKillCount37) { result.Remove("BossKillCount37"); }
			if (this.BossKillCount38 == _before.BossKillCount38) { result.Remove("BossKillCount38"); }
			if (this.BossKillCount39 == _before.BossKillCount39) { result.Remove("BossKillCount39"); }
			if (this.BossKillCount40 == _before.BossKillCount40) { result.Remove("BossKillCount40"); }
			// This is the last family; once its 40 tests finish, every listed member has been
			// checked exactly once. Counting all families: UserId, plus 10 single-index families
			// of 40, plus 280 skill members and 80 owned-costume members, gives 1 + 400 + 280 + 80
			// = 761 tests. Each index from 1 to 40 accounts for 10 + 7 + 2 = 19 of them.
			if (this.TranscendenceGrade1 == _before.TranscendenceGrade1) { result.Remove("TranscendenceGrade1"); }
			if (this.TranscendenceGrade2 == _before.TranscendenceGrade2) { result.Remove("TranscendenceGrade2"); }
			if (this.TranscendenceGrade3 == _before.TranscendenceGrade3) { result.Remove("TranscendenceGrade3"); }
			if (this.TranscendenceGrade4 == _before.TranscendenceGrade4) { result.Remove("TranscendenceGrade4"); }
			if (this.TranscendenceGrade5 == _before.TranscendenceGrade5) { result.Remove("TranscendenceGrade5"); }
			if (this.TranscendenceGrade6 == _before.TranscendenceGrade6) { result.Remove("TranscendenceGrade6"); }
			if (this.TranscendenceGrade7 == _before.TranscendenceGrade7) { result.Remove("TranscendenceGrade7"); }
			if (this.TranscendenceGrade8 == _before.TranscendenceGrade8) { result.Remove("TranscendenceGrade8"); }
			if (this.TranscendenceGrade9 == _before.TranscendenceGrade9) { result.Remove("TranscendenceGrade9"); }
			if (this.TranscendenceGrade10 == _before.TranscendenceGrade10) { result.Remove("TranscendenceGrade10"); }
			if (this.TranscendenceGrade11 == _before.TranscendenceGrade11) { result.Remove("TranscendenceGrade11"); }
			if (this.TranscendenceGrade12 == _before.TranscendenceGrade12) { result.Remove("TranscendenceGrade12"); }
			if (this.TranscendenceGrade13 == _before.TranscendenceGrade13) { result.Remove("TranscendenceGrade13"); }
			if (this.TranscendenceGrade14 == _before.TranscendenceGrade14) { result.Remove("TranscendenceGrade14"); }
			if (this.TranscendenceGrade15 == _before.TranscendenceGrade15) { result.Remove("TranscendenceGrade15"); }
			if (this.TranscendenceGrade16 == _before.TranscendenceGrade16) { result.Remove("TranscendenceGrade16"); }
			if (this.TranscendenceGrade17 == _before.TranscendenceGrade17) { result.Remove("TranscendenceGrade17"); }
			if (this.TranscendenceGrade18 == _before.TranscendenceGrade18) { result.Remove("TranscendenceGrade18"); }
			if (this.TranscendenceGrade19 == _before.TranscendenceGrade19) { result.Remove("TranscendenceGrade19"); }
			if (this.TranscendenceGrade20 == _before.TranscendenceGrade20) { result.Remove("TranscendenceGrade20"); }
			if (this.TranscendenceGrade21 == _before.TranscendenceGrade21) { result.Remove("TranscendenceGrade21"); }
			if (this.TranscendenceGrade22 == _before.TranscendenceGrade22) { result.Remove("TranscendenceGrade22"); }
			if (this.TranscendenceGrade23 == _before.TranscendenceGrade23) { result.Remove("TranscendenceGrade23"); }
			if (this.TranscendenceGrade24 == _before.TranscendenceGrade24) { result.Remove("TranscendenceGrade24"); }
			if (this.TranscendenceGrade25 == _before.TranscendenceGrade25) { result.Remove("TranscendenceGrade25"); }
			if (this.TranscendenceGrade26 == _before.TranscendenceGrade26) { result.Remove("TranscendenceGrade26"); }
			if (this.TranscendenceGrade27 == _before.TranscendenceGrade27) { result.Remove("TranscendenceGrade27"); }
			if (this.TranscendenceGrade28 == _before.TranscendenceGrade28) { result.Remove("TranscendenceGrade28"); }
			if (this.TranscendenceGrade29 == _before.TranscendenceGrade29) { result.Remove("TranscendenceGrade29"); }
			if (this.TranscendenceGrade30 == _before.TranscendenceGrade30) { result.Remove("TranscendenceGrade30"); }
			if (this.TranscendenceGrade31 == _before.TranscendenceGrade31) { result.Remove("TranscendenceGrade31"); }
			if (this.TranscendenceGrade32 == _before.TranscendenceGrade32) { result.Remove("TranscendenceGrade32"); }
			if (this.TranscendenceGrade33 == _before.TranscendenceGrade33) { result.Remove("TranscendenceGrade33"); }
			if (this.TranscendenceGrade34 == _before.TranscendenceGrade34) { result.Remove("TranscendenceGrade34"); }
			if (this.TranscendenceGrade35 == _before.TranscendenceGrade35) { result.Remove("TranscendenceGrade35"); }
			if (this.TranscendenceGrade36 == _before.TranscendenceGrade36) { result.Remove("TranscendenceGrade36"); }
			if (this.TranscendenceGrade37 == _before.TranscendenceGrade37) { result.Remove("TranscendenceGrade37"); }
			if (this.TranscendenceGrade38 == _before.TranscendenceGrade38) { result.Remove("TranscendenceGrade38"); }
			if (this.TranscendenceGrade39 == _before.TranscendenceGrade39) { result.Remove("TranscendenceGrade39"); }
			if (this.TranscendenceGrade40 == _before.TranscendenceGrade40) { result.Remove("TranscendenceGrade40"); }
			// Returns the pruned object, which holds only keys whose values differ, each carrying
			// this instance's value. When every test was true the result is an empty object rather
			// than null, so its Count of zero shows that nothing changed. Example: if the only
			// difference is TranscendenceGrade1 going from 0 to 1, the result is
			// {"TranscendenceGrade1": 1}.
			return result;
		}
	}
}
