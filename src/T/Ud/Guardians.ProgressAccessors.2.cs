/*
 * Reads and writes per-guardian progress values kept in numbered fields, one field per guardian
 * slot from 1 to 30. Each int accessor shown here maps its index to the matching field through a
 * switch; its getter returns 0, and its setter changes nothing, for an index outside that range.
 * The GuardianType overloads cast the enum to int and forward to an int overload, so an enum
 * member's number is its slot. GetDifferenceMemberNames compares two instances slot by slot
 * through these accessors and calls Api.Cash.Update with a kind chosen by which value differs.
 */
using System;

namespace T.Ud
{
    /// <summary>ガーディアンリスト.</summary>
    public sealed partial class Guardians : IBsData
    {
        #region Public Method.

        #region CostumeDelegate.

        /// <summary>コスチュームの装備ステータスを指定のコスチュームにする.</summary>
        public void SetHaveCostume(int index, int index2, int value)
        {
            // This is a two-level lookup. index picks the guardian slot (1–30), and index2 picks
            // one of two costume entries, stored in the field ending _1 for 0 and _2 for 1. For
            // example, (3, 1, v) takes outer case 3, then inner case 1, and writes v to
            // HaveCostume3_2. An index outside 1–30, or an index2 other than 0 or 1, matches no
            // case, so nothing is written and no error is raised.
            switch (index)
            {
                case 1: 
                    // The inner switch has no default, so an index2 of 2 or -1 for slot 1 writes
                    // nothing. The break below then leaves the outer switch.
                    switch (index2) 
                    {
                        case 0: HaveCostume1_1 = value; break;
                        case 1: HaveCostume1_2 = value; break;
                    }
                // This break ends the outer case. Every slot repeats the same inner pair and
                // break, so a new slot needs all three.
                break;
                case 2: 
                    switch (index2) 
                    {
                        case 0: HaveCostume2_1 = value; break;
                        case 1: HaveCostume2_2 = value; break;
                    }
                break;
                case 3: 
                    switch (index2) 
                    {
                        case 0: HaveCostume3_1 = value; break;
                        case 1: HaveCostume3_2 = value; break;
                    }
                break;
                case 4: 
                    switch (index2) 
                    {
                        case 0: HaveCostume4_1 = value; break;
                        case 1: HaveCostume4_2 = value; break;
                    }
                break;
                case 5: 
                    switch (index2) 
                    {
                        case 0: HaveCostume5_1 = value; break;
                        case 1: HaveCostume5_2 = value; break;
                    }
                break;
                // Slot 6 follows the pattern: (6, 0, v) writes HaveCostume6_1.
                case 6: 
                    switch (index2) 
                    {
                        case 0: HaveCostume6_1 = value; break;
                        case 1: HaveCostume6_2 = value; break;
                    }
                break;
                case 7: 
                    switch (index2) 
                    {
                        case 0: HaveCostume7_1 = value; break;
                        case 1: HaveCostume7_2 = value; break;
                    }
                break;
                case 8: 
                    switch (index2) 
                    {
                        case 0: HaveCostume8_1 = value; break;
                        case 1: HaveCostume8_2 = value; break;
                    }
                break;
                case 9: 
                    switch (index2) 
                    {
                        case 0: HaveCostume9_1 = value; break;
                        case 1: HaveCostume9_2 = value; break;
                    }
                break;
                case 10: 
                    switch (index2) 
                    {
                        case 0: HaveCostume10_1 = value; break;
                        case 1: HaveCostume10_2 = value; break;
                    }
                break;
                case 11: 
                    switch (index2) 
                    {
                        case 0: HaveCostume11_1 = value; break;
                        case 1: HaveCostume11_2 = value; break;
                    }
                break;
                case 12: 
                    switch (index2) 
                    {
                        case 0: HaveCostume12_1 = value; break;
                        case 1: HaveCostume12_2 = value; break;
                    }
                break;
                case 13: 
                    switch (index2) 
                    {
                        case 0: HaveCostume13_1 = value; break;
                        case 1: HaveCostume13_2 = value; break;
                    }
                break;
                case 14: 
                    switch (index2) 
                    {
                        case 0: HaveCostume14_1 = value; break;
                        case 1: HaveCostume14_2 = value; break;
                    }
                break;
                case 15: 
                    switch (index2) 
                    {
                        case 0: HaveCostume15_1 = value; break;
                        case 1: HaveCostume15_2 = value; break;
                    }
                break;
                case 16: 
                    switch (index2) 
                    {
                        case 0: HaveCostume16_1 = value; break;
                        case 1: HaveCostume16_2 = value; break;
                    }
                break;
                case 17: 
                    switch (index2) 
                    {
                        case 0: HaveCostume17_1 = value; break;
                        case 1: HaveCostume17_2 = value; break;
                    }
                break;
                case 18: 
                    switch (index2) 
                    {
                        case 0: HaveCostume18_1 = value; break;
                        case 1: HaveCostume18_2 = value; break;
                    }
                break;
                case 19: 
                    switch (index2) 
                    {
                        case 0: HaveCostume19_1 = value; break;
                        case 1: HaveCostume19_2 = value; break;
                    }
                break;
                case 20: 
                    switch (index2) 
                    {
                        case 0: HaveCostume20_1 = value; break;
                        case 1: HaveCostume20_2 = value; break;
                    }
                break;
                case 21: 
                    switch (index2) 
                    {
                        case 0: HaveCostume21_1 = value; break;
                        case 1: HaveCostume21_2 = value; break;
                    }
                break;
                case 22: 
                    switch (index2) 
                    {
                        case 0: HaveCostume22_1 = value; break;
                        case 1: HaveCostume22_2 = value; break;
                    }
                break;
                case 23: 
                    switch (index2) 
                    {
                        case 0: HaveCostume23_1 = value; break;
                        case 1: HaveCostume23_2 = value; break;
                    }
                break;
                case 24: 
                    switch (index2) 
                    {
                        case 0: HaveCostume24_1 = value; break;
                        case 1: HaveCostume24_2 = value; break;
                    }
                break;
                case 25: 
                    switch (index2) 
                    {
                        case 0: HaveCostume25_1 = value; break;
                        case 1: HaveCostume25_2 = value; break;
                    }
                break;
                case 26: 
                    switch (index2) 
                    {
                        case 0: HaveCostume26_1 = value; break;
                        case 1: HaveCostume26_2 = value; break;
                    }
                break;
                case 27: 
                    switch (index2) 
                    {
                        case 0: HaveCostume27_1 = value; break;
                        case 1: HaveCostume27_2 = value; break;
                    }
                break;
                case 28: 
                    switch (index2) 
                    {
                        case 0: HaveCostume28_1 = value; break;
                        case 1: HaveCostume28_2 = value; break;
                    }
                break;
                case 29: 
                    switch (index2) 
                    {
                        case 0: HaveCostume29_1 = value; break;
                        case 1: HaveCostume29_2 = value; break;
                    }
                break;
                // Slot 30 is the last slot handled. The slot loop in GetDifferenceMemberNames also
                // stops at 30, so the two ranges line up.
                case 30: 
                    switch (index2) 
                    {
                        case 0: HaveCostume30_1 = value; break;
                        case 1: HaveCostume30_2 = value; break;
                    }
                break;
            }
        }

