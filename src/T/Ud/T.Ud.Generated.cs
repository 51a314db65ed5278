/*
 * Maps a slot number onto per-slot hero fields that are stored as separately named members, so
 * callers can loop over slots instead of naming each field. Every accessor treats slots as
 * one-based, 1 to 40. The skill lookup adds a zero-based position, 0 to 6, that picks one of seven
 * fields per slot. Getters return a fixed fallback for any number outside these ranges, and
 * setters ignore it without error, so a write and a later read agree only inside the range. The
 * methods share no state beyond the fields themselves and need no particular call order.
 */
using T;
using T.Guardian;
using static C;
using UE = UnityEngine;


namespace T.Ud
{
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Reads a slot's level by matching the slot number against 1 through 40 and returning the
        /// field whose name ends in that number. The lookup is a plain switch, so each call is one
        /// jump with no allocation, which keeps it cheap inside a loop over every slot. Passing 0,
        /// a negative number or anything above 40 matches no case and reaches the fallback at the
        /// bottom.
        /// </summary>
        public int GetLevel(int index)
        {
            // The switch matches exact integers only and does no clamping, so 41 is not treated as
            // 40 and -1 is not treated as 1.
            switch (index)
            {
                // Slot 1 is the lowest valid slot. A caller looping with a zero-based counter must
                // add one; otherwise counter 0 reads the fallback and slot 40 is never read.
                case 1 : return Level1;
                case 2 : return Level2;
                case 3 : return Level3;
                case 4 : return Level4;
                case 5 : return Level5;
                case 6 : return Level6;
                case 7 : return Level7;
                case 8 : return Level8;
                case 9 : return Level9;
                case 10 : return Level10;
                case 11 : return Level11;
                case 12 : return Level12;
                case 13 : return Level13;
                case 14 : return Level14;
                case 15 : return Level15;
                case 16 : return Level16;
                case 17 : return Level17;
                case 18 : return Level18;
                case 19 : return Level19;
                // Two-digit slots follow the same rule as single digits: the case number equals
                // the number at the end of the field name, so GetLevel(20) reads Level20.
                case 20 : return Level20;
                case 21 : return Level21;
                case 22 : return Level22;
                case 23 : return Level23;
                case 24 : return Level24;
                case 25 : return Level25;
                case 26 : return Level26;
                case 27 : return Level27;
                case 28 : return Level28;
                case 29 : return Level29;
                case 30 : return Level30;
                case 31 : return Level31;
                case 32 : return Level32;
                case 33 : return Level33;
                case 34 : return Level34;
                case 35 : return Level35;
                case 36 : return Level36;
                case 37 : return Level37;
                case 38 : return Level38;
                case 39 : return Level39;
                // Slot 40 is the highest case. The range here must stay the same as in SetLevel,
                // GetRank, SetRank, GetMagicStoneId, SetMagicStoneId and GetSkillLevel, because a
                // caller can treat one slot number as valid for all of them.
                case 40 : return Level40;
            }
            // Out-of-range slots read as level 0, a value an in-range slot can also hold, so a 0
            // from here does not tell the caller whether the slot exists. For example,
            // GetLevel(41) returns 0, and so does GetLevel(5) when Level5 holds 0.
            return 0;
        }

