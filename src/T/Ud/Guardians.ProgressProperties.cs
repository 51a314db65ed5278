/*
 * Holds per-character progress values as plain integer auto-properties on a sealed partial class
 * that implements IBsData. The values come in six numbered groups: second-set costume ownership,
 * rebirth experience, rebirth level, side-story read state, boss kill count and transcendence
 * grade. Each property's number is the character slot, and one character's state is spread across
 * the properties that share that number in each group. Nothing here reads, validates or links the
 * values. Each property keeps whatever int it is given and starts at 0 on a new instance.
 */
using UnityEngine;
using UnityEngine.UI;

namespace T.Ud
{
    public sealed partial class Guardians : IBsData
    {
        /// <summary>
        /// Second-set costume ownership, which in this declaration covers slots 9 through 40. The
        /// number before the underscore is the slot and the _2 suffix marks the second set, so
        /// HaveCostume12_2 belongs to slot 12. It is stored as int rather than bool, so any int is
        /// kept as is; nothing here limits it to 0 and 1.
        /// </summary>
        public int HaveCostume9_2 { get; set; }
        public int HaveCostume10_2 { get; set; }
        public int HaveCostume11_2 { get; set; }
        public int HaveCostume12_2 { get; set; }
        public int HaveCostume13_2 { get; set; }
        public int HaveCostume14_2 { get; set; }
        public int HaveCostume15_2 { get; set; }
        public int HaveCostume16_2 { get; set; }
        public int HaveCostume17_2 { get; set; }
        public int HaveCostume18_2 { get; set; }
        public int HaveCostume19_2 { get; set; }
        public int HaveCostume20_2 { get; set; }
        public int HaveCostume21_2 { get; set; }
        public int HaveCostume22_2 { get; set; }
        public int HaveCostume23_2 { get; set; }
        public int HaveCostume24_2 { get; set; }
        public int HaveCostume25_2 { get; set; }
        public int HaveCostume26_2 { get; set; }
        public int HaveCostume27_2 { get; set; }
        public int HaveCostume28_2 { get; set; }
        public int HaveCostume29_2 { get; set; }
        public int HaveCostume30_2 { get; set; }
        public int HaveCostume31_2 { get; set; }
        public int HaveCostume32_2 { get; set; }
        public int HaveCostume33_2 { get; set; }
        public int HaveCostume34_2 { get; set; }
        public int HaveCostume35_2 { get; set; }
        public int HaveCostume36_2 { get; set; }
        public int HaveCostume37_2 { get; set; }
        public int HaveCostume38_2 { get; set; }
        public int HaveCostume39_2 { get; set; }
        /// <summary>
        /// Last costume slot. The costume group ends at 40 like every other group, but it starts at
        /// 9 in this declaration while the other groups start at 1.
        /// </summary>
        public int HaveCostume40_2 { get; set; }
        /// <summary>
        /// Rebirth experience per slot. The setter has no logic, so assigning more experience never
        /// changes RebirthLevel for the same slot. For example, raising RebirthExp3 leaves
        /// RebirthLevel3 at its old value unless the caller also sets it. Keeping the two in step
        /// is up to whatever code writes them.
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
        public int RebirthExp31 { get; set; }
        public int RebirthExp32 { get; set; }
        public int RebirthExp33 { get; set; }
        public int RebirthExp34 { get; set; }
        public int RebirthExp35 { get; set; }
        public int RebirthExp36 { get; set; }
        public int RebirthExp37 { get; set; }
        public int RebirthExp38 { get; set; }
        public int RebirthExp39 { get; set; }
        public int RebirthExp40 { get; set; }
        /// <summary>
        /// Rebirth level per slot, stored separately from the RebirthExp property with the same
        /// number. A new instance holds level 0 for every slot. Negative or very large values are
        /// accepted, because nothing here clamps them.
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
        public int RebirthLevel31 { get; set; }
        public int RebirthLevel32 { get; set; }
        public int RebirthLevel33 { get; set; }
        public int RebirthLevel34 { get; set; }
        public int RebirthLevel35 { get; set; }
        public int RebirthLevel36 { get; set; }
        public int RebirthLevel37 { get; set; }
        public int RebirthLevel38 { get; set; }
        public int RebirthLevel39 { get; set; }
        public int RebirthLevel40 { get; set; }
        /// <summary>
        /// Side-story read state per slot, kept as int. A fresh instance reports 0 for all forty
        /// slots, so every slot reads the same until something assigns a value. There is no check
        /// that only one or two distinct values are ever used.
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
        public int SubStoryRead31 { get; set; }
        public int SubStoryRead32 { get; set; }
        public int SubStoryRead33 { get; set; }
        public int SubStoryRead34 { get; set; }
        public int SubStoryRead35 { get; set; }
        public int SubStoryRead36 { get; set; }
        public int SubStoryRead37 { get; set; }
        public int SubStoryRead38 { get; set; }
        public int SubStoryRead39 { get; set; }
        public int SubStoryRead40 { get; set; }
        /// <summary>
        /// Boss kill count per slot, a 32-bit int whose top value is 2,147,483,647. Under C#'s
        /// default unchecked arithmetic, incrementing past that wraps to int.MinValue instead of
        /// throwing. A counter bumped with ++ therefore has no ceiling guard here.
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
        public int BossKillCount31 { get; set; }
        public int BossKillCount32 { get; set; }
        public int BossKillCount33 { get; set; }
        public int BossKillCount34 { get; set; }
        public int BossKillCount35 { get; set; }
        public int BossKillCount36 { get; set; }
        public int BossKillCount37 { get; set; }
        public int BossKillCount38 { get; set; }
        public int BossKillCount39 { get; set; }
        public int BossKillCount40 { get; set; }
        /// <summary>
        /// Transcendence grade per slot, the last of the six groups. Like the others it has no
        /// range check, so any int, including negatives, is stored unchanged. A slot's grade is
        /// independent of its rebirth level and experience in this code.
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
        public int TranscendenceGrade31 { get; set; }
        public int TranscendenceGrade32 { get; set; }
        public int TranscendenceGrade33 { get; set; }
        public int TranscendenceGrade34 { get; set; }
        public int TranscendenceGrade35 { get; set; }
        public int TranscendenceGrade36 { get; set; }
        public int TranscendenceGrade37 { get; set; }
        public int TranscendenceGrade38 { get; set; }
        public int TranscendenceGrade39 { get; set; }
        /// <summary>
        /// Slot 40 closes every group. The groups are separate named properties with no array or
        /// indexer tying them together, so an index reaches a value only through the property's
        /// name. Adding a slot 41 would mean adding one property to each of the six groups by hand.
        /// Code that walks the slots in a loop must name each property or map the numbers itself.
        /// </summary>
        public int TranscendenceGrade40 { get; set; }
    }
}