        #endregion

        #region Expirence&Incarnate.


        /// <summary>経験値を取得する.</summary>
        public int GetRebirthExp(int index)
        {
            // The slot number maps straight to its field: GetRebirthExp(7) returns RebirthExp7.
            switch (index)
            {
                case 1: return RebirthExp1;
                case 2: return RebirthExp2;
                case 3: return RebirthExp3;
                case 4: return RebirthExp4;
                case 5: return RebirthExp5;
                case 6: return RebirthExp6;
                case 7: return RebirthExp7;
                case 8: return RebirthExp8;
                case 9: return RebirthExp9;
                case 10: return RebirthExp10;
                case 11: return RebirthExp11;
                case 12: return RebirthExp12;
                case 13: return RebirthExp13;
                case 14: return RebirthExp14;
                case 15: return RebirthExp15;
                case 16: return RebirthExp16;
                case 17: return RebirthExp17;
                case 18: return RebirthExp18;
                case 19: return RebirthExp19;
                case 20: return RebirthExp20;
                case 21: return RebirthExp21;
                case 22: return RebirthExp22;
                case 23: return RebirthExp23;
                case 24: return RebirthExp24;
                case 25: return RebirthExp25;
                case 26: return RebirthExp26;
                case 27: return RebirthExp27;
                case 28: return RebirthExp28;
                case 29: return RebirthExp29;
                case 30: return RebirthExp30;
                // Any index outside 1–30, including 0 and negatives, returns 0. That is the same
                // result as a slot holding 0, so the result alone cannot tell the two cases apart.
                default: return 0;
            }
        }
        /// <summary>経験値を設定する.</summary>
        public void SetRebirthExp(int index, int value)
        {
            // Writes only for slots 1–30. Any other index falls through the switch, and the value
            // is dropped without error.
            switch (index)
            {
                case 1: RebirthExp1 = value; break;
                case 2: RebirthExp2 = value; break;
                case 3: RebirthExp3 = value; break;
                case 4: RebirthExp4 = value; break;
                case 5: RebirthExp5 = value; break;
                case 6: RebirthExp6 = value; break;
                case 7: RebirthExp7 = value; break;
                case 8: RebirthExp8 = value; break;
                case 9: RebirthExp9 = value; break;
                case 10: RebirthExp10 = value; break;
                case 11: RebirthExp11 = value; break;
                case 12: RebirthExp12 = value; break;
                case 13: RebirthExp13 = value; break;
                case 14: RebirthExp14 = value; break;
                case 15: RebirthExp15 = value; break;
                case 16: RebirthExp16 = value; break;
                case 17: RebirthExp17 = value; break;
                case 18: RebirthExp18 = value; break;
                case 19: RebirthExp19 = value; break;
                case 20: RebirthExp20 = value; break;
                case 21: RebirthExp21 = value; break;
                case 22: RebirthExp22 = value; break;
                case 23: RebirthExp23 = value; break;
                case 24: RebirthExp24 = value; break;
                case 25: RebirthExp25 = value; break;
                case 26: RebirthExp26 = value; break;
                case 27: RebirthExp27 = value; break;
                case 28: RebirthExp28 = value; break;
                case 29: RebirthExp29 = value; break;
                // The last slot handled; SetRebirthExp(31, v) changes nothing.
                case 30: RebirthExp30 = value; break;
            }
        }