        /// <summary>
        /// Writes a level into the field for slot 1 through 40, using the same numbers that
        /// GetLevel reads, so SetLevel(7, 12) followed by GetLevel(7) returns 12. The value is
        /// stored as given with no range check, so negative or very large levels are kept
        /// unchanged.
        /// </summary>
        public void SetLevel(int index, int value)
        {
            // A slot outside 1 to 40 matches no case, and the method returns without writing or
            // throwing. SetLevel(41, 12) leaves every field as it was, and a later GetLevel(41)
            // still returns 0.
            switch (index)
            {
                // Each case ends in break rather than return because the method returns nothing.
                // C# switch sections cannot fall through, so dropping a break would not compile.
                case 1 : Level1 = value; break;
                case 2 : Level2 = value; break;
                case 3 : Level3 = value; break;
                case 4 : Level4 = value; break;
                case 5 : Level5 = value; break;
                case 6 : Level6 = value; break;
                case 7 : Level7 = value; break;
                case 8 : Level8 = value; break;
                case 9 : Level9 = value; break;
                case 10 : Level10 = value; break;
                case 11 : Level11 = value; break;
                case 12 : Level12 = value; break;
                case 13 : Level13 = value; break;
                case 14 : Level14 = value; break;
                case 15 : Level15 = value; break;
                case 16 : Level16 = value; break;
                case 17 : Level17 = value; break;
                case 18 : Level18 = value; break;
                case 19 : Level19 = value; break;
                case 20 : Level20 = value; break;
                case 21 : Level21 = value; break;
                case 22 : Level22 = value; break;
                case 23 : Level23 = value; break;
                case 24 : Level24 = value; break;
                case 25 : Level25 = value; break;
                case 26 : Level26 = value; break;
                case 27 : Level27 = value; break;
                case 28 : Level28 = value; break;
                case 29 : Level29 = value; break;
                case 30 : Level30 = value; break;
                case 31 : Level31 = value; break;
                case 32 : Level32 = value; break;
                case 33 : Level33 = value; break;
                case 34 : Level34 = value; break;
                case 35 : Level35 = value; break;
                case 36 : Level36 = value; break;
                case 37 : Level37 = value; break;
                case 38 : Level38 = value; break;
                case 39 : Level39 = value; break;
                // Slot 40 is the last writable slot. Adding a slot means adding a matching case
                // here and in every other accessor; otherwise writes and reads for the new slot
                // would disagree.
                case 40 : Level40 = value; break;
            }
        }

        /// <summary>
        /// Returns the Grade stored for slot 1 through 40 by the same one-based mapping as
        /// GetLevel. A slot's rank and level therefore always come from fields carrying the same
        /// number.
        /// </summary>
        public Grade GetRank(int index)
        {
            // Unlike the level lookup, this one falls back to a named Grade member instead of the
            // literal 0.
            switch (index)
            {
                // Slot 1 reads Rank1, just as GetLevel(1) reads Level1. Keeping the case numbers
                // aligned across accessors is what ties a rank to its level.
                case 1 : return Rank1;
                case 2 : return Rank2;
                case 3 : return Rank3;
                case 4 : return Rank4;
                case 5 : return Rank5;
                case 6 : return Rank6;
                case 7 : return Rank7;
                case 8 : return Rank8;
                case 9 : return Rank9;
                case 10 : return Rank10;
                case 11 : return Rank11;
                case 12 : return Rank12;
                case 13 : return Rank13;
                case 14 : return Rank14;
                case 15 : return Rank15;
                case 16 : return Rank16;
                case 17 : return Rank17;
                case 18 : return Rank18;
                case 19 : return Rank19;
                case 20 : return Rank20;
                case 21 : return Rank21;
                case 22 : return Rank22;
                case 23 : return Rank23;
                case 24 : return Rank24;
                case 25 : return Rank25;
                case 26 : return Rank26;
                case 27 : return Rank27;
                case 28 : return Rank28;
                case 29 : return Rank29;
                case 30 : return Rank30;
                case 31 : return Rank31;
                case 32 : return Rank32;
                case 33 : return Rank33;
                case 34 : return Rank34;
                case 35 : return Rank35;
                case 36 : return Rank36;
                case 37 : return Rank37;
                case 38 : return Rank38;
                case 39 : return Rank39;
                case 40 : return Rank40;
            }
            // For a slot outside 1 to 40, such as GetRank(0) or GetRank(41), the result is
            // Grade.Normal. A caller cannot tell that apart from an in-range slot that really
            // holds Grade.Normal.
            return Grade.Normal;
        }

