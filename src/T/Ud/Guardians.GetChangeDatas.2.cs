/*
 * Computes a compact JSON change set for a Guardians record by serializing the current instance in
 * full and then stripping every property whose value still equals the value held by an earlier
 * snapshot of the same type. The single override receives that snapshot through the base-type
 * parameter, casts it, and runs a fixed list of 571 member comparisons, each of which can delete
 * one key from the serialized object. Only the current instance's values ever reach the output;
 * the snapshot is read, never written or serialized. The caller must pass a non-null Guardians
 * snapshot, and a new JObject is built on every call.
 */
using Newtonsoft.Json.Linq;

namespace T.Ud
{
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Returns a JObject holding only those serialized members of this instance that differ
        /// from before, each with its current value. The work is subtractive: start from
        /// everything, then delete whatever matches. So any member the serializer emits that has no
        /// comparison below is kept on every call, changed or not. A comparison whose key string
        /// does not match a serialized name removes nothing, because JObject.Remove returns false
        /// for an absent key and does not throw. Correctness therefore depends on keeping the
        /// comparison list and the serialized member names in step.
        /// </summary>
        public override JObject GetChangeDatas(IBsData before)
        {
            // The explicit cast requires before to be a Guardians. Any other IBsData subtype
            // throws InvalidCastException here, before any JSON is built. A null before passes the
            // cast as null and then throws NullReferenceException at the first member read on
            // temp, so a partial result is never returned. temp is only the typed view of the
            // snapshot: this method reads from it and never assigns to it, so the caller's
            // snapshot object is left as it was.
            var temp = (Guardians) before;
            // Serialization happens once, up front, with Newtonsoft's default serializer. The keys
            // in json are therefore the serialized property names, which by default match the C#
            // member names used in the Remove calls below. json is a new token tree separate from
            // this: removing keys from it does not touch the record's own members, and later edits
            // to the record do not alter the returned object. Because the tree is built before any
            // comparison runs, the output carries the values this held at this moment.
            var json = JObject.FromObject(this);
            // UserId goes through the same rule as every other member. When both objects carry the
            // same id, the key is dropped and the change set carries no id at all, so the returned
            // object alone does not say which record it belongs to. When the ids differ, the
            // current id is kept and returned alongside the other differing members.
            if (UserId == temp.UserId) json.Remove("UserId");
            // Each statement stands alone. The test reads one member from both objects, and only
            // when they compare equal with == is the matching key deleted. There is no else branch
            // and no early exit, so all 571 tests run on every call, however many have already
            // matched. For example, if Level1 is unchanged but Level2 differs, Level1 disappears
            // from json while Level2 keeps its current value. The outcome would be the same if the
            // two statements were swapped.
            if (Level1 == temp.Level1) json.Remove("Level1");
            if (Level2 == temp.Level2) json.Remove("Level2");
            if (Level3 == temp.Level3) json.Remove("Level3");
            if (Level4 == temp.Level4) json.Remove("Level4");
            // Equality is whatever == means for the member's declared type. The test therefore
            // sees only a difference between the two moments it compares, not how often a member
            // was edited in between. A Level5 that is changed and then set back to its snapshot
            // value before this call compares equal and is dropped, exactly as if it had never
            // moved.
            if (Level5 == temp.Level5) json.Remove("Level5");
            if (Level6 == temp.Level6) json.Remove("Level6");
            if (Level7 == temp.Level7) json.Remove("Level7");
            if (Level8 == temp.Level8) json.Remove("Level8");
            if (Level9 == temp.Level9) json.Remove("Level9");
            if (Level10 == temp.Level10) json.Remove("Level10");
            if (Level11 == temp.Level11) json.Remove("Level11");
            if (Level12 == temp.Level12) json.Remove("Level12");
            if (Level13 == temp.Level13) json.Remove("Level13");
            if (Level14 == temp.Level14) json.Remove("Level14");
            // The Level block runs from suffix 1 to 30 with one statement per suffix. The same
            // 1-to-30 range repeats in each of the single-index groups that follow, ten such
            // groups in all. A member with a suffix above 30 in any of these groups would have no
            // test anywhere in this method, so its key would stay in every change set.
            if (Level15 == temp.Level15) json.Remove("Level15");
            if (Level16 == temp.Level16) json.Remove("Level16");
            if (Level17 == temp.Level17) json.Remove("Level17");
            if (Level18 == temp.Level18) json.Remove("Level18");
            if (Level19 == temp.Level19) json.Remove("Level19");
            if (Level20 == temp.Level20) json.Remove("Level20");
            if (Level21 == temp.Level21) json.Remove("Level21");
            if (Level22 == temp.Level22) json.Remove("Level22");
            if (Level23 == temp.Level23) json.Remove("Level23");
            if (Level24 == temp.Level24) json.Remove("Level24");
            if (Level25 == temp.Level25) json.Remove("Level25");
            if (Level26 == temp.Level26) json.Remove("Level26");
            if (Level27 == temp.Level27) json.Remove("Level27");
            if (Level28 == temp.Level28) json.Remove("Level28");
            if (Level29 == temp.Level29) json.Remove("Level29");
            if (Level30 == temp.Level30) json.Remove("Level30");
            // Rank entries follow the same remove-when-equal rule over their own 30 keys. Each key
            // is removed by its literal name, so a Rank value is compared only with the Rank value
            // of the same suffix in the snapshot. The method never lines up entries across
            // suffixes: moving a value from Rank4 to Rank5 shows up as changes to both keys.
            if (Rank1 == temp.Rank1) json.Remove("Rank1");
            if (Rank2 == temp.Rank2) json.Remove("Rank2");
            if (Rank3 == temp.Rank3) json.Remove("Rank3");
            if (Rank4 == temp.Rank4) json.Remove("Rank4");
            if (Rank5 == temp.Rank5) json.Remove("Rank5");
            if (Rank6 == temp.Rank6) json.Remove("Rank6");
            if (Rank7 == temp.Rank7) json.Remove("Rank7");
            if (Rank8 == temp.Rank8) json.Remove("Rank8");
            if (Rank9 == temp.Rank9) json.Remove("Rank9");
            if (Rank10 == temp.Rank10) json.Remove("Rank10");
            if (Rank11 == temp.Rank11) json.Remove("Rank11");
            if (Rank12 == temp.Rank12) json.Remove("Rank12");
            if (Rank13 == temp.Rank13) json.Remove("Rank13");
            if (Rank14 == temp.Rank14) json.Remove("Rank14");
            // Each key literal appears in exactly one statement, so no key is ever removed twice
            // and no test depends on an earlier removal. Rank15 is judged on the same footing as
            // Rank1 or Rank30.
            if (Rank15 == temp.Rank15) json.Remove("Rank15");
            if (Rank16 == temp.Rank16) json.Remove("Rank16");
            if (Rank17 == temp.Rank17) json.Remove("Rank17");
            if (Rank18 == temp.Rank18) json.Remove("Rank18");
            if (Rank19 == temp.Rank19) json.Remove("Rank19");
            if (Rank20 == temp.Rank20) json.Remove("Rank20");
            if (Rank21 == temp.Rank21) json.Remove("Rank21");
            if (Rank22 == temp.Rank22) json.Remove("Rank22");
            if (Rank23 == temp.Rank23) json.Remove("Rank23");
            if (Rank24 == temp.Rank24) json.Remove("Rank24");
            if (Rank25 == temp.Rank25) json.Remove("Rank25");
            if (Rank26 == temp.Rank26) json.Remove("Rank26");
            if (Rank27 == temp.Rank27) json.Remove("Rank27");
            if (Rank28 == temp.Rank28) json.Remove("Rank28");
            if (Rank29 == temp.Rank29) json.Remove("Rank29");
            if (Rank30 == temp.Rank30) json.Remove("Rank30");
            // MagicStoneId entries go through the identical test. In every statement, the member
            // on the left of ==, the member read from temp and the string passed to Remove must
            // all name the same member. A statement where the literal differs from the compared
            // member would delete an unrelated key or leave this one in place. Editing any
            // statement means changing all three names together.
            if (MagicStoneId1 == temp.MagicStoneId1) json.Remove("MagicStoneId1");
            if (MagicStoneId2 == temp.MagicStoneId2) json.Remove("MagicStoneId2");
            if (MagicStoneId3 == temp.MagicStoneId3) json.Remove("MagicStoneId3");
            if (MagicStoneId4 == temp.MagicStoneId4) json.Remove("MagicStoneId4");
            if (MagicStoneId5 == temp.MagicStoneId5) json.Remove("MagicStoneId5");
            if (MagicStoneId6 == temp.MagicStoneId6) json.Remove("MagicStoneId6");
            if (MagicStoneId7 == temp.MagicStoneId7) json.Remove("MagicStoneId7");
            if (MagicStoneId8 == temp.MagicStoneId8) json.Remove("MagicStoneId8");
            if (MagicStoneId9 == temp.MagicStoneId9) json.Remove("MagicStoneId9");
            if (MagicStoneId10 == temp.MagicStoneId10) json.Remove("MagicStoneId10");
            if (MagicStoneId11 == temp.MagicStoneId11) json.Remove("MagicStoneId11");
            if (MagicStoneId12 == temp.MagicStoneId12) json.Remove("MagicStoneId12");
            if (MagicStoneId13 == temp.MagicStoneId13) json.Remove("MagicStoneId13");
            if (MagicStoneId14 == temp.MagicStoneId14) json.Remove("MagicStoneId14");
            // The cost of a call does not shrink when little has changed. json always starts with
            // every serialized member, and pruning it takes the same 571 tests whatever the
            // result, so a call with no changes does as much work as one where everything changed.
            if (MagicStoneId15 == temp.MagicStoneId15) json.Remove("MagicStoneId15");
            if (MagicStoneId16 == temp.MagicStoneId16) json.Remove("MagicStoneId16");
            if (MagicStoneId17 == temp.MagicStoneId17) json.Remove("MagicStoneId17");
            if (MagicStoneId18 == temp.MagicStoneId18) json.Remove("MagicStoneId18");
            if (MagicStoneId19 == temp.MagicStoneId19) json.Remove("MagicStoneId19");
            if (MagicStoneId20 == temp.MagicStoneId20) json.Remove("MagicStoneId20");
            if (MagicStoneId21 == temp.MagicStoneId21) json.Remove("MagicStoneId21");
            if (MagicStoneId22 == temp.MagicStoneId22) json.Remove("MagicStoneId22");
            if (MagicStoneId23 == temp.MagicStoneId23) json.Remove("MagicStoneId23");
            if (MagicStoneId24 == temp.MagicStoneId24) json.Remove("MagicStoneId24");
            if (MagicStoneId25 == temp.MagicStoneId25) json.Remove("MagicStoneId25");
            if (MagicStoneId26 == temp.MagicStoneId26) json.Remove("MagicStoneId26");
            if (MagicStoneId27 == temp.MagicStoneId27) json.Remove("MagicStoneId27");
            if (MagicStoneId28 == temp.MagicStoneId28) json.Remove("MagicStoneId28");
            if (MagicStoneId29 == temp.MagicStoneId29) json.Remove("MagicStoneId29");
            if (MagicStoneId30 == temp.MagicStoneId30) json.Remove("MagicStoneId30");
            // SkillLevel members form a two-index grid. The first number runs 1 to 30 and the
            // second 1 to 7, giving 30 × 7 = 210 statements, with the first index as the outer
            // loop. The run for first index 1 covers SkillLevel1_1 through SkillLevel1_7, and
            // index 2 then starts at SkillLevel2_1. This block accounts for 210 of the 571 tests.
            if (SkillLevel1_1 == temp.SkillLevel1_1) json.Remove("SkillLevel1_1");
            if (SkillLevel1_2 == temp.SkillLevel1_2) json.Remove("SkillLevel1_2");
            if (SkillLevel1_3 == temp.SkillLevel1_3) json.Remove("SkillLevel1_3");
            if (SkillLevel1_4 == temp.SkillLevel1_4) json.Remove("SkillLevel1_4");
            if (SkillLevel1_5 == temp.SkillLevel1_5) json.Remove("SkillLevel1_5");
            if (SkillLevel1_6 == temp.SkillLevel1_6) json.Remove("SkillLevel1_6");
            if (SkillLevel1_7 == temp.SkillLevel1_7) json.Remove("SkillLevel1_7");
            if (SkillLevel2_1 == temp.SkillLevel2_1) json.Remove("SkillLevel2_1");
            if (SkillLevel2_2 == temp.SkillLevel2_2) json.Remove("SkillLevel2_2");
            if (SkillLevel2_3 == temp.SkillLevel2_3) json.Remove("SkillLevel2_3");
            if (SkillLevel2_4 == temp.SkillLevel2_4) json.Remove("SkillLevel2_4");
            if (SkillLevel2_5 == temp.SkillLevel2_5) json.Remove("SkillLevel2_5");
            if (SkillLevel2_6 == temp.SkillLevel2_6) json.Remove("SkillLevel2_6");
            if (SkillLevel2_7 == temp.SkillLevel2_7) json.Remove("SkillLevel2_7");
            if (SkillLevel3_1 == temp.SkillLevel3_1) json.Remove("SkillLevel3_1");
            if (SkillLevel3_2 == temp.SkillLevel3_2) json.Remove("SkillLevel3_2");
            if (SkillLevel3_3 == temp.SkillLevel3_3) json.Remove("SkillLevel3_3");
            if (SkillLevel3_4 == temp.SkillLevel3_4) json.Remove("SkillLevel3_4");
            if (SkillLevel3_5 == temp.SkillLevel3_5) json.Remove("SkillLevel3_5");
            if (SkillLevel3_6 == temp.SkillLevel3_6) json.Remove("SkillLevel3_6");
            if (SkillLevel3_7 == temp.SkillLevel3_7) json.Remove("SkillLevel3_7");
            if (SkillLevel4_1 == temp.SkillLevel4_1) json.Remove("SkillLevel4_1");
            if (SkillLevel4_2 == temp.SkillLevel4_2) json.Remove("SkillLevel4_2");
            if (SkillLevel4_3 == temp.SkillLevel4_3) json.Remove("SkillLevel4_3");
            if (SkillLevel4_4 == temp.SkillLevel4_4) json.Remove("SkillLevel4_4");
            if (SkillLevel4_5 == temp.SkillLevel4_5) json.Remove("SkillLevel4_5");
            if (SkillLevel4_6 == temp.SkillLevel4_6) json.Remove("SkillLevel4_6");
            if (SkillLevel4_7 == temp.SkillLevel4_7) json.Remove("SkillLevel4_7");
            if (SkillLevel5_1 == temp.SkillLevel5_1) json.Remove("SkillLevel5_1");
            if (SkillLevel5_2 == temp.SkillLevel5_2) json.Remove("SkillLevel5_2");
            if (SkillLevel5_3 == temp.SkillLevel5_3) json.Remove("SkillLevel5_3");
            if (SkillLevel5_4 == temp.SkillLevel5_4) json.Remove("SkillLevel5_4");
            if (SkillLevel5_5 == temp.SkillLevel5_5) json.Remove("SkillLevel5_5");
            if (SkillLevel5_6 == temp.SkillLevel5_6) json.Remove("SkillLevel5_6");
            if (SkillLevel5_7 == temp.SkillLevel5_7) json.Remove("SkillLevel5_7");
            // Every first index in the grid has exactly seven entries, and the seventh, such as
            // SkillLevel5_7 just above, closes each run. Each entry is tested on its own, so a
            // changed SkillLevel6_3 among otherwise unchanged entries yields a single
            // "SkillLevel6_3" key from the whole block.
            if (SkillLevel6_1 == temp.SkillLevel6_1) json.Remove("SkillLevel6_1");
            if (SkillLevel6_2 == temp.SkillLevel6_2) json.Remove("SkillLevel6_2");
            if (SkillLevel6_3 == temp.SkillLevel6_3) json.Remove("SkillLevel6_3");
            if (SkillLevel6_4 == temp.SkillLevel6_4) json.Remove("SkillLevel6_4");
            if (SkillLevel6_5 == temp.SkillLevel6_5) json.Remove("SkillLevel6_5");
            if (SkillLevel6_6 == temp.SkillLevel6_6) json.Remove("SkillLevel6_6");
            if (SkillLevel6_7 == temp.SkillLevel6_7) json.Remove("SkillLevel6_7");
            if (SkillLevel7_1 == temp.SkillLevel7_1) json.Remove("SkillLevel7_1");
            if (SkillLevel7_2 == temp.SkillLevel7_2) json.Remove("SkillLevel7_2");
            if (SkillLevel7_3 == temp.SkillLevel7_3) json.Remove("SkillLevel7_3");
            if (SkillLevel7_4 == temp.SkillLevel7_4) json.Remove("SkillLevel7_4");
            if (SkillLevel7_5 == temp.SkillLevel7_5) json.Remove("SkillLevel7_5");
            if (SkillLevel7_6 == temp.SkillLevel7_6) json.Remove("SkillLevel7_6");
            if (SkillLevel7_7 == temp.SkillLevel7_7) json.Remove("SkillLevel7_7");
            if (SkillLevel8_1 == temp.SkillLevel8_1) json.Remove("SkillLevel8_1");
            if (SkillLevel8_2 == temp.SkillLevel8_2) json.Remove("SkillLevel8_2");
            if (SkillLevel8_3 == temp.SkillLevel8_3) json.Remove("SkillLevel8_3");
            if (SkillLevel8_4 == temp.SkillLevel8_4) json.Remove("SkillLevel8_4");
            if (SkillLevel8_5 == temp.SkillLevel8_5) json.Remove("SkillLevel8_5");
            if (SkillLevel8_6 == temp.SkillLevel8_6) json.Remove("SkillLevel8_6");
            if (SkillLevel8_7 == temp.SkillLevel8_7) json.Remove("SkillLevel8_7");
            if (SkillLevel9_1 == temp.SkillLevel9_1) json.Remove("SkillLevel9_1");
            if (SkillLevel9_2 == temp.SkillLevel9_2) json.Remove("SkillLevel9_2");
            if (SkillLevel9_3 == temp.SkillLevel9_3) json.Remove("SkillLevel9_3");
            if (SkillLevel9_4 == temp.SkillLevel9_4) json.Remove("SkillLevel9_4");
            if (SkillLevel9_5 == temp.SkillLevel9_5) json.Remove("SkillLevel9_5");
            if (SkillLevel9_6 == temp.SkillLevel9_6) json.Remove("SkillLevel9_6");
            if (SkillLevel9_7 == temp.SkillLevel9_7) json.Remove("SkillLevel9_7");
            if (SkillLevel10_1 == temp.SkillLevel10_1) json.Remove("SkillLevel10_1");
            if (SkillLevel10_2 == temp.SkillLevel10_2) json.Remove("SkillLevel10_2");
            if (SkillLevel10_3 == temp.SkillLevel10_3) json.Remove("SkillLevel10_3");
            if (SkillLevel10_4 == temp.SkillLevel10_4) json.Remove("SkillLevel10_4");
            if (SkillLevel10_5 == temp.SkillLevel10_5) json.Remove("SkillLevel10_5");
            if (SkillLevel10_6 == temp.SkillLevel10_6) json.Remove("SkillLevel10_6");
            if (SkillLevel10_7 == temp.SkillLevel10_7) json.Remove("SkillLevel10_7");
            if (SkillLevel11_1 == temp.SkillLevel11_1) json.Remove("SkillLevel11_1");
            if (SkillLevel11_2 == temp.SkillLevel11_2) json.Remove("SkillLevel11_2");
            if (SkillLevel11_3 == temp.SkillLevel11_3) json.Remove("SkillLevel11_3");
            if (SkillLevel11_4 == temp.SkillLevel11_4) json.Remove("SkillLevel11_4");
            // Removing keys leaves the remaining properties in the order the serializer wrote
            // them, since JObject keeps insertion order. Nothing here relies on that order: each
            // Remove looks its key up by name.
            if (SkillLevel11_5 == temp.SkillLevel11_5) json.Remove("SkillLevel11_5");
            if (SkillLevel11_6 == temp.SkillLevel11_6) json.Remove("SkillLevel11_6");
            if (SkillLevel11_7 == temp.SkillLevel11_7) json.Remove("SkillLevel11_7");
            if (SkillLevel12_1 == temp.SkillLevel12_1) json.Remove("SkillLevel12_1");
            if (SkillLevel12_2 == temp.SkillLevel12_2) json.Remove("SkillLevel12_2");
            if (SkillLevel12_3 == temp.SkillLevel12_3) json.Remove("SkillLevel12_3");
            if (SkillLevel12_4 == temp.SkillLevel12_4) json.Remove("SkillLevel12_4");
            if (SkillLevel12_5 == temp.SkillLevel12_5) json.Remove("SkillLevel12_5");
            if (SkillLevel12_6 == temp.SkillLevel12_6) json.Remove("SkillLevel12_6");
            if (SkillLevel12_7 == temp.SkillLevel12_7) json.Remove("SkillLevel12_7");
            if (SkillLevel13_1 == temp.SkillLevel13_1) json.Remove("SkillLevel13_1");
            if (SkillLevel13_2 == temp.SkillLevel13_2) json.Remove("SkillLevel13_2");
            if (SkillLevel13_3 == temp.SkillLevel13_3) json.Remove("SkillLevel13_3");
            if (SkillLevel13_4 == temp.SkillLevel13_4) json.Remove("SkillLevel13_4");
            if (SkillLevel13_5 == temp.SkillLevel13_5) json.Remove("SkillLevel13_5");
            if (SkillLevel13_6 == temp.SkillLevel13_6) json.Remove("SkillLevel13_6");
            if (SkillLevel13_7 == temp.SkillLevel13_7) json.Remove("SkillLevel13_7");
            if (SkillLevel14_1 == temp.SkillLevel14_1) json.Remove("SkillLevel14_1");
            if (SkillLevel14_2 == temp.SkillLevel14_2) json.Remove("SkillLevel14_2");
            if (SkillLevel14_3 == temp.SkillLevel14_3) json.Remove("SkillLevel14_3");
            if (SkillLevel14_4 == temp.SkillLevel14_4) json.Remove("SkillLevel14_4");
            if (SkillLevel14_5 == temp.SkillLevel14_5) json.Remove("SkillLevel14_5");
            if (SkillLevel14_6 == temp.SkillLevel14_6) json.Remove("SkillLevel14_6");
            if (SkillLevel14_7 == temp.SkillLevel14_7) json.Remove("SkillLevel14_7");
            if (SkillLevel15_1 == temp.SkillLevel15_1) json.Remove("SkillLevel15_1");
            if (SkillLevel15_2 == temp.SkillLevel15_2) json.Remove("SkillLevel15_2");
            if (SkillLevel15_3 == temp.SkillLevel15_3) json.Remove("SkillLevel15_3");
            if (SkillLevel15_4 == temp.SkillLevel15_4) json.Remove("SkillLevel15_4");
            if (SkillLevel15_5 == temp.SkillLevel15_5) json.Remove("SkillLevel15_5");
            if (SkillLevel15_6 == temp.SkillLevel15_6) json.Remove("SkillLevel15_6");
            if (SkillLevel15_7 == temp.SkillLevel15_7) json.Remove("SkillLevel15_7");
            // Here the run for first index 16 begins, with the same seven-entry pattern. The
            // number of keys the grid leaves in json equals the number of unequal pairs in it,
            // anywhere from 0 when nothing in the grid moved up to 210 when every entry differs.
            if (SkillLevel16_1 == temp.SkillLevel16_1) json.Remove("SkillLevel16_1");
            if (SkillLevel16_2 == temp.SkillLevel16_2) json.Remove("SkillLevel16_2");
            if (SkillLevel16_3 == temp.SkillLevel16_3) json.Remove("SkillLevel16_3");
            if (SkillLevel16_4 == temp.SkillLevel16_4) json.Remove("SkillLevel16_4");
            if (SkillLevel16_5 == temp.SkillLevel16_5) json.Remove("SkillLevel16_5");
            if (SkillLevel16_6 == temp.SkillLevel16_6) json.Remove("SkillLevel16_6");
            if (SkillLevel16_7 == temp.SkillLevel16_7) json.Remove("SkillLevel16_7");
            if (SkillLevel17_1 == temp.SkillLevel17_1) json.Remove("SkillLevel17_1");
            if (SkillLevel17_2 == temp.SkillLevel17_2) json.Remove("SkillLevel17_2");
            if (SkillLevel17_3 == temp.SkillLevel17_3) json.Remove("SkillLevel17_3");
            if (SkillLevel17_4 == temp.SkillLevel17_4) json.Remove("SkillLevel17_4");
            if (SkillLevel17_5 == temp.SkillLevel17_5) json.Remove("SkillLevel17_5");
            if (SkillLevel17_6 == temp.SkillLevel17_6) json.Remove("SkillLevel17_6");
            if (SkillLevel17_7 == temp.SkillLevel17_7) json.Remove("SkillLevel17_7");
            if (SkillLevel18_1 == temp.SkillLevel18_1) json.Remove("SkillLevel18_1");
            if (SkillLevel18_2 == temp.SkillLevel18_2) json.Remove("SkillLevel18_2");
            if (SkillLevel18_3 == temp.SkillLevel18_3) json.Remove("SkillLevel18_3");
            if (SkillLevel18_4 == temp.SkillLevel18_4) json.Remove("SkillLevel18_4");
            if (SkillLevel18_5 == temp.SkillLevel18_5) json.Remove("SkillLevel18_5");
            if (SkillLevel18_6 == temp.SkillLevel18_6) json.Remove("SkillLevel18_6");
            if (SkillLevel18_7 == temp.SkillLevel18_7) json.Remove("SkillLevel18_7");
            if (SkillLevel19_1 == temp.SkillLevel19_1) json.Remove("SkillLevel19_1");
            if (SkillLevel19_2 == temp.SkillLevel19_2) json.Remove("SkillLevel19_2");
            if (SkillLevel19_3 == temp.SkillLevel19_3) json.Remove("SkillLevel19_3");
            if (SkillLevel19_4 == temp.SkillLevel19_4) json.Remove("SkillLevel19_4");
            if (SkillLevel19_5 == temp.SkillLevel19_5) json.Remove("SkillLevel19_5");
            if (SkillLevel19_6 == temp.SkillLevel19_6) json.Remove("SkillLevel19_6");
            if (SkillLevel19_7 == temp.SkillLevel19_7) json.Remove("SkillLevel19_7");
            if (SkillLevel20_1 == temp.SkillLevel20_1) json.Remove("SkillLevel20_1");
            if (SkillLevel20_2 == temp.SkillLevel20_2) json.Remove("SkillLevel20_2");
            if (SkillLevel20_3 == temp.SkillLevel20_3) json.Remove("SkillLevel20_3");
            if (SkillLevel20_4 == temp.SkillLevel20_4) json.Remove("SkillLevel20_4");
            if (SkillLevel20_5 == temp.SkillLevel20_5) json.Remove("SkillLevel20_5");
            if (SkillLevel20_6 == temp.SkillLevel20_6) json.Remove("SkillLevel20_6");
            if (SkillLevel20_7 == temp.SkillLevel20_7) json.Remove("SkillLevel20_7");
            if (SkillLevel21_1 == temp.SkillLevel21_1) json.Remove("SkillLevel21_1");
            if (SkillLevel21_2 == temp.SkillLevel21_2) json.Remove("SkillLevel21_2");
            if (SkillLevel21_3 == temp.SkillLevel21_3) json.Remove("SkillLevel21_3");
            if (SkillLevel21_4 == temp.SkillLevel21_4) json.Remove("SkillLevel21_4");
            // The method keeps no count of how many keys it removed or kept. A caller that wants
            // the size of the change has to read it from the property count of the returned
            // object.
            if (SkillLevel21_5 == temp.SkillLevel21_5) json.Remove("SkillLevel21_5");
            if (SkillLevel21_6 == temp.SkillLevel21_6) json.Remove("SkillLevel21_6");
            if (SkillLevel21_7 == temp.SkillLevel21_7) json.Remove("SkillLevel21_7");
            if (SkillLevel22_1 == temp.SkillLevel22_1) json.Remove("SkillLevel22_1");
            if (SkillLevel22_2 == temp.SkillLevel22_2) json.Remove("SkillLevel22_2");
            if (SkillLevel22_3 == temp.SkillLevel22_3) json.Remove("SkillLevel22_3");
            if (SkillLevel22_4 == temp.SkillLevel22_4) json.Remove("SkillLevel22_4");
            if (SkillLevel22_5 == temp.SkillLevel22_5) json.Remove("SkillLevel22_5");
            if (SkillLevel22_6 == temp.SkillLevel22_6) json.Remove("SkillLevel22_6");
            if (SkillLevel22_7 == temp.SkillLevel22_7) json.Remove("SkillLevel22_7");
            if (SkillLevel23_1 == temp.SkillLevel23_1) json.Remove("SkillLevel23_1");
            if (SkillLevel23_2 == temp.SkillLevel23_2) json.Remove("SkillLevel23_2");
            if (SkillLevel23_3 == temp.SkillLevel23_3) json.Remove("SkillLevel23_3");
            if (SkillLevel23_4 == temp.SkillLevel23_4) json.Remove("SkillLevel23_4");
            if (SkillLevel23_5 == temp.SkillLevel23_5) json.Remove("SkillLevel23_5");
            if (SkillLevel23_6 == temp.SkillLevel23_6) json.Remove("SkillLevel23_6");
            if (SkillLevel23_7 == temp.SkillLevel23_7) json.Remove("SkillLevel23_7");
            if (SkillLevel24_1 == temp.SkillLevel24_1) json.Remove("SkillLevel24_1");
            if (SkillLevel24_2 == temp.SkillLevel24_2) json.Remove("SkillLevel24_2");
            if (SkillLevel24_3 == temp.SkillLevel24_3) json.Remove("SkillLevel24_3");
            if (SkillLevel24_4 == temp.SkillLevel24_4) json.Remove("SkillLevel24_4");
            if (SkillLevel24_5 == temp.SkillLevel24_5) json.Remove("SkillLevel24_5");
            if (SkillLevel24_6 == temp.SkillLevel24_6) json.Remove("SkillLevel24_6");
            if (SkillLevel24_7 == temp.SkillLevel24_7) json.Remove("SkillLevel24_7");
            if (SkillLevel25_1 == temp.SkillLevel25_1) json.Remove("SkillLevel25_1");
            if (SkillLevel25_2 == temp.SkillLevel25_2) json.Remove("SkillLevel25_2");
            if (SkillLevel25_3 == temp.SkillLevel25_3) json.Remove("SkillLevel25_3");
            if (SkillLevel25_4 == temp.SkillLevel25_4) json.Remove("SkillLevel25_4");
            if (SkillLevel25_5 == temp.SkillLevel25_5) json.Remove("SkillLevel25_5");
            if (SkillLevel25_6 == temp.SkillLevel25_6) json.Remove("SkillLevel25_6");
            if (SkillLevel25_7 == temp.SkillLevel25_7) json.Remove("SkillLevel25_7");
            if (SkillLevel26_1 == temp.SkillLevel26_1) json.Remove("SkillLevel26_1");
            if (SkillLevel26_2 == temp.SkillLevel26_2) json.Remove("SkillLevel26_2");
            if (SkillLevel26_3 == temp.SkillLevel26_3) json.Remove("SkillLevel26_3");
            if (SkillLevel26_4 == temp.SkillLevel26_4) json.Remove("SkillLevel26_4");
            if (SkillLevel26_5 == temp.SkillLevel26_5) json.Remove("SkillLevel26_5");
            if (SkillLevel26_6 == temp.SkillLevel26_6) json.Remove("SkillLevel26_6");
            if (SkillLevel26_7 == temp.SkillLevel26_7) json.Remove("SkillLevel26_7");
            if (SkillLevel27_1 == temp.SkillLevel27_1) json.Remove("SkillLevel27_1");
            if (SkillLevel27_2 == temp.SkillLevel27_2) json.Remove("SkillLevel27_2");
            if (SkillLevel27_3 == temp.SkillLevel27_3) json.Remove("SkillLevel27_3");
            if (SkillLevel27_4 == temp.SkillLevel27_4) json.Remove("SkillLevel27_4");
            if (SkillLevel27_5 == temp.SkillLevel27_5) json.Remove("SkillLevel27_5");
            if (SkillLevel27_6 == temp.SkillLevel27_6) json.Remove("SkillLevel27_6");
            if (SkillLevel27_7 == temp.SkillLevel27_7) json.Remove("SkillLevel27_7");
            if (SkillLevel28_1 == temp.SkillLevel28_1) json.Remove("SkillLevel28_1");
            if (SkillLevel28_2 == temp.SkillLevel28_2) json.Remove("SkillLevel28_2");
            if (SkillLevel28_3 == temp.SkillLevel28_3) json.Remove("SkillLevel28_3");
            if (SkillLevel28_4 == temp.SkillLevel28_4) json.Remove("SkillLevel28_4");
            if (SkillLevel28_5 == temp.SkillLevel28_5) json.Remove("SkillLevel28_5");
            if (SkillLevel28_6 == temp.SkillLevel28_6) json.Remove("SkillLevel28_6");
            if (SkillLevel28_7 == temp.SkillLevel28_7) json.Remove("SkillLevel28_7");
            if (SkillLevel29_1 == temp.SkillLevel29_1) json.Remove("SkillLevel29_1");
            if (SkillLevel29_2 == temp.SkillLevel29_2) json.Remove("SkillLevel29_2");
            if (SkillLevel29_3 == temp.SkillLevel29_3) json.Remove("SkillLevel29_3");
            if (SkillLevel29_4 == temp.SkillLevel29_4) json.Remove("SkillLevel29_4");
            if (SkillLevel29_5 == temp.SkillLevel29_5) json.Remove("SkillLevel29_5");
            if (SkillLevel29_6 == temp.SkillLevel29_6) json.Remove("SkillLevel29_6");
            if (SkillLevel29_7 == temp.SkillLevel29_7) json.Remove("SkillLevel29_7");
            // The run for first index 30 ends the SkillLevel grid, and SkillLevel30_7 is its 210th
            // entry. Counting from UserId, the grid's end closes the first 301 tests: 1 for
            // UserId, 30 each for Level, Rank and MagicStoneId, and 210 for the grid.
            if (SkillLevel30_1 == temp.SkillLevel30_1) json.Remove("SkillLevel30_1");
            if (SkillLevel30_2 == temp.SkillLevel30_2) json.Remove("SkillLevel30_2");
            if (SkillLevel30_3 == temp.SkillLevel30_3) json.Remove("SkillLevel30_3");
            if (SkillLevel30_4 == temp.SkillLevel30_4) json.Remove("SkillLevel30_4");
            if (SkillLevel30_5 == temp.SkillLevel30_5) json.Remove("SkillLevel30_5");
            if (SkillLevel30_6 == temp.SkillLevel30_6) json.Remove("SkillLevel30_6");
            if (SkillLevel30_7 == temp.SkillLevel30_7) json.Remove("SkillLevel30_7");
            // IsOpen entries resume the single-index 1-to-30 layout. A kept key carries the value
            // from this, so if IsOpen7 differs, the JSON holds the current IsOpen7 and nothing
            // about what it was before. Rebuilding the earlier state needs the snapshot itself,
            // not this output.
            if (IsOpen1 == temp.IsOpen1) json.Remove("IsOpen1");
            if (IsOpen2 == temp.IsOpen2) json.Remove("IsOpen2");
            if (IsOpen3 == temp.IsOpen3) json.Remove("IsOpen3");
            if (IsOpen4 == temp.IsOpen4) json.Remove("IsOpen4");
            if (IsOpen5 == temp.IsOpen5) json.Remove("IsOpen5");
            if (IsOpen6 == temp.IsOpen6) json.Remove("IsOpen6");
            if (IsOpen7 == temp.IsOpen7) json.Remove("IsOpen7");
            if (IsOpen8 == temp.IsOpen8) json.Remove("IsOpen8");
            if (IsOpen9 == temp.IsOpen9) json.Remove("IsOpen9");
            if (IsOpen10 == temp.IsOpen10) json.Remove("IsOpen10");
            if (IsOpen11 == temp.IsOpen11) json.Remove("IsOpen11");
            if (IsOpen12 == temp.IsOpen12) json.Remove("IsOpen12");
            if (IsOpen13 == temp.IsOpen13) json.Remove("IsOpen13");
            if (IsOpen14 == temp.IsOpen14) json.Remove("IsOpen14");
            // A true test only ever removes. No statement adds or rewrites a key, so the output
            // can never hold a key, or a value, that the serializer did not write for this
            // instance.
            if (IsOpen15 == temp.IsOpen15) json.Remove("IsOpen15");
            if (IsOpen16 == temp.IsOpen16) json.Remove("IsOpen16");
            if (IsOpen17 == temp.IsOpen17) json.Remove("IsOpen17");
            if (IsOpen18 == temp.IsOpen18) json.Remove("IsOpen18");
            if (IsOpen19 == temp.IsOpen19) json.Remove("IsOpen19");
            if (IsOpen20 == temp.IsOpen20) json.Remove("IsOpen20");
            if (IsOpen21 == temp.IsOpen21) json.Remove("IsOpen21");
            if (IsOpen22 == temp.IsOpen22) json.Remove("IsOpen22");
            if (IsOpen23 == temp.IsOpen23) json.Remove("IsOpen23");
            if (IsOpen24 == temp.IsOpen24) json.Remove("IsOpen24");
            // There is no cutoff within a group. IsOpen25 is tested even when every lower suffix
            // matched or every lower suffix differed, because each statement neither reads nor
            // depends on the result of another.
            if (IsOpen25 == temp.IsOpen25) json.Remove("IsOpen25");
            if (IsOpen26 == temp.IsOpen26) json.Remove("IsOpen26");
            if (IsOpen27 == temp.IsOpen27) json.Remove("IsOpen27");
            if (IsOpen28 == temp.IsOpen28) json.Remove("IsOpen28");
            if (IsOpen29 == temp.IsOpen29) json.Remove("IsOpen29");
            if (IsOpen30 == temp.IsOpen30) json.Remove("IsOpen30");
            // EquipCostume entries use the same test as the blocks above. The method only compares
            // and removes; it does not check whether a current value is acceptable. Any value this
            // holds for an EquipCostume member that differs from the snapshot is passed through as
            // it is.
            if (EquipCostume1 == temp.EquipCostume1) json.Remove("EquipCostume1");
            if (EquipCostume2 == temp.EquipCostume2) json.Remove("EquipCostume2");
            if (EquipCostume3 == temp.EquipCostume3) json.Remove("EquipCostume3");
            if (EquipCostume4 == temp.EquipCostume4) json.Remove("EquipCostume4");
            if (EquipCostume5 == temp.EquipCostume5) json.Remove("EquipCostume5");
            if (EquipCostume6 == temp.EquipCostume6) json.Remove("EquipCostume6");
            if (EquipCostume7 == temp.EquipCostume7) json.Remove("EquipCostume7");
            if (EquipCostume8 == temp.EquipCostume8) json.Remove("EquipCostume8");
            if (EquipCostume9 == temp.EquipCostume9) json.Remove("EquipCostume9");
            if (EquipCostume10 == temp.EquipCostume10) json.Remove("EquipCostume10");
            if (EquipCostume11 == temp.EquipCostume11) json.Remove("EquipCostume11");
            if (EquipCostume12 == temp.EquipCostume12) json.Remove("EquipCostume12");
            if (EquipCostume13 == temp.EquipCostume13) json.Remove("EquipCostume13");
            if (EquipCostume14 == temp.EquipCostume14) json.Remove("EquipCostume14");
            if (EquipCostume15 == temp.EquipCostume15) json.Remove("EquipCostume15");
            if (EquipCostume16 == temp.EquipCostume16) json.Remove("EquipCostume16");
            if (EquipCostume17 == temp.EquipCostume17) json.Remove("EquipCostume17");
            if (EquipCostume18 == temp.EquipCostume18) json.Remove("EquipCostume18");
            if (EquipCostume19 == temp.EquipCostume19) json.Remove("EquipCostume19");
            if (EquipCostume20 == temp.EquipCostume20) json.Remove("EquipCostume20");
            if (EquipCostume21 == temp.EquipCostume21) json.Remove("EquipCostume21");
            if (EquipCostume22 == temp.EquipCostume22) json.Remove("EquipCostume22");
            if (EquipCostume23 == temp.EquipCostume23) json.Remove("EquipCostume23");
            if (EquipCostume24 == temp.EquipCostume24) json.Remove("EquipCostume24");
            if (EquipCostume25 == temp.EquipCostume25) json.Remove("EquipCostume25");
            if (EquipCostume26 == temp.EquipCostume26) json.Remove("EquipCostume26");
            if (EquipCostume27 == temp.EquipCostume27) json.Remove("EquipCostume27");
            if (EquipCostume28 == temp.EquipCostume28) json.Remove("EquipCostume28");
            if (EquipCostume29 == temp.EquipCostume29) json.Remove("EquipCostume29");
            if (EquipCostume30 == temp.EquipCostume30) json.Remove("EquipCostume30");
            // HaveCostume members form a second two-index grid whose second number is only 1 or 2.
            // That gives 30 × 2 = 60 statements, ordered HaveCostume1_1, HaveCostume1_2,
            // HaveCostume2_1 and so on. Changing only HaveCostume12_2 leaves one key from these
            // 60, and changing both entries for index 12 leaves two.
            if (HaveCostume1_1 == temp.HaveCostume1_1) json.Remove("HaveCostume1_1");
            if (HaveCostume1_2 == temp.HaveCostume1_2) json.Remove("HaveCostume1_2");
            if (HaveCostume2_1 == temp.HaveCostume2_1) json.Remove("HaveCostume2_1");
            if (HaveCostume2_2 == temp.HaveCostume2_2) json.Remove("HaveCostume2_2");
            if (HaveCostume3_1 == temp.HaveCostume3_1) json.Remove("HaveCostume3_1");
            if (HaveCostume3_2 == temp.HaveCostume3_2) json.Remove("HaveCostume3_2");
            if (HaveCostume4_1 == temp.HaveCostume4_1) json.Remove("HaveCostume4_1");
            if (HaveCostume4_2 == temp.HaveCostume4_2) json.Remove("HaveCostume4_2");
            if (HaveCostume5_1 == temp.HaveCostume5_1) json.Remove("HaveCostume5_1");
            if (HaveCostume5_2 == temp.HaveCostume5_2) json.Remove("HaveCostume5_2");
            if (HaveCostume6_1 == temp.HaveCostume6_1) json.Remove("HaveCostume6_1");
            if (HaveCostume6_2 == temp.HaveCostume6_2) json.Remove("HaveCostume6_2");
            if (HaveCostume7_1 == temp.HaveCostume7_1) json.Remove("HaveCostume7_1");
            if (HaveCostume7_2 == temp.HaveCostume7_2) json.Remove("HaveCostume7_2");
            if (HaveCostume8_1 == temp.HaveCostume8_1) json.Remove("HaveCostume8_1");
            if (HaveCostume8_2 == temp.HaveCostume8_2) json.Remove("HaveCostume8_2");
            if (HaveCostume9_1 == temp.HaveCostume9_1) json.Remove("HaveCostume9_1");
            if (HaveCostume9_2 == temp.HaveCostume9_2) json.Remove("HaveCostume9_2");
            if (HaveCostume10_1 == temp.HaveCostume10_1) json.Remove("HaveCostume10_1");
            if (HaveCostume10_2 == temp.HaveCostume10_2) json.Remove("HaveCostume10_2");
            if (HaveCostume11_1 == temp.HaveCostume11_1) json.Remove("HaveCostume11_1");
            if (HaveCostume11_2 == temp.HaveCostume11_2) json.Remove("HaveCostume11_2");
            if (HaveCostume12_1 == temp.HaveCostume12_1) json.Remove("HaveCostume12_1");
            if (HaveCostume12_2 == temp.HaveCostume12_2) json.Remove("HaveCostume12_2");
            if (HaveCostume13_1 == temp.HaveCostume13_1) json.Remove("HaveCostume13_1");
            if (HaveCostume13_2 == temp.HaveCostume13_2) json.Remove("HaveCostume13_2");
            if (HaveCostume14_1 == temp.HaveCostume14_1) json.Remove("HaveCostume14_1");
            if (HaveCostume14_2 == temp.HaveCostume14_2) json.Remove("HaveCostume14_2");
            if (HaveCostume15_1 == temp.HaveCostume15_1) json.Remove("HaveCostume15_1");
            if (HaveCostume15_2 == temp.HaveCostume15_2) json.Remove("HaveCostume15_2");
            // Each first index in this grid contributes exactly its two entries, here the pair for
            // index 16. Each entry is judged on its own, so the result can carry one of a pair
            // without the other.
            if (HaveCostume16_1 == temp.HaveCostume16_1) json.Remove("HaveCostume16_1");
            if (HaveCostume16_2 == temp.HaveCostume16_2) json.Remove("HaveCostume16_2");
            if (HaveCostume17_1 == temp.HaveCostume17_1) json.Remove("HaveCostume17_1");
            if (HaveCostume17_2 == temp.HaveCostume17_2) json.Remove("HaveCostume17_2");
            if (HaveCostume18_1 == temp.HaveCostume18_1) json.Remove("HaveCostume18_1");
            if (HaveCostume18_2 == temp.HaveCostume18_2) json.Remove("HaveCostume18_2");
            if (HaveCostume19_1 == temp.HaveCostume19_1) json.Remove("HaveCostume19_1");
            if (HaveCostume19_2 == temp.HaveCostume19_2) json.Remove("HaveCostume19_2");
            if (HaveCostume20_1 == temp.HaveCostume20_1) json.Remove("HaveCostume20_1");
            if (HaveCostume20_2 == temp.HaveCostume20_2) json.Remove("HaveCostume20_2");
            if (HaveCostume21_1 == temp.HaveCostume21_1) json.Remove("HaveCostume21_1");
            if (HaveCostume21_2 == temp.HaveCostume21_2) json.Remove("HaveCostume21_2");
            if (HaveCostume22_1 == temp.HaveCostume22_1) json.Remove("HaveCostume22_1");
            if (HaveCostume22_2 == temp.HaveCostume22_2) json.Remove("HaveCostume22_2");
            if (HaveCostume23_1 == temp.HaveCostume23_1) json.Remove("HaveCostume23_1");
            if (HaveCostume23_2 == temp.HaveCostume23_2) json.Remove("HaveCostume23_2");
            if (HaveCostume24_1 == temp.HaveCostume24_1) json.Remove("HaveCostume24_1");
            if (HaveCostume24_2 == temp.HaveCostume24_2) json.Remove("HaveCostume24_2");
            if (HaveCostume25_1 == temp.HaveCostume25_1) json.Remove("HaveCostume25_1");
            if (HaveCostume25_2 == temp.HaveCostume25_2) json.Remove("HaveCostume25_2");
            if (HaveCostume26_1 == temp.HaveCostume26_1) json.Remove("HaveCostume26_1");
            if (HaveCostume26_2 == temp.HaveCostume26_2) json.Remove("HaveCostume26_2");
            if (HaveCostume27_1 == temp.HaveCostume27_1) json.Remove("HaveCostume27_1");
            if (HaveCostume27_2 == temp.HaveCostume27_2) json.Remove("HaveCostume27_2");
            if (HaveCostume28_1 == temp.HaveCostume28_1) json.Remove("HaveCostume28_1");
            if (HaveCostume28_2 == temp.HaveCostume28_2) json.Remove("HaveCostume28_2");
            if (HaveCostume29_1 == temp.HaveCostume29_1) json.Remove("HaveCostume29_1");
            if (HaveCostume29_2 == temp.HaveCostume29_2) json.Remove("HaveCostume29_2");
            if (HaveCostume30_1 == temp.HaveCostume30_1) json.Remove("HaveCostume30_1");
            // HaveCostume30_2 closes the second grid. The running total is now 421: 301 tests up
            // to the end of the SkillLevel grid, plus 30 IsOpen, 30 EquipCostume and 60
            // HaveCostume.
            if (HaveCostume30_2 == temp.HaveCostume30_2) json.Remove("HaveCostume30_2");
            // RebirthExp entries return to the single-index layout. The test applies == to the
            // stored values as they stand, with no tolerance or rounding, so any difference at all
            // between the two moments keeps the key.
            if (RebirthExp1 == temp.RebirthExp1) json.Remove("RebirthExp1");
            if (RebirthExp2 == temp.RebirthExp2) json.Remove("RebirthExp2");
            if (RebirthExp3 == temp.RebirthExp3) json.Remove("RebirthExp3");
            if (RebirthExp4 == temp.RebirthExp4) json.Remove("RebirthExp4");
            if (RebirthExp5 == temp.RebirthExp5) json.Remove("RebirthExp5");
            if (RebirthExp6 == temp.RebirthExp6) json.Remove("RebirthExp6");
            if (RebirthExp7 == temp.RebirthExp7) json.Remove("RebirthExp7");
            if (RebirthExp8 == temp.RebirthExp8) json.Remove("RebirthExp8");
            if (RebirthExp9 == temp.RebirthExp9) json.Remove("RebirthExp9");
            if (RebirthExp10 == temp.RebirthExp10) json.Remove("RebirthExp10");
            if (RebirthExp11 == temp.RebirthExp11) json.Remove("RebirthExp11");
            if (RebirthExp12 == temp.RebirthExp12) json.Remove("RebirthExp12");
            if (RebirthExp13 == temp.RebirthExp13) json.Remove("RebirthExp13");
            if (RebirthExp14 == temp.RebirthExp14) json.Remove("RebirthExp14");
            // When a member's value is null on both sides, == holds and the key is removed. When
            // it is null on one side only, the key stays, and if this is the null side, the kept
            // key holds a JSON null taken from the serialized tree.
            if (RebirthExp15 == temp.RebirthExp15) json.Remove("RebirthExp15");
            if (RebirthExp16 == temp.RebirthExp16) json.Remove("RebirthExp16");
            if (RebirthExp17 == temp.RebirthExp17) json.Remove("RebirthExp17");
            if (RebirthExp18 == temp.RebirthExp18) json.Remove("RebirthExp18");
            if (RebirthExp19 == temp.RebirthExp19) json.Remove("RebirthExp19");
            if (RebirthExp20 == temp.RebirthExp20) json.Remove("RebirthExp20");
            if (RebirthExp21 == temp.RebirthExp21) json.Remove("RebirthExp21");
            if (RebirthExp22 == temp.RebirthExp22) json.Remove("RebirthExp22");
            if (RebirthExp23 == temp.RebirthExp23) json.Remove("RebirthExp23");
            if (RebirthExp24 == temp.RebirthExp24) json.Remove("RebirthExp24");
            if (RebirthExp25 == temp.RebirthExp25) json.Remove("RebirthExp25");
            if (RebirthExp26 == temp.RebirthExp26) json.Remove("RebirthExp26");
            if (RebirthExp27 == temp.RebirthExp27) json.Remove("RebirthExp27");
            if (RebirthExp28 == temp.RebirthExp28) json.Remove("RebirthExp28");
            if (RebirthExp29 == temp.RebirthExp29) json.Remove("RebirthExp29");
            if (RebirthExp30 == temp.RebirthExp30) json.Remove("RebirthExp30");
            // RebirthLevel has its own 30 keys, tested separately from RebirthExp of the same
            // suffix. The method does not link the two groups, so a call can report a changed
            // RebirthExp12 while RebirthLevel12 is removed as unchanged, or the other way round.
            if (RebirthLevel1 == temp.RebirthLevel1) json.Remove("RebirthLevel1");
            if (RebirthLevel2 == temp.RebirthLevel2) json.Remove("RebirthLevel2");
            if (RebirthLevel3 == temp.RebirthLevel3) json.Remove("RebirthLevel3");
            if (RebirthLevel4 == temp.RebirthLevel4) json.Remove("RebirthLevel4");
            if (RebirthLevel5 == temp.RebirthLevel5) json.Remove("RebirthLevel5");
            if (RebirthLevel6 == temp.RebirthLevel6) json.Remove("RebirthLevel6");
            if (RebirthLevel7 == temp.RebirthLevel7) json.Remove("RebirthLevel7");
            if (RebirthLevel8 == temp.RebirthLevel8) json.Remove("RebirthLevel8");
            if (RebirthLevel9 == temp.RebirthLevel9) json.Remove("RebirthLevel9");
            if (RebirthLevel10 == temp.RebirthLevel10) json.Remove("RebirthLevel10");
            if (RebirthLevel11 == temp.RebirthLevel11) json.Remove("RebirthLevel11");
            if (RebirthLevel12 == temp.RebirthLevel12) json.Remove("RebirthLevel12");
            if (RebirthLevel13 == temp.RebirthLevel13) json.Remove("RebirthLevel13");
            if (RebirthLevel14 == temp.RebirthLevel14) json.Remove("RebirthLevel14");
            if (RebirthLevel15 == temp.RebirthLevel15) json.Remove("RebirthLevel15");
            if (RebirthLevel16 == temp.RebirthLevel16) json.Remove("RebirthLevel16");
            if (RebirthLevel17 == temp.RebirthLevel17) json.Remove("RebirthLevel17");
            if (RebirthLevel18 == temp.RebirthLevel18) json.Remove("RebirthLevel18");
            if (RebirthLevel19 == temp.RebirthLevel19) json.Remove("RebirthLevel19");
            if (RebirthLevel20 == temp.RebirthLevel20) json.Remove("RebirthLevel20");
            if (RebirthLevel21 == temp.RebirthLevel21) json.Remove("RebirthLevel21");
            if (RebirthLevel22 == temp.RebirthLevel22) json.Remove("RebirthLevel22");
            if (RebirthLevel23 == temp.RebirthLevel23) json.Remove("RebirthLevel23");
            if (RebirthLevel24 == temp.RebirthLevel24) json.Remove("RebirthLevel24");
            if (RebirthLevel25 == temp.RebirthLevel25) json.Remove("RebirthLevel25");
            if (RebirthLevel26 == temp.RebirthLevel26) json.Remove("RebirthLevel26");
            if (RebirthLevel27 == temp.RebirthLevel27) json.Remove("RebirthLevel27");
            if (RebirthLevel28 == temp.RebirthLevel28) json.Remove("RebirthLevel28");
            if (RebirthLevel29 == temp.RebirthLevel29) json.Remove("RebirthLevel29");
            if (RebirthLevel30 == temp.RebirthLevel30) json.Remove("RebirthLevel30");
            // SubStoryRead entries get the same independent test. A key survives for a difference
            // in either direction between the snapshot and this, so the change set records that
            // the value moved but not which way; a reader sees only the new value.
            if (SubStoryRead1 == temp.SubStoryRead1) json.Remove("SubStoryRead1");
            if (SubStoryRead2 == temp.SubStoryRead2) json.Remove("SubStoryRead2");
            if (SubStoryRead3 == temp.SubStoryRead3) json.Remove("SubStoryRead3");
            if (SubStoryRead4 == temp.SubStoryRead4) json.Remove("SubStoryRead4");
            if (SubStoryRead5 == temp.SubStoryRead5) json.Remove("SubStoryRead5");
            if (SubStoryRead6 == temp.SubStoryRead6) json.Remove("SubStoryRead6");
            if (SubStoryRead7 == temp.SubStoryRead7) json.Remove("SubStoryRead7");
            if (SubStoryRead8 == temp.SubStoryRead8) json.Remove("SubStoryRead8");
            if (SubStoryRead9 == temp.SubStoryRead9) json.Remove("SubStoryRead9");
            if (SubStoryRead10 == temp.SubStoryRead10) json.Remove("SubStoryRead10");
            if (SubStoryRead11 == temp.SubStoryRead11) json.Remove("SubStoryRead11");
            if (SubStoryRead12 == temp.SubStoryRead12) json.Remove("SubStoryRead12");
            if (SubStoryRead13 == temp.SubStoryRead13) json.Remove("SubStoryRead13");
            if (SubStoryRead14 == temp.SubStoryRead14) json.Remove("SubStoryRead14");
            if (SubStoryRead15 == temp.SubStoryRead15) json.Remove("SubStoryRead15");
            if (SubStoryRead16 == temp.SubStoryRead16) json.Remove("SubStoryRead16");
            if (SubStoryRead17 == temp.SubStoryRead17) json.Remove("SubStoryRead17");
            if (SubStoryRead18 == temp.SubStoryRead18) json.Remove("SubStoryRead18");
            if (SubStoryRead19 == temp.SubStoryRead19) json.Remove("SubStoryRead19");
            if (SubStoryRead20 == temp.SubStoryRead20) json.Remove("SubStoryRead20");
            if (SubStoryRead21 == temp.SubStoryRead21) json.Remove("SubStoryRead21");
            if (SubStoryRead22 == temp.SubStoryRead22) json.Remove("SubStoryRead22");
            if (SubStoryRead23 == temp.SubStoryRead23) json.Remove("SubStoryRead23");
            if (SubStoryRead24 == temp.SubStoryRead24) json.Remove("SubStoryRead24");
            if (SubStoryRead25 == temp.SubStoryRead25) json.Remove("SubStoryRead25");
            if (SubStoryRead26 == temp.SubStoryRead26) json.Remove("SubStoryRead26");
            if (SubStoryRead27 == temp.SubStoryRead27) json.Remove("SubStoryRead27");
            if (SubStoryRead28 == temp.SubStoryRead28) json.Remove("SubStoryRead28");
            if (SubStoryRead29 == temp.SubStoryRead29) json.Remove("SubStoryRead29");
            if (SubStoryRead30 == temp.SubStoryRead30) json.Remove("SubStoryRead30");
            // BossKillCount entries are compared like every other member and appear in the change
            // set as current values, not as differences. If the current object holds the snapshot
            // value plus three, the JSON carries the full current value, not the three.
            if (BossKillCount1 == temp.BossKillCount1) json.Remove("BossKillCount1");
            if (BossKillCount2 == temp.BossKillCount2) json.Remove("BossKillCount2");
            if (BossKillCount3 == temp.BossKillCount3) json.Remove("BossKillCount3");
            if (BossKillCount4 == temp.BossKillCount4) json.Remove("BossKillCount4");
            if (BossKillCount5 == temp.BossKillCount5) json.Remove("BossKillCount5");
            if (BossKillCount6 == temp.BossKillCount6) json.Remove("BossKillCount6");
            if (BossKillCount7 == temp.BossKillCount7) json.Remove("BossKillCount7");
            if (BossKillCount8 == temp.BossKillCount8) json.Remove("BossKillCount8");
            if (BossKillCount9 == temp.BossKillCount9) json.Remove("BossKillCount9");
            if (BossKillCount10 == temp.BossKillCount10) json.Remove("BossKillCount10");
            if (BossKillCount11 == temp.BossKillCount11) json.Remove("BossKillCount11");
            if (BossKillCount12 == temp.BossKillCount12) json.Remove("BossKillCount12");
            if (BossKillCount13 == temp.BossKillCount13) json.Remove("BossKillCount13");
            if (BossKillCount14 == temp.BossKillCount14) json.Remove("BossKillCount14");
            // The snapshot is never updated here, so calling this method twice with the same
            // before and an unmodified this returns the same set of keys both times. The method
            // leaves no record that a change was already reported.
            if (BossKillCount15 == temp.BossKillCount15) json.Remove("BossKillCount15");
            if (BossKillCount16 == temp.BossKillCount16) json.Remove("BossKillCount16");
            if (BossKillCount17 == temp.BossKillCount17) json.Remove("BossKillCount17");
            if (BossKillCount18 == temp.BossKillCount18) json.Remove("BossKillCount18");
            if (BossKillCount19 == temp.BossKillCount19) json.Remove("BossKillCount19");
            if (BossKillCount20 == temp.BossKillCount20) json.Remove("BossKillCount20");
            if (BossKillCount21 == temp.BossKillCount21) json.Remove("BossKillCount21");
            if (BossKillCount22 == temp.BossKillCount22) json.Remove("BossKillCount22");
            if (BossKillCount23 == temp.BossKillCount23) json.Remove("BossKillCount23");
            if (BossKillCount24 == temp.BossKillCount24) json.Remove("BossKillCount24");
            if (BossKillCount25 == temp.BossKillCount25) json.Remove("BossKillCount25");
            if (BossKillCount26 == temp.BossKillCount26) json.Remove("BossKillCount26");
            if (BossKillCount27 == temp.BossKillCount27) json.Remove("BossKillCount27");
            if (BossKillCount28 == temp.BossKillCount28) json.Remove("BossKillCount28");
            if (BossKillCount29 == temp.BossKillCount29) json.Remove("BossKillCount29");
            if (BossKillCount30 == temp.BossKillCount30) json.Remove("BossKillCount30");
            // TranscendenceGrade is the last single-index group, and its 30 statements bring the
            // method to 571 tests in all: 1 for UserId, ten groups of 30, the 210-entry SkillLevel
            // grid and the 60-entry HaveCostume grid.
            if (TranscendenceGrade1 == temp.TranscendenceGrade1) json.Remove("TranscendenceGrade1");
            if (TranscendenceGrade2 == temp.TranscendenceGrade2) json.Remove("TranscendenceGrade2");
            if (TranscendenceGrade3 == temp.TranscendenceGrade3) json.Remove("TranscendenceGrade3");
            if (TranscendenceGrade4 == temp.TranscendenceGrade4) json.Remove("TranscendenceGrade4");
            if (TranscendenceGrade5 == temp.TranscendenceGrade5) json.Remove("TranscendenceGrade5");
            if (TranscendenceGrade6 == temp.TranscendenceGrade6) json.Remove("TranscendenceGrade6");
            if (TranscendenceGrade7 == temp.TranscendenceGrade7) json.Remove("TranscendenceGrade7");
            if (TranscendenceGrade8 == temp.TranscendenceGrade8) json.Remove("TranscendenceGrade8");
            if (TranscendenceGrade9 == temp.TranscendenceGrade9) json.Remove("TranscendenceGrade9");
            if (TranscendenceGrade10 == temp.TranscendenceGrade10) json.Remove("TranscendenceGrade10");
            if (TranscendenceGrade11 == temp.TranscendenceGrade11) json.Remove("TranscendenceGrade11");
            if (TranscendenceGrade12 == temp.TranscendenceGrade12) json.Remove("TranscendenceGrade12");
            if (TranscendenceGrade13 == temp.TranscendenceGrade13) json.Remove("TranscendenceGrade13");
            if (TranscendenceGrade14 == temp.TranscendenceGrade14) json.Remove("TranscendenceGrade14");
            // As in every group, the suffix in the member name and in the key literal must agree.
            // TranscendenceGrade15 is compared, and removed, strictly under its own name.
            if (TranscendenceGrade15 == temp.TranscendenceGrade15) json.Remove("TranscendenceGrade15");
            if (TranscendenceGrade16 == temp.TranscendenceGrade16) json.Remove("TranscendenceGrade16");
            if (TranscendenceGrade17 == temp.TranscendenceGrade17) json.Remove("TranscendenceGrade17");
            if (TranscendenceGrade18 == temp.TranscendenceGrade18) json.Remove("TranscendenceGrade18");
            if (TranscendenceGrade19 == temp.TranscendenceGrade19) json.Remove("TranscendenceGrade19");
            if (TranscendenceGrade20 == temp.TranscendenceGrade20) json.Remove("TranscendenceGrade20");
            if (TranscendenceGrade21 == temp.TranscendenceGrade21) json.Remove("TranscendenceGrade21");
            if (TranscendenceGrade22 == temp.TranscendenceGrade22) json.Remove("TranscendenceGrade22");
            if (TranscendenceGrade23 == temp.TranscendenceGrade23) json.Remove("TranscendenceGrade23");
            if (TranscendenceGrade24 == temp.TranscendenceGrade24) json.Remove("TranscendenceGrade24");
            if (TranscendenceGrade25 == temp.TranscendenceGrade25) json.Remove("TranscendenceGrade25");
            if (TranscendenceGrade26 == temp.TranscendenceGrade26) json.Remove("TranscendenceGrade26");
            if (TranscendenceGrade27 == temp.TranscendenceGrade27) json.Remove("TranscendenceGrade27");
            if (TranscendenceGrade28 == temp.TranscendenceGrade28) json.Remove("TranscendenceGrade28");
            if (TranscendenceGrade29 == temp.TranscendenceGrade29) json.Remove("TranscendenceGrade29");
            // TranscendenceGrade30 is the last member tested. Any further member the serializer
            // emits for this type needs a statement of this form, or its key will be present in
            // every change set whether or not its value changed.
            if (TranscendenceGrade30 == temp.TranscendenceGrade30) json.Remove("TranscendenceGrade30");
            // The returned object holds exactly the keys that were not removed: every compared
            // member whose two values differed, plus every serialized member outside the compared
            // list. When all 571 pairs compare equal and the serializer emits nothing beyond them,
            // the result is an empty JObject, not null, so a change set with nothing in it shows
            // up as a property count of zero. A single differing member, such as Level3, yields a
            // one-property object holding "Level3" with its current value.
            return json;
        }
    }
}