        /// <summary>化身レベルを取得する.</summary>
        public int GetRebirthLevel(int index)
        {
            // Uses the same slot-to-field mapping as GetRebirthExp; for example,
            // GetRebirthLevel(12) returns RebirthLevel12. IsRebirthed reads this value together
            // with the experience value.
            switch (index)
            {
                case 1: return RebirthLevel1;
                case 2: return RebirthLevel2;
                case 3: return RebirthLevel3;
                case 4: return RebirthLevel4;
                case 5: return RebirthLevel5;
                case 6: return RebirthLevel6;
                case 7: return RebirthLevel7;
                case 8: return RebirthLevel8;
                case 9: return RebirthLevel9;
                case 10: return RebirthLevel10;
                case 11: return RebirthLevel11;
                case 12: return RebirthLevel12;
                case 13: return RebirthLevel13;
                case 14: return RebirthLevel14;
                case 15: return RebirthLevel15;
                case 16: return RebirthLevel16;
                case 17: return RebirthLevel17;
                case 18: return RebirthLevel18;
                case 19: return RebirthLevel19;
                case 20: return RebirthLevel20;
                case 21: return RebirthLevel21;
                case 22: return RebirthLevel22;
                case 23: return RebirthLevel23;
                case 24: return RebirthLevel24;
                case 25: return RebirthLevel25;
                case 26: return RebirthLevel26;
                case 27: return RebirthLevel27;
                case 28: return RebirthLevel28;
                case 29: return RebirthLevel29;
                case 30: return RebirthLevel30;
                // An out-of-range index gives 0, which IsRebirthed treats as not reborn when the
                // experience is also 0 or less.
                default: return 0;
            }
        }
        /// <summary>化身レベルを設定する.</summary>
        public void SetRebirthLevel(int index, int value)
        {
            // There is no default case, so an index outside 1–30 leaves every RebirthLevel field
            // unchanged.
            switch (index)
            {
                case 1: RebirthLevel1 = value; break;
                case 2: RebirthLevel2 = value; break;
                case 3: RebirthLevel3 = value; break;
                case 4: RebirthLevel4 = value; break;
                case 5: RebirthLevel5 = value; break;
                case 6: RebirthLevel6 = value; break;
                case 7: RebirthLevel7 = value; break;
                case 8: RebirthLevel8 = value; break;
                case 9: RebirthLevel9 = value; break;
                case 10: RebirthLevel10 = value; break;
                case 11: RebirthLevel11 = value; break;
                case 12: RebirthLevel12 = value; break;
                case 13: RebirthLevel13 = value; break;
                case 14: RebirthLevel14 = value; break;
                case 15: RebirthLevel15 = value; break;
                case 16: RebirthLevel16 = value; break;
                case 17: RebirthLevel17 = value; break;
                case 18: RebirthLevel18 = value; break;
                case 19: RebirthLevel19 = value; break;
                case 20: RebirthLevel20 = value; break;
                case 21: RebirthLevel21 = value; break;
                case 22: RebirthLevel22 = value; break;
                case 23: RebirthLevel23 = value; break;
                case 24: RebirthLevel24 = value; break;
                case 25: RebirthLevel25 = value; break;
                case 26: RebirthLevel26 = value; break;
                case 27: RebirthLevel27 = value; break;
                case 28: RebirthLevel28 = value; break;
                case 29: RebirthLevel29 = value; break;
                case 30: RebirthLevel30 = value; break;
            }
        }




