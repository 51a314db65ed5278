/*
 * Holds one user's stored hero progress as a flat record keyed by UserId. Each hero number N owns
 * a run of properties suffixed _N. The seven skill levels are spread over SkillLevelArray_N_0 to
 * SkillLevelArray_N_6 rather than kept in an array. Heroes 29 through 46 each get the same
 * eighteen columns in the same order, while hero 28 starts at RebirthLevel and so has ten. The
 * class has no logic, so nothing here checks ranges or keeps columns consistent with each other.
 */
namespace TORTEVIO.Clicker.Storage
{
    /// <summary>
    /// 용사
    /// </summary>
    public partial class Guardians
    {
        /// <summary>
        /// The Key annotation makes UserId the record's identity, so one instance stands for
        /// exactly one user's heroes; two records with the same UserId are the same record to
        /// anything that honours the annotation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string UserId { get; set; }

        /// <summary>
        /// Hero 28's columns begin here at RebirthLevel_28 and run through TranscendenceGrade_28,
        /// ten in all, in the same order as the tail of every later block.
        /// </summary>
        public int RebirthLevel_28 { get; set; }
        /// <summary>
        /// Skill slot i of hero N lives in SkillLevelArray_N_i, for i from 0 to 6; for example,
        /// hero 28's third slot is index 2, SkillLevelArray_28_2.
        /// </summary>
        public int SkillLevelArray_28_0 { get; set; }
        public int SkillLevelArray_28_1 { get; set; }
        public int SkillLevelArray_28_2 { get; set; }
        public int SkillLevelArray_28_3 { get; set; }
        public int SkillLevelArray_28_4 { get; set; }
        public int SkillLevelArray_28_5 { get; set; }
        public int SkillLevelArray_28_6 { get; set; }
        /// <summary>
        /// SubStoryRead is an int, not a bool, so it can hold more than a read/unread state; a new
        /// instance starts it at 0.
        /// </summary>
        public int SubStoryRead_28 { get; set; }
        /// <summary>
        /// TranscendenceGrade closes each hero's block; the next property begins the following hero
        /// number.
        /// </summary>
        public int TranscendenceGrade_28 { get; set; }
        /// <summary>
        /// Hero 29 is the first full block, and every block from here on has the same eighteen
        /// columns: BossKillCount, EquipCostume1, HaveCostume1, HaveCostume2, IsOpen, MagicStoneId,
        /// Rank, RebirthExp, RebirthLevel, the seven skill slots, SubStoryRead and
        /// TranscendenceGrade.
        /// </summary>
        public int BossKillCount_29 { get; set; }
        /// <summary>
        /// There is one equipped-costume column but two owned-costume columns per hero, each a
        /// single int.
        /// </summary>
        public int EquipCostume1_29 { get; set; }
        public int HaveCostume1_29 { get; set; }
        public int HaveCostume2_29 { get; set; }
        /// <summary>
        /// IsOpen is the only bool in a block; a freshly built instance has it false for every hero
        /// until it is set.
        /// </summary>
        public bool IsOpen_29 { get; set; }
        public int MagicStoneId_29 { get; set; }
        public int Rank_29 { get; set; }
        /// <summary>
        /// RebirthExp and RebirthLevel are stored side by side as separate ints, so nothing here
        /// keeps one consistent with the other, and each tops out at int.MaxValue, 2,147,483,647.
        /// </summary>
        public int RebirthExp_29 { get; set; }
        public int RebirthLevel_29 { get; set; }
        /// <summary>
        /// The seven skill slots of a block are always indexed 0 through 6; a new instance holds 0
        /// in each.
        /// </summary>
        public int SkillLevelArray_29_0 { get; set; }
        public int SkillLevelArray_29_1 { get; set; }
        public int SkillLevelArray_29_2 { get; set; }
        public int SkillLevelArray_29_3 { get; set; }
        public int SkillLevelArray_29_4 { get; set; }
        public int SkillLevelArray_29_5 { get; set; }
        public int SkillLevelArray_29_6 { get; set; }
        public int SubStoryRead_29 { get; set; }
        public int TranscendenceGrade_29 { get; set; }
        /// <summary>
        /// Hero 30 repeats hero 29's layout; because the columns are separate properties, code
        /// cannot loop over heroes by index and must name the _N property or reach it by name
        /// through reflection.
        /// </summary>
        public int BossKillCount_30 { get; set; }
        public int EquipCostume1_30 { get; set; }
        public int HaveCostume1_30 { get; set; }
        public int HaveCostume2_30 { get; set; }
        public bool IsOpen_30 { get; set; }
        public int MagicStoneId_30 { get; set; }
        public int Rank_30 { get; set; }
        public int RebirthExp_30 { get; set; }
        public int RebirthLevel_30 { get; set; }
        public int SkillLevelArray_30_0 { get; set; }
        public int SkillLevelArray_30_1 { get; set; }
        public int SkillLevelArray_30_2 { get; set; }
        public int SkillLevelArray_30_3 { get; set; }
        public int SkillLevelArray_30_4 { get; set; }
        public int SkillLevelArray_30_5 { get; set; }
        public int SkillLevelArray_30_6 { get; set; }
        public int SubStoryRead_30 { get; set; }
        public int TranscendenceGrade_30 { get; set; }
        /// <summary>
        /// Hero 31's block; within every block a column keeps its position, so Rank is always the
        /// seventh property and SkillLevelArray_N_0 the tenth.
        /// </summary>
        public int BossKillCount_31 { get; set; }
        public int EquipCostume1_31 { get; set; }
        public int HaveCostume1_31 { get; set; }
        public int HaveCostume2_31 { get; set; }
        public bool IsOpen_31 { get; set; }
        public int MagicStoneId_31 { get; set; }
        public int Rank_31 { get; set; }
        public int RebirthExp_31 { get; set; }
        public int RebirthLevel_31 { get; set; }
        public int SkillLevelArray_31_0 { get; set; }
        public int SkillLevelArray_31_1 { get; set; }
        public int SkillLevelArray_31_2 { get; set; }
        public int SkillLevelArray_31_3 { get; set; }
        public int SkillLevelArray_31_4 { get; set; }
        public int SkillLevelArray_31_5 { get; set; }
        public int SkillLevelArray_31_6 { get; set; }
        public int SubStoryRead_31 { get; set; }
        public int TranscendenceGrade_31 { get; set; }
        /// <summary>
        /// Hero 32's block; adding a column to one hero means adding it to every block by hand,
        /// since nothing in the class ties the blocks together.
        /// </summary>
        public int BossKillCount_32 { get; set; }
        public int EquipCostume1_32 { get; set; }
        public int HaveCostume1_32 { get; set; }
        public int HaveCostume2_32 { get; set; }
        public bool IsOpen_32 { get; set; }
        public int MagicStoneId_32 { get; set; }
        public int Rank_32 { get; set; }
        public int RebirthExp_32 { get; set; }
        public int RebirthLevel_32 { get; set; }
        public int SkillLevelArray_32_0 { get; set; }
        public int SkillLevelArray_32_1 { get; set; }
        public int SkillLevelArray_32_2 { get; set; }
        public int SkillLevelArray_32_3 { get; set; }
        public int SkillLevelArray_32_4 { get; set; }
        public int SkillLevelArray_32_5 { get; set; }
        public int SkillLevelArray_32_6 { get; set; }
        public int SubStoryRead_32 { get; set; }
        public int TranscendenceGrade_32 { get; set; }
        /// <summary>
        /// Hero 33's block; every int here defaults to 0 on a new instance, so an unset value and a
        /// stored zero look the same.
        /// </summary>
        public int BossKillCount_33 { get; set; }
        public int EquipCostume1_33 { get; set; }
        public int HaveCostume1_33 { get; set; }
        public int HaveCostume2_33 { get; set; }
        public bool IsOpen_33 { get; set; }
        public int MagicStoneId_33 { get; set; }
        public int Rank_33 { get; set; }
        public int RebirthExp_33 { get; set; }
        public int RebirthLevel_33 { get; set; }
        public int SkillLevelArray_33_0 { get; set; }
        public int SkillLevelArray_33_1 { get; set; }
        public int SkillLevelArray_33_2 { get; set; }
        public int SkillLevelArray_33_3 { get; set; }
        public int SkillLevelArray_33_4 { get; set; }
        public int SkillLevelArray_33_5 { get; set; }
        public int SkillLevelArray_33_6 { get; set; }
        public int SubStoryRead_33 { get; set; }
        public int TranscendenceGrade_33 { get; set; }
        public int BossKillCount_34 { get; set; }
        public int EquipCostume1_34 { get; set; }
        public int HaveCostume1_34 { get; set; }
        public int HaveCostume2_34 { get; set; }
        public bool IsOpen_34 { get; set; }
        public int MagicStoneId_34 { get; set; }
        public int Rank_34 { get; set; }
        public int RebirthExp_34 { get; set; }
        public int RebirthLevel_34 { get; set; }
        public int SkillLevelArray_34_0 { get; set; }
        public int SkillLevelArray_34_1 { get; set; }
        public int SkillLevelArray_34_2 { get; set; }
        public int SkillLevelArray_34_3 { get; set; }
        public int SkillLevelArray_34_4 { get; set; }
        public int SkillLevelArray_34_5 { get; set; }
        public int SkillLevelArray_34_6 { get; set; }
        public int SubStoryRead_34 { get; set; }
        public int TranscendenceGrade_34 { get; set; }
        /// <summary>
        /// Hero 35's block; with ten columns for hero 28 and eighteen for each of heroes 29 to 46,
        /// the record carries 334 hero columns plus UserId.
        /// </summary>
        public int BossKillCount_35 { get; set; }
        public int EquipCostume1_35 { get; set; }
        public int HaveCostume1_35 { get; set; }
        public int HaveCostume2_35 { get; set; }
        public bool IsOpen_35 { get; set; }
        public int MagicStoneId_35 { get; set; }
        public int Rank_35 { get; set; }
        public int RebirthExp_35 { get; set; }
        public int RebirthLevel_35 { get; set; }
        public int SkillLevelArray_35_0 { get; set; }
        public int SkillLevelArray_35_1 { get; set; }
        public int SkillLevelArray_35_2 { get; set; }
        public int SkillLevelArray_35_3 { get; set; }
        public int SkillLevelArray_35_4 { get; set; }
        public int SkillLevelArray_35_5 { get; set; }
        public int SkillLevelArray_35_6 { get; set; }
        public int SubStoryRead_35 { get; set; }
        public int TranscendenceGrade_35 { get; set; }
        /// <summary>
        /// Hero 36's block; every property is a public auto-property with getter and setter, so any
        /// caller can overwrite any hero's value without checks.
        /// </summary>
        public int BossKillCount_36 { get; set; }
        public int EquipCostume1_36 { get; set; }
        public int HaveCostume1_36 { get; set; }
        public int HaveCostume2_36 { get; set; }
        public bool IsOpen_36 { get; set; }
        public int MagicStoneId_36 { get; set; }
        public int Rank_36 { get; set; }
        public int RebirthExp_36 { get; set; }
        public int RebirthLevel_36 { get; set; }
        public int SkillLevelArray_36_0 { get; set; }
        public int SkillLevelArray_36_1 { get; set; }
        public int SkillLevelArray_36_2 { get; set; }
        public int SkillLevelArray_36_3 { get; set; }
        public int SkillLevelArray_36_4 { get; set; }
        public int SkillLevelArray_36_5 { get; set; }
        public int SkillLevelArray_36_6 { get; set; }
        public int SubStoryRead_36 { get; set; }
        public int TranscendenceGrade_36 { get; set; }
        /// <summary>
        /// Hero 37's block; as an example lookup, its fifth skill slot is index 4,
        /// SkillLevelArray_37_4, and its transcendence is TranscendenceGrade_37.
        /// </summary>
        public int BossKillCount_37 { get; set; }
        public int EquipCostume1_37 { get; set; }
        public int HaveCostume1_37 { get; set; }
        public int HaveCostume2_37 { get; set; }
        public bool IsOpen_37 { get; set; }
        public int MagicStoneId_37 { get; set; }
        public int Rank_37 { get; set; }
        public int RebirthExp_37 { get; set; }
        public int RebirthLevel_37 { get; set; }
        public int SkillLevelArray_37_0 { get; set; }
        public int SkillLevelArray_37_1 { get; set; }
        public int SkillLevelArray_37_2 { get; set; }
        public int SkillLevelArray_37_3 { get; set; }
        public int SkillLevelArray_37_4 { get; set; }
        public int SkillLevelArray_37_5 { get; set; }
        public int SkillLevelArray_37_6 { get; set; }
        public int SubStoryRead_37 { get; set; }
        public int TranscendenceGrade_37 { get; set; }
        public int BossKillCount_38 { get; set; }
        public int EquipCostume1_38 { get; set; }
        public int HaveCostume1_38 { get; set; }
        public int HaveCostume2_38 { get; set; }
        public bool IsOpen_38 { get; set; }
        public int MagicStoneId_38 { get; set; }
        public int Rank_38 { get; set; }
        public int RebirthExp_38 { get; set; }
        public int RebirthLevel_38 { get; set; }
        public int SkillLevelArray_38_0 { get; set; }
        public int SkillLevelArray_38_1 { get; set; }
        public int SkillLevelArray_38_2 { get; set; }
        public int SkillLevelArray_38_3 { get; set; }
        public int SkillLevelArray_38_4 { get; set; }
        public int SkillLevelArray_38_5 { get; set; }
        public int SkillLevelArray_38_6 { get; set; }
        public int SubStoryRead_38 { get; set; }
        public int TranscendenceGrade_38 { get; set; }
        /// <summary>
        /// Hero 39's block; the suffix is the hero number itself, not a zero-based position, so
        /// hero 39 is _39 rather than an offset from 28.
        /// </summary>
        public int BossKillCount_39 { get; set; }
        public int EquipCostume1_39 { get; set; }
        public int HaveCostume1_39 { get; set; }
        public int HaveCostume2_39 { get; set; }
        public bool IsOpen_39 { get; set; }
        public int MagicStoneId_39 { get; set; }
        public int Rank_39 { get; set; }
        public int RebirthExp_39 { get; set; }
        public int RebirthLevel_39 { get; set; }
        public int SkillLevelArray_39_0 { get; set; }
        public int SkillLevelArray_39_1 { get; set; }
        public int SkillLevelArray_39_2 { get; set; }
        public int SkillLevelArray_39_3 { get; set; }
        public int SkillLevelArray_39_4 { get; set; }
        public int SkillLevelArray_39_5 { get; set; }
        public int SkillLevelArray_39_6 { get; set; }
        public int SubStoryRead_39 { get; set; }
        public int TranscendenceGrade_39 { get; set; }
        /// <summary>
        /// Hero 40's block; IsOpen_40 and the numeric columns are independent, so a hero can hold
        /// levels and skills while IsOpen is false.
        /// </summary>
        public int BossKillCount_40 { get; set; }
        public int EquipCostume1_40 { get; set; }
        public int HaveCostume1_40 { get; set; }
        public int HaveCostume2_40 { get; set; }
        public bool IsOpen_40 { get; set; }
        public int MagicStoneId_40 { get; set; }
        public int Rank_40 { get; set; }
        public int RebirthExp_40 { get; set; }
        public int RebirthLevel_40 { get; set; }
        public int SkillLevelArray_40_0 { get; set; }
        public int SkillLevelArray_40_1 { get; set; }
        public int SkillLevelArray_40_2 { get; set; }
        public int SkillLevelArray_40_3 { get; set; }
        public int SkillLevelArray_40_4 { get; set; }
        public int SkillLevelArray_40_5 { get; set; }
        public int SkillLevelArray_40_6 { get; set; }
        public int SubStoryRead_40 { get; set; }
        public int TranscendenceGrade_40 { get; set; }
        public int BossKillCount_41 { get; set; }
        public int EquipCostume1_41 { get; set; }
        public int HaveCostume1_41 { get; set; }
        public int HaveCostume2_41 { get; set; }
        public bool IsOpen_41 { get; set; }
        public int MagicStoneId_41 { get; set; }
        public int Rank_41 { get; set; }
        public int RebirthExp_41 { get; set; }
        public int RebirthLevel_41 { get; set; }
        public int SkillLevelArray_41_0 { get; set; }
        public int SkillLevelArray_41_1 { get; set; }
        public int SkillLevelArray_41_2 { get; set; }
        public int SkillLevelArray_41_3 { get; set; }
        public int SkillLevelArray_41_4 { get; set; }
        public int SkillLevelArray_41_5 { get; set; }
        public int SkillLevelArray_41_6 { get; set; }
        public int SubStoryRead_41 { get; set; }
        public int TranscendenceGrade_41 { get; set; }
        public int BossKillCount_42 { get; set; }
        public int EquipCostume1_42 { get; set; }
        public int HaveCostume1_42 { get; set; }
        public int HaveCostume2_42 { get; set; }
        public bool IsOpen_42 { get; set; }
        public int MagicStoneId_42 { get; set; }
        public int Rank_42 { get; set; }
        public int RebirthExp_42 { get; set; }
        public int RebirthLevel_42 { get; set; }
        public int SkillLevelArray_42_0 { get; set; }
        public int SkillLevelArray_42_1 { get; set; }
        public int SkillLevelArray_42_2 { get; set; }
        public int SkillLevelArray_42_3 { get; set; }
        public int SkillLevelArray_42_4 { get; set; }
        public int SkillLevelArray_42_5 { get; set; }
        public int SkillLevelArray_42_6 { get; set; }
        public int SubStoryRead_42 { get; set; }
        public int TranscendenceGrade_42 { get; set; }
        /// <summary>
        /// Hero 43's block; its seven skill columns run SkillLevelArray_43_0 through
        /// SkillLevelArray_43_6, never _7.
        /// </summary>
        public int BossKillCount_43 { get; set; }
        public int EquipCostume1_43 { get; set; }
        public int HaveCostume1_43 { get; set; }
        public int HaveCostume2_43 { get; set; }
        public bool IsOpen_43 { get; set; }
        public int MagicStoneId_43 { get; set; }
        public int Rank_43 { get; set; }
        public int RebirthExp_43 { get; set; }
        public int RebirthLevel_43 { get; set; }
        public int SkillLevelArray_43_0 { get; set; }
        public int SkillLevelArray_43_1 { get; set; }
        public int SkillLevelArray_43_2 { get; set; }
        public int SkillLevelArray_43_3 { get; set; }
        public int SkillLevelArray_43_4 { get; set; }
        public int SkillLevelArray_43_5 { get; set; }
        public int SkillLevelArray_43_6 { get; set; }
        public int SubStoryRead_43 { get; set; }
        public int TranscendenceGrade_43 { get; set; }
        public int BossKillCount_44 { get; set; }
        public int EquipCostume1_44 { get; set; }
        public int HaveCostume1_44 { get; set; }
        public int HaveCostume2_44 { get; set; }
        public bool IsOpen_44 { get; set; }
        public int MagicStoneId_44 { get; set; }
        public int Rank_44 { get; set; }
        public int RebirthExp_44 { get; set; }
        public int RebirthLevel_44 { get; set; }
        public int SkillLevelArray_44_0 { get; set; }
        public int SkillLevelArray_44_1 { get; set; }
        public int SkillLevelArray_44_2 { get; set; }
        public int SkillLevelArray_44_3 { get; set; }
        public int SkillLevelArray_44_4 { get; set; }
        public int SkillLevelArray_44_5 { get; set; }
        public int SkillLevelArray_44_6 { get; set; }
        public int SubStoryRead_44 { get; set; }
        public int TranscendenceGrade_44 { get; set; }
        public int BossKillCount_45 { get; set; }
        public int EquipCostume1_45 { get; set; }
        public int HaveCostume1_45 { get; set; }
        public int HaveCostume2_45 { get; set; }
        public bool IsOpen_45 { get; set; }
        public int MagicStoneId_45 { get; set; }
        public int Rank_45 { get; set; }
        public int RebirthExp_45 { get; set; }
        public int RebirthLevel_45 { get; set; }
        public int SkillLevelArray_45_0 { get; set; }
        public int SkillLevelArray_45_1 { get; set; }
        public int SkillLevelArray_45_2 { get; set; }
        public int SkillLevelArray_45_3 { get; set; }
        public int SkillLevelArray_45_4 { get; set; }
        public int SkillLevelArray_45_5 { get; set; }
        public int SkillLevelArray_45_6 { get; set; }
        public int SubStoryRead_45 { get; set; }
        public int TranscendenceGrade_45 { get; set; }
        /// <summary>
        /// Hero 46 is the last block, matching the top of the K.Guardian values that Enum.IsValid
        /// accepts, 1 through 46, since Guardian.End is 47 and exclusive.
        /// </summary>
        public int BossKillCount_46 { get; set; }
        public int EquipCostume1_46 { get; set; }
        public int HaveCostume1_46 { get; set; }
        public int HaveCostume2_46 { get; set; }
        public bool IsOpen_46 { get; set; }
        public int MagicStoneId_46 { get; set; }
        public int Rank_46 { get; set; }
        public int RebirthExp_46 { get; set; }
        public int RebirthLevel_46 { get; set; }
        public int SkillLevelArray_46_0 { get; set; }
        public int SkillLevelArray_46_1 { get; set; }
        public int SkillLevelArray_46_2 { get; set; }
        public int SkillLevelArray_46_3 { get; set; }
        public int SkillLevelArray_46_4 { get; set; }
        public int SkillLevelArray_46_5 { get; set; }
        public int SkillLevelArray_46_6 { get; set; }
        public int SubStoryRead_46 { get; set; }
        /// <summary>
        /// TranscendenceGrade_46 is the record's last property; a hero 47 would need its own
        /// eighteen-property block added after this line.
        /// </summary>
        public int TranscendenceGrade_46 { get; set; }
    }
}
