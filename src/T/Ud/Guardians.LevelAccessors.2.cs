#pragma warning disable 1591
// ReSharper disable InconsistentNaming

namespace T.Ud
{
    public sealed partial class Guardians : IBsData {
        /// <summary>
        /// Returns the stored level for slot index, counting from 1, so GetLevel(1) reads Level1
        /// and GetLevel(30) reads Level30. Any other index, including 0, negatives and 31 or more,
        /// takes the default and yields 0, which a caller cannot tell apart from a slot whose
        /// stored level is 0.
        /// </summary>
        public int GetLevel(int index) {
            // The cases run from 1 to 30 with no gap. A loop with a zero-based counter from 0 to
            // 29 reads 0 on its first pass and never reaches Level30, so loops over slots must
            // start at 1 and end at 30 inclusive.
            switch (index) {
            // Each case returns its field directly with no allocation. The numbered fields are the
            // only storage, so no array or cache exists that could drift out of step with them.
            case   1: return Level1;
            case   2: return Level2;
            case   3: return Level3;
            case   4: return Level4;
            case   5: return Level5;
            case   6: return Level6;
            case   7: return Level7;
            case   8: return Level8;
            case   9: return Level9;
            case  10: return Level10;
            case  11: return Level11;
            case  12: return Level12;
            case  13: return Level13;
            case  14: return Level14;
            case  15: return Level15;
            case  16: return Level16;
            case  17: return Level17;
            case  18: return Level18;
            case  19: return Level19;
            case  20: return Level20;
            case  21: return Level21;
            case  22: return Level22;
            case  23: return Level23;
            case  24: return Level24;
            case  25: return Level25;
            case  26: return Level26;
            case  27: return Level27;
            case  28: return Level28;
            case  29: return Level29;
            // Case 30 is the upper limit shared by every method here. Raising the slot count means
            // adding a case to each getter and setter, because a slot handled in a getter but
            // missing from its setter would read its field while every write to it is silently
            // dropped.
            case  30: return Level30;
            // Returning 0 instead of throwing lets callers probe any slot number; an index with no
            // field here simply reads as level 0.
            default : return 0;
            }
        }
        /// <summary>
        /// Writes value into the level field of slot index, using the same 1 to 30 numbering as
        /// GetLevel, so a write and a later read of the same index reach the same field. The value
        /// is stored as given, with no clamping, so a negative or oversized level is kept and
        /// returned by later reads.
        /// </summary>
        public void SetLevel(int index, int value) {
            // There is no default branch, so an index outside 1 to 30 matches nothing and the
            // method returns without writing or signalling. SetLevel(31, 5) followed by
            // GetLevel(31) still yields 0. A caller that needs to know the write landed must check
            // the index itself.
            switch (index) {
            case   1: Level1 = value; break;
            case   2: Level2 = value; break;
            case   3: Level3 = value; break;
            case   4: Level4 = value; break;
            case   5: Level5 = value; break;
            case   6: Level6 = value; break;
            case   7: Level7 = value; break;
            case   8: Level8 = value; break;
            case   9: Level9 = value; break;
            case  10: Level10 = value; break;
            case  11: Level11 = value; break;
            case  12: Level12 = value; break;
            case  13: Level13 = value; break;
            case  14: Level14 = value; break;
            case  15: Level15 = value; break;
            case  16: Level16 = value; break;
            case  17: Level17 = value; break;
            case  18: Level18 = value; break;
            case  19: Level19 = value; break;
            case  20: Level20 = value; break;
            case  21: Level21 = value; break;
            case  22: Level22 = value; break;
            case  23: Level23 = value; break;
            case  24: Level24 = value; break;
            case  25: Level25 = value; break;
            case  26: Level26 = value; break;
            case  27: Level27 = value; break;
            case  28: Level28 = value; break;
            case  29: Level29 = value; break;
            case  30: Level30 = value; break;
            }
        }
        /// <summary>
        /// Returns the T.Guardian.Grade stored for slot index, counting from 1 as in GetLevel.
        /// Rank1 through Rank30 are read directly, so whatever Grade value was last stored comes
        /// back unchanged, even a value cast from an int that matches none of the enum's named
        /// members.
        /// </summary>
        public T.Guardian.Grade GetRank(int index) {
            switch (index) {
            // Slot 1 maps to Rank1, and the same index gives Level1 in GetLevel, so one index
            // value reaches the rank and the level of the same slot.
            case   1: return Rank1;
            case   2: return Rank2;
            case   3: return Rank3;
            case   4: return Rank4;
            case   5: return Rank5;
            case   6: return Rank6;
            case   7: return Rank7;
            case   8: return Rank8;
            case   9: return Rank9;
            case  10: return Rank10;
            case  11: return Rank11;
            case  12: return Rank12;
            case  13: return Rank13;
            case  14: return Rank14;
            case  15: return Rank15;
            case  16: return Rank16;
            case  17: return Rank17;
            case  18: return Rank18;
            case  19: return Rank19;
            case  20: return Rank20;
            case  21: return Rank21;
            case  22: return Rank22;
            case  23: return Rank23;
            case  24: return Rank24;
            case  25: return Rank25;
            case  26: return Rank26;
            case  27: return Rank27;
            case  28: return Rank28;
            case  29: return Rank29;
            case  30: return Rank30;
            // Out-of-range slots read as Grade.Normal instead of failing. The result alone
            // therefore cannot show whether a slot exists, because a stored Normal and an
            // unhandled index return the same value.
            default : return T.Guardian.Grade.Normal;
           }
        }
        /// <summary>
        /// Stores value as the rank of slot index. Like SetLevel it has no default branch, so an
        /// index outside 1 to 30 leaves every field untouched, and the next GetRank for that index
        /// still returns Grade.Normal.
        /// </summary>
        public void SetRank(int index, T.Guardian.Grade value) {
            switch (index) {
            case   1: Rank1 = value; break;
            case   2: Rank2 = value; break;
            case   3: Rank3 = value; break;
            case   4: Rank4 = value; break;
            case   5: Rank5 = value; break;
            case   6: Rank6 = value; break;
            case   7: Rank7 = value; break;
            case   8: Rank8 = value; break;
            case   9: Rank9 = value; break;
            case  10: Rank10 = value; break;
            case  11: Rank11 = value; break;
            case  12: Rank12 = value; break;
            case  13: Rank13 = value; break;
            case  14: Rank14 = value; break;
            case  15: Rank15 = value; break;
            case  16: Rank16 = value; break;
            case  17: Rank17 = value; break;
            case  18: Rank18 = value; break;
            case  19: Rank19 = value; break;
            case  20: Rank20 = value; break;
            case  21: Rank21 = value; break;
            case  22: Rank22 = value; break;
            case  23: Rank23 = value; break;
            case  24: Rank24 = value; break;
            case  25: Rank25 = value; break;
            case  26: Rank26 = value; break;
            case  27: Rank27 = value; break;
            case  28: Rank28 = value; break;
            case  29: Rank29 = value; break;
            // This is the last rank slot. It must stay in step with case 30 in GetRank, or a rank
            // written here could not be read back, or one read there could never be set.
            case  30: Rank30 = value; break;
            }
        }
        /// <summary>
        /// Returns the magic stone id held by slot index, counting from 1. The result is whatever
        /// int was last stored in that field; the method does no lookup or validation of the id.
        /// </summary>
        public int GetMagicStoneId(int index) {
            switch (index) {
            // The same index reaches MagicStoneIdN, LevelN and RankN with the same N. A loop from
            // 1 to 30 that calls all three getters therefore reads the three fields of one slot on
            // each pass.
            case   1: return MagicStoneId1;
            case   2: return MagicStoneId2;
            case   3: return MagicStoneId3;
            case   4: return MagicStoneId4;
            case   5: return MagicStoneId5;
            case   6: return MagicStoneId6;
            case   7: return MagicStoneId7;
            case   8: return MagicStoneId8;
            case   9: return MagicStoneId9;
            case  10: return MagicStoneId10;
            case  11: return MagicStoneId11;
            case  12: return MagicStoneId12;
            case  13: return MagicStoneId13;
            case  14: return MagicStoneId14;
            case  15: return MagicStoneId15;
            case  16: return MagicStoneId16;
            case  17: return MagicStoneId17;
            case  18: return MagicStoneId18;
            case  19: return MagicStoneId19;
            case  20: return MagicStoneId20;
            case  21: return MagicStoneId21;
            case  22: return MagicStoneId22;
            case  23: return MagicStoneId23;
            case  24: return MagicStoneId24;
            case  25: return MagicStoneId25;
            case  26: return MagicStoneId26;
            case  27: return MagicStoneId27;
            case  28: return MagicStoneId28;
            case  29: return MagicStoneId29;
            case  30: return MagicStoneId30;
            // For an index outside 1 to 30 the result is computed by calling
            // C.Storage.gNotHasEquipment.Id() on each such call, not taken from a literal. A
            // caller that compares the result with that same expression treats an out-of-range
            // slot exactly like a slot that stores that id.
            default : return C.Storage.gNotHasEquipment.Id();
            }
        }
        /// <summary>
        /// Stores value as the magic stone id of slot index. Nothing checks the id against any
        /// list. As in SetLevel and SetRank, an index outside 1 to 30 is ignored without a write.
        /// </summary>
        public void SetMagicStoneId(int index, int value) {
            switch (index) {
            // The value is written even if it equals the id the getter returns for out-of-range
            // slots, so storing that id in a real slot makes the slot read the same as an
            // unhandled index.
            case   1: MagicStoneId1 = value; break;
            case   2: MagicStoneId2 = value; break;
            case   3: MagicStoneId3 = value; break;
            case   4: MagicStoneId4 = value; break;
            case   5: MagicStoneId5 = value; break;
            case   6: MagicStoneId6 = value; break;
            case   7: MagicStoneId7 = value; break;
            case   8: MagicStoneId8 = value; break;
            case   9: MagicStoneId9 = value; break;
            case  10: MagicStoneId10 = value; break;
            case  11: MagicStoneId11 = value; break;
            case  12: MagicStoneId12 = value; break;
            case  13: MagicStoneId13 = value; break;
            case  14: MagicStoneId14 = value; break;
            case  15: MagicStoneId15 = value; break;
            case  16: MagicStoneId16 = value; break;
            case  17: MagicStoneId17 = value; break;
            case  18: MagicStoneId18 = value; break;
            case  19: MagicStoneId19 = value; break;
            case  20: MagicStoneId20 = value; break;
            case  21: MagicStoneId21 = value; break;
            case  22: MagicStoneId22 = value; break;
            case  23: MagicStoneId23 = value; break;
            case  24: MagicStoneId24 = value; break;
            case  25: MagicStoneId25 = value; break;
            case  26: MagicStoneId26 = value; break;
            case  27: MagicStoneId27 = value; break;
            case  28: MagicStoneId28 = value; break;
            case  29: MagicStoneId29 = value; break;
            case  30: MagicStoneId30 = value; break;
            }
        }
        /// <summary>
        /// Returns one skill level of one slot. index is the slot, counting from 1 as elsewhere,
        /// while index2 is the skill position, counting from 0, so the field suffix is index2 plus
        /// one: GetSkillLevel(3, 0) reads SkillLevel3_1 and GetSkillLevel(3, 6) reads
        /// SkillLevel3_7. Passing one-based positions 1 to 7 for index2 reads the next skill for 1
        /// to 6 and returns 0 for 7.
        /// </summary>
        public int GetSkillLevel(int index, int index2) {
            // The outer switch picks the slot, and each case holds an inner switch over the seven
            // skill positions. Every inner switch returns on all paths, including its own default,
            // which is what lets each outer case end without a break.
            switch (index) {
            case   1: switch (index2) {
                        // Position 0 reads the field with suffix _1; this offset of one is the
                        // same in every slot below.
                        case   0: return SkillLevel1_1;
                        case   1: return SkillLevel1_2;
                        case   2: return SkillLevel1_3;
                        case   3: return SkillLevel1_4;
                        case   4: return SkillLevel1_5;
                        case   5: return SkillLevel1_6;
                        case   6: return SkillLevel1_7;
                        // An index2 of 7 or more, or a negative one, returns 0 for this slot. That
                        // is the same value a skill with a stored level of 0 gives, so the two
                        // cases cannot be told apart from the result.
                        default : return 0;
                      }
            case   2: switch (index2) {
                        case   0: return SkillLevel2_1;
                        case   1: return SkillLevel2_2;
                        case   2: return SkillLevel2_3;
                        case   3: return SkillLevel2_4;
                        case   4: return SkillLevel2_5;
                        case   5: return SkillLevel2_6;
                        case   6: return SkillLevel2_7;
                        default : return 0;
                      }
            case   3: switch (index2) {
                        case   0: return SkillLevel3_1;
                        case   1: return SkillLevel3_2;
                        case   2: return SkillLevel3_3;
                        case   3: return SkillLevel3_4;
                        case   4: return SkillLevel3_5;
                        case   5: return SkillLevel3_6;
                        case   6: return SkillLevel3_7;
                        default : return 0;
                      }
            case   4: switch (index2) {
                        case   0: return SkillLevel4_1;
                        case   1: return SkillLevel4_2;
                        case   2: return SkillLevel4_3;
                        case   3: return SkillLevel4_4;
                        case   4: return SkillLevel4_5;
                        case   5: return SkillLevel4_6;
                        case   6: return SkillLevel4_7;
                        default : return 0;
                      }
            case   5: switch (index2) {
                        case   0: return SkillLevel5_1;
                        case   1: return SkillLevel5_2;
                        case   2: return SkillLevel5_3;
                        case   3: return SkillLevel5_4;
                        case   4: return SkillLevel5_5;
                        case   5: return SkillLevel5_6;
                        case   6: return SkillLevel5_7;
                        default : return 0;
                      }
            case   6: switch (index2) {
                        case   0: return SkillLevel6_1;
                        case   1: return SkillLevel6_2;
                        case   2: return SkillLevel6_3;
                        case   3: return SkillLevel6_4;
                        case   4: return SkillLevel6_5;
                        case   5: return SkillLevel6_6;
                        case   6: return SkillLevel6_7;
                        default : return 0;
                      }
            case   7: switch (index2) {
                        case   0: return SkillLevel7_1;
                        case   1: return SkillLevel7_2;
                        case   2: return SkillLevel7_3;
                        case   3: return SkillLevel7_4;
                        case   4: return SkillLevel7_5;
                        case   5: return SkillLevel7_6;
                        case   6: return SkillLevel7_7;
                        default : return 0;
                      }
            case   8: switch (index2) {
                        case   0: return SkillLevel8_1;
                        case   1: return SkillLevel8_2;
                        case   2: return SkillLevel8_3;
                        case   3: return SkillLevel8_4;
                        case   4: return SkillLevel8_5;
                        case   5: return SkillLevel8_6;
                        case   6: return SkillLevel8_7;
                        default : return 0;
                      }
            case   9: switch (index2) {
                        case   0: return SkillLevel9_1;
                        case   1: return SkillLevel9_2;
                        case   2: return SkillLevel9_3;
                        case   3: return SkillLevel9_4;
                        case   4: return SkillLevel9_5;
                        case   5: return SkillLevel9_6;
                        case   6: return SkillLevel9_7;
                        default : return 0;
                      }
            case  10: switch (index2) {
                        case   0: return SkillLevel10_1;
                        case   1: return SkillLevel10_2;
                        case   2: return SkillLevel10_3;
                        case   3: return SkillLevel10_4;
                        case   4: return SkillLevel10_5;
                        case   5: return SkillLevel10_6;
                        case   6: return SkillLevel10_7;
                        default : return 0;
                      }
            case  11: switch (index2) {
                        case   0: return SkillLevel11_1;
                        case   1: return SkillLevel11_2;
                        case   2: return SkillLevel11_3;
                        case   3: return SkillLevel11_4;
                        case   4: return SkillLevel11_5;
                        case   5: return SkillLevel11_6;
                        case   6: return SkillLevel11_7;
                        default : return 0;
                      }
            case  12: switch (index2) {
                        case   0: return SkillLevel12_1;
                        case   1: return SkillLevel12_2;
                        case   2: return SkillLevel12_3;
                        case   3: return SkillLevel12_4;
                        case   4: return SkillLevel12_5;
                        case   5: return SkillLevel12_6;
                        case   6: return SkillLevel12_7;
                        default : return 0;
                      }
            case  13: switch (index2) {
                        case   0: return SkillLevel13_1;
                        case   1: return SkillLevel13_2;
                        case   2: return SkillLevel13_3;
                        case   3: return SkillLevel13_4;
                        case   4: return SkillLevel13_5;
                        case   5: return SkillLevel13_6;
                        case   6: return SkillLevel13_7;
                        default : return 0;
                      }
            case  14: switch (index2) {
                        case   0: return SkillLevel14_1;
                        case   1: return SkillLevel14_2;
                        case   2: return SkillLevel14_3;
                        case   3: return SkillLevel14_4;
                        case   4: return SkillLevel14_5;
                        case   5: return SkillLevel14_6;
                        case   6: return SkillLevel14_7;
                        default : return 0;
                      }
            case  15: switch (index2) {
                        case   0: return SkillLevel15_1;
                        case   1: return SkillLevel15_2;
                        case   2: return SkillLevel15_3;
                        case   3: return SkillLevel15_4;
                        case   4: return SkillLevel15_5;
                        case   5: return SkillLevel15_6;
                        case   6: return SkillLevel15_7;
                        default : return 0;
                      }
            case  16: switch (index2) {
                        case   0: return SkillLevel16_1;
                        case   1: return SkillLevel16_2;
                        case   2: return SkillLevel16_3;
                        case   3: return SkillLevel16_4;
                        case   4: return SkillLevel16_5;
                        case   5: return SkillLevel16_6;
                        case   6: return SkillLevel16_7;
                        default : return 0;
                      }
            case  17: switch (index2) {
                        case   0: return SkillLevel17_1;
                        case   1: return SkillLevel17_2;
                        case   2: return SkillLevel17_3;
                        case   3: return SkillLevel17_4;
                        case   4: return SkillLevel17_5;
                        case   5: return SkillLevel17_6;
                        case   6: return SkillLevel17_7;
                        default : return 0;
                      }
            case  18: switch (index2) {
                        case   0: return SkillLevel18_1;
                        case   1: return SkillLevel18_2;
                        case   2: return SkillLevel18_3;
                        case   3: return SkillLevel18_4;
                        case   4: return SkillLevel18_5;
                        case   5: return SkillLevel18_6;
                        case   6: return SkillLevel18_7;
                        default : return 0;
                      }
            case  19: switch (index2) {
                        case   0: return SkillLevel19_1;
                        case   1: return SkillLevel19_2;
                        case   2: return SkillLevel19_3;
                        case   3: return SkillLevel19_4;
                        case   4: return SkillLevel19_5;
                        case   5: return SkillLevel19_6;
                        case   6: return SkillLevel19_7;
                        default : return 0;
                      }
            case  20: switch (index2) {
                        case   0: return SkillLevel20_1;
                        case   1: return SkillLevel20_2;
                        case   2: return SkillLevel20_3;
                        case   3: return SkillLevel20_4;
                        case   4: return SkillLevel20_5;
                        case   5: return SkillLevel20_6;
                        case   6: return SkillLevel20_7;
                        default : return 0;
                      }
            case  21: switch (index2) {
                        case   0: return SkillLevel21_1;
                        case   1: return SkillLevel21_2;
                        case   2: return SkillLevel21_3;
                        case   3: return SkillLevel21_4;
                        case   4: return SkillLevel21_5;
                        case   5: return SkillLevel21_6;
                        case   6: return SkillLevel21_7;
                        default : return 0;
                      }
            case  22: switch (index2) {
                        case   0: return SkillLevel22_1;
                        case   1: return SkillLevel22_2;
                        case   2: return SkillLevel22_3;
                        case   3: return SkillLevel22_4;
                        case   4: return SkillLevel22_5;
                        case   5: return SkillLevel22_6;
                        case   6: return SkillLevel22_7;
                        default : return 0;
                      }
            case  23: switch (index2) {
                        case   0: return SkillLevel23_1;
                        case   1: return SkillLevel23_2;
                        case   2: return SkillLevel23_3;
                        case   3: return SkillLevel23_4;
                        case   4: return SkillLevel23_5;
                        case   5: return SkillLevel23_6;
                        case   6: return SkillLevel23_7;
                        default : return 0;
                      }
            case  24: switch (index2) {
                        case   0: return SkillLevel24_1;
                        case   1: return SkillLevel24_2;
                        case   2: return SkillLevel24_3;
                        case   3: return SkillLevel24_4;
                        case   4: return SkillLevel24_5;
                        case   5: return SkillLevel24_6;
                        case   6: return SkillLevel24_7;
                        default : return 0;
                      }
            case  25: switch (index2) {
                        case   0: return SkillLevel25_1;
                        case   1: return SkillLevel25_2;
                        case   2: return SkillLevel25_3;
                        case   3: return SkillLevel25_4;
                        case   4: return SkillLevel25_5;
                        case   5: return SkillLevel25_6;
                        case   6: return SkillLevel25_7;
                        default : return 0;
                      }
            case  26: switch (index2) {
                        case   0: return SkillLevel26_1;
                        case   1: return SkillLevel26_2;
                        case   2: return SkillLevel26_3;
                        case   3: return SkillLevel26_4;
                        case   4: return SkillLevel26_5;
                        case   5: return SkillLevel26_6;
                        case   6: return SkillLevel26_7;
                        default : return 0;
                      }
            case  27: switch (index2) {
                        case   0: return SkillLevel27_1;
                        case   1: return SkillLevel27_2;
                        case   2: return SkillLevel27_3;
                        case   3: return SkillLevel27_4;
                        case   4: return SkillLevel27_5;
                        case   5: return SkillLevel27_6;
                        case   6: return SkillLevel27_7;
                        default : return 0;
                      }
            case  28: switch (index2) {
                        case   0: return SkillLevel28_1;
                        case   1: return SkillLevel28_2;
                        case   2: return SkillLevel28_3;
                        case   3: return SkillLevel28_4;
                        case   4: return SkillLevel28_5;
                        case   5: return SkillLevel28_6;
                        case   6: return SkillLevel28_7;
                        default : return 0;
                      }
            case  29: switch (index2) {
                        case   0: return SkillLevel29_1;
                        case   1: return SkillLevel29_2;
                        case   2: return SkillLevel29_3;
                        case   3: return SkillLevel29_4;
                        case   4: return SkillLevel29_5;
                        case   5: return SkillLevel29_6;
                        case   6: return SkillLevel29_7;
                        default : return 0;
                      }
            // Slot 30 is the last one with skill fields. Its seven positions map to SkillLevel30_1
            // through SkillLevel30_7, the same pattern as every earlier slot.
            case  30: switch (index2) {
                        case   0: return SkillLevel30_1;
                        case   1: return SkillLevel30_2;
                        case   2: return SkillLevel30_3;
                        case   3: return SkillLevel30_4;
                        case   4: return SkillLevel30_5;
                        case   5: return SkillLevel30_6;
                        case   6: return SkillLevel30_7;
                        default : return 0;
                      }
            // A slot outside 1 to 30 returns 0 without looking at index2, so GetSkillLevel(0, 0)
            // and GetSkillLevel(31, 3) both give 0, just as GetLevel does for those slots.
            default : return 0;
          }
        }
    }
}