        #endregion

        /// <summary>
        /// Reads the sub-story value for slots 1–30; for example, index 4 gives SubStoryRead4. The
        /// result is an int, so callers see whatever number was stored.
        /// </summary>
        public int GetSubStoryRead(int index)
        {
            switch (index)
            {
                case 1: return SubStoryRead1;
                case 2: return SubStoryRead2;
                case 3: return SubStoryRead3;
                case 4: return SubStoryRead4;
                case 5: return SubStoryRead5;
                case 6: return SubStoryRead6;
                case 7: return SubStoryRead7;
                case 8: return SubStoryRead8;
                case 9: return SubStoryRead9;
                case 10: return SubStoryRead10;
                case 11: return SubStoryRead11;
                case 12: return SubStoryRead12;
                case 13: return SubStoryRead13;
                case 14: return SubStoryRead14;
                case 15: return SubStoryRead15;
                case 16: return SubStoryRead16;
                case 17: return SubStoryRead17;
                case 18: return SubStoryRead18;
                case 19: return SubStoryRead19;
                case 20: return SubStoryRead20;
                case 21: return SubStoryRead21;
                case 22: return SubStoryRead22;
                case 23: return SubStoryRead23;
                case 24: return SubStoryRead24;
                case 25: return SubStoryRead25;
                case 26: return SubStoryRead26;
                case 27: return SubStoryRead27;
                case 28: return SubStoryRead28;
                case 29: return SubStoryRead29;
                case 30: return SubStoryRead30;
                // Returns 0 for any index outside 1–30.
                default: return 0;
            }
        }
        /// <summary>
        /// Stores the value as given for slots 1–30 and ignores other indexes. The value itself is
        /// not range-checked.
        /// </summary>
        public void SetSubStoryRead(int index, int value)
        {
            switch (index)
            {
                case 1: SubStoryRead1 = value; break;
                case 2: SubStoryRead2 = value; break;
                case 3: SubStoryRead3 = value; break;
                case 4: SubStoryRead4 = value; break;
                case 5: SubStoryRead5 = value; break;
                case 6: SubStoryRead6 = value; break;
                case 7: SubStoryRead7 = value; break;
                case 8: SubStoryRead8 = value; break;
                case 9: SubStoryRead9 = value; break;
                case 10: SubStoryRead10 = value; break;
                case 11: SubStoryRead11 = value; break;
                case 12: SubStoryRead12 = value; break;
                case 13: SubStoryRead13 = value; break;
                case 14: SubStoryRead14 = value; break;
                case 15: SubStoryRead15 = value; break;
                case 16: SubStoryRead16 = value; break;
                case 17: SubStoryRead17 = value; break;
                case 18: SubStoryRead18 = value; break;
                case 19: SubStoryRead19 = value; break;
                case 20: SubStoryRead20 = value; break;
                case 21: SubStoryRead21 = value; break;
                case 22: SubStoryRead22 = value; break;
                case 23: SubStoryRead23 = value; break;
                case 24: SubStoryRead24 = value; break;
                case 25: SubStoryRead25 = value; break;
                case 26: SubStoryRead26 = value; break;
                case 27: SubStoryRead27 = value; break;
                case 28: SubStoryRead28 = value; break;
                case 29: SubStoryRead29 = value; break;
                case 30: SubStoryRead30 = value; break;
            }
        }