        /// <summary>
        /// Stores a Grade for slot 1 through 40 and pairs with GetRank, so SetRank(3, r) followed
        /// by GetRank(3) returns r. The value is not checked, so any Grade value is stored as
        /// given, including an integer cast to Grade that names no member.
        /// </summary>
        public void SetRank(int index, Grade value)
        {
            // Out-of-range slots are ignored without error, so SetRank(41, r) changes nothing and
            // GetRank(41) keeps returning Grade.Normal.
            switch (index)
            {
                // Slot 1 writes Rank1, the same field GetRank(1) reads. The case numbers here must
                // match the getter exactly or a rank would be stored where no read finds it.
                case 1 : Rank1 = value; break;
                case 2 : Rank2 = value; break;
                case 3 : Rank3 = value; break;
                case 4 : Rank4 = value; break;
                case 5 : Rank5 = value; break;
                case 6 : Rank6 = value; break;
                case 7 : Rank7 = value; break;
                case 8 : Rank8 = value; break;
                case 9 : Rank9 = value; break;
                case 10 : Rank10 = value; break;
                case 11 : Rank11 = value; break;
                case 12 : Rank12 = value; break;
                case 13 : Rank13 = value; break;
                case 14 : Rank14 = value; break;
                case 15 : Rank15 = value; break;
                case 16 : Rank16 = value; break;
                case 17 : Rank17 = value; break;
                case 18 : Rank18 = value; break;
                case 19 : Rank19 = value; break;
                case 20 : Rank20 = value; break;
                case 21 : Rank21 = value; break;
                case 22 : Rank22 = value; break;
                case 23 : Rank23 = value; break;
                case 24 : Rank24 = value; break;
                case 25 : Rank25 = value; break;
                case 26 : Rank26 = value; break;
                case 27 : Rank27 = value; break;
                case 28 : Rank28 = value; break;
                case 29 : Rank29 = value; break;
                case 30 : Rank30 = value; break;
                case 31 : Rank31 = value; break;
                case 32 : Rank32 = value; break;
                case 33 : Rank33 = value; break;
                case 34 : Rank34 = value; break;
                case 35 : Rank35 = value; break;
                case 36 : Rank36 = value; break;
                case 37 : Rank37 = value; break;
                case 38 : Rank38 = value; break;
                case 39 : Rank39 = value; break;
                // Slot 40 is the last rank slot, which matches the upper bound of the level
                // accessors.
                case 40 : Rank40 = value; break;
            }
        }

        /// <summary>
        /// Returns the magic stone id stored for slot 1 through 40, read from the field with the
        /// matching number. The stored id is returned as is; nothing here checks that it refers to
        /// an existing item.
        /// </summary>
        public int GetMagicStoneId(int index)
        {
            // Only an out-of-range slot reaches the fallback. An in-range slot always returns its
            // field's current value, even if that value differs from the marker used below.
            switch (index)
            {
                // Slot 1 reads MagicStoneId1; the numbering matches Level1 and Rank1, so all three
                // describe the same slot.
                case 1 : return MagicStoneId1;
                case 2 : return MagicStoneId2;
                case 3 : return MagicStoneId3;
                case 4 : return MagicStoneId4;
                case 5 : return MagicStoneId5;
                case 6 : return MagicStoneId6;
                case 7 : return MagicStoneId7;
                case 8 : return MagicStoneId8;
                case 9 : return MagicStoneId9;
                case 10 : return MagicStoneId10;
                case 11 : return MagicStoneId11;
                case 12 : return MagicStoneId12;
                case 13 : return MagicStoneId13;
                case 14 : return MagicStoneId14;
                case 15 : return MagicStoneId15;
                case 16 : return MagicStoneId16;
                case 17 : return MagicStoneId17;
                case 18 : return MagicStoneId18;
                case 19 : return MagicStoneId19;
                case 20 : return MagicStoneId20;
                case 21 : return MagicStoneId21;
                case 22 : return MagicStoneId22;
                case 23 : return MagicStoneId23;
                case 24 : return MagicStoneId24;
                case 25 : return MagicStoneId25;
                case 26 : return MagicStoneId26;
                case 27 : return MagicStoneId27;
                case 28 : return MagicStoneId28;
                case 29 : return MagicStoneId29;
                case 30 : return MagicStoneId30;
                case 31 : return MagicStoneId31;
                case 32 : return MagicStoneId32;
                case 33 : return MagicStoneId33;
                case 34 : return MagicStoneId34;
                case 35 : return MagicStoneId35;
                case 36 : return MagicStoneId36;
                case 37 : return MagicStoneId37;
                case 38 : return MagicStoneId38;
                case 39 : return MagicStoneId39;
                case 40 : return MagicStoneId40;
            }
            // The fallback is computed by calling Storage.gNotHasEquipment.Id() at the time of the
            // call, and only on this path, so reads for slots 1 to 40 never touch it. An
            // out-of-range slot such as 41 returns this marker rather than 0, so code testing this
            // result must compare against the marker, not against zero.
            return C.Storage.gNotHasEquipment.Id();
        }

