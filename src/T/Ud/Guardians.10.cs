/*
 * Holds one player's progress for 30 companions as a single flat record keyed by UserId, with one
 * property per companion per attribute and the companion index written as a numeric suffix from 1
 * to 30. The constructor first tags the record with Kind.Ud_Guardian through the base constructor,
 * then puts every value into its starting state. There are no arrays or indexers, so code working
 * on companion n must pick the property by its suffix, and every group has to grow together when a
 * companion is added. Nothing here reads or changes values after construction.
 */
using System.ComponentModel.DataAnnotations;

namespace T.Ud
{
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Passes Kind.Ud_Guardian to the base constructor, which runs before any assignment below.
        /// It then gives all 571 properties a starting value: UserId plus 570 per-companion values.
        /// Those 570 are ten groups of 30 single values, 210 skill levels (30 companions × 7
        /// skills) and 60 costume slots (30 × 2). A property with no line here keeps its type's
        /// default rather than a game default, so the assignments have to stay in step with the
        /// property list.
        /// </summary>
        public Guardians() : base(Kind.Ud_Guardian)
        {
            // UserId is the [Key] property and starts empty, so every freshly built record carries
            // the same key until the caller assigns the player's id. Two records stored before
            // that assignment would share one key value.
            UserId = string.Empty;
            // Levels for companions 1 to 30 all start at 0. The suffix is the companion index, so
            // Level7 describes the same companion as Rank7, MagicStoneId7, IsOpen7 and every other
            // property ending in 7.
            Level1 = 0;
            Level2 = 0;
            Level3 = 0;
            Level4 = 0;
            Level5 = 0;
            Level6 = 0;
            Level7 = 0;
            Level8 = 0;
            Level9 = 0;
            Level10 = 0;
            Level11 = 0;
            Level12 = 0;
            Level13 = 0;
            Level14 = 0;
            Level15 = 0;
            Level16 = 0;
            Level17 = 0;
            Level18 = 0;
            Level19 = 0;
            Level20 = 0;
            Level21 = 0;
            Level22 = 0;
            Level23 = 0;
            Level24 = 0;
            Level25 = 0;
            Level26 = 0;
            Level27 = 0;
            Level28 = 0;
            Level29 = 0;
            Level30 = 0;
            // Ranks are set to Guardian.Grade.Normal by name rather than left at the enum type's
            // default. That makes a new record read as Normal for all 30 companions, whatever
            // number that member carries.
            Rank1 = Guardian.Grade.Normal;
            Rank2 = Guardian.Grade.Normal;
            Rank3 = Guardian.Grade.Normal;
            Rank4 = Guardian.Grade.Normal;
            Rank5 = Guardian.Grade.Normal;
            Rank6 = Guardian.Grade.Normal;
            Rank7 = Guardian.Grade.Normal;
            Rank8 = Guardian.Grade.Normal;
            Rank9 = Guardian.Grade.Normal;
            Rank10 = Guardian.Grade.Normal;
            Rank11 = Guardian.Grade.Normal;
            Rank12 = Guardian.Grade.Normal;
            Rank13 = Guardian.Grade.Normal;
            Rank14 = Guardian.Grade.Normal;
            Rank15 = Guardian.Grade.Normal;
            Rank16 = Guardian.Grade.Normal;
            Rank17 = Guardian.Grade.Normal;
            Rank18 = Guardian.Grade.Normal;
            Rank19 = Guardian.Grade.Normal;
            Rank20 = Guardian.Grade.Normal;
            Rank21 = Guardian.Grade.Normal;
            Rank22 = Guardian.Grade.Normal;
            Rank23 = Guardian.Grade.Normal;
            Rank24 = Guardian.Grade.Normal;
            Rank25 = Guardian.Grade.Normal;
            Rank26 = Guardian.Grade.Normal;
            Rank27 = Guardian.Grade.Normal;
            Rank28 = Guardian.Grade.Normal;
            Rank29 = Guardian.Grade.Normal;
            Rank30 = Guardian.Grade.Normal;
            // Each stone slot takes the value returned by C.Storage.gNotHasEquipment.Id(), which
            // is called once per slot, 30 calls for every construction. A check for whether
            // companion n has a stone equipped should compare MagicStoneIdn with that same value
            // rather than assume 0.
            MagicStoneId1 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId2 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId3 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId4 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId5 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId6 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId7 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId8 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId9 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId10 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId11 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId12 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId13 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId14 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId15 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId16 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId17 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId18 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId19 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId20 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId21 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId22 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId23 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId24 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId25 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId26 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId27 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId28 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId29 = C.Storage.gNotHasEquipment.Id();
            MagicStoneId30 = C.Storage.gNotHasEquipment.Id();
            // Skill levels use the pattern SkillLevel{companion}_{slot}, with the companion index
            // running 1 to 30 and the slot 1 to 7. For example, SkillLevel4_3 is slot 3 of
            // companion 4. It is the 3rd line of the 4th block of seven, which makes it the
            // (4−1)×7+3 = 24th skill assignment.
            SkillLevel1_1 = 0;
            SkillLevel1_2 = 0;
            SkillLevel1_3 = 0;
            SkillLevel1_4 = 0;
            SkillLevel1_5 = 0;
            SkillLevel1_6 = 0;
            SkillLevel1_7 = 0;
            // Each block of seven lines raises the companion number by one and restarts the slot
            // at 1, so a missing or duplicated line shifts nothing else but leaves one slot at its
            // type default.
            SkillLevel2_1 = 0;
            SkillLevel2_2 = 0;
            SkillLevel2_3 = 0;
            SkillLevel2_4 = 0;
            SkillLevel2_5 = 0;
            SkillLevel2_6 = 0;
            SkillLevel2_7 = 0;
            SkillLevel3_1 = 0;
            SkillLevel3_2 = 0;
            SkillLevel3_3 = 0;
            SkillLevel3_4 = 0;
            SkillLevel3_5 = 0;
            SkillLevel3_6 = 0;
            SkillLevel3_7 = 0;
            SkillLevel4_1 = 0;
            SkillLevel4_2 = 0;
            SkillLevel4_3 = 0;
            SkillLevel4_4 = 0;
            SkillLevel4_5 = 0;
            SkillLevel4_6 = 0;
            SkillLevel4_7 = 0;
            SkillLevel5_1 = 0;
            SkillLevel5_2 = 0;
            SkillLevel5_3 = 0;
            SkillLevel5_4 = 0;
            SkillLevel5_5 = 0;
            SkillLevel5_6 = 0;
            SkillLevel5_7 = 0;
            SkillLevel6_1 = 0;
            SkillLevel6_2 = 0;
            SkillLevel6_3 = 0;
            SkillLevel6_4 = 0;
            SkillLevel6_5 = 0;
            SkillLevel6_6 = 0;
            SkillLevel6_7 = 0;
            SkillLevel7_1 = 0;
            SkillLevel7_2 = 0;
            SkillLevel7_3 = 0;
            SkillLevel7_4 = 0;
            SkillLevel7_5 = 0;
            SkillLevel7_6 = 0;
            SkillLevel7_7 = 0;
            SkillLevel8_1 = 0;
            SkillLevel8_2 = 0;
            SkillLevel8_3 = 0;
            SkillLevel8_4 = 0;
            SkillLevel8_5 = 0;
            SkillLevel8_6 = 0;
            SkillLevel8_7 = 0;
            SkillLevel9_1 = 0;
            SkillLevel9_2 = 0;
            SkillLevel9_3 = 0;
            SkillLevel9_4 = 0;
            SkillLevel9_5 = 0;
            SkillLevel9_6 = 0;
            SkillLevel9_7 = 0;
            // Companion 10's block begins the two-digit companion indices. Here the first number
            // is read as ten, not as companion 1 with a slot in the tens, because the slot number
            // after the underscore never goes past 7.
            SkillLevel10_1 = 0;
            SkillLevel10_2 = 0;
            SkillLevel10_3 = 0;
            SkillLevel10_4 = 0;
            SkillLevel10_5 = 0;
            SkillLevel10_6 = 0;
            SkillLevel10_7 = 0;
            SkillLevel11_1 = 0;
            SkillLevel11_2 = 0;
            SkillLevel11_3 = 0;
            SkillLevel11_4 = 0;
            SkillLevel11_5 = 0;
            SkillLevel11_6 = 0;
            SkillLevel11_7 = 0;
            SkillLevel12_1 = 0;
            SkillLevel12_2 = 0;
            SkillLevel12_3 = 0;
            SkillLevel12_4 = 0;
            SkillLevel12_5 = 0;
            SkillLevel12_6 = 0;
            SkillLevel12_7 = 0;
            SkillLevel13_1 = 0;
            SkillLevel13_2 = 0;
            SkillLevel13_3 = 0;
            SkillLevel13_4 = 0;
            SkillLevel13_5 = 0;
            SkillLevel13_6 = 0;
            SkillLevel13_7 = 0;
            SkillLevel14_1 = 0;
            SkillLevel14_2 = 0;
            SkillLevel14_3 = 0;
            SkillLevel14_4 = 0;
            SkillLevel14_5 = 0;
            SkillLevel14_6 = 0;
            SkillLevel14_7 = 0;
            SkillLevel15_1 = 0;
            SkillLevel15_2 = 0;
            SkillLevel15_3 = 0;
            SkillLevel15_4 = 0;
            SkillLevel15_5 = 0;
            SkillLevel15_6 = 0;
            SkillLevel15_7 = 0;
            SkillLevel16_1 = 0;
            SkillLevel16_2 = 0;
            SkillLevel16_3 = 0;
            SkillLevel16_4 = 0;
            SkillLevel16_5 = 0;
            SkillLevel16_6 = 0;
            SkillLevel16_7 = 0;
            SkillLevel17_1 = 0;
            SkillLevel17_2 = 0;
            SkillLevel17_3 = 0;
            SkillLevel17_4 = 0;
            SkillLevel17_5 = 0;
            SkillLevel17_6 = 0;
            SkillLevel17_7 = 0;
            SkillLevel18_1 = 0;
            SkillLevel18_2 = 0;
            SkillLevel18_3 = 0;
            SkillLevel18_4 = 0;
            SkillLevel18_5 = 0;
            SkillLevel18_6 = 0;
            SkillLevel18_7 = 0;
            SkillLevel19_1 = 0;
            SkillLevel19_2 = 0;
            SkillLevel19_3 = 0;
            SkillLevel19_4 = 0;
            SkillLevel19_5 = 0;
            SkillLevel19_6 = 0;
            SkillLevel19_7 = 0;
            SkillLevel20_1 = 0;
            SkillLevel20_2 = 0;
            SkillLevel20_3 = 0;
            SkillLevel20_4 = 0;
            SkillLevel20_5 = 0;
            SkillLevel20_6 = 0;
            SkillLevel20_7 = 0;
            SkillLevel21_1 = 0;
            SkillLevel21_2 = 0;
            SkillLevel21_3 = 0;
            SkillLevel21_4 = 0;
            SkillLevel21_5 = 0;
            SkillLevel21_6 = 0;
            SkillLevel21_7 = 0;
            SkillLevel22_1 = 0;
            SkillLevel22_2 = 0;
            SkillLevel22_3 = 0;
            SkillLevel22_4 = 0;
            SkillLevel22_5 = 0;
            SkillLevel22_6 = 0;
            SkillLevel22_7 = 0;
            SkillLevel23_1 = 0;
            SkillLevel23_2 = 0;
            SkillLevel23_3 = 0;
            SkillLevel23_4 = 0;
            SkillLevel23_5 = 0;
            SkillLevel23_6 = 0;
            SkillLevel23_7 = 0;
            SkillLevel24_1 = 0;
            SkillLevel24_2 = 0;
            SkillLevel24_3 = 0;
            SkillLevel24_4 = 0;
            SkillLevel24_5 = 0;
            SkillLevel24_6 = 0;
            SkillLevel24_7 = 0;
            SkillLevel25_1 = 0;
            SkillLevel25_2 = 0;
            SkillLevel25_3 = 0;
            SkillLevel25_4 = 0;
            SkillLevel25_5 = 0;
            SkillLevel25_6 = 0;
            SkillLevel25_7 = 0;
            SkillLevel26_1 = 0;
            SkillLevel26_2 = 0;
            SkillLevel26_3 = 0;
            SkillLevel26_4 = 0;
            SkillLevel26_5 = 0;
            SkillLevel26_6 = 0;
            SkillLevel26_7 = 0;
            SkillLevel27_1 = 0;
            SkillLevel27_2 = 0;
            SkillLevel27_3 = 0;
            SkillLevel27_4 = 0;
            SkillLevel27_5 = 0;
            SkillLevel27_6 = 0;
            SkillLevel27_7 = 0;
            SkillLevel28_1 = 0;
            SkillLevel28_2 = 0;
            SkillLevel28_3 = 0;
            SkillLevel28_4 = 0;
            SkillLevel28_5 = 0;
            SkillLevel28_6 = 0;
            SkillLevel28_7 = 0;
            SkillLevel29_1 = 0;
            SkillLevel29_2 = 0;
            SkillLevel29_3 = 0;
            SkillLevel29_4 = 0;
            SkillLevel29_5 = 0;
            SkillLevel29_6 = 0;
            SkillLevel29_7 = 0;
            // Companion 30's block closes the skill group at 30 × 7 = 210 values, all 0.
            SkillLevel30_1 = 0;
            SkillLevel30_2 = 0;
            SkillLevel30_3 = 0;
            SkillLevel30_4 = 0;
            SkillLevel30_5 = 0;
            SkillLevel30_6 = 0;
            SkillLevel30_7 = 0;
            // Every companion starts locked (false), companion 1 included. This constructor marks
            // no companion as open.
            IsOpen1 = false;
            IsOpen2 = false;
            IsOpen3 = false;
            IsOpen4 = false;
            IsOpen5 = false;
            IsOpen6 = false;
            IsOpen7 = false;
            IsOpen8 = false;
            IsOpen9 = false;
            IsOpen10 = false;
            IsOpen11 = false;
            IsOpen12 = false;
            IsOpen13 = false;
            IsOpen14 = false;
            IsOpen15 = false;
            IsOpen16 = false;
            IsOpen17 = false;
            IsOpen18 = false;
            IsOpen19 = false;
            IsOpen20 = false;
            IsOpen21 = false;
            IsOpen22 = false;
            IsOpen23 = false;
            IsOpen24 = false;
            IsOpen25 = false;
            IsOpen26 = false;
            IsOpen27 = false;
            IsOpen28 = false;
            IsOpen29 = false;
            IsOpen30 = false;
            // The equipped-costume value starts at 0 for every companion. The held-costume pairs
            // below start at 1 for slot 1, so the two groups begin with different numbers for the
            // same companion.
            EquipCostume1 = 0;
            EquipCostume2 = 0;
            EquipCostume3 = 0;
            EquipCostume4 = 0;
            EquipCostume5 = 0;
            EquipCostume6 = 0;
            EquipCostume7 = 0;
            EquipCostume8 = 0;
            EquipCostume9 = 0;
            EquipCostume10 = 0;
            EquipCostume11 = 0;
            EquipCostume12 = 0;
            EquipCostume13 = 0;
            EquipCostume14 = 0;
            EquipCostume15 = 0;
            EquipCostume16 = 0;
            EquipCostume17 = 0;
            EquipCostume18 = 0;
            EquipCostume19 = 0;
            EquipCostume20 = 0;
            EquipCostume21 = 0;
            EquipCostume22 = 0;
            EquipCostume23 = 0;
            EquipCostume24 = 0;
            EquipCostume25 = 0;
            EquipCostume26 = 0;
            EquipCostume27 = 0;
            EquipCostume28 = 0;
            EquipCostume29 = 0;
            EquipCostume30 = 0;
            // Costumes are the only group seeded with mixed values. For each companion N,
            // HaveCostumeN_1 starts at 1 and HaveCostumeN_2 starts at 0, giving 30 ones and 30
            // zeros across the 60 slots. Swapping or dropping a line in a pair changes the
            // starting state of that companion without any error.
            HaveCostume1_1 = 1;
            HaveCostume1_2 = 0;
            HaveCostume2_1 = 1;
            HaveCostume2_2 = 0;
            HaveCostume3_1 = 1;
            HaveCostume3_2 = 0;
            HaveCostume4_1 = 1;
            HaveCostume4_2 = 0;
            HaveCostume5_1 = 1;
            HaveCostume5_2 = 0;
            HaveCostume6_1 = 1;
            HaveCostume6_2 = 0;
            HaveCostume7_1 = 1;
            HaveCostume7_2 = 0;
            HaveCostume8_1 = 1;
            HaveCostume8_2 = 0;
            HaveCostume9_1 = 1;
            HaveCostume9_2 = 0;
            HaveCostume10_1 = 1;
            HaveCostume10_2 = 0;
            HaveCostume11_1 = 1;
            HaveCostume11_2 = 0;
            HaveCostume12_1 = 1;
            HaveCostume12_2 = 0;
            HaveCostume13_1 = 1;
            HaveCostume13_2 = 0;
            HaveCostume14_1 = 1;
            HaveCostume14_2 = 0;
            HaveCostume15_1 = 1;
            HaveCostume15_2 = 0;
            HaveCostume16_1 = 1;
            HaveCostume16_2 = 0;
            HaveCostume17_1 = 1;
            HaveCostume17_2 = 0;
            HaveCostume18_1 = 1;
            HaveCostume18_2 = 0;
            HaveCostume19_1 = 1;
            HaveCostume19_2 = 0;
            HaveCostume20_1 = 1;
            HaveCostume20_2 = 0;
            HaveCostume21_1 = 1;
            HaveCostume21_2 = 0;
            HaveCostume22_1 = 1;
            HaveCostume22_2 = 0;
            HaveCostume23_1 = 1;
            HaveCostume23_2 = 0;
            HaveCostume24_1 = 1;
            HaveCostume24_2 = 0;
            HaveCostume25_1 = 1;
            HaveCostume25_2 = 0;
            HaveCostume26_1 = 1;
            HaveCostume26_2 = 0;
            HaveCostume27_1 = 1;
            HaveCostume27_2 = 0;
            HaveCostume28_1 = 1;
            HaveCostume28_2 = 0;
            HaveCostume29_1 = 1;
            HaveCostume29_2 = 0;
            // Companion 30's pair ends the costume group. The group has two slots per companion,
            // against seven for skills.
            HaveCostume30_1 = 1;
            HaveCostume30_2 = 0;
            // Rebirth progress is split into two parallel groups, experience here and level below,
            // both 0 for all 30 companions. RebirthExpN and RebirthLevelN with the same N describe
            // the same companion.
            RebirthExp1 = 0;
            RebirthExp2 = 0;
            RebirthExp3 = 0;
            RebirthExp4 = 0;
            RebirthExp5 = 0;
            RebirthExp6 = 0;
            RebirthExp7 = 0;
            RebirthExp8 = 0;
            RebirthExp9 = 0;
            RebirthExp10 = 0;
            RebirthExp11 = 0;
            RebirthExp12 = 0;
            RebirthExp13 = 0;
            RebirthExp14 = 0;
            RebirthExp15 = 0;
            RebirthExp16 = 0;
            RebirthExp17 = 0;
            RebirthExp18 = 0;
            RebirthExp19 = 0;
            RebirthExp20 = 0;
            RebirthExp21 = 0;
            RebirthExp22 = 0;
            RebirthExp23 = 0;
            RebirthExp24 = 0;
            RebirthExp25 = 0;
            RebirthExp26 = 0;
            RebirthExp27 = 0;
            RebirthExp28 = 0;
            RebirthExp29 = 0;
            RebirthExp30 = 0;
            // The constructor sets no link between the level and experience values. Raising one
            // leaves the other as it was, so any rule tying them together lives with the code that
            // writes them.
            RebirthLevel1 = 0;
            RebirthLevel2 = 0;
            RebirthLevel3 = 0;
            RebirthLevel4 = 0;
            RebirthLevel5 = 0;
            RebirthLevel6 = 0;
            RebirthLevel7 = 0;
            RebirthLevel8 = 0;
            RebirthLevel9 = 0;
            RebirthLevel10 = 0;
            RebirthLevel11 = 0;
            RebirthLevel12 = 0;
            RebirthLevel13 = 0;
            RebirthLevel14 = 0;
            RebirthLevel15 = 0;
            RebirthLevel16 = 0;
            RebirthLevel17 = 0;
            RebirthLevel18 = 0;
            RebirthLevel19 = 0;
            RebirthLevel20 = 0;
            RebirthLevel21 = 0;
            RebirthLevel22 = 0;
            RebirthLevel23 = 0;
            RebirthLevel24 = 0;
            RebirthLevel25 = 0;
            RebirthLevel26 = 0;
            RebirthLevel27 = 0;
            RebirthLevel28 = 0;
            RebirthLevel29 = 0;
            RebirthLevel30 = 0;
            // Side-story progress is stored as one int per companion, starting at 0 for all 30.
            SubStoryRead1 = 0;
            SubStoryRead2 = 0;
            SubStoryRead3 = 0;
            SubStoryRead4 = 0;
            SubStoryRead5 = 0;
            SubStoryRead6 = 0;
            SubStoryRead7 = 0;
            SubStoryRead8 = 0;
            SubStoryRead9 = 0;
            SubStoryRead10 = 0;
            SubStoryRead11 = 0;
            SubStoryRead12 = 0;
            SubStoryRead13 = 0;
            SubStoryRead14 = 0;
            SubStoryRead15 = 0;
            SubStoryRead16 = 0;
            SubStoryRead17 = 0;
            SubStoryRead18 = 0;
            SubStoryRead19 = 0;
            SubStoryRead20 = 0;
            SubStoryRead21 = 0;
            SubStoryRead22 = 0;
            SubStoryRead23 = 0;
            SubStoryRead24 = 0;
            SubStoryRead25 = 0;
            SubStoryRead26 = 0;
            SubStoryRead27 = 0;
            SubStoryRead28 = 0;
            SubStoryRead29 = 0;
            SubStoryRead30 = 0;
            // Boss kill counts start at 0. They are plain int properties, so a count raised by
            // repeated increments wraps past int.MaxValue (2,147,483,647) to a negative number,
            // with no error, unless the surrounding code runs in a checked context.
            BossKillCount1 = 0;
            BossKillCount2 = 0;
            BossKillCount3 = 0;
            BossKillCount4 = 0;
            BossKillCount5 = 0;
            BossKillCount6 = 0;
            BossKillCount7 = 0;
            BossKillCount8 = 0;
            BossKillCount9 = 0;
            BossKillCount10 = 0;
            BossKillCount11 = 0;
            BossKillCount12 = 0;
            BossKillCount13 = 0;
            BossKillCount14 = 0;
            BossKillCount15 = 0;
            BossKillCount16 = 0;
            BossKillCount17 = 0;
            BossKillCount18 = 0;
            BossKillCount19 = 0;
            BossKillCount20 = 0;
            BossKillCount21 = 0;
            BossKillCount22 = 0;
            BossKillCount23 = 0;
            BossKillCount24 = 0;
            BossKillCount25 = 0;
            BossKillCount26 = 0;
            BossKillCount27 = 0;
            BossKillCount28 = 0;
            BossKillCount29 = 0;
            BossKillCount30 = 0;
            // Transcendence grades are ints starting at 0, separate from Rank, which uses
            // Guardian.Grade. Setting one never touches the other.
            TranscendenceGrade1 = 0;
            TranscendenceGrade2 = 0;
            TranscendenceGrade3 = 0;
            TranscendenceGrade4 = 0;
            TranscendenceGrade5 = 0;
            TranscendenceGrade6 = 0;
            TranscendenceGrade7 = 0;
            TranscendenceGrade8 = 0;
            TranscendenceGrade9 = 0;
            TranscendenceGrade10 = 0;
            TranscendenceGrade11 = 0;
            TranscendenceGrade12 = 0;
            TranscendenceGrade13 = 0;
            TranscendenceGrade14 = 0;
            TranscendenceGrade15 = 0;
            TranscendenceGrade16 = 0;
            TranscendenceGrade17 = 0;
            TranscendenceGrade18 = 0;
            TranscendenceGrade19 = 0;
            TranscendenceGrade20 = 0;
            TranscendenceGrade21 = 0;
            TranscendenceGrade22 = 0;
            TranscendenceGrade23 = 0;
            TranscendenceGrade24 = 0;
            TranscendenceGrade25 = 0;
            TranscendenceGrade26 = 0;
            TranscendenceGrade27 = 0;
            TranscendenceGrade28 = 0;
            TranscendenceGrade29 = 0;
            // This is the last default. Once the constructor returns, every value holds its
            // starting state, and nothing else in this class changes them.
            TranscendenceGrade30 = 0;
        }