        /// <summary>
        /// Returns the boss-kill count for the slot; index 30 gives BossKillCount30, and 31 falls
        /// to the default.
        /// </summary>
        public int GetBossKillCount(int index)
        {
            switch (index)
            {
                case 1: return BossKillCount1;
                case 2: return BossKillCount2;
                case 3: return BossKillCount3;
                case 4: return BossKillCount4;
                case 5: return BossKillCount5;
                case 6: return BossKillCount6;
                case 7: return BossKillCount7;
                case 8: return BossKillCount8;
                case 9: return BossKillCount9;
                case 10: return BossKillCount10;
                case 11: return BossKillCount11;
                case 12: return BossKillCount12;
                case 13: return BossKillCount13;
                case 14: return BossKillCount14;
                case 15: return BossKillCount15;
                case 16: return BossKillCount16;
                case 17: return BossKillCount17;
                case 18: return BossKillCount18;
                case 19: return BossKillCount19;
                case 20: return BossKillCount20;
                case 21: return BossKillCount21;
                case 22: return BossKillCount22;
                case 23: return BossKillCount23;
                case 24: return BossKillCount24;
                case 25: return BossKillCount25;
                case 26: return BossKillCount26;
                case 27: return BossKillCount27;
                case 28: return BossKillCount28;
                case 29: return BossKillCount29;
                case 30: return BossKillCount30;
                // Returns 0 outside 1–30.
                default: return 0;
            }
        }
        /// <summary>
        /// Overwrites the stored count rather than adding to it. To raise it by one, read it with
        /// GetBossKillCount and write back the sum.
        /// </summary>
        public void SetBossKillCount(int index, int value)
        {
            switch (index)
            {
                case 1: BossKillCount1 = value; break;
                case 2: BossKillCount2 = value; break;
                case 3: BossKillCount3 = value; break;
                case 4: BossKillCount4 = value; break;
                case 5: BossKillCount5 = value; break;
                case 6: BossKillCount6 = value; break;
                case 7: BossKillCount7 = value; break;
                case 8: BossKillCount8 = value; break;
                case 9: BossKillCount9 = value; break;
                case 10: BossKillCount10 = value; break;
                case 11: BossKillCount11 = value; break;
                case 12: BossKillCount12 = value; break;
                case 13: BossKillCount13 = value; break;
                case 14: BossKillCount14 = value; break;
                case 15: BossKillCount15 = value; break;
                case 16: BossKillCount16 = value; break;
                case 17: BossKillCount17 = value; break;
                case 18: BossKillCount18 = value; break;
                case 19: BossKillCount19 = value; break;
                case 20: BossKillCount20 = value; break;
                case 21: BossKillCount21 = value; break;
                case 22: BossKillCount22 = value; break;
                case 23: BossKillCount23 = value; break;
                case 24: BossKillCount24 = value; break;
                case 25: BossKillCount25 = value; break;
                case 26: BossKillCount26 = value; break;
                case 27: BossKillCount27 = value; break;
                case 28: BossKillCount28 = value; break;
                case 29: BossKillCount29 = value; break;
                case 30: BossKillCount30 = value; break;
            }
        }

