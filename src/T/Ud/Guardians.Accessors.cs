/*
 * Maps a guardian slot number from 1 to 40 onto separately named members of Guardians, so callers
 * can read or write per-guardian data with a computed number instead of naming each member. Every
 * method is a switch on that slot number. The getters return a fixed fallback for any number
 * outside 1 to 40 (0 for the equipped costume, 1 for the first-costume entry, false for unlocked),
 * while the setters do nothing for such numbers. SetSkillLevel adds a second, zero-based index
 * from 0 to 6 that picks one of seven skill members. Each case touches exactly one member, so
 * calls can be made in any order.
 */
using UnityEngine;

namespace T.Ud
{
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Returns the stored equipped-costume value for guardian slot index, counting from 1.
        /// Example: GetEquipCostume(3) returns EquipCostume3, which is whatever SetEquipCostume(3,
        /// v) last stored. Any index outside 1 to 40, including 0 and negative numbers, returns 0.
        /// A caller therefore cannot tell an unknown slot from a valid slot whose stored value is
        /// 0, and should check the range first if that difference matters. Reading changes no
        /// state, so it can be called any number of times and in any order with the other methods.
        /// </summary>
        public int GetEquipCostume(int index)
        {
            // Each case pairs slot n with the member whose name ends in n. This pairing must stay
            // identical to the one in SetEquipCostume, or a value written through the setter would
            // be read back from a different guardian's member.
            switch (index)
            {
                // Numbering starts at 1, not 0. A zero-based caller that passes 0 for its first
                // guardian matches no case, lands in the default and gets 0 back, and never
                // reaches EquipCostume1 this way.
                case 1:
                    return this.EquipCostume1;
                case 2:
                    return this.EquipCostume2;
                case 3:
                    return this.EquipCostume3;
                case 4:
                    return this.EquipCostume4;
                case 5:
                    return this.EquipCostume5;
                case 6:
                    return this.EquipCostume6;
                case 7:
                    return this.EquipCostume7;
                case 8:
                    return this.EquipCostume8;
                case 9:
                    return this.EquipCostume9;
                // The switch matches the exact value of index, so the order of the case labels has
                // no effect on which member is read. Two-digit slots follow the same rule as
                // one-digit ones: index 10 reads EquipCostume10.
                case 10:
                    return this.EquipCostume10;
                case 11:
                    return this.EquipCostume11;
                case 12:
                    return this.EquipCostume12;
                case 13:
                    return this.EquipCostume13;
                case 14:
                    return this.EquipCostume14;
                case 15:
                    return this.EquipCostume15;
                case 16:
                    return this.EquipCostume16;
                // This method does not consult GetIsOpen or GetHaveCostume_1. A stored costume is
                // returned for a slot even while that guardian is marked as locked, so any rule
                // tying the two together has to live in the caller.
                case 17:
                    return this.EquipCostume17;
                case 18:
                    return this.EquipCostume18;
                case 19:
                    return this.EquipCostume19;
                // A loop from 1 to 40 inclusive visits every stored costume exactly once. A loop
                // from 0 to 39 gets a 0 from the default for its first pass and never reads
                // EquipCostume40.
                case 20:
                    return this.EquipCostume20;
                case 21:
                    return this.EquipCostume21;
                case 22:
                    return this.EquipCostume22;
                case 23:
                    return this.EquipCostume23;
                case 24:
                    return this.EquipCostume24;
                case 25:
                    return this.EquipCostume25;
                case 26:
                    return this.EquipCostume26;
                case 27:
                    return this.EquipCostume27;
                case 28:
                    return this.EquipCostume28;
                case 29:
                    return this.EquipCostume29;
                case 30:
                    return this.EquipCostume30;
                case 31:
                    return this.EquipCostume31;
                case 32:
                    return this.EquipCostume32;
                case 33:
                    return this.EquipCostume33;
                case 34:
                    return this.EquipCostume34;
                case 35:
                    return this.EquipCostume35;
                case 36:
                    return this.EquipCostume36;
                case 37:
                    return this.EquipCostume37;
                case 38:
                    return this.EquipCostume38;
                case 39:
                    return this.EquipCostume39;
                // 40 is the highest slot handled, so GetEquipCostume(41) goes to the default and
                // returns 0. Supporting more guardians means adding a matching case here and in
                // each of the other slot switches of this class, keeping all of them in step.
                case 40:
                    return this.EquipCostume40;
                // Fallback for every unmatched index. Returning 0 instead of throwing lets a loop
                // over a wider range run without exceptions, and unmatched slot numbers produce no
                // error or log entry.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Stores value as the equipped costume of guardian slot index, from 1 to 40. The value is
        /// written exactly as given, with no range check, so negative numbers and large ints are
        /// kept. An index outside 1 to 40 matches no case and the call returns without any change
        /// or error. Example: SetEquipCostume(41, 5) leaves every member as it was, and
        /// GetEquipCostume(41) still returns 0 afterwards.
        /// </summary>
        public void SetEquipCostume(int index, int value)
        {
            // There is no default section, so an unmatched index simply leaves the switch. The
            // void return gives the caller no signal that nothing was written; reading the slot
            // back with GetEquipCostume is the way to confirm a write through these methods.
            switch (index)
            {
                // Mirrors case 1 of GetEquipCostume, so SetEquipCostume(1, 7) followed by
                // GetEquipCostume(1) yields 7.
                case 1:
                    this.EquipCostume1 = value;
                    // C# does not let a case section fall through into the next one, so each
                    // section ends with break; removing it would make the method fail to compile
                    // rather than run on into slot 2.
                    break;
                case 2:
                    this.EquipCostume2 = value;
                    break;
                case 3:
                    this.EquipCostume3 = value;
                    break;
                case 4:
                    this.EquipCostume4 = value;
                    break;
                case 5:
                    this.EquipCostume5 = value;
                    break;
                case 6:
                    this.EquipCostume6 = value;
                    break;
                case 7:
                    this.EquipCostume7 = value;
                    break;
                case 8:
                    this.EquipCostume8 = value;
                    break;
                case 9:
                    this.EquipCostume9 = value;
                    break;
                case 10:
                    this.EquipCostume10 = value;
                    break;
                case 11:
                    this.EquipCostume11 = value;
                    break;
                case 12:
                    this.EquipCostume12 = value;
                    break;
                case 13:
                    this.EquipCostume13 = value;
                    break;
                case 14:
                    this.EquipCostume14 = value;
                    break;
                case 15:
                    this.EquipCostume15 = value;
                    break;
                case 16:
                    this.EquipCostume16 = value;
                    break;
                case 17:
                    this.EquipCostume17 = value;
                    break;
                case 18:
                    this.EquipCostume18 = value;
                    break;
                case 19:
                    this.EquipCostume19 = value;
                    break;
                // Only one member changes per call. Writing slot 20 leaves slots 19 and 21 as they
                // were, so several guardians can be updated one after another in any order without
                // affecting each other.
                case 20:
                    this.EquipCostume20 = value;
                    break;
                case 21:
                    this.EquipCostume21 = value;
                    break;
                case 22:
                    this.EquipCostume22 = value;
                    break;
                case 23:
                    this.EquipCostume23 = value;
                    break;
                case 24:
                    this.EquipCostume24 = value;
                    break;
                case 25:
                    this.EquipCostume25 = value;
                    break;
                case 26:
                    this.EquipCostume26 = value;
                    break;
                case 27:
                    this.EquipCostume27 = value;
                    break;
                case 28:
                    this.EquipCostume28 = value;
                    break;
                case 29:
                    this.EquipCostume29 = value;
                    break;
                case 30:
                    this.EquipCostume30 = value;
                    break;
                case 31:
                    this.EquipCostume31 = value;
                    break;
                case 32:
                    this.EquipCostume32 = value;
                    break;
                case 33:
                    this.EquipCostume33 = value;
                    break;
                case 34:
                    this.EquipCostume34 = value;
                    break;
                case 35:
                    this.EquipCostume35 = value;
                    break;
                case 36:
                    this.EquipCostume36 = value;
                    break;
                case 37:
                    this.EquipCostume37 = value;
                    break;
                case 38:
                    this.EquipCostume38 = value;
                    break;
                case 39:
                    this.EquipCostume39 = value;
                    break;
                // Highest slot written. Writes for 41 and above are ignored, which matches the 0
                // that GetEquipCostume returns for the same numbers. This setter does not check
                // GetIsOpen, so a costume can be stored for a guardian that is still locked.
                case 40:
                    this.EquipCostume40 = value;
                    break;
            }
        }

        /// <summary>
        /// Returns the HaveCostume member ending in _1 for guardian slot index, so only the first
        /// costume entry of each guardian is reachable through this method. Unlike GetEquipCostume
        /// and GetIsOpen, the fallback for an index outside 1 to 40 is 1, not 0:
        /// GetHaveCostume_1(0) returns 1 while GetEquipCostume(0) returns 0. A caller that treats 1
        /// as owned will see every unknown slot as owning its first costume.
        /// </summary>
        public int GetHaveCostume_1(int index)
        {
            // The number before the underscore is the guardian slot and the _1 after it stays
            // fixed for every case. So case 12 reads HaveCostume12_1, never HaveCostume1_2.
            switch (index)
            {
                // Slot numbering is one-based here as in the other methods, so the first guardian
                // is reached with 1.
                case 1:
                    return this.HaveCostume1_1;
                case 2:
                    return this.HaveCostume2_1;
                case 3:
                    return this.HaveCostume3_1;
                case 4:
                    return this.HaveCostume4_1;
                case 5:
                    return this.HaveCostume5_1;
                case 6:
                    return this.HaveCostume6_1;
                case 7:
                    return this.HaveCostume7_1;
                case 8:
                    return this.HaveCostume8_1;
                case 9:
                    return this.HaveCostume9_1;
                case 10:
                    return this.HaveCostume10_1;
                case 11:
                    return this.HaveCostume11_1;
                case 12:
                    return this.HaveCostume12_1;
                case 13:
                    return this.HaveCostume13_1;
                case 14:
                    return this.HaveCostume14_1;
                case 15:
                    return this.HaveCostume15_1;
                case 16:
                    return this.HaveCostume16_1;
                case 17:
                    return this.HaveCostume17_1;
                case 18:
                    return this.HaveCostume18_1;
                case 19:
                    return this.HaveCostume19_1;
                case 20:
                    return this.HaveCostume20_1;
                case 21:
                    return this.HaveCostume21_1;
                case 22:
                    return this.HaveCostume22_1;
                case 23:
                    return this.HaveCostume23_1;
                case 24:
                    return this.HaveCostume24_1;
                case 25:
                    return this.HaveCostume25_1;
                case 26:
                    return this.HaveCostume26_1;
                case 27:
                    return this.HaveCostume27_1;
                case 28:
                    return this.HaveCostume28_1;
                case 29:
                    return this.HaveCostume29_1;
                // The result is an int, not a bool, and is returned exactly as stored. Code that
                // compares it with 1 and code that tests it for non-zero will disagree for stored
                // values such as 2 or -1.
                case 30:
                    return this.HaveCostume30_1;
                case 31:
                    return this.HaveCostume31_1;
                case 32:
                    return this.HaveCostume32_1;
                case 33:
                    return this.HaveCostume33_1;
                case 34:
                    return this.HaveCostume34_1;
                case 35:
                    return this.HaveCostume35_1;
                case 36:
                    return this.HaveCostume36_1;
                case 37:
                    return this.HaveCostume37_1;
                case 38:
                    return this.HaveCostume38_1;
                case 39:
                    return this.HaveCostume39_1;
                // Last mapped slot. From 41 upward the default below applies, as it does for 0 and
                // every negative number.
                case 40:
                    return this.HaveCostume40_1;
                // This default of 1 differs from the 0 and false fallbacks used by the other
                // getters. Callers that loop past 40 or pass 0 receive 1 here, so changing this
                // value changes what those callers see for every unknown slot.
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Writes one skill level for one guardian. index picks the guardian slot from 1 to 40;
        /// index2 picks the skill from 0 to 6, zero-based, so the member written has suffix index2
        /// + 1. Example: SetSkillLevel(12, 6, 9) stores 9 in SkillLevel12_7, and SetSkillLevel(12,
        /// 0, 9) stores it in SkillLevel12_1. If either number is out of range nothing is written
        /// and no error is raised. The value is stored as given, without a range check.
        /// </summary>
        public void SetSkillLevel(int index, int index2, int value)
        {
            // The outer switch chooses the guardian and each nested switch chooses one of its
            // seven skills, so 40 times 7 gives 280 reachable members. The two indexes use
            // different bases: a caller passing 1 to 7 for the skill shifts every write up by one
            // member, and the write meant for the seventh skill goes to the default and is
            // dropped.
            switch (index)
            {
                // Guardian slot 1; its nested switch covers SkillLevel1_1 through SkillLevel1_7.
                // The same seven-case layout repeats for every guardian below.
                case 1:
                    switch (index2)
                    {
                        // index2 of 0 is the first skill, so it writes the member ending in _1.
                        case 0:
                            this.SkillLevel1_1 = value;
                            // return both leaves the inner switch and ends the method. Because
                            // every path through the inner switch returns, the outer case 1
                            // section needs no break of its own and can never continue into case
                            // 2; a new inner branch that neither returns nor breaks would not
                            // compile.
                            return;
                        case 1:
                            this.SkillLevel1_2 = value;
                            return;
                        case 2:
                            this.SkillLevel1_3 = value;
                            return;
                        case 3:
                            this.SkillLevel1_4 = value;
                            return;
                        case 4:
                            this.SkillLevel1_5 = value;
                            return;
                        case 5:
                            this.SkillLevel1_6 = value;
                            return;
                        // index2 of 6 is the last valid skill and writes the member ending in _7.
                        // 7 and above go to the default below.
                        case 6:
                            this.SkillLevel1_7 = value;
                            return;
                        // Unknown skill index for a valid guardian, so nothing is written.
                        // Example: SetSkillLevel(1, -1, 3) and SetSkillLevel(1, 7, 3) both end
                        // here and leave all seven of guardian 1's skill members unchanged.
                        default:
                            return;
                    }
                // Guardian 2's block is separate from guardian 1's; SetSkillLevel(2, 0, v) writes
                // SkillLevel2_1 and touches nothing in the block above.
                case 2:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel2_1 = value;
                            return;
                        case 1:
                            this.SkillLevel2_2 = value;
                            return;
                        case 2:
                            this.SkillLevel2_3 = value;
                            return;
                        case 3:
                            this.SkillLevel2_4 = value;
                            return;
                        case 4:
                            this.SkillLevel2_5 = value;
                            return;
                        case 5:
                            this.SkillLevel2_6 = value;
                            return;
                        case 6:
                            this.SkillLevel2_7 = value;
                            return;
                        default:
                            return;
                    }
                case 3:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel3_1 = value;
                            return;
                        case 1:
                            this.SkillLevel3_2 = value;
                            return;
                        case 2:
                            this.SkillLevel3_3 = value;
                            return;
                        case 3:
                            this.SkillLevel3_4 = value;
                            return;
                        case 4:
                            this.SkillLevel3_5 = value;
                            return;
                        case 5:
                            this.SkillLevel3_6 = value;
                            return;
                        case 6:
                            this.SkillLevel3_7 = value;
                            return;
                        default:
                            return;
                    }
                case 4:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel4_1 = value;
                            return;
                        case 1:
                            this.SkillLevel4_2 = value;
                            return;
                        case 2:
                            this.SkillLevel4_3 = value;
                            return;
                        case 3:
                            this.SkillLevel4_4 = value;
                            return;
                        case 4:
                            this.SkillLevel4_5 = value;
                            return;
                        case 5:
                            this.SkillLevel4_6 = value;
                            return;
                        case 6:
                            this.SkillLevel4_7 = value;
                            return;
                        default:
                            return;
                    }
                case 5:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel5_1 = value;
                            return;
                        case 1:
                            this.SkillLevel5_2 = value;
                            return;
                        case 2:
                            this.SkillLevel5_3 = value;
                            return;
                        case 3:
                            this.SkillLevel5_4 = value;
                            return;
                        case 4:
                            this.SkillLevel5_5 = value;
                            return;
                        case 5:
                            this.SkillLevel5_6 = value;
                            return;
                        case 6:
                            this.SkillLevel5_7 = value;
                            return;
                        default:
                            return;
                    }
                case 6:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel6_1 = value;
                            return;
                        case 1:
                            this.SkillLevel6_2 = value;
                            return;
                        case 2:
                            this.SkillLevel6_3 = value;
                            return;
                        case 3:
                            this.SkillLevel6_4 = value;
                            return;
                        case 4:
                            this.SkillLevel6_5 = value;
                            return;
                        case 5:
                            this.SkillLevel6_6 = value;
                            return;
                        case 6:
                            this.SkillLevel6_7 = value;
                            return;
                        default:
                            return;
                    }
                case 7:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel7_1 = value;
                            return;
                        case 1:
                            this.SkillLevel7_2 = value;
                            return;
                        case 2:
                            this.SkillLevel7_3 = value;
                            return;
                        case 3:
                            this.SkillLevel7_4 = value;
                            return;
                        case 4:
                            this.SkillLevel7_5 = value;
                            return;
                        case 5:
                            this.SkillLevel7_6 = value;
                            return;
                        case 6:
                            this.SkillLevel7_7 = value;
                            return;
                        default:
                            return;
                    }
                case 8:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel8_1 = value;
                            return;
                        case 1:
                            this.SkillLevel8_2 = value;
                            return;
                        case 2:
                            this.SkillLevel8_3 = value;
                            return;
                        case 3:
                            this.SkillLevel8_4 = value;
                            return;
                        case 4:
                            this.SkillLevel8_5 = value;
                            return;
                        case 5:
                            this.SkillLevel8_6 = value;
                            return;
                        case 6:
                            this.SkillLevel8_7 = value;
                            return;
                        default:
                            return;
                    }
                case 9:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel9_1 = value;
                            return;
                        case 1:
                            this.SkillLevel9_2 = value;
                            return;
                        case 2:
                            this.SkillLevel9_3 = value;
                            return;
                        case 3:
                            this.SkillLevel9_4 = value;
                            return;
                        case 4:
                            this.SkillLevel9_5 = value;
                            return;
                        case 5:
                            this.SkillLevel9_6 = value;
                            return;
                        case 6:
                            this.SkillLevel9_7 = value;
                            return;
                        default:
                            return;
                    }
                // Two-digit slots keep the same layout: the guardian number comes before the
                // underscore and the skill number after it, so SetSkillLevel(10, 2, v) writes
                // SkillLevel10_3.
                case 10:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel10_1 = value;
                            return;
                        case 1:
                            this.SkillLevel10_2 = value;
                            return;
                        case 2:
                            this.SkillLevel10_3 = value;
                            return;
                        case 3:
                            this.SkillLevel10_4 = value;
                            return;
                        case 4:
                            this.SkillLevel10_5 = value;
                            return;
                        case 5:
                            this.SkillLevel10_6 = value;
                            return;
                        case 6:
                            this.SkillLevel10_7 = value;
                            return;
                        default:
                            return;
                    }
                case 11:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel11_1 = value;
                            return;
                        case 1:
                            this.SkillLevel11_2 = value;
                            return;
                        case 2:
                            this.SkillLevel11_3 = value;
                            return;
                        case 3:
                            this.SkillLevel11_4 = value;
                            return;
                        case 4:
                            this.SkillLevel11_5 = value;
                            return;
                        case 5:
                            this.SkillLevel11_6 = value;
                            return;
                        case 6:
                            this.SkillLevel11_7 = value;
                            return;
                        default:
                            return;
                    }
                case 12:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel12_1 = value;
                            return;
                        case 1:
                            this.SkillLevel12_2 = value;
                            return;
                        case 2:
                            this.SkillLevel12_3 = value;
                            return;
                        case 3:
                            this.SkillLevel12_4 = value;
                            return;
                        case 4:
                            this.SkillLevel12_5 = value;
                            return;
                        case 5:
                            this.SkillLevel12_6 = value;
                            return;
                        case 6:
                            this.SkillLevel12_7 = value;
                            return;
                        default:
                            return;
                    }
                case 13:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel13_1 = value;
                            return;
                        case 1:
                            this.SkillLevel13_2 = value;
                            return;
                        case 2:
                            this.SkillLevel13_3 = value;
                            return;
                        case 3:
                            this.SkillLevel13_4 = value;
                            return;
                        case 4:
                            this.SkillLevel13_5 = value;
                            return;
                        case 5:
                            this.SkillLevel13_6 = value;
                            return;
                        case 6:
                            this.SkillLevel13_7 = value;
                            return;
                        default:
                            return;
                    }
                case 14:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel14_1 = value;
                            return;
                        case 1:
                            this.SkillLevel14_2 = value;
                            return;
                        case 2:
                            this.SkillLevel14_3 = value;
                            return;
                        case 3:
                            this.SkillLevel14_4 = value;
                            return;
                        case 4:
                            this.SkillLevel14_5 = value;
                            return;
                        case 5:
                            this.SkillLevel14_6 = value;
                            return;
                        case 6:
                            this.SkillLevel14_7 = value;
                            return;
                        default:
                            return;
                    }
                case 15:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel15_1 = value;
                            return;
                        case 1:
                            this.SkillLevel15_2 = value;
                            return;
                        case 2:
                            this.SkillLevel15_3 = value;
                            return;
                        case 3:
                            this.SkillLevel15_4 = value;
                            return;
                        case 4:
                            this.SkillLevel15_5 = value;
                            return;
                        case 5:
                            this.SkillLevel15_6 = value;
                            return;
                        case 6:
                            this.SkillLevel15_7 = value;
                            return;
                        default:
                            return;
                    }
                case 16:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel16_1 = value;
                            return;
                        case 1:
                            this.SkillLevel16_2 = value;
                            return;
                        case 2:
                            this.SkillLevel16_3 = value;
                            return;
                        case 3:
                            this.SkillLevel16_4 = value;
                            return;
                        case 4:
                            this.SkillLevel16_5 = value;
                            return;
                        case 5:
                            this.SkillLevel16_6 = value;
                            return;
                        case 6:
                            this.SkillLevel16_7 = value;
                            return;
                        default:
                            return;
                    }
                case 17:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel17_1 = value;
                            return;
                        case 1:
                            this.SkillLevel17_2 = value;
                            return;
                        case 2:
                            this.SkillLevel17_3 = value;
                            return;
                        case 3:
                            this.SkillLevel17_4 = value;
                            return;
                        case 4:
                            this.SkillLevel17_5 = value;
                            return;
                        case 5:
                            this.SkillLevel17_6 = value;
                            return;
                        case 6:
                            this.SkillLevel17_7 = value;
                            return;
                        default:
                            return;
                    }
                case 18:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel18_1 = value;
                            return;
                        case 1:
                            this.SkillLevel18_2 = value;
                            return;
                        case 2:
                            this.SkillLevel18_3 = value;
                            return;
                        case 3:
                            this.SkillLevel18_4 = value;
                            return;
                        case 4:
                            this.SkillLevel18_5 = value;
                            return;
                        case 5:
                            this.SkillLevel18_6 = value;
                            return;
                        case 6:
                            this.SkillLevel18_7 = value;
                            return;
                        default:
                            return;
                    }
                case 19:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel19_1 = value;
                            return;
                        case 1:
                            this.SkillLevel19_2 = value;
                            return;
                        case 2:
                            this.SkillLevel19_3 = value;
                            return;
                        case 3:
                            this.SkillLevel19_4 = value;
                            return;
                        case 4:
                            this.SkillLevel19_5 = value;
                            return;
                        case 5:
                            this.SkillLevel19_6 = value;
                            return;
                        case 6:
                            this.SkillLevel19_7 = value;
                            return;
                        default:
                            return;
                    }
                case 20:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel20_1 = value;
                            return;
                        case 1:
                            this.SkillLevel20_2 = value;
                            return;
                        case 2:
                            this.SkillLevel20_3 = value;
                            return;
                        case 3:
                            this.SkillLevel20_4 = value;
                            return;
                        case 4:
                            this.SkillLevel20_5 = value;
                            return;
                        case 5:
                            this.SkillLevel20_6 = value;
                            return;
                        case 6:
                            this.SkillLevel20_7 = value;
                            return;
                        default:
                            return;
                    }
                // Setting a skill for guardian 21 leaves guardians 2 and 1 untouched even though
                // their member names share a leading digit, because the switch matches the whole
                // value 21.
                case 21:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel21_1 = value;
                            return;
                        case 1:
                            this.SkillLevel21_2 = value;
                            return;
                        case 2:
                            this.SkillLevel21_3 = value;
                            return;
                        case 3:
                            this.SkillLevel21_4 = value;
                            return;
                        case 4:
                            this.SkillLevel21_5 = value;
                            return;
                        case 5:
                            this.SkillLevel21_6 = value;
                            return;
                        case 6:
                            this.SkillLevel21_7 = value;
                            return;
                        default:
                            return;
                    }
                case 22:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel22_1 = value;
                            return;
                        case 1:
                            this.SkillLevel22_2 = value;
                            return;
                        case 2:
                            this.SkillLevel22_3 = value;
                            return;
                        case 3:
                            this.SkillLevel22_4 = value;
                            return;
                        case 4:
                            this.SkillLevel22_5 = value;
                            return;
                        case 5:
                            this.SkillLevel22_6 = value;
                            return;
                        case 6:
                            this.SkillLevel22_7 = value;
                            return;
                        default:
                            return;
                    }
                case 23:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel23_1 = value;
                            return;
                        case 1:
                            this.SkillLevel23_2 = value;
                            return;
                        case 2:
                            this.SkillLevel23_3 = value;
                            return;
                        case 3:
                            this.SkillLevel23_4 = value;
                            return;
                        case 4:
                            this.SkillLevel23_5 = value;
                            return;
                        case 5:
                            this.SkillLevel23_6 = value;
                            return;
                        case 6:
                            this.SkillLevel23_7 = value;
                            return;
                        default:
                            return;
                    }
                case 24:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel24_1 = value;
                            return;
                        case 1:
                            this.SkillLevel24_2 = value;
                            return;
                        case 2:
                            this.SkillLevel24_3 = value;
                            return;
                        case 3:
                            this.SkillLevel24_4 = value;
                            return;
                        case 4:
                            this.SkillLevel24_5 = value;
                            return;
                        case 5:
                            this.SkillLevel24_6 = value;
                            return;
                        case 6:
                            this.SkillLevel24_7 = value;
                            return;
                        default:
                            return;
                    }
                case 25:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel25_1 = value;
                            return;
                        case 1:
                            this.SkillLevel25_2 = value;
                            return;
                        case 2:
                            this.SkillLevel25_3 = value;
                            return;
                        case 3:
                            this.SkillLevel25_4 = value;
                            return;
                        case 4:
                            this.SkillLevel25_5 = value;
                            return;
                        case 5:
                            this.SkillLevel25_6 = value;
                            return;
                        case 6:
                            this.SkillLevel25_7 = value;
                            return;
                        default:
                            return;
                    }
                case 26:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel26_1 = value;
                            return;
                        case 1:
                            this.SkillLevel26_2 = value;
                            return;
                        case 2:
                            this.SkillLevel26_3 = value;
                            return;
                        case 3:
                            this.SkillLevel26_4 = value;
                            return;
                        case 4:
                            this.SkillLevel26_5 = value;
                            return;
                        case 5:
                            this.SkillLevel26_6 = value;
                            return;
                        case 6:
                            this.SkillLevel26_7 = value;
                            return;
                        default:
                            return;
                    }
                case 27:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel27_1 = value;
                            return;
                        case 1:
                            this.SkillLevel27_2 = value;
                            return;
                        case 2:
                            this.SkillLevel27_3 = value;
                            return;
                        case 3:
                            this.SkillLevel27_4 = value;
                            return;
                        case 4:
                            this.SkillLevel27_5 = value;
                            return;
                        case 5:
                            this.SkillLevel27_6 = value;
                            return;
                        case 6:
                            this.SkillLevel27_7 = value;
                            return;
                        default:
                            return;
                    }
                case 28:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel28_1 = value;
                            return;
                        case 1:
                            this.SkillLevel28_2 = value;
                            return;
                        case 2:
                            this.SkillLevel28_3 = value;
                            return;
                        case 3:
                            this.SkillLevel28_4 = value;
                            return;
                        case 4:
                            this.SkillLevel28_5 = value;
                            return;
                        case 5:
                            this.SkillLevel28_6 = value;
                            return;
                        case 6:
                            this.SkillLevel28_7 = value;
                            return;
                        default:
                            return;
                    }
                case 29:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel29_1 = value;
                            return;
                        case 1:
                            this.SkillLevel29_2 = value;
                            return;
                        case 2:
                            this.SkillLevel29_3 = value;
                            return;
                        case 3:
                            this.SkillLevel29_4 = value;
                            return;
                        case 4:
                            this.SkillLevel29_5 = value;
                            return;
                        case 5:
                            this.SkillLevel29_6 = value;
                            return;
                        case 6:
                            this.SkillLevel29_7 = value;
                            return;
                        default:
                            return;
                    }
                // This method does not consult GetIsOpen, so skill levels can be stored for a
                // guardian that is still locked. Any check of that kind has to happen before the
                // call.
                case 30:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel30_1 = value;
                            return;
                        case 1:
                            this.SkillLevel30_2 = value;
                            return;
                        case 2:
                            this.SkillLevel30_3 = value;
                            return;
                        case 3:
                            this.SkillLevel30_4 = value;
                            return;
                        case 4:
                            this.SkillLevel30_5 = value;
                            return;
                        case 5:
                            this.SkillLevel30_6 = value;
                            return;
                        case 6:
                            this.SkillLevel30_7 = value;
                            return;
                        default:
                            return;
                    }
                case 31:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel31_1 = value;
                            return;
                        case 1:
                            this.SkillLevel31_2 = value;
                            return;
                        case 2:
                            this.SkillLevel31_3 = value;
                            return;
                        case 3:
                            this.SkillLevel31_4 = value;
                            return;
                        case 4:
                            this.SkillLevel31_5 = value;
                            return;
                        case 5:
                            this.SkillLevel31_6 = value;
                            return;
                        case 6:
                            this.SkillLevel31_7 = value;
                            return;
                        default:
                            return;
                    }
                case 32:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel32_1 = value;
                            return;
                        case 1:
                            this.SkillLevel32_2 = value;
                            return;
                        case 2:
                            this.SkillLevel32_3 = value;
                            return;
                        case 3:
                            this.SkillLevel32_4 = value;
                            return;
                        case 4:
                            this.SkillLevel32_5 = value;
                            return;
                        case 5:
                            this.SkillLevel32_6 = value;
                            return;
                        case 6:
                            this.SkillLevel32_7 = value;
                            return;
                        default:
                            return;
                    }
                case 33:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel33_1 = value;
                            return;
                        case 1:
                            this.SkillLevel33_2 = value;
                            return;
                        case 2:
                            this.SkillLevel33_3 = value;
                            return;
                        case 3:
                            this.SkillLevel33_4 = value;
                            return;
                        case 4:
                            this.SkillLevel33_5 = value;
                            return;
                        case 5:
                            this.SkillLevel33_6 = value;
                            return;
                        case 6:
                            this.SkillLevel33_7 = value;
                            return;
                        default:
                            return;
                    }
                case 34:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel34_1 = value;
                            return;
                        case 1:
                            this.SkillLevel34_2 = value;
                            return;
                        case 2:
                            this.SkillLevel34_3 = value;
                            return;
                        case 3:
                            this.SkillLevel34_4 = value;
                            return;
                        case 4:
                            this.SkillLevel34_5 = value;
                            return;
                        case 5:
                            this.SkillLevel34_6 = value;
                            return;
                        case 6:
                            this.SkillLevel34_7 = value;
                            return;
                        default:
                            return;
                    }
                case 35:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel35_1 = value;
                            return;
                        case 1:
                            this.SkillLevel35_2 = value;
                            return;
                        case 2:
                            this.SkillLevel35_3 = value;
                            return;
                        case 3:
                            this.SkillLevel35_4 = value;
                            return;
                        case 4:
                            this.SkillLevel35_5 = value;
                            return;
                        case 5:
                            this.SkillLevel35_6 = value;
                            return;
                        case 6:
                            this.SkillLevel35_7 = value;
                            return;
                        default:
                            return;
                    }
                case 36:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel36_1 = value;
                            return;
                        case 1:
                            this.SkillLevel36_2 = value;
                            return;
                        case 2:
                            this.SkillLevel36_3 = value;
                            return;
                        case 3:
                            this.SkillLevel36_4 = value;
                            return;
                        case 4:
                            this.SkillLevel36_5 = value;
                            return;
                        case 5:
                            this.SkillLevel36_6 = value;
                            return;
                        case 6:
                            this.SkillLevel36_7 = value;
                            return;
                        default:
                            return;
                    }
                case 37:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel37_1 = value;
                            return;
                        case 1:
                            this.SkillLevel37_2 = value;
                            return;
                        case 2:
                            this.SkillLevel37_3 = value;
                            return;
                        case 3:
                            this.SkillLevel37_4 = value;
                            return;
                        case 4:
                            this.SkillLevel37_5 = value;
                            return;
                        case 5:
                            this.SkillLevel37_6 = value;
                            return;
                        case 6:
                            this.SkillLevel37_7 = value;
                            return;
                        default:
                            return;
                    }
                case 38:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel38_1 = value;
                            return;
                        case 1:
                            this.SkillLevel38_2 = value;
                            return;
                        case 2:
                            this.SkillLevel38_3 = value;
                            return;
                        case 3:
                            this.SkillLevel38_4 = value;
                            return;
                        case 4:
                            this.SkillLevel38_5 = value;
                            return;
                        case 5:
                            this.SkillLevel38_6 = value;
                            return;
                        case 6:
                            this.SkillLevel38_7 = value;
                            return;
                        default:
                            return;
                    }
                case 39:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel39_1 = value;
                            return;
                        case 1:
                            this.SkillLevel39_2 = value;
                            return;
                        case 2:
                            this.SkillLevel39_3 = value;
                            return;
                        case 3:
                            this.SkillLevel39_4 = value;
                            return;
                        case 4:
                            this.SkillLevel39_5 = value;
                            return;
                        case 5:
                            this.SkillLevel39_6 = value;
                            return;
                        case 6:
                            this.SkillLevel39_7 = value;
                            return;
                        default:
                            return;
                    }
                // Last guardian handled here. SetSkillLevel(41, 0, v) skips every nested switch
                // and reaches the outer default.
                case 40:
                    switch (index2)
                    {
                        case 0:
                            this.SkillLevel40_1 = value;
                            return;
                        case 1:
                            this.SkillLevel40_2 = value;
                            return;
                        case 2:
                            this.SkillLevel40_3 = value;
                            return;
                        case 3:
                            this.SkillLevel40_4 = value;
                            return;
                        case 4:
                            this.SkillLevel40_5 = value;
                            return;
                        case 5:
                            this.SkillLevel40_6 = value;
                            return;
                        // SkillLevel40_7 is the last member this method can reach: slot 40 with
                        // skill index 6.
                        case 6:
                            this.SkillLevel40_7 = value;
                            return;
                        default:
                            return;
                    }

                // Outer fallback for a guardian slot outside 1 to 40. index2 is never examined in
                // that case, so SetSkillLevel(0, 3, v) and SetSkillLevel(99, 3, v) both return
                // without a write.
                default:
                    return;
            }
        }

        /// <summary>
        /// Reports whether guardian slot index, from 1 to 40, is marked as unlocked. Any other
        /// index returns false, so an unknown slot reads as locked. Example: GetIsOpen(0) and
        /// GetIsOpen(41) are both false whatever has been stored. Pairs with SetIsOpen, which uses
        /// the same slot numbering.
        /// </summary>
        public bool GetIsOpen(int index)
        {
            // Uses the same slot-to-member pairing as SetIsOpen. If one switch is changed without
            // the other, unlocking a guardian through SetIsOpen would show up on a different slot
            // here.
            switch (index)
            {
                // Slot 1 is the first guardian; there is no slot 0, which is why 0 falls to the
                // false default.
                case 1:
                    return this.IsOpen1;
                case 2:
                    return this.IsOpen2;
                case 3:
                    return this.IsOpen3;
                case 4:
                    return this.IsOpen4;
                case 5:
                    return this.IsOpen5;
                case 6:
                    return this.IsOpen6;
                case 7:
                    return this.IsOpen7;
                case 8:
                    return this.IsOpen8;
                case 9:
                    return this.IsOpen9;
                case 10:
                    return this.IsOpen10;
                case 11:
                    return this.IsOpen11;
                case 12:
                    return this.IsOpen12;
                case 13:
                    return this.IsOpen13;
                case 14:
                    return this.IsOpen14;
                case 15:
                    return this.IsOpen15;
                case 16:
                    return this.IsOpen16;
                case 17:
                    return this.IsOpen17;
                case 18:
                    return this.IsOpen18;
                case 19:
                    return this.IsOpen19;
                // A loop from 1 to 40 inclusive reads every stored flag exactly once. A loop from
                // 0 to 39 gets false for 0 and never reads IsOpen40.
                case 20:
                    return this.IsOpen20;
                case 21:
                    return this.IsOpen21;
                case 22:
                    return this.IsOpen22;
                case 23:
                    return this.IsOpen23;
                case 24:
                    return this.IsOpen24;
                case 25:
                    return this.IsOpen25;
                case 26:
                    return this.IsOpen26;
                case 27:
                    return this.IsOpen27;
                case 28:
                    return this.IsOpen28;
                case 29:
                    return this.IsOpen29;
                case 30:
                    return this.IsOpen30;
                case 31:
                    return this.IsOpen31;
                case 32:
                    return this.IsOpen32;
                case 33:
                    return this.IsOpen33;
                case 34:
                    return this.IsOpen34;
                case 35:
                    return this.IsOpen35;
                case 36:
                    return this.IsOpen36;
                case 37:
                    return this.IsOpen37;
                case 38:
                    return this.IsOpen38;
                case 39:
                    return this.IsOpen39;
                // Highest slot with a stored flag. From 41 upward the default below applies.
                case 40:
                    return this.IsOpen40;
                // Out-of-range slots read as locked instead of throwing. Callers iterating past 40
                // therefore see extra locked guardians rather than an error.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Marks guardian slot index, from 1 to 40, as unlocked or locked by storing value. Both
        /// true and false are written as given, so this method can also lock a guardian again. An
        /// index outside the range matches no case and the call does nothing. Example:
        /// SetIsOpen(41, true) followed by GetIsOpen(41) still returns false.
        /// </summary>
        public void SetIsOpen(int index, bool value)
        {
            // No default section, so unmatched slots leave the switch with no write and no error.
            switch (index)
            {
                // Mirrors case 1 of GetIsOpen, so SetIsOpen(1, true) makes GetIsOpen(1) return
                // true.
                case 1:
                    this.IsOpen1 = value;
                    break;
                case 2:
                    this.IsOpen2 = value;
                    break;
                case 3:
                    this.IsOpen3 = value;
                    break;
                case 4:
                    this.IsOpen4 = value;
                    break;
                case 5:
                    this.IsOpen5 = value;
                    break;
                case 6:
                    this.IsOpen6 = value;
                    break;
                case 7:
                    this.IsOpen7 = value;
                    break;
                case 8:
                    this.IsOpen8 = value;
                    break;
                case 9:
                    this.IsOpen9 = value;
                    break;
                case 10:
                    this.IsOpen10 = value;
                    break;
                case 11:
                    this.IsOpen11 = value;
                    break;
                case 12:
                    this.IsOpen12 = value;
                    break;
                case 13:
                    this.IsOpen13 = value;
                    break;
                case 14:
                    this.IsOpen14 = value;
                    break;
                case 15:
                    this.IsOpen15 = value;
                    break;
                case 16:
                    this.IsOpen16 = value;
                    break;
                case 17:
                    this.IsOpen17 = value;
                    break;
                case 18:
                    this.IsOpen18 = value;
                    break;
                case 19:
                    this.IsOpen19 = value;
                    break;
                // Only this slot's flag changes. Unlocking slot 20 has no effect on whether slot
                // 19 or 21 is open, and locking it does not clear that guardian's costume or skill
                // members.
                case 20:
                    this.IsOpen20 = value;
                    break;
                case 21:
                    this.IsOpen21 = value;
                    break;
                case 22:
                    this.IsOpen22 = value;
                    break;
                case 23:
                    this.IsOpen23 = value;
                    break;
                case 24:
                    this.IsOpen24 = value;
                    break;
                case 25:
                    this.IsOpen25 = value;
                    break;
                case 26:
                    this.IsOpen26 = value;
                    break;
                case 27:
                    this.IsOpen27 = value;
                    break;
                case 28:
                    this.IsOpen28 = value;
                    break;
                case 29:
                    this.IsOpen29 = value;
                    break;
                case 30:
                    this.IsOpen30 = value;
                    break;
                case 31:
                    this.IsOpen31 = value;
                    break;
                case 32:
                    this.IsOpen32 = value;
                    break;
                case 33:
                    this.IsOpen33 = value;
                    break;
                case 34:
                    this.IsOpen34 = value;
                    break;
                case 35:
                    this.IsOpen35 = value;
                    break;
                case 36:
                    this.IsOpen36 = value;
                    break;
                case 37:
                    this.IsOpen37 = value;
                    break;
                case 38:
                    this.IsOpen38 = value;
                    break;
                case 39:
                    this.IsOpen39 = value;
                    break;
                // Last slot that can be set here. Writes for 41 and above are ignored, which
                // matches GetIsOpen returning false for those numbers.
                case 40:
                    this.IsOpen40 = value;
                    break;
            }
        }
    }
}