        /// <summary>
        /// Writes a magic stone id into slot 1 through 40 with the same numbering as
        /// GetMagicStoneId. Storing the value of Storage.gNotHasEquipment.Id() puts in the slot the
        /// same value the getter returns as its fallback.
        /// </summary>
        public void SetMagicStoneId(int index, int value)
        {
            // Out-of-range slots are dropped silently: SetMagicStoneId(0, id) writes nothing, and
            // GetMagicStoneId(0) keeps returning the marker.
            switch (index)
            {
                // Slot 1 writes MagicStoneId1, the same field GetMagicStoneId(1) reads.
                case 1 : MagicStoneId1 = value; break;
                case 2 : MagicStoneId2 = value; break;
                case 3 : MagicStoneId3 = value; break;
                case 4 : MagicStoneId4 = value; break;
                case 5 : MagicStoneId5 = value; break;
                case 6 : MagicStoneId6 = value; break;
                case 7 : MagicStoneId7 = value; break;
                case 8 : MagicStoneId8 = value; break;
                case 9 : MagicStoneId9 = value; break;
                case 10 : MagicStoneId10 = value; break;
                case 11 : MagicStoneId11 = value; break;
                case 12 : MagicStoneId12 = value; break;
                case 13 : MagicStoneId13 = value; break;
                case 14 : MagicStoneId14 = value; break;
                case 15 : MagicStoneId15 = value; break;
                case 16 : MagicStoneId16 = value; break;
                case 17 : MagicStoneId17 = value; break;
                case 18 : MagicStoneId18 = value; break;
                case 19 : MagicStoneId19 = value; break;
                case 20 : MagicStoneId20 = value; break;
                case 21 : MagicStoneId21 = value; break;
                case 22 : MagicStoneId22 = value; break;
                case 23 : MagicStoneId23 = value; break;
                case 24 : MagicStoneId24 = value; break;
                case 25 : MagicStoneId25 = value; break;
                case 26 : MagicStoneId26 = value; break;
                case 27 : MagicStoneId27 = value; break;
                case 28 : MagicStoneId28 = value; break;
                case 29 : MagicStoneId29 = value; break;
                case 30 : MagicStoneId30 = value; break;
                case 31 : MagicStoneId31 = value; break;
                case 32 : MagicStoneId32 = value; break;
                case 33 : MagicStoneId33 = value; break;
                case 34 : MagicStoneId34 = value; break;
                case 35 : MagicStoneId35 = value; break;
                case 36 : MagicStoneId36 = value; break;
                case 37 : MagicStoneId37 = value; break;
                case 38 : MagicStoneId38 = value; break;
                case 39 : MagicStoneId39 = value; break;
                // This is the last writable stone slot; like the other setters, this method must
                // cover exactly the slots its getter reads.
                case 40 : MagicStoneId40 = value; break;
            }
        }