        /// <summary>
        /// Uses the same slot-to-field mapping; index 2 gives TranscendenceGrade2.
        /// </summary>
        public int GetTranscendenceGrade(int index)
        {
            switch (index)
            {
                case 1: return TranscendenceGrade1;
                case 2: return TranscendenceGrade2;
                case 3: return TranscendenceGrade3;
                case 4: return TranscendenceGrade4;
                case 5: return TranscendenceGrade5;
                case 6: return TranscendenceGrade6;
                case 7: return TranscendenceGrade7;
                case 8: return TranscendenceGrade8;
                case 9: return TranscendenceGrade9;
                case 10: return TranscendenceGrade10;
                case 11: return TranscendenceGrade11;
                case 12: return TranscendenceGrade12;
                case 13: return TranscendenceGrade13;
                case 14: return TranscendenceGrade14;
                case 15: return TranscendenceGrade15;
                case 16: return TranscendenceGrade16;
                case 17: return TranscendenceGrade17;
                case 18: return TranscendenceGrade18;
                case 19: return TranscendenceGrade19;
                case 20: return TranscendenceGrade20;
                case 21: return TranscendenceGrade21;
                case 22: return TranscendenceGrade22;
                case 23: return TranscendenceGrade23;
                case 24: return TranscendenceGrade24;
                case 25: return TranscendenceGrade25;
                case 26: return TranscendenceGrade26;
                case 27: return TranscendenceGrade27;
                case 28: return TranscendenceGrade28;
                case 29: return TranscendenceGrade29;
                case 30: return TranscendenceGrade30;
                // Returns 0 outside 1–30.
                default: return 0;
            }
        }
        /// <summary>
        /// Ignores indexes outside 1–30 and stores the value without any check.
        /// </summary>
        public void SetTranscendenceGrade(int index, int value)
        {
            switch (index)
            {
                case 1: TranscendenceGrade1 = value; break;
                case 2: TranscendenceGrade2 = value; break;
                case 3: TranscendenceGrade3 = value; break;
                case 4: TranscendenceGrade4 = value; break;
                case 5: TranscendenceGrade5 = value; break;
                case 6: TranscendenceGrade6 = value; break;
                case 7: TranscendenceGrade7 = value; break;
                case 8: TranscendenceGrade8 = value; break;
                case 9: TranscendenceGrade9 = value; break;
                case 10: TranscendenceGrade10 = value; break;
                case 11: TranscendenceGrade11 = value; break;
                case 12: TranscendenceGrade12 = value; break;
                case 13: TranscendenceGrade13 = value; break;
                case 14: TranscendenceGrade14 = value; break;
                case 15: TranscendenceGrade15 = value; break;
                case 16: TranscendenceGrade16 = value; break;
                case 17: TranscendenceGrade17 = value; break;
                case 18: TranscendenceGrade18 = value; break;
                case 19: TranscendenceGrade19 = value; break;
                case 20: TranscendenceGrade20 = value; break;
                case 21: TranscendenceGrade21 = value; break;
                case 22: TranscendenceGrade22 = value; break;
                case 23: TranscendenceGrade23 = value; break;
                case 24: TranscendenceGrade24 = value; break;
                case 25: TranscendenceGrade25 = value; break;
                case 26: TranscendenceGrade26 = value; break;
                case 27: TranscendenceGrade27 = value; break;
                case 28: TranscendenceGrade28 = value; break;
                case 29: TranscendenceGrade29 = value; break;
                case 30: TranscendenceGrade30 = value; break;
            }
        }

        #region GuardianType.

        public int GetLevel(T.Guardian.GuardianType type)
        {
            // Casts the enum to its number and forwards to the int overload, so a GuardianType
            // numbered N reads slot N.
            return GetLevel((int)type);
        }
		public void SetLevel(T.Guardian.GuardianType type, int level)
        {
            // Uses the same cast and forward as GetLevel; the int overload decides where the level
            // is kept.
            SetLevel((int)type, level);
        }

		public T.Guardian.Grade GetRank(T.Guardian.GuardianType type)
        {
            // Forwards the enum's number as the slot; the Grade comes back from the int overload
            // unchanged.
            return GetRank((int)type);
        }
		public void SetRank(T.Guardian.GuardianType type, T.Guardian.Grade rank)
        {
            // The rank is passed through as a Grade, with the enum's number as the slot.
            SetRank((int)type, rank);
        }

        public int GetMagicStoneId(T.Guardian.GuardianType type)
        {
            // Forwards the enum's number as the slot. A change in this value is what
            // GetDifferenceMemberNames reports as Guardian_ChangeEquip.
            return GetMagicStoneId((int)type);
        }
		public void SetMagicStoneId(T.Guardian.GuardianType type, int id)
        {
            SetMagicStoneId((int)type, id);
        }
               
		public int GetSkillLevel(T.Guardian.GuardianType type, int index)
        {
            // The type becomes the slot number, and index is passed unchanged to pick the skill.
            // GetDifferenceMemberNames reads indexes 0 to 6 through this.
            return GetSkillLevel((int)type, index);
        }
		public void SetSkillLevel(T.Guardian.GuardianType type, int index, int level)
        {
            SetSkillLevel((int)type, index, level);
        }

