/*
 * Stores numbered per-slot values as plain public auto-properties, one property per slot, with the
 * slot number carried in the name and running up to 30, instead of in arrays or collections. No
 * member here reads, validates or links any of them: every value is read and set directly by
 * whoever holds the instance, and each property keeps its own independent backing value. A new
 * instance reads 0 for every int and false for every bool until something assigns them. The groups
 * are two-number skill levels, open flags, equipped costumes, paired held costumes, rebirth
 * experience and level, sub-story reads, boss kill counts and transcendence grades.
 */
using UnityEngine;

namespace T.Ud
{
    /// <summary>
    /// 守護神獣関係
    /// </summary>
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// SkillLevel names carry two numbers, written SkillLevelA_B. Here A runs from 10 to 30 and
        /// B from 1 to 7. A = 10 starts at B = 2, so SkillLevel10_2 through SkillLevel10_7 give six
        /// entries. Every A from 11 to 30 has all seven, which makes 146 skill-level properties in
        /// this declaration. Nothing checks either number's meaning or the stored value, so any
        /// int, negatives included, can be assigned.
        /// </summary>
        public int SkillLevel10_2 { get; set; }
        public int SkillLevel10_3 { get; set; }
        public int SkillLevel10_4 { get; set; }
        public int SkillLevel10_5 { get; set; }
        public int SkillLevel10_6 { get; set; }
        public int SkillLevel10_7 { get; set; }
        /// <summary>
        /// From A = 11 on, each first number has a full row of seven, so A = 11 with B = 4 is
        /// SkillLevel11_4. There is no indexer or lookup, so code that walks these by number has to
        /// name each property itself or build its own map from numbers to properties.
        /// </summary>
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
        /// <summary>
        /// Guardians is a class, so assigning SkillLevel15_1 through one variable shows up through
        /// every other variable that refers to the same object. A separate copy has to be made by
        /// reading and writing the values one by one.
        /// </summary>
        public int SkillLevel15_1 { get; set; }
        public int SkillLevel15_2 { get; set; }
        public int SkillLevel15_3 { get; set; }
        public int SkillLevel15_4 { get; set; }
        public int SkillLevel15_5 { get; set; }
        public int SkillLevel15_6 { get; set; }
        public int SkillLevel15_7 { get; set; }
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
        /// <summary>
        /// Setting one skill level never changes another. SkillLevel20_3 and SkillLevel20_4 are
        /// separate stored values with no shared cap or total, so a rule such as a maximum level or
        /// a limit on the sum across B = 1 to 7 has to be applied by the caller before it assigns.
        /// </summary>
        public int SkillLevel20_1 { get; set; }
        public int SkillLevel20_2 { get; set; }
        public int SkillLevel20_3 { get; set; }
        public int SkillLevel20_4 { get; set; }
        public int SkillLevel20_5 { get; set; }
        public int SkillLevel20_6 { get; set; }
        public int SkillLevel20_7 { get; set; }
        public int SkillLevel21_1 { get; set; }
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
        /// <summary>
        /// SkillLevel30_1 to SkillLevel30_7 end the skill-level grid. A first number above 30 or a
        /// second above 7 has no property to store into.
        /// </summary>
        public int SkillLevel30_1 { get; set; }
        public int SkillLevel30_2 { get; set; }
        public int SkillLevel30_3 { get; set; }
        public int SkillLevel30_4 { get; set; }
        public int SkillLevel30_5 { get; set; }
        public int SkillLevel30_6 { get; set; }
        public int SkillLevel30_7 { get; set; }
        /// <summary>
        /// IsOpen1 to IsOpen30 are bools that default to false, so a fresh instance reports every
        /// numbered entry as not open. No property in this class reads these flags. Setting IsOpen5
        /// to false leaves every other property whose name ends in 5 unchanged, so any gating on a
        /// flag has to be done by the code that reads the related values.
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
        /// <summary>
        /// EquipCostume1 to EquipCostume30 hold one int each. An unassigned slot reads 0, so this
        /// class alone cannot tell it apart from a slot that was explicitly set to 0. Nothing
        /// requires EquipCostumeN to match HaveCostumeN_1 or HaveCostumeN_2 for the same N.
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
        public int EquipCostume22 { get; set; }
        public int EquipCostume23 { get; set; }
        public int EquipCostume24 { get; set; }
        public int EquipCostume25 { get; set; }
        public int EquipCostume26 { get; set; }
        public int EquipCostume27 { get; set; }
        public int EquipCostume28 { get; set; }
        public int EquipCostume29 { get; set; }
        public int EquipCostume30 { get; set; }
        /// <summary>
        /// HaveCostume values come in pairs, N_1 and N_2, for each N from 1 to 30, giving 60 ints.
        /// For example, N = 3 uses HaveCostume3_1 and HaveCostume3_2. The two halves of a pair are
        /// independent: nothing orders them or stops both from holding the same value.
        /// </summary>
        public int HaveCostume1_1 { get; set; }
        public int HaveCostume1_2 { get; set; }
        public int HaveCostume2_1 { get; set; }
        public int HaveCostume2_2 { get; set; }
        public int HaveCostume3_1 { get; set; }
        public int HaveCostume3_2 { get; set; }
        public int HaveCostume4_1 { get; set; }
        public int HaveCostume4_2 { get; set; }
        public int HaveCostume5_1 { get; set; }
        public int HaveCostume5_2 { get; set; }
        public int HaveCostume6_1 { get; set; }
        public int HaveCostume6_2 { get; set; }
        public int HaveCostume7_1 { get; set; }
        public int HaveCostume7_2 { get; set; }
        public int HaveCostume8_1 { get; set; }
        public int HaveCostume8_2 { get; set; }
        public int HaveCostume9_1 { get; set; }
        public int HaveCostume9_2 { get; set; }
        public int HaveCostume10_1 { get; set; }
        public int HaveCostume10_2 { get; set; }
        public int HaveCostume11_1 { get; set; }
        public int HaveCostume11_2 { get; set; }
        public int HaveCostume12_1 { get; set; }
        public int HaveCostume12_2 { get; set; }
        public int HaveCostume13_1 { get; set; }
        public int HaveCostume13_2 { get; set; }
        public int HaveCostume14_1 { get; set; }
        public int HaveCostume14_2 { get; set; }
        public int HaveCostume15_1 { get; set; }
        public int HaveCostume15_2 { get; set; }
        public int HaveCostume16_1 { get; set; }
        public int HaveCostume16_2 { get; set; }
        public int HaveCostume17_1 { get; set; }
        public int HaveCostume17_2 { get; set; }
        public int HaveCostume18_1 { get; set; }
        public int HaveCostume18_2 { get; set; }
        public int HaveCostume19_1 { get; set; }
        public int HaveCostume19_2 { get; set; }
        public int HaveCostume20_1 { get; set; }
        public int HaveCostume20_2 { get; set; }
        public int HaveCostume21_1 { get; set; }
        public int HaveCostume21_2 { get; set; }
        public int HaveCostume22_1 { get; set; }
        public int HaveCostume22_2 { get; set; }
        public int HaveCostume23_1 { get; set; }
        public int HaveCostume23_2 { get; set; }
        public int HaveCostume24_1 { get; set; }
        public int HaveCostume24_2 { get; set; }
        public int HaveCostume25_1 { get; set; }
        public int HaveCostume25_2 { get; set; }
        public int HaveCostume26_1 { get; set; }
        public int HaveCostume26_2 { get; set; }
        public int HaveCostume27_1 { get; set; }
        public int HaveCostume27_2 { get; set; }
        public int HaveCostume28_1 { get; set; }
        public int HaveCostume28_2 { get; set; }
        public int HaveCostume29_1 { get; set; }
        public int HaveCostume29_2 { get; set; }
        public int HaveCostume30_1 { get; set; }
        public int HaveCostume30_2 { get; set; }
        /// <summary>
        /// RebirthExp1 to RebirthExp30 are plain ints with no link to the RebirthLevel values that
        /// follow. Raising RebirthExp4 does not change RebirthLevel4, so a caller that turns
        /// experience into levels must write both. An int tops out at 2,147,483,647, and in C#'s
        /// default unchecked context, adding past that wraps to a negative number instead of
        /// throwing.
        /// </summary>
        public int RebirthExp1 { get; set; }
        public int RebirthExp2 { get; set; }
        public int RebirthExp3 { get; set; }
        public int RebirthExp4 { get; set; }
        public int RebirthExp5 { get; set; }
        public int RebirthExp6 { get; set; }
        public int RebirthExp7 { get; set; }
        public int RebirthExp8 { get; set; }
        public int RebirthExp9 { get; set; }
        public int RebirthExp10 { get; set; }
        public int RebirthExp11 { get; set; }
        public int RebirthExp12 { get; set; }
        public int RebirthExp13 { get; set; }
        public int RebirthExp14 { get; set; }
        public int RebirthExp15 { get; set; }
        public int RebirthExp16 { get; set; }
        public int RebirthExp17 { get; set; }
        public int RebirthExp18 { get; set; }
        public int RebirthExp19 { get; set; }
        public int RebirthExp20 { get; set; }
        public int RebirthExp21 { get; set; }
        public int RebirthExp22 { get; set; }
        public int RebirthExp23 { get; set; }
        public int RebirthExp24 { get; set; }
        public int RebirthExp25 { get; set; }
        public int RebirthExp26 { get; set; }
        public int RebirthExp27 { get; set; }
        public int RebirthExp28 { get; set; }
        public int RebirthExp29 { get; set; }
        public int RebirthExp30 { get; set; }
        /// <summary>
        /// RebirthLevel1 to RebirthLevel30 start at 0 on a new instance and accept any int. A lower
        /// bound such as 1, or an upper cap, is not enforced here and has to come from the caller.
        /// </summary>
        public int RebirthLevel1 { get; set; }
        public int RebirthLevel2 { get; set; }
        public int RebirthLevel3 { get; set; }
        public int RebirthLevel4 { get; set; }
        public int RebirthLevel5 { get; set; }
        public int RebirthLevel6 { get; set; }
        public int RebirthLevel7 { get; set; }
        public int RebirthLevel8 { get; set; }
        public int RebirthLevel9 { get; set; }
        public int RebirthLevel10 { get; set; }
        public int RebirthLevel11 { get; set; }
        public int RebirthLevel12 { get; set; }
        public int RebirthLevel13 { get; set; }
        public int RebirthLevel14 { get; set; }
        public int RebirthLevel15 { get; set; }
        public int RebirthLevel16 { get; set; }
        public int RebirthLevel17 { get; set; }
        public int RebirthLevel18 { get; set; }
        public int RebirthLevel19 { get; set; }
        public int RebirthLevel20 { get; set; }
        public int RebirthLevel21 { get; set; }
        public int RebirthLevel22 { get; set; }
        public int RebirthLevel23 { get; set; }
        public int RebirthLevel24 { get; set; }
        public int RebirthLevel25 { get; set; }
        public int RebirthLevel26 { get; set; }
        public int RebirthLevel27 { get; set; }
        public int RebirthLevel28 { get; set; }
        public int RebirthLevel29 { get; set; }
        public int RebirthLevel30 { get; set; }
        /// <summary>
        /// SubStoryRead1 to SubStoryRead30 are ints rather than bools, so each can hold more than
        /// two states. This class gives no particular number a meaning and compares them with
        /// nothing, so whatever encoding the callers use has to be kept consistent by them.
        /// </summary>
        public int SubStoryRead1 { get; set; }
        public int SubStoryRead2 { get; set; }
        public int SubStoryRead3 { get; set; }
        public int SubStoryRead4 { get; set; }
        public int SubStoryRead5 { get; set; }
        public int SubStoryRead6 { get; set; }
        public int SubStoryRead7 { get; set; }
        public int SubStoryRead8 { get; set; }
        public int SubStoryRead9 { get; set; }
        public int SubStoryRead10 { get; set; }
        public int SubStoryRead11 { get; set; }
        public int SubStoryRead12 { get; set; }
        public int SubStoryRead13 { get; set; }
        public int SubStoryRead14 { get; set; }
        public int SubStoryRead15 { get; set; }
        public int SubStoryRead16 { get; set; }
        public int SubStoryRead17 { get; set; }
        public int SubStoryRead18 { get; set; }
        public int SubStoryRead19 { get; set; }
        public int SubStoryRead20 { get; set; }
        public int SubStoryRead21 { get; set; }
        public int SubStoryRead22 { get; set; }
        public int SubStoryRead23 { get; set; }
        public int SubStoryRead24 { get; set; }
        public int SubStoryRead25 { get; set; }
        public int SubStoryRead26 { get; set; }
        public int SubStoryRead27 { get; set; }
        public int SubStoryRead28 { get; set; }
        public int SubStoryRead29 { get; set; }
        public int SubStoryRead30 { get; set; }
        /// <summary>
        /// BossKillCount1 to BossKillCount30 have no increment member. Taking BossKillCount9 from 4
        /// to 5 means reading it, adding one and writing it back. The same unchecked wrap past the
        /// int maximum applies, and since nothing clamps the setter, a negative count can be stored
        /// as well.
        /// </summary>
        public int BossKillCount1 { get; set; }
        public int BossKillCount2 { get; set; }
        public int BossKillCount3 { get; set; }
        public int BossKillCount4 { get; set; }
        public int BossKillCount5 { get; set; }
        public int BossKillCount6 { get; set; }
        public int BossKillCount7 { get; set; }
        public int BossKillCount8 { get; set; }
        public int BossKillCount9 { get; set; }
        public int BossKillCount10 { get; set; }
        public int BossKillCount11 { get; set; }
        public int BossKillCount12 { get; set; }
        public int BossKillCount13 { get; set; }
        public int BossKillCount14 { get; set; }
        public int BossKillCount15 { get; set; }
        public int BossKillCount16 { get; set; }
        public int BossKillCount17 { get; set; }
        public int BossKillCount18 { get; set; }
        public int BossKillCount19 { get; set; }
        public int BossKillCount20 { get; set; }
        public int BossKillCount21 { get; set; }
        public int BossKillCount22 { get; set; }
        public int BossKillCount23 { get; set; }
        public int BossKillCount24 { get; set; }
        public int BossKillCount25 { get; set; }
        public int BossKillCount26 { get; set; }
        public int BossKillCount27 { get; set; }
        public int BossKillCount28 { get; set; }
        public int BossKillCount29 { get; set; }
        public int BossKillCount30 { get; set; }
        /// <summary>
        /// TranscendenceGrade1 to TranscendenceGrade30 are the last group. Each is a separate int
        /// starting at 0 with no bounds, and nothing here ties a grade to the RebirthLevel,
        /// SkillLevel or IsOpen value that shares its number.
        /// </summary>
        public int TranscendenceGrade1 { get; set; }
        public int TranscendenceGrade2 { get; set; }
        public int TranscendenceGrade3 { get; set; }
        public int TranscendenceGrade4 { get; set; }
        public int TranscendenceGrade5 { get; set; }
        public int TranscendenceGrade6 { get; set; }
        public int TranscendenceGrade7 { get; set; }
        public int TranscendenceGrade8 { get; set; }
        public int TranscendenceGrade9 { get; set; }
        public int TranscendenceGrade10 { get; set; }
        public int TranscendenceGrade11 { get; set; }
        public int TranscendenceGrade12 { get; set; }
        public int TranscendenceGrade13 { get; set; }
        public int TranscendenceGrade14 { get; set; }
        public int TranscendenceGrade15 { get; set; }
        public int TranscendenceGrade16 { get; set; }
        public int TranscendenceGrade17 { get; set; }
        public int TranscendenceGrade18 { get; set; }
        public int TranscendenceGrade19 { get; set; }
        public int TranscendenceGrade20 { get; set; }
        public int TranscendenceGrade21 { get; set; }
        public int TranscendenceGrade22 { get; set; }
        public int TranscendenceGrade23 { get; set; }
        public int TranscendenceGrade24 { get; set; }
        public int TranscendenceGrade25 { get; set; }
        public int TranscendenceGrade26 { get; set; }
        public int TranscendenceGrade27 { get; set; }
        public int TranscendenceGrade28 { get; set; }
        public int TranscendenceGrade29 { get; set; }
        public int TranscendenceGrade30 { get; set; }
    }
}