        /// <summary>
        /// Returns one skill level from a grid of 40 slots by 7 skills. The first argument is the
        /// one-based slot, 1 to 40, as in the other accessors; the second is a zero-based skill
        /// position, 0 to 6, that maps to a field suffix one higher. For example, GetSkillLevel(3,
        /// 0) returns SkillLevel3_1 and GetSkillLevel(3, 6) returns SkillLevel3_7.
        /// </summary>
        public int GetSkillLevel(int index, int index2)
        {
            // The outer switch picks the slot and the inner switch picks the skill. A miss on
            // either one ends at the single fallback at the bottom.
            switch (index)
            {
                // Slot 1 has its own inner switch over the seven skill positions. Every slot below
                // repeats the same seven cases, so the valid position range is the same for all
                // slots.
                case 1 :
                    // The second argument is zero-based while the field names count from 1. A
                    // caller passing skill number 7 gets no match and reads the fallback instead
                    // of SkillLevel1_7.
                    switch (index2)
                    {
                        // Position 0 is the first skill and reads the field ending in _1.
                        case 0 : return SkillLevel1_1;
                        case 1 : return SkillLevel1_2;
                        case 2 : return SkillLevel1_3;
                        case 3 : return SkillLevel1_4;
                        case 4 : return SkillLevel1_5;
                        case 5 : return SkillLevel1_6;
                        // Position 6 is the last match; position 7 or any negative position finds
                        // no case in this inner switch.
                        case 6 : return SkillLevel1_7;
                    }
                    // When the inner switch finds no match, this break leaves the outer switch
                    // rather than the method, so control reaches the final return. Without it C#
                    // would reject the section, since it could fall through into the next case.
                    break;
                // Slot 2 repeats the pattern: GetSkillLevel(2, 3) returns SkillLevel2_4.
                case 2 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel2_1;
                        case 1 : return SkillLevel2_2;
                        case 2 : return SkillLevel2_3;
                        case 3 : return SkillLevel2_4;
                        case 4 : return SkillLevel2_5;
                        case 5 : return SkillLevel2_6;
                        case 6 : return SkillLevel2_7;
                    }
                    break;
                case 3 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel3_1;
                        case 1 : return SkillLevel3_2;
                        case 2 : return SkillLevel3_3;
                        case 3 : return SkillLevel3_4;
                        case 4 : return SkillLevel3_5;
                        case 5 : return SkillLevel3_6;
                        case 6 : return SkillLevel3_7;
                    }
                    break;
                case 4 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel4_1;
                        case 1 : return SkillLevel4_2;
                        case 2 : return SkillLevel4_3;
                        case 3 : return SkillLevel4_4;
                        case 4 : return SkillLevel4_5;
                        case 5 : return SkillLevel4_6;
                        case 6 : return SkillLevel4_7;
                    }
                    break;
                case 5 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel5_1;
                        case 1 : return SkillLevel5_2;
                        case 2 : return SkillLevel5_3;
                        case 3 : return SkillLevel5_4;
                        case 4 : return SkillLevel5_5;
                        case 5 : return SkillLevel5_6;
                        case 6 : return SkillLevel5_7;
                    }
                    break;
                case 6 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel6_1;
                        case 1 : return SkillLevel6_2;
                        case 2 : return SkillLevel6_3;
                        case 3 : return SkillLevel6_4;
                        case 4 : return SkillLevel6_5;
                        case 5 : return SkillLevel6_6;
                        case 6 : return SkillLevel6_7;
                    }
                    break;
                case 7 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel7_1;
                        case 1 : return SkillLevel7_2;
                        case 2 : return SkillLevel7_3;
                        case 3 : return SkillLevel7_4;
                        case 4 : return SkillLevel7_5;
                        case 5 : return SkillLevel7_6;
                        case 6 : return SkillLevel7_7;
                    }
                    break;
                case 8 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel8_1;
                        case 1 : return SkillLevel8_2;
                        case 2 : return SkillLevel8_3;
                        case 3 : return SkillLevel8_4;
                        case 4 : return SkillLevel8_5;
                        case 5 : return SkillLevel8_6;
                        case 6 : return SkillLevel8_7;
                    }
                    break;
                case 9 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel9_1;
                        case 1 : return SkillLevel9_2;
                        case 2 : return SkillLevel9_3;
                        case 3 : return SkillLevel9_4;
                        case 4 : return SkillLevel9_5;
                        case 5 : return SkillLevel9_6;
                        case 6 : return SkillLevel9_7;
                    }
                    break;
                // Two-digit slots work the same way: the slot number comes before the underscore
                // and the position plus one after it, so GetSkillLevel(10, 4) returns
                // SkillLevel10_5.
                case 10 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel10_1;
                        case 1 : return SkillLevel10_2;
                        case 2 : return SkillLevel10_3;
                        case 3 : return SkillLevel10_4;
                        case 4 : return SkillLevel10_5;
                        case 5 : return SkillLevel10_6;
                        case 6 : return SkillLevel10_7;
                    }
                    break;
                case 11 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel11_1;
                        case 1 : return SkillLevel11_2;
                        case 2 : return SkillLevel11_3;
                        case 3 : return SkillLevel11_4;
                        case 4 : return SkillLevel11_5;
                        case 5 : return SkillLevel11_6;
                        case 6 : return SkillLevel11_7;
                    }
                    break;
                case 12 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel12_1;
                        case 1 : return SkillLevel12_2;
                        case 2 : return SkillLevel12_3;
                        case 3 : return SkillLevel12_4;
                        case 4 : return SkillLevel12_5;
                        case 5 : return SkillLevel12_6;
                        case 6 : return SkillLevel12_7;
                    }
                    break;
                case 13 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel13_1;
                        case 1 : return SkillLevel13_2;
                        case 2 : return SkillLevel13_3;
                        case 3 : return SkillLevel13_4;
                        case 4 : return SkillLevel13_5;
                        case 5 : return SkillLevel13_6;
                        case 6 : return SkillLevel13_7;
                    }
                    break;
                case 14 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel14_1;
                        case 1 : return SkillLevel14_2;
                        case 2 : return SkillLevel14_3;
                        case 3 : return SkillLevel14_4;
                        case 4 : return SkillLevel14_5;
                        case 5 : return SkillLevel14_6;
                        case 6 : return SkillLevel14_7;
                    }
                    break;
                case 15 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel15_1;
                        case 1 : return SkillLevel15_2;
                        case 2 : return SkillLevel15_3;
                        case 3 : return SkillLevel15_4;
                        case 4 : return SkillLevel15_5;
                        case 5 : return SkillLevel15_6;
                        case 6 : return SkillLevel15_7;
                    }
                    break;
                case 16 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel16_1;
                        case 1 : return SkillLevel16_2;
                        case 2 : return SkillLevel16_3;
                        case 3 : return SkillLevel16_4;
                        case 4 : return SkillLevel16_5;
                        case 5 : return SkillLevel16_6;
                        case 6 : return SkillLevel16_7;
                    }
                    break;
                case 17 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel17_1;
                        case 1 : return SkillLevel17_2;
                        case 2 : return SkillLevel17_3;
                        case 3 : return SkillLevel17_4;
                        case 4 : return SkillLevel17_5;
                        case 5 : return SkillLevel17_6;
                        case 6 : return SkillLevel17_7;
                    }
                    break;
                case 18 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel18_1;
                        case 1 : return SkillLevel18_2;
                        case 2 : return SkillLevel18_3;
                        case 3 : return SkillLevel18_4;
                        case 4 : return SkillLevel18_5;
                        case 5 : return SkillLevel18_6;
                        case 6 : return SkillLevel18_7;
                    }
                    break;
                case 19 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel19_1;
                        case 1 : return SkillLevel19_2;
                        case 2 : return SkillLevel19_3;
                        case 3 : return SkillLevel19_4;
                        case 4 : return SkillLevel19_5;
                        case 5 : return SkillLevel19_6;
                        case 6 : return SkillLevel19_7;
                    }
                    break;
                // GetSkillLevel(20, 6) returns SkillLevel20_7, the last skill of slot 20.
                // GetSkillLevel(20, 7) matches nothing here and returns the fallback.
                case 20 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel20_1;
                        case 1 : return SkillLevel20_2;
                        case 2 : return SkillLevel20_3;
                        case 3 : return SkillLevel20_4;
                        case 4 : return SkillLevel20_5;
                        case 5 : return SkillLevel20_6;
                        case 6 : return SkillLevel20_7;
                    }
                    break;
                case 21 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel21_1;
                        case 1 : return SkillLevel21_2;
                        case 2 : return SkillLevel21_3;
                        case 3 : return SkillLevel21_4;
                        case 4 : return SkillLevel21_5;
                        case 5 : return SkillLevel21_6;
                        case 6 : return SkillLevel21_7;
                    }
                    break;
                case 22 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel22_1;
                        case 1 : return SkillLevel22_2;
                        case 2 : return SkillLevel22_3;
                        case 3 : return SkillLevel22_4;
                        case 4 : return SkillLevel22_5;
                        case 5 : return SkillLevel22_6;
                        case 6 : return SkillLevel22_7;
                    }
                    break;
                case 23 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel23_1;
                        case 1 : return SkillLevel23_2;
                        case 2 : return SkillLevel23_3;
                        case 3 : return SkillLevel23_4;
                        case 4 : return SkillLevel23_5;
                        case 5 : return SkillLevel23_6;
                        case 6 : return SkillLevel23_7;
                    }
                    break;
                case 24 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel24_1;
                        case 1 : return SkillLevel24_2;
                        case 2 : return SkillLevel24_3;
                        case 3 : return SkillLevel24_4;
                        case 4 : return SkillLevel24_5;
                        case 5 : return SkillLevel24_6;
                        case 6 : return SkillLevel24_7;
                    }
                    break;
                case 25 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel25_1;
                        case 1 : return SkillLevel25_2;
                        case 2 : return SkillLevel25_3;
                        case 3 : return SkillLevel25_4;
                        case 4 : return SkillLevel25_5;
                        case 5 : return SkillLevel25_6;
                        case 6 : return SkillLevel25_7;
                    }
                    break;
                case 26 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel26_1;
                        case 1 : return SkillLevel26_2;
                        case 2 : return SkillLevel26_3;
                        case 3 : return SkillLevel26_4;
                        case 4 : return SkillLevel26_5;
                        case 5 : return SkillLevel26_6;
                        case 6 : return SkillLevel26_7;
                    }
                    break;
                case 27 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel27_1;
                        case 1 : return SkillLevel27_2;
                        case 2 : return SkillLevel27_3;
                        case 3 : return SkillLevel27_4;
                        case 4 : return SkillLevel27_5;
                        case 5 : return SkillLevel27_6;
                        case 6 : return SkillLevel27_7;
                    }
                    break;
                case 28 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel28_1;
                        case 1 : return SkillLevel28_2;
                        case 2 : return SkillLevel28_3;
                        case 3 : return SkillLevel28_4;
                        case 4 : return SkillLevel28_5;
                        case 5 : return SkillLevel28_6;
                        case 6 : return SkillLevel28_7;
                    }
                    break;
                case 29 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel29_1;
                        case 1 : return SkillLevel29_2;
                        case 2 : return SkillLevel29_3;
                        case 3 : return SkillLevel29_4;
                        case 4 : return SkillLevel29_5;
                        case 5 : return SkillLevel29_6;
                        case 6 : return SkillLevel29_7;
                    }
                    break;
                case 30 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel30_1;
                        case 1 : return SkillLevel30_2;
                        case 2 : return SkillLevel30_3;
                        case 3 : return SkillLevel30_4;
                        case 4 : return SkillLevel30_5;
                        case 5 : return SkillLevel30_6;
                        case 6 : return SkillLevel30_7;
                    }
                    break;
                case 31 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel31_1;
                        case 1 : return SkillLevel31_2;
                        case 2 : return SkillLevel31_3;
                        case 3 : return SkillLevel31_4;
                        case 4 : return SkillLevel31_5;
                        case 5 : return SkillLevel31_6;
                        case 6 : return SkillLevel31_7;
                    }
                    break;
                case 32 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel32_1;
                        case 1 : return SkillLevel32_2;
                        case 2 : return SkillLevel32_3;
                        case 3 : return SkillLevel32_4;
                        case 4 : return SkillLevel32_5;
                        case 5 : return SkillLevel32_6;
                        case 6 : return SkillLevel32_7;
                    }
                    break;
                case 33 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel33_1;
                        case 1 : return SkillLevel33_2;
                        case 2 : return SkillLevel33_3;
                        case 3 : return SkillLevel33_4;
                        case 4 : return SkillLevel33_5;
                        case 5 : return SkillLevel33_6;
                        case 6 : return SkillLevel33_7;
                    }
                    break;
                case 34 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel34_1;
                        case 1 : return SkillLevel34_2;
                        case 2 : return SkillLevel34_3;
                        case 3 : return SkillLevel34_4;
                        case 4 : return SkillLevel34_5;
                        case 5 : return SkillLevel34_6;
                        case 6 : return SkillLevel34_7;
                    }
                    break;
                case 35 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel35_1;
                        case 1 : return SkillLevel35_2;
                        case 2 : return SkillLevel35_3;
                        case 3 : return SkillLevel35_4;
                        case 4 : return SkillLevel35_5;
                        case 5 : return SkillLevel35_6;
                        case 6 : return SkillLevel35_7;
                    }
                    break;
                case 36 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel36_1;
                        case 1 : return SkillLevel36_2;
                        case 2 : return SkillLevel36_3;
                        case 3 : return SkillLevel36_4;
                        case 4 : return SkillLevel36_5;
                        case 5 : return SkillLevel36_6;
                        case 6 : return SkillLevel36_7;
                    }
                    break;
                case 37 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel37_1;
                        case 1 : return SkillLevel37_2;
                        case 2 : return SkillLevel37_3;
                        case 3 : return SkillLevel37_4;
                        case 4 : return SkillLevel37_5;
                        case 5 : return SkillLevel37_6;
                        case 6 : return SkillLevel37_7;
                    }
                    break;
                case 38 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel38_1;
                        case 1 : return SkillLevel38_2;
                        case 2 : return SkillLevel38_3;
                        case 3 : return SkillLevel38_4;
                        case 4 : return SkillLevel38_5;
                        case 5 : return SkillLevel38_6;
                        case 6 : return SkillLevel38_7;
                    }
                    break;
                case 39 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel39_1;
                        case 1 : return SkillLevel39_2;
                        case 2 : return SkillLevel39_3;
                        case 3 : return SkillLevel39_4;
                        case 4 : return SkillLevel39_5;
                        case 5 : return SkillLevel39_6;
                        case 6 : return SkillLevel39_7;
                    }
                    break;
                // Slot 40 is the last slot in the grid, which matches the upper bound of GetLevel
                // and the other accessors.
                case 40 :
                    switch (index2)
                    {
                        case 0 : return SkillLevel40_1;
                        case 1 : return SkillLevel40_2;
                        case 2 : return SkillLevel40_3;
                        case 3 : return SkillLevel40_4;
                        case 4 : return SkillLevel40_5;
                        case 5 : return SkillLevel40_6;
                        // This is the last field of the grid. The grid holds 40 × 7 = 280
                        // skill-level fields, and each is reached by exactly one pair of
                        // arguments.
                        case 6 : return SkillLevel40_7;
                    }
                    // As in every slot above, an unmatched position for slot 40 leaves the outer
                    // switch here and reaches the fallback.
                    break;
            }
            // Both kinds of miss end here with 0. GetSkillLevel(41, 0) fails the slot match and
            // GetSkillLevel(1, 7) fails the position match, and both return the same value as an
            // in-range skill whose stored level is 0. A caller that must tell these apart has to
            // check both ranges itself before calling.
            return 0;
        }
    }
}