		public bool GetIsOpen(T.Guardian.GuardianType type)
        {
            // Forwarded as a slot number. GetDifferenceMemberNames compares this value to decide
            // on Guardian_Open.
            return GetIsOpen((int)type);
        }
		public void SetIsOpen(T.Guardian.GuardianType type, bool isOpen)
        {
            SetIsOpen((int)type, isOpen);
        }
        
        /// <summary>装備コスチュームを取得.</summary>
        public int GetEquipCostume(T.Guardian.GuardianType type)
        {
            // Forwards to the int overload. A difference here is what GetDifferenceMemberNames
            // reports as Guardian_ChangeEquipCostume.
            return GetEquipCostume((int)type);
        }
        /// <summary>装備コスチュームを変更.</summary>
		public void SetEquipCostume(T.Guardian.GuardianType type, int costume)
        {
            SetEquipCostume((int)type, costume);
        }

        /// <summary>所持コスチュームを取得(id1とid2はID).</summary>
        public int GetHaveCostume(T.Guardian.GuardianType type, int index)
        {
            // index is passed unchanged. GetDifferenceMemberNames reads indexes 0 and 1, the same
            // two entries the int SetHaveCostume writes.
            return GetHaveCostume((int)type, index);
        }
        /// <summary>所持コスチュームを変更.</summary>
		public void SetHaveCostume(T.Guardian.GuardianType type, int index, int costume)
        {
            // Lands in the int SetHaveCostume above, so the enum's number must be 1–30 and index 0
            // or 1, or nothing is written. For example, slot 2 with index 0 writes HaveCostume2_1.
            SetHaveCostume((int)type, index, costume);
        }

        #region Expirence&Incarnate.

        /// <summary>経験値を取得する.</summary>
        public int GetRebirthExp(T.Guardian.GuardianType type)
        {
            // Lands in GetRebirthExp(int) above, so a type whose number is outside 1–30 yields 0.
            return GetRebirthExp((int)type);
        }
        /// <summary>経験値を設定する.</summary>
        public void SetRebirthExp(T.Guardian.GuardianType type, int exp)
        {
            // Lands in SetRebirthExp(int, int); a type outside 1–30 is ignored.
            SetRebirthExp((int)type, exp);
        }

        /// <summary>化身レベルを取得する.</summary>
        public int GetRebirthLevel(T.Guardian.GuardianType type)
        {
            // Lands in GetRebirthLevel(int); an out-of-range type gives 0.
            return GetRebirthLevel((int)type);
        }
        /// <summary>化身レベルを設定する.</summary>
        public void SetRebirthLevel(T.Guardian.GuardianType type, int level)
        {
            // Lands in SetRebirthLevel(int, int); an out-of-range type writes nothing.
            SetRebirthLevel((int)type, level);
        }

        #endregion

        /// <summary>サブストーリーを読んだか.</summary>
        public int GetSubStoryRead(T.Guardian.GuardianType type)
        {
            // Returns the stored int from the slot, or 0 for a type outside 1–30.
            return GetSubStoryRead((int)type);
        }
        /// <summary>サブストーリーを読んだかを設定.</summary>
        public void SetSubStoryRead(T.Guardian.GuardianType type, int read)
        {
            // Stores read unchanged; a type outside 1–30 is ignored.
            SetSubStoryRead((int)type, read);
        }

        /// <summary>ボスを倒した数を取得.</summary>
        public int GetBossKillCount(T.Guardian.GuardianType type)
        {
            // Returns 0 for a type outside 1–30.
            return GetBossKillCount((int)type);
        }
        /// <summary>ボスを倒した数を設定.</summary>
        public void SetBossKillCount(T.Guardian.GuardianType type, int count)
        {
            // Replaces the stored count with count; it does not add to it.
            SetBossKillCount((int)type, count);
        }

        /// <summary>超越進化の段階を取得する.</summary>
        public int GetTranscendenceGrade(T.Guardian.GuardianType type)
        {
            // Returns the stored grade, or 0 for a type outside 1–30.
            return GetTranscendenceGrade((int)type);
        }
        /// <summary>超越進化の段階を設定する.</summary>
        public void SetTranscendenceGrade(T.Guardian.GuardianType type, int count)
        {
            // Despite its name, count is the grade value, stored unchanged for slots 1–30.
            SetTranscendenceGrade((int)type, count);
        }
        #endregion