        /// <summary>
        /// [Key], from System.ComponentModel.DataAnnotations, marks UserId as the record's key. It is the only
        /// attribute on any property here, so the other values have no key or validation markers.
        /// </summary>
        [Key]
        public string UserId { get; set; }
        /// <summary>
        /// Like every property in this class, Level1 has a public setter with no range check.
        /// Negative or oversized values are accepted and kept exactly as given.
        /// </summary>
        public int Level1 { get; set; }
        public int Level2 { get; set; }
        public int Level3 { get; set; }
        public int Level4 { get; set; }
        public int Level5 { get; set; }
        public int Level6 { get; set; }
        public int Level7 { get; set; }
        public int Level8 { get; set; }
        public int Level9 { get; set; }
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
        public int Level22 { get; set; }
        public int Level23 { get; set; }
        public int Level24 { get; set; }
        public int Level25 { get; set; }
        public int Level26 { get; set; }
        public int Level27 { get; set; }
        public int Level28 { get; set; }
        public int Level29 { get; set; }
        public int Level30 { get; set; }
        /// <summary>
        /// Rank1 to Rank30 hold one Guardian.Grade each and are indexed the same way as Level1 to
        /// Level30.
        /// </summary>
        public Guardian.Grade Rank1 { get; set; }
        public Guardian.Grade Rank2 { get; set; }
        public Guardian.Grade Rank3 { get; set; }
        public Guardian.Grade Rank4 { get; set; }
        public Guardian.Grade Rank5 { get; set; }
        public Guardian.Grade Rank6 { get; set; }
        public Guardian.Grade Rank7 { get; set; }
        public Guardian.Grade Rank8 { get; set; }
        public Guardian.Grade Rank9 { get; set; }
        public Guardian.Grade Rank10 { get; set; }
        public Guardian.Grade Rank11 { get; set; }
        public Guardian.Grade Rank12 { get; set; }
        public Guardian.Grade Rank13 { get; set; }
        public Guardian.Grade Rank14 { get; set; }
        public Guardian.Grade Rank15 { get; set; }
        public Guardian.Grade Rank16 { get; set; }
        public Guardian.Grade Rank17 { get; set; }
        public Guardian.Grade Rank18 { get; set; }
        public Guardian.Grade Rank19 { get; set; }
        public Guardian.Grade Rank20 { get; set; }
        public Guardian.Grade Rank21 { get; set; }
        public Guardian.Grade Rank22 { get; set; }
        public Guardian.Grade Rank23 { get; set; }
        public Guardian.Grade Rank24 { get; set; }
        public Guardian.Grade Rank25 { get; set; }
        public Guardian.Grade Rank26 { get; set; }
        public Guardian.Grade Rank27 { get; set; }
        public Guardian.Grade Rank28 { get; set; }
        public Guardian.Grade Rank29 { get; set; }
        public Guardian.Grade Rank30 { get; set; }
        /// <summary>
        /// Stone ids are plain ints per companion. A slot holds the C.Storage.gNotHasEquipment.Id()
        /// value from the constructor until some caller assigns another id.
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
        public int MagicStoneId22 { get; set; }
        public int MagicStoneId23 { get; set; }
        public int MagicStoneId24 { get; set; }
        public int MagicStoneId25 { get; set; }
        public int MagicStoneId26 { get; set; }
        public int MagicStoneId27 { get; set; }
        public int MagicStoneId28 { get; set; }
        public int MagicStoneId29 { get; set; }
        public int MagicStoneId30 { get; set; }
        /// <summary>
        /// Skill properties are declared in the same order as the constructor assignments: all
        /// seven slots of companion 1, then companion 2, and so on. SkillLevel1_7 is followed by
        /// SkillLevel2_1.
        /// </summary>
        public int SkillLevel1_1 { get; set; }
        public int SkillLevel1_2 { get; set; }
        public int SkillLevel1_3 { get; set; }
        public int SkillLevel1_4 { get; set; }
        public int SkillLevel1_5 { get; set; }
        public int SkillLevel1_6 { get; set; }
        public int SkillLevel1_7 { get; set; }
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
        public int SkillLevel5_4 { get; set; }
        public int SkillLevel5_5 { get; set; }
        public int SkillLevel5_6 { get; set; }
        public int SkillLevel5_7 { get; set; }
        /// <summary>
        /// Companion 6's block covers skill values 36 to 42, since (6−1)×7+1 = 36 and 36+6 = 42.
        /// </summary>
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
        /// <summary>
        /// Companion 9's block covers skill values 57 to 63, since (9−1)×7+1 = 57.
        /// </summary>
        public int SkillLevel9_1 { get; set; }
        public int SkillLevel9_2 { get; set; }
        public int SkillLevel9_3 { get; set; }
        public int SkillLevel9_4 { get; set; }
        public int SkillLevel9_5 { get; set; }
        public int SkillLevel9_6 { get; set; }
        public int SkillLevel9_7 { get; set; }
        /// <summary>
        /// SkillLevel10_1 is the 64th skill value, since (10−1)×7+1 = 64, and the first slot of
        /// companion 10. It starts at 0 from the constructor, like every skill level.
        /// </summary>
        public int SkillLevel10_1 { get; set; }
    }
}
