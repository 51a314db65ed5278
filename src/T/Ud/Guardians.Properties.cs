/*
 * Defines a flat record of public auto-properties that holds per-slot guardian values for up to
 * forty slots. It has no methods, constructors or logic of its own. Values go in and out only
 * through the property setters and getters, so whatever fills a row and whatever reads it agree
 * only through these exact names and types. Each block repeats one kind of value per slot, and the
 * trailing number in a name picks the slot, so code that needs slot n builds or switches on a name
 * such as Rank7 or EquipCostume7. The class is sealed, so it cannot be subclassed, and partial, so
 * its members may be spread over several declarations of Guardians in this namespace.
 */
namespace T.Ud
{public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Level properties are plain ints with public setters, so nothing here checks their range.
        /// A negative or very large level is stored exactly as given. A row that never sets a level
        /// reads 0, and callers cannot tell that apart from a level written as 0. Lookup by slot
        /// number has to map the number to the property name: slot 12 maps to Level12.
        /// </summary>
        public int Level10 { get; set; }
        public int Level11 { get; set; }
        public int Level12 { get; set; }
        public int Level13 { get; set; }
        public int Level14 { get; set; }
        public int Level15 { get; set; }
        public int Level16 { get; set; }
        public int Level17 { get; set; }
        public int Level18 { get; set; }
        public int Level19 { get; set; }
        public int Level20 { get; set; }
        public int Level21 { get; set; }
        /// <summary>
        /// Declaration order follows the slot number, and each property is separate storage.
        /// Setting Level20 leaves Level21 unchanged, and it touches no rank, stone, skill or
        /// costume value for slot 20. Keeping one slot's values consistent across the blocks is
        /// left to whoever writes the row.
        /// </summary>
        public int Level22 { get; set; }
        public int Level23 { get; set; }
        public int Level24 { get; set; }
        public int Level25 { get; set; }
        public int Level26 { get; set; }
        public int Level27 { get; set; }
        public int Level28 { get; set; }
        public int Level29 { get; set; }
        public int Level30 { get; set; }
        public int Level31 { get; set; }
        /// <summary>
        /// Guardians is a reference type, so every holder of a row sees the same object. A value
        /// assigned to Level30 through one reference is visible through every other reference to
        /// that row. An independent copy needs a new instance with each property assigned.
        /// </summary>
        public int Level32 { get; set; }
        public int Level33 { get; set; }
        public int Level34 { get; set; }
        public int Level35 { get; set; }
        public int Level36 { get; set; }
        public int Level37 { get; set; }
        public int Level38 { get; set; }
        public int Level39 { get; set; }
        /// <summary>
        /// Level40 is the last level property. The same number, 40, also closes the rank, magic
        /// stone, skill, unlock and equipped costume blocks below. A loop that reads several blocks
        /// together can therefore use 40 as a shared inclusive upper bound.
        /// </summary>
        public int Level40 { get; set; }
        /// <summary>
        /// Ranks are typed as T.Guardian.Grade rather than int, so a value assigned here must
        /// already be of that type. A rank that is never assigned reads default(T.Guardian.Grade),
        /// whatever that default is for that type.
        /// </summary>
        public T.Guardian.Grade Rank1 { get; set; }
        public T.Guardian.Grade Rank2 { get; set; }
        public T.Guardian.Grade Rank3 { get; set; }
        public T.Guardian.Grade Rank4 { get; set; }
        public T.Guardian.Grade Rank5 { get; set; }
        public T.Guardian.Grade Rank6 { get; set; }
        public T.Guardian.Grade Rank7 { get; set; }
        public T.Guardian.Grade Rank8 { get; set; }
        public T.Guardian.Grade Rank9 { get; set; }
        public T.Guardian.Grade Rank10 { get; set; }
        public T.Guardian.Grade Rank11 { get; set; }
        /// <summary>
        /// Nothing in this class ties a slot's rank to its level. Rank12 can be assigned without
        /// Level12 and the other way round, so any rule linking the two is not enforced here.
        /// </summary>
        public T.Guardian.Grade Rank12 { get; set; }
        public T.Guardian.Grade Rank13 { get; set; }
        public T.Guardian.Grade Rank14 { get; set; }
        public T.Guardian.Grade Rank15 { get; set; }
        public T.Guardian.Grade Rank16 { get; set; }
        public T.Guardian.Grade Rank17 { get; set; }
        public T.Guardian.Grade Rank18 { get; set; }
        public T.Guardian.Grade Rank19 { get; set; }
        public T.Guardian.Grade Rank20 { get; set; }
        public T.Guardian.Grade Rank21 { get; set; }
        public T.Guardian.Grade Rank22 { get; set; }
        public T.Guardian.Grade Rank23 { get; set; }
        public T.Guardian.Grade Rank24 { get; set; }
        public T.Guardian.Grade Rank25 { get; set; }
        public T.Guardian.Grade Rank26 { get; set; }
        public T.Guardian.Grade Rank27 { get; set; }
        public T.Guardian.Grade Rank28 { get; set; }
        public T.Guardian.Grade Rank29 { get; set; }
        public T.Guardian.Grade Rank30 { get; set; }
        public T.Guardian.Grade Rank31 { get; set; }
        public T.Guardian.Grade Rank32 { get; set; }
        public T.Guardian.Grade Rank33 { get; set; }
        public T.Guardian.Grade Rank34 { get; set; }
        public T.Guardian.Grade Rank35 { get; set; }
        public T.Guardian.Grade Rank36 { get; set; }
        public T.Guardian.Grade Rank37 { get; set; }
        public T.Guardian.Grade Rank38 { get; set; }
        public T.Guardian.Grade Rank39 { get; set; }
        /// <summary>
        /// Rank40 ends the rank block, so the rank suffixes run 1 to 40, one per slot, with the
        /// same spacing as the blocks that follow.
        /// </summary>
        public T.Guardian.Grade Rank40 { get; set; }
        /// <summary>
        /// Each slot stores one magic stone id as an int, not a reference to a stone object, so
        /// using it takes a separate lookup by id. An unset id reads 0. Nothing here guarantees
        /// that a nonzero id matches any stone defined elsewhere.
        /// </summary>
        public int MagicStoneId1 { get; set; }
        public int MagicStoneId2 { get; set; }
        public int MagicStoneId3 { get; set; }
        public int MagicStoneId4 { get; set; }
        public int MagicStoneId5 { get; set; }
        public int MagicStoneId6 { get; set; }
        public int MagicStoneId7 { get; set; }
        public int MagicStoneId8 { get; set; }
        public int MagicStoneId9 { get; set; }
        public int MagicStoneId10 { get; set; }
        public int MagicStoneId11 { get; set; }
        public int MagicStoneId12 { get; set; }
        public int MagicStoneId13 { get; set; }
        public int MagicStoneId14 { get; set; }
        public int MagicStoneId15 { get; set; }
        public int MagicStoneId16 { get; set; }
        public int MagicStoneId17 { get; set; }
        public int MagicStoneId18 { get; set; }
        public int MagicStoneId19 { get; set; }
        public int MagicStoneId20 { get; set; }
        public int MagicStoneId21 { get; set; }
        /// <summary>
        /// Duplicate ids across slots are not prevented. MagicStoneId3 and MagicStoneId22 may hold
        /// the same number, so code that gathers stones over all slots must not assume the ids are
        /// unique.
        /// </summary>
        public int MagicStoneId22 { get; set; }
        public int MagicStoneId23 { get; set; }
        public int MagicStoneId24 { get; set; }
        public int MagicStoneId25 { get; set; }
        public int MagicStoneId26 { get; set; }
        public int MagicStoneId27 { get; set; }
        public int MagicStoneId28 { get; set; }
        public int MagicStoneId29 { get; set; }
        public int MagicStoneId30 { get; set; }
        public int MagicStoneId31 { get; set; }
        public int MagicStoneId32 { get; set; }
        public int MagicStoneId33 { get; set; }
        public int MagicStoneId34 { get; set; }
        public int MagicStoneId35 { get; set; }
        public int MagicStoneId36 { get; set; }
        public int MagicStoneId37 { get; set; }
        public int MagicStoneId38 { get; set; }
        public int MagicStoneId39 { get; set; }
        public int MagicStoneId40 { get; set; }
        /// <summary>
        /// Skill levels form a grid of 40 by 7, which is 280 properties. The first number lines up
        /// with the slot number used by the other blocks, and the second picks one of seven entries
        /// within that slot. Declaration order walks all seven entries of a slot before moving to
        /// the next slot, so slot s, entry k is skill property number (s - 1) * 7 + k. For example,
        /// SkillLevel3_5 is (3 - 1) * 7 + 5 = 19th.
        /// </summary>
        public int SkillLevel1_1 { get; set; }
        public int SkillLevel1_2 { get; set; }
        public int SkillLevel1_3 { get; set; }
        public int SkillLevel1_4 { get; set; }
        public int SkillLevel1_5 { get; set; }
        public int SkillLevel1_6 { get; set; }
        public int SkillLevel1_7 { get; set; }
        /// <summary>
        /// The second slot's run starts here. Every slot has exactly seven entries, so the count of
        /// 7 per slot is fixed by these declarations rather than stored in the row.
        /// </summary>
        public int SkillLevel2_1 { get; set; }
        public int SkillLevel2_2 { get; set; }
        public int SkillLevel2_3 { get; set; }
        public int SkillLevel2_4 { get; set; }
        public int SkillLevel2_5 { get; set; }
        public int SkillLevel2_6 { get; set; }
        public int SkillLevel2_7 { get; set; }
        public int SkillLevel3_1 { get; set; }
        public int SkillLevel3_2 { get; set; }
        public int SkillLevel3_3 { get; set; }
        public int SkillLevel3_4 { get; set; }
        public int SkillLevel3_5 { get; set; }
        public int SkillLevel3_6 { get; set; }
        public int SkillLevel3_7 { get; set; }
        public int SkillLevel4_1 { get; set; }
        public int SkillLevel4_2 { get; set; }
        public int SkillLevel4_3 { get; set; }
        public int SkillLevel4_4 { get; set; }
        public int SkillLevel4_5 { get; set; }
        public int SkillLevel4_6 { get; set; }
        public int SkillLevel4_7 { get; set; }
        public int SkillLevel5_1 { get; set; }
        public int SkillLevel5_2 { get; set; }
        public int SkillLevel5_3 { get; set; }
        /// <summary>
        /// Skill entries are unbounded ints, so no value is clamped or checked on assignment. Zero,
        /// negative and very large values are all kept as written.
        /// </summary>
        public int SkillLevel5_4 { get; set; }
        public int SkillLevel5_5 { get; set; }
        public int SkillLevel5_6 { get; set; }
        public int SkillLevel5_7 { get; set; }
        public int SkillLevel6_1 { get; set; }
        public int SkillLevel6_2 { get; set; }
        public int SkillLevel6_3 { get; set; }
        public int SkillLevel6_4 { get; set; }
        public int SkillLevel6_5 { get; set; }
        public int SkillLevel6_6 { get; set; }
        public int SkillLevel6_7 { get; set; }
        public int SkillLevel7_1 { get; set; }
        public int SkillLevel7_2 { get; set; }
        public int SkillLevel7_3 { get; set; }
        public int SkillLevel7_4 { get; set; }
        public int SkillLevel7_5 { get; set; }
        public int SkillLevel7_6 { get; set; }
        public int SkillLevel7_7 { get; set; }
        public int SkillLevel8_1 { get; set; }
        public int SkillLevel8_2 { get; set; }
        public int SkillLevel8_3 { get; set; }
        public int SkillLevel8_4 { get; set; }
        public int SkillLevel8_5 { get; set; }
        public int SkillLevel8_6 { get; set; }
        public int SkillLevel8_7 { get; set; }
        public int SkillLevel9_1 { get; set; }
        public int SkillLevel9_2 { get; set; }
        public int SkillLevel9_3 { get; set; }
        public int SkillLevel9_4 { get; set; }
        public int SkillLevel9_5 { get; set; }
        public int SkillLevel9_6 { get; set; }
        public int SkillLevel9_7 { get; set; }
        public int SkillLevel10_1 { get; set; }
        public int SkillLevel10_2 { get; set; }
        public int SkillLevel10_3 { get; set; }
        public int SkillLevel10_4 { get; set; }
        public int SkillLevel10_5 { get; set; }
        public int SkillLevel10_6 { get; set; }
        public int SkillLevel10_7 { get; set; }
        public int SkillLevel11_1 { get; set; }
        public int SkillLevel11_2 { get; set; }
        public int SkillLevel11_3 { get; set; }
        public int SkillLevel11_4 { get; set; }
        public int SkillLevel11_5 { get; set; }
        public int SkillLevel11_6 { get; set; }
        public int SkillLevel11_7 { get; set; }
        public int SkillLevel12_1 { get; set; }
        public int SkillLevel12_2 { get; set; }
        public int SkillLevel12_3 { get; set; }
        public int SkillLevel12_4 { get; set; }
        public int SkillLevel12_5 { get; set; }
        public int SkillLevel12_6 { get; set; }
        public int SkillLevel12_7 { get; set; }
        public int SkillLevel13_1 { get; set; }
        public int SkillLevel13_2 { get; set; }
        public int SkillLevel13_3 { get; set; }
        public int SkillLevel13_4 { get; set; }
        public int SkillLevel13_5 { get; set; }
        public int SkillLevel13_6 { get; set; }
        public int SkillLevel13_7 { get; set; }
        public int SkillLevel14_1 { get; set; }
        public int SkillLevel14_2 { get; set; }
        public int SkillLevel14_3 { get; set; }
        public int SkillLevel14_4 { get; set; }
        public int SkillLevel14_5 { get; set; }
        public int SkillLevel14_6 { get; set; }
        public int SkillLevel14_7 { get; set; }
        public int SkillLevel15_1 { get; set; }
        public int SkillLevel15_2 { get; set; }
        public int SkillLevel15_3 { get; set; }
        public int SkillLevel15_4 { get; set; }
        public int SkillLevel15_5 { get; set; }
        public int SkillLevel15_6 { get; set; }
        public int SkillLevel15_7 { get; set; }
        /// <summary>
        /// A name built as $"SkillLevel{slot}_{entry}" matches a property declared in this block
        /// only for slot 1 to 40 and entry 1 to 7. Entry 0 or entry 8 matches none of these names.
        /// </summary>
        public int SkillLevel16_1 { get; set; }
        public int SkillLevel16_2 { get; set; }
        public int SkillLevel16_3 { get; set; }
        public int SkillLevel16_4 { get; set; }
        public int SkillLevel16_5 { get; set; }
        public int SkillLevel16_6 { get; set; }
        public int SkillLevel16_7 { get; set; }
        public int SkillLevel17_1 { get; set; }
        public int SkillLevel17_2 { get; set; }
        public int SkillLevel17_3 { get; set; }
        public int SkillLevel17_4 { get; set; }
        public int SkillLevel17_5 { get; set; }
        public int SkillLevel17_6 { get; set; }
        public int SkillLevel17_7 { get; set; }
        public int SkillLevel18_1 { get; set; }
        public int SkillLevel18_2 { get; set; }
        public int SkillLevel18_3 { get; set; }
        public int SkillLevel18_4 { get; set; }
        public int SkillLevel18_5 { get; set; }
        public int SkillLevel18_6 { get; set; }
        public int SkillLevel18_7 { get; set; }
        public int SkillLevel19_1 { get; set; }
        public int SkillLevel19_2 { get; set; }
        public int SkillLevel19_3 { get; set; }
        public int SkillLevel19_4 { get; set; }
        public int SkillLevel19_5 { get; set; }
        public int SkillLevel19_6 { get; set; }
        public int SkillLevel19_7 { get; set; }
        public int SkillLevel20_1 { get; set; }
        public int SkillLevel20_2 { get; set; }
        public int SkillLevel20_3 { get; set; }
        public int SkillLevel20_4 { get; set; }
        public int SkillLevel20_5 { get; set; }
        public int SkillLevel20_6 { get; set; }
        public int SkillLevel20_7 { get; set; }
        public int SkillLevel21_1 { get; set; }
        /// <summary>
        /// The seven entries within a slot are independent properties. Changing SkillLevel21_4
        /// leaves SkillLevel21_3 and SkillLevel21_5 as they were, and no entry is derived from
        /// another.
        /// </summary>
        public int SkillLevel21_2 { get; set; }
        public int SkillLevel21_3 { get; set; }
        public int SkillLevel21_4 { get; set; }
        public int SkillLevel21_5 { get; set; }
        public int SkillLevel21_6 { get; set; }
        public int SkillLevel21_7 { get; set; }
        public int SkillLevel22_1 { get; set; }
        public int SkillLevel22_2 { get; set; }
        public int SkillLevel22_3 { get; set; }
        public int SkillLevel22_4 { get; set; }
        public int SkillLevel22_5 { get; set; }
        public int SkillLevel22_6 { get; set; }
        public int SkillLevel22_7 { get; set; }
        public int SkillLevel23_1 { get; set; }
        public int SkillLevel23_2 { get; set; }
        public int SkillLevel23_3 { get; set; }
        public int SkillLevel23_4 { get; set; }
        public int SkillLevel23_5 { get; set; }
        public int SkillLevel23_6 { get; set; }
        public int SkillLevel23_7 { get; set; }
        public int SkillLevel24_1 { get; set; }
        public int SkillLevel24_2 { get; set; }
        public int SkillLevel24_3 { get; set; }
        public int SkillLevel24_4 { get; set; }
        public int SkillLevel24_5 { get; set; }
        public int SkillLevel24_6 { get; set; }
        public int SkillLevel24_7 { get; set; }
        public int SkillLevel25_1 { get; set; }
        public int SkillLevel25_2 { get; set; }
        public int SkillLevel25_3 { get; set; }
        public int SkillLevel25_4 { get; set; }
        public int SkillLevel25_5 { get; set; }
        public int SkillLevel25_6 { get; set; }
        public int SkillLevel25_7 { get; set; }
        public int SkillLevel26_1 { get; set; }
        public int SkillLevel26_2 { get; set; }
        public int SkillLevel26_3 { get; set; }
        public int SkillLevel26_4 { get; set; }
        public int SkillLevel26_5 { get; set; }
        public int SkillLevel26_6 { get; set; }
        public int SkillLevel26_7 { get; set; }
        public int SkillLevel27_1 { get; set; }
        public int SkillLevel27_2 { get; set; }
        public int SkillLevel27_3 { get; set; }
        public int SkillLevel27_4 { get; set; }
        public int SkillLevel27_5 { get; set; }
        public int SkillLevel27_6 { get; set; }
        public int SkillLevel27_7 { get; set; }
        public int SkillLevel28_1 { get; set; }
        public int SkillLevel28_2 { get; set; }
        public int SkillLevel28_3 { get; set; }
        public int SkillLevel28_4 { get; set; }
        public int SkillLevel28_5 { get; set; }
        public int SkillLevel28_6 { get; set; }
        public int SkillLevel28_7 { get; set; }
        public int SkillLevel29_1 { get; set; }
        public int SkillLevel29_2 { get; set; }
        public int SkillLevel29_3 { get; set; }
        public int SkillLevel29_4 { get; set; }
        public int SkillLevel29_5 { get; set; }
        public int SkillLevel29_6 { get; set; }
        public int SkillLevel29_7 { get; set; }
        public int SkillLevel30_1 { get; set; }
        public int SkillLevel30_2 { get; set; }
        public int SkillLevel30_3 { get; set; }
        public int SkillLevel30_4 { get; set; }
        public int SkillLevel30_5 { get; set; }
        public int SkillLevel30_6 { get; set; }
        public int SkillLevel30_7 { get; set; }
        public int SkillLevel31_1 { get; set; }
        public int SkillLevel31_2 { get; set; }
        public int SkillLevel31_3 { get; set; }
        public int SkillLevel31_4 { get; set; }
        public int SkillLevel31_5 { get; set; }
        public int SkillLevel31_6 { get; set; }
        public int SkillLevel31_7 { get; set; }
        public int SkillLevel32_1 { get; set; }
        public int SkillLevel32_2 { get; set; }
        public int SkillLevel32_3 { get; set; }
        public int SkillLevel32_4 { get; set; }
        public int SkillLevel32_5 { get; set; }
        public int SkillLevel32_6 { get; set; }
        public int SkillLevel32_7 { get; set; }
        public int SkillLevel33_1 { get; set; }
        public int SkillLevel33_2 { get; set; }
        public int SkillLevel33_3 { get; set; }
        public int SkillLevel33_4 { get; set; }
        public int SkillLevel33_5 { get; set; }
        public int SkillLevel33_6 { get; set; }
        public int SkillLevel33_7 { get; set; }
        public int SkillLevel34_1 { get; set; }
        public int SkillLevel34_2 { get; set; }
        public int SkillLevel34_3 { get; set; }
        public int SkillLevel34_4 { get; set; }
        public int SkillLevel34_5 { get; set; }
        public int SkillLevel34_6 { get; set; }
        public int SkillLevel34_7 { get; set; }
        public int SkillLevel35_1 { get; set; }
        public int SkillLevel35_2 { get; set; }
        public int SkillLevel35_3 { get; set; }
        public int SkillLevel35_4 { get; set; }
        public int SkillLevel35_5 { get; set; }
        public int SkillLevel35_6 { get; set; }
        public int SkillLevel35_7 { get; set; }
        public int SkillLevel36_1 { get; set; }
        public int SkillLevel36_2 { get; set; }
        public int SkillLevel36_3 { get; set; }
        public int SkillLevel36_4 { get; set; }
        public int SkillLevel36_5 { get; set; }
        public int SkillLevel36_6 { get; set; }
        public int SkillLevel36_7 { get; set; }
        public int SkillLevel37_1 { get; set; }
        public int SkillLevel37_2 { get; set; }
        public int SkillLevel37_3 { get; set; }
        public int SkillLevel37_4 { get; set; }
        public int SkillLevel37_5 { get; set; }
        public int SkillLevel37_6 { get; set; }
        public int SkillLevel37_7 { get; set; }
        public int SkillLevel38_1 { get; set; }
        public int SkillLevel38_2 { get; set; }
        public int SkillLevel38_3 { get; set; }
        public int SkillLevel38_4 { get; set; }
        public int SkillLevel38_5 { get; set; }
        public int SkillLevel38_6 { get; set; }
        public int SkillLevel38_7 { get; set; }
        public int SkillLevel39_1 { get; set; }
        public int SkillLevel39_2 { get; set; }
        public int SkillLevel39_3 { get; set; }
        public int SkillLevel39_4 { get; set; }
        public int SkillLevel39_5 { get; set; }
        public int SkillLevel39_6 { get; set; }
        public int SkillLevel39_7 { get; set; }
        /// <summary>
        /// Slot 40's entries end the grid. The last one, SkillLevel40_7, is property number (40 -
        /// 1) * 7 + 7 = 280.
        /// </summary>
        public int SkillLevel40_1 { get; set; }
        public int SkillLevel40_2 { get; set; }
        public int SkillLevel40_3 { get; set; }
        public int SkillLevel40_4 { get; set; }
        public int SkillLevel40_5 { get; set; }
        public int SkillLevel40_6 { get; set; }
        public int SkillLevel40_7 { get; set; }
        /// <summary>
        /// The IsOpen flags are bools, so any flag never assigned reads false. Nothing ties a flag
        /// to the other blocks: IsOpen5 can be false while slot 5 has a level, rank, stone, skills
        /// and costumes set. Code that gates on the flag must check it directly rather than infer
        /// it from nonzero ints.
        /// </summary>
        public bool IsOpen1 { get; set; }
        public bool IsOpen2 { get; set; }
        public bool IsOpen3 { get; set; }
        public bool IsOpen4 { get; set; }
        public bool IsOpen5 { get; set; }
        public bool IsOpen6 { get; set; }
        public bool IsOpen7 { get; set; }
        public bool IsOpen8 { get; set; }
        public bool IsOpen9 { get; set; }
        public bool IsOpen10 { get; set; }
        public bool IsOpen11 { get; set; }
        public bool IsOpen12 { get; set; }
        public bool IsOpen13 { get; set; }
        public bool IsOpen14 { get; set; }
        public bool IsOpen15 { get; set; }
        public bool IsOpen16 { get; set; }
        public bool IsOpen17 { get; set; }
        public bool IsOpen18 { get; set; }
        public bool IsOpen19 { get; set; }
        public bool IsOpen20 { get; set; }
        public bool IsOpen21 { get; set; }
        public bool IsOpen22 { get; set; }
        public bool IsOpen23 { get; set; }
        public bool IsOpen24 { get; set; }
        public bool IsOpen25 { get; set; }
        public bool IsOpen26 { get; set; }
        public bool IsOpen27 { get; set; }
        public bool IsOpen28 { get; set; }
        public bool IsOpen29 { get; set; }
        public bool IsOpen30 { get; set; }
        public bool IsOpen31 { get; set; }
        /// <summary>
        /// A flag read with a built name such as $"IsOpen{slot}" matches a declared property for
        /// slot 1 to 40, the same range as the rank and stone blocks.
        /// </summary>
        public bool IsOpen32 { get; set; }
        public bool IsOpen33 { get; set; }
        public bool IsOpen34 { get; set; }
        public bool IsOpen35 { get; set; }
        public bool IsOpen36 { get; set; }
        public bool IsOpen37 { get; set; }
        public bool IsOpen38 { get; set; }
        public bool IsOpen39 { get; set; }
        public bool IsOpen40 { get; set; }
        /// <summary>
        /// Each slot stores one equipped costume as an int, so this row can record at most one
        /// equipped costume per slot. An unset value reads 0, the same as every other int in the
        /// row.
        /// </summary>
        public int EquipCostume1 { get; set; }
        public int EquipCostume2 { get; set; }
        public int EquipCostume3 { get; set; }
        public int EquipCostume4 { get; set; }
        public int EquipCostume5 { get; set; }
        public int EquipCostume6 { get; set; }
        public int EquipCostume7 { get; set; }
        public int EquipCostume8 { get; set; }
        public int EquipCostume9 { get; set; }
        public int EquipCostume10 { get; set; }
        public int EquipCostume11 { get; set; }
        public int EquipCostume12 { get; set; }
        public int EquipCostume13 { get; set; }
        public int EquipCostume14 { get; set; }
        public int EquipCostume15 { get; set; }
        public int EquipCostume16 { get; set; }
        public int EquipCostume17 { get; set; }
        public int EquipCostume18 { get; set; }
        public int EquipCostume19 { get; set; }
        public int EquipCostume20 { get; set; }
        public int EquipCostume21 { get; set; }
        /// <summary>
        /// Nothing ties an EquipCostume value to the HaveCostume values for the same slot. A row
        /// may equip a number that none of that slot's owned-costume properties holds, and any such
        /// check falls to the code reading the row.
        /// </summary>
        public int EquipCostume22 { get; set; }
        public int EquipCostume23 { get; set; }
        public int EquipCostume24 { get; set; }
        public int EquipCostume25 { get; set; }
        public int EquipCostume26 { get; set; }
        public int EquipCostume27 { get; set; }
        public int EquipCostume28 { get; set; }
        public int EquipCostume29 { get; set; }
        public int EquipCostume30 { get; set; }
        public int EquipCostume31 { get; set; }
        public int EquipCostume32 { get; set; }
        public int EquipCostume33 { get; set; }
        public int EquipCostume34 { get; set; }
        public int EquipCostume35 { get; set; }
        public int EquipCostume36 { get; set; }
        public int EquipCostume37 { get; set; }
        public int EquipCostume38 { get; set; }
        public int EquipCostume39 { get; set; }
        public int EquipCostume40 { get; set; }
        /// <summary>
        /// Owned costumes use two numbers: the first lines up with the slot and the second is a
        /// position within that slot. Unlike SkillLevel, these are declared by position first, so
        /// all forty _1 properties come before any _2. HaveCostumeS_P is declared at place (P - 1)
        /// * 40 + S, so HaveCostume3_1 is 3rd and HaveCostume3_2 is 43rd.
        /// </summary>
        public int HaveCostume1_1 { get; set; }
        public int HaveCostume2_1 { get; set; }
        public int HaveCostume3_1 { get; set; }
        public int HaveCostume4_1 { get; set; }
        public int HaveCostume5_1 { get; set; }
        public int HaveCostume6_1 { get; set; }
        public int HaveCostume7_1 { get; set; }
        public int HaveCostume8_1 { get; set; }
        public int HaveCostume9_1 { get; set; }
        public int HaveCostume10_1 { get; set; }
        public int HaveCostume11_1 { get; set; }
        public int HaveCostume12_1 { get; set; }
        public int HaveCostume13_1 { get; set; }
        public int HaveCostume14_1 { get; set; }
        public int HaveCostume15_1 { get; set; }
        public int HaveCostume16_1 { get; set; }
        public int HaveCostume17_1 { get; set; }
        public int HaveCostume18_1 { get; set; }
        public int HaveCostume19_1 { get; set; }
        public int HaveCostume20_1 { get; set; }
        public int HaveCostume21_1 { get; set; }
        /// <summary>
        /// Each owned-costume value is its own int. Two positions of one slot may hold the same
        /// number, and a 0 in one position does not stop another position from holding a value.
        /// </summary>
        public int HaveCostume22_1 { get; set; }
        public int HaveCostume23_1 { get; set; }
        public int HaveCostume24_1 { get; set; }
        public int HaveCostume25_1 { get; set; }
        public int HaveCostume26_1 { get; set; }
        public int HaveCostume27_1 { get; set; }
        public int HaveCostume28_1 { get; set; }
        public int HaveCostume29_1 { get; set; }
        public int HaveCostume30_1 { get; set; }
        public int HaveCostume31_1 { get; set; }
        public int HaveCostume32_1 { get; set; }
        public int HaveCostume33_1 { get; set; }
        public int HaveCostume34_1 { get; set; }
        public int HaveCostume35_1 { get; set; }
        public int HaveCostume36_1 { get; set; }
        public int HaveCostume37_1 { get; set; }
        public int HaveCostume38_1 { get; set; }
        public int HaveCostume39_1 { get; set; }
        /// <summary>
        /// HaveCostume40_1 closes the first position for every slot. The second position starts
        /// again at slot 1 on the next line.
        /// </summary>
        public int HaveCostume40_1 { get; set; }
        /// <summary>
        /// The second position is declared here for slots 1 through 8. A name built as
        /// $"HaveCostume{slot}_2" matches a property in this declaration only while slot is between
        /// 1 and 8. For slots 9 to 40, only the _1 position is declared here.
        /// </summary>
        public int HaveCostume1_2 { get; set; }
        public int HaveCostume2_2 { get; set; }
        public int HaveCostume3_2 { get; set; }
        public int HaveCostume4_2 { get; set; }
        public int HaveCostume5_2 { get; set; }
        public int HaveCostume6_2 { get; set; }
        public int HaveCostume7_2 { get; set; }
        /// <summary>
        /// HaveCostume8_2 is the last member declared. Like every other int here it reads 0 until
        /// set, so a reader sees 0 for any position that was never written.
        /// </summary>
        public int HaveCostume8_2 { get; set; }

    }
}