        /// <summary>化身済みか確認する.</summary>
        public bool IsRebirthed(T.Guardian.GuardianType type)
        {
            var exp = GetRebirthExp(type);
            var lv = GetRebirthLevel(type);
            
            // Either a positive experience or a positive level is enough. For example, exp 0 and
            // level 1 give true, exp 0 and level 0 give false, and negative values count the same
            // as 0.
            var isRebirthed = exp > 0 || lv > 0;
                        
            return isRebirthed;
        }
        
        /// <summary>2つのデータを比較し、違いがあったガーディアンのキャッシュを更新する.</summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            // The base comparison runs first; the per-slot updates below follow it.
            base.GetDifferenceMemberNames(checkRaw);

            // checkRaw must be a Guardians instance. Otherwise check is null, and the first
            // check.IsRebirthed call throws.
            var check = checkRaw as Guardians;

            const int MIN = 1;
            // MAX is exclusive, so the loop covers slots 1 to 30, the same range the int accessors
            // handle.
            const int MAX = 31;
            for (var i = MIN; i < MAX; i++)
            {
                // Any int casts to the enum whether or not a named member has that number, so all
                // 30 slots are checked.
                var gar = (T.Guardian.GuardianType)i;
                // The first five checks are exclusive: the first one that differs sends its
                // update, and continue skips every later check for this slot. For example, if this
                // side has exp 0 and level 0 and the other has exp 10, IsRebirthed gives false
                // versus true. Only Guardian_StatusUpdate is sent, and level, rank or costume
                // changes in the same slot send nothing in this pass.
                if (IsRebirthed(gar) != check.IsRebirthed(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, gar);
                    continue;
                }

                // Reached only when both sides agree on IsRebirthed. For example, two reborn
                // entries with rebirth levels 2 and 3 send Guardian_ChangeRebirthLevel alone.
                if (GetRebirthLevel(gar) != check.GetRebirthLevel(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, gar);
                    continue;
                }

                // Experience, sub-story and boss-kill differences all send Guardian_StatusUpdate,
                // so the update kind alone does not show which of them changed.
                if (GetRebirthExp(gar) != check.GetRebirthExp(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, gar);
                    continue;
                }

                // Reached only if the rebirth state, level and experience all match.
                if (GetSubStoryRead(gar) != check.GetSubStoryRead(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, gar);
                    continue;
                }

                // This is the last exclusive check; a difference here also skips the independent
                // checks below.
                if (GetBossKillCount(gar) != check.GetBossKillCount(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, gar);
                    continue;
                }

                // From here on the checks are independent. Each differing value sends its own
                // update, so one slot can send several in one pass.
                if (GetLevel(gar) != check.GetLevel(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_LevelUp, gar);
                }
                // Compares the Grade values from both sides; a rank change is reported even when
                // the level also changed.
                if (GetRank(gar) != check.GetRank(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_RankUp, gar);
                }
                // A different magic stone id on either side counts as an equipment change.
                if (GetMagicStoneId(gar) != check.GetMagicStoneId(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, gar);
                }
                // Reports a change of the equipped costume, separately from the owned-costume
                // entries below.
                if (GetEquipCostume(gar) != check.GetEquipCostume(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquipCostume, gar);
                }
                // Runs once per costume entry, so when both entries differ,
                // Guardian_ChangeHaveCostumes is sent twice for the same slot.
                for (var t = 0; t < 2; t++)//Costum仕様
                {
                    if (GetHaveCostume(gar, t) != check.GetHaveCostume(gar, t))
                    {
                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeHaveCostumes, gar);
                    }
                }
                // Each differing skill level sends another Guardian_LevelUp, on top of any sent
                // for the guardian's own level. For example, three changed skills plus a level
                // change send four.
                for (var s = 0; s < 7; s++)//スキルは7 + 予約分
                {
                    if (GetSkillLevel(gar, s) != check.GetSkillLevel(gar, s))
                    {
                        Api.Cash.Update(T.Cash.Type.Guardian_LevelUp, gar);
                    }
                }
                // Compared last, and reached only when none of the five exclusive checks above
                // fired for this slot.
                if (GetIsOpen(gar) != check.GetIsOpen(gar))
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_Open, gar);
                }
            }
        }

        #endregion
    }
}
