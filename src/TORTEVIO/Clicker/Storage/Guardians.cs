/*
 * Copies the numbered fields held by this partial Guardians object into lhs, one record per
 * K.Guardian key, then passes UserId on. ToInstance walks 46 keys in a fixed order. For each key
 * it fetches the record into the local g, calls the same eighteen setters with the fields whose
 * suffix is that block's position, and hands g back through SetGuardian under the same key. The
 * fields of this object are only read, and g is the one piece of working state, reassigned at
 * every block. Blocks do not depend on each other, so their order only decides what has already
 * been stored if a call throws; SetUserId runs last.
 */
using UnityEngine;

namespace TORTEVIO.Clicker.Storage {
	public partial class Guardians {

		/// <summary>
		/// Fills lhs in place and returns nothing. With a null lhs the first GetGuardian call
		/// throws before anything is written. The key-to-field pairing is written out by hand in
		/// each block rather than derived from the key: block n reads the fields ending in _n, and
		/// skill slot i of that block reads SkillLevelArray_n_i. In all, the method makes 46
		/// GetGuardian calls, 828 setter calls, 46 SetGuardian calls and one SetUserId call.
		/// </summary>
		public void ToInstance(T.Guardians lhs){
			// Working variable shared by all 46 blocks. Each block overwrites it with a fresh
			// GetGuardian result, so nothing set in one block carries into the next through g.
			T.Guardian g;

			// Block 1 of 46: key 시그룬 pairs with suffix 1. Every block has the same twenty-line
			// shape: one GetGuardian, eighteen setters, one SetGuardian. A new per-record field
			// must therefore be added to all 46 blocks, each with its matching suffix.
			g = lhs.GetGuardian (K.Guardian.시그룬);
			g.SetBossKillCount (BossKillCount_1);
			g.SetEquipCostume1 (EquipCostume1_1);
			g.SetHaveCostume1 (HaveCostume1_1);
			g.SetHaveCostume2 (HaveCostume2_1);
			g.SetIsOpen (IsOpen_1);
			g.SetMagicStoneId (MagicStoneId_1);
			g.SetRank (Rank_1);
			g.SetRebirthExp (RebirthExp_1);
			g.SetRebirthLevel (RebirthLevel_1);
			// Seven skill slots, indices 0 through 6. The index passed as the first argument
			// always equals the last number in the field name, so slot 0 here reads
			// SkillLevelArray_1_0 and slot 6 reads SkillLevelArray_1_6. No block sets a slot 7.
			g.SetSkillLevel (0, SkillLevelArray_1_0);
			g.SetSkillLevel (1, SkillLevelArray_1_1);
			g.SetSkillLevel (2, SkillLevelArray_1_2);
			g.SetSkillLevel (3, SkillLevelArray_1_3);
			g.SetSkillLevel (4, SkillLevelArray_1_4);
			g.SetSkillLevel (5, SkillLevelArray_1_5);
			g.SetSkillLevel (6, SkillLevelArray_1_6);
			g.SetSubStoryRead (SubStoryRead_1);
			g.SetTranscendenceGrade (TranscendenceGrade_1);
			// Hands g back under the same key it was fetched with at the top of the block. The two
			// keys must match, or the record built from the suffix-1 fields would be stored under
			// another key.
			lhs.SetGuardian (K.Guardian.시그룬, g);

			// Block 2: 루시드 pairs with suffix 2. Reassigning g is harmless here because block 1 has
			// already passed its value to SetGuardian.
			g = lhs.GetGuardian (K.Guardian.루시드);
			g.SetBossKillCount (BossKillCount_2);
			g.SetEquipCostume1 (EquipCostume1_2);
			g.SetHaveCostume1 (HaveCostume1_2);
			g.SetHaveCostume2 (HaveCostume2_2);
			g.SetIsOpen (IsOpen_2);
			g.SetMagicStoneId (MagicStoneId_2);
			g.SetRank (Rank_2);
			g.SetRebirthExp (RebirthExp_2);
			g.SetRebirthLevel (RebirthLevel_2);
			// The second number is the skill slot: SkillLevelArray_2_3 feeds slot 3 of block 2,
			// the same slot that SkillLevelArray_1_3 fed in block 1.
			g.SetSkillLevel (0, SkillLevelArray_2_0);
			g.SetSkillLevel (1, SkillLevelArray_2_1);
			g.SetSkillLevel (2, SkillLevelArray_2_2);
			g.SetSkillLevel (3, SkillLevelArray_2_3);
			g.SetSkillLevel (4, SkillLevelArray_2_4);
			g.SetSkillLevel (5, SkillLevelArray_2_5);
			g.SetSkillLevel (6, SkillLevelArray_2_6);
			g.SetSubStoryRead (SubStoryRead_2);
			g.SetTranscendenceGrade (TranscendenceGrade_2);
			lhs.SetGuardian (K.Guardian.루시드, g);

			// Block 3: 루시퍼 uses suffix 3. If any call in this block throws, blocks 1 and 2 have
			// already gone to SetGuardian, while this block, every later block and the user id
			// have not.
			g = lhs.GetGuardian (K.Guardian.루시퍼);
			g.SetBossKillCount (BossKillCount_3);
			g.SetEquipCostume1 (EquipCostume1_3);
			g.SetHaveCostume1 (HaveCostume1_3);
			g.SetHaveCostume2 (HaveCostume2_3);
			g.SetIsOpen (IsOpen_3);
			g.SetMagicStoneId (MagicStoneId_3);
			g.SetRank (Rank_3);
			g.SetRebirthExp (RebirthExp_3);
			g.SetRebirthLevel (RebirthLevel_3);
			g.SetSkillLevel (0, SkillLevelArray_3_0);
			g.SetSkillLevel (1, SkillLevelArray_3_1);
			g.SetSkillLevel (2, SkillLevelArray_3_2);
			g.SetSkillLevel (3, SkillLevelArray_3_3);
			g.SetSkillLevel (4, SkillLevelArray_3_4);
			g.SetSkillLevel (5, SkillLevelArray_3_5);
			g.SetSkillLevel (6, SkillLevelArray_3_6);
			g.SetSubStoryRead (SubStoryRead_3);
			g.SetTranscendenceGrade (TranscendenceGrade_3);
			lhs.SetGuardian (K.Guardian.루시퍼, g);

			// Block 4: 브린힐트 with suffix 4. The suffix equals the block's position in the method,
			// counting from 1 at 시그룬.
			g = lhs.GetGuardian (K.Guardian.브린힐트);
			g.SetBossKillCount (BossKillCount_4);
			g.SetEquipCostume1 (EquipCostume1_4);
			g.SetHaveCostume1 (HaveCostume1_4);
			g.SetHaveCostume2 (HaveCostume2_4);
			g.SetIsOpen (IsOpen_4);
			g.SetMagicStoneId (MagicStoneId_4);
			g.SetRank (Rank_4);
			g.SetRebirthExp (RebirthExp_4);
			g.SetRebirthLevel (RebirthLevel_4);
			g.SetSkillLevel (0, SkillLevelArray_4_0);
			g.SetSkillLevel (1, SkillLevelArray_4_1);
			g.SetSkillLevel (2, SkillLevelArray_4_2);
			g.SetSkillLevel (3, SkillLevelArray_4_3);
			g.SetSkillLevel (4, SkillLevelArray_4_4);
			g.SetSkillLevel (5, SkillLevelArray_4_5);
			g.SetSkillLevel (6, SkillLevelArray_4_6);
			g.SetSubStoryRead (SubStoryRead_4);
			g.SetTranscendenceGrade (TranscendenceGrade_4);
			lhs.SetGuardian (K.Guardian.브린힐트, g);

			// Block 5: 올리비에 reads the _5 fields. No block reads state written by another, so two
			// whole blocks can swap places without effect as long as each keeps its own key and
			// suffix.
			g = lhs.GetGuardian (K.Guardian.올리비에);
			g.SetBossKillCount (BossKillCount_5);
			g.SetEquipCostume1 (EquipCostume1_5);
			g.SetHaveCostume1 (HaveCostume1_5);
			g.SetHaveCostume2 (HaveCostume2_5);
			g.SetIsOpen (IsOpen_5);
			g.SetMagicStoneId (MagicStoneId_5);
			g.SetRank (Rank_5);
			g.SetRebirthExp (RebirthExp_5);
			g.SetRebirthLevel (RebirthLevel_5);
			g.SetSkillLevel (0, SkillLevelArray_5_0);
			g.SetSkillLevel (1, SkillLevelArray_5_1);
			g.SetSkillLevel (2, SkillLevelArray_5_2);
			g.SetSkillLevel (3, SkillLevelArray_5_3);
			g.SetSkillLevel (4, SkillLevelArray_5_4);
			g.SetSkillLevel (5, SkillLevelArray_5_5);
			g.SetSkillLevel (6, SkillLevelArray_5_6);
			g.SetSubStoryRead (SubStoryRead_5);
			g.SetTranscendenceGrade (TranscendenceGrade_5);
			lhs.SetGuardian (K.Guardian.올리비에, g);

			// Block 6: 로렌스 with suffix 6. Its last skill slot reads SkillLevelArray_6_6, where the
			// block number and the slot index are both 6.
			g = lhs.GetGuardian (K.Guardian.로렌스);
			g.SetBossKillCount (BossKillCount_6);
			g.SetEquipCostume1 (EquipCostume1_6);
			g.SetHaveCostume1 (HaveCostume1_6);
			g.SetHaveCostume2 (HaveCostume2_6);
			g.SetIsOpen (IsOpen_6);
			g.SetMagicStoneId (MagicStoneId_6);
			g.SetRank (Rank_6);
			g.SetRebirthExp (RebirthExp_6);
			g.SetRebirthLevel (RebirthLevel_6);
			g.SetSkillLevel (0, SkillLevelArray_6_0);
			g.SetSkillLevel (1, SkillLevelArray_6_1);
			g.SetSkillLevel (2, SkillLevelArray_6_2);
			g.SetSkillLevel (3, SkillLevelArray_6_3);
			g.SetSkillLevel (4, SkillLevelArray_6_4);
			g.SetSkillLevel (5, SkillLevelArray_6_5);
			g.SetSkillLevel (6, SkillLevelArray_6_6);
			g.SetSubStoryRead (SubStoryRead_6);
			g.SetTranscendenceGrade (TranscendenceGrade_6);
			lhs.SetGuardian (K.Guardian.로렌스, g);

			// Block 7: 아이멜 pairs with suffix 7. Because the pairing is spelled out here rather
			// than computed, it does not depend on the underlying value or declaration order of
			// the K.Guardian members.
			g = lhs.GetGuardian (K.Guardian.아이멜);
			g.SetBossKillCount (BossKillCount_7);
			g.SetEquipCostume1 (EquipCostume1_7);
			g.SetHaveCostume1 (HaveCostume1_7);
			g.SetHaveCostume2 (HaveCostume2_7);
			g.SetIsOpen (IsOpen_7);
			g.SetMagicStoneId (MagicStoneId_7);
			g.SetRank (Rank_7);
			g.SetRebirthExp (RebirthExp_7);
			g.SetRebirthLevel (RebirthLevel_7);
			g.SetSkillLevel (0, SkillLevelArray_7_0);
			g.SetSkillLevel (1, SkillLevelArray_7_1);
			g.SetSkillLevel (2, SkillLevelArray_7_2);
			g.SetSkillLevel (3, SkillLevelArray_7_3);
			g.SetSkillLevel (4, SkillLevelArray_7_4);
			g.SetSkillLevel (5, SkillLevelArray_7_5);
			g.SetSkillLevel (6, SkillLevelArray_7_6);
			g.SetSubStoryRead (SubStoryRead_7);
			g.SetTranscendenceGrade (TranscendenceGrade_7);
			lhs.SetGuardian (K.Guardian.아이멜, g);

			// Block 8: 리리엘 with suffix 8. The eighteen values from BossKillCount_8 through
			// TranscendenceGrade_8, seven of them skill slots, all go to this one record.
			g = lhs.GetGuardian (K.Guardian.리리엘);
			g.SetBossKillCount (BossKillCount_8);
			g.SetEquipCostume1 (EquipCostume1_8);
			g.SetHaveCostume1 (HaveCostume1_8);
			g.SetHaveCostume2 (HaveCostume2_8);
			g.SetIsOpen (IsOpen_8);
			g.SetMagicStoneId (MagicStoneId_8);
			g.SetRank (Rank_8);
			g.SetRebirthExp (RebirthExp_8);
			g.SetRebirthLevel (RebirthLevel_8);
			g.SetSkillLevel (0, SkillLevelArray_8_0);
			g.SetSkillLevel (1, SkillLevelArray_8_1);
			g.SetSkillLevel (2, SkillLevelArray_8_2);
			g.SetSkillLevel (3, SkillLevelArray_8_3);
			g.SetSkillLevel (4, SkillLevelArray_8_4);
			g.SetSkillLevel (5, SkillLevelArray_8_5);
			g.SetSkillLevel (6, SkillLevelArray_8_6);
			g.SetSubStoryRead (SubStoryRead_8);
			g.SetTranscendenceGrade (TranscendenceGrade_8);
			lhs.SetGuardian (K.Guardian.리리엘, g);

			// Block 9: 라이언 with suffix 9. This is the last single-digit suffix; from block 10 on,
			// a skill field such as SkillLevelArray_10_0 carries a two-digit block number before
			// the slot index.
			g = lhs.GetGuardian (K.Guardian.라이언);
			g.SetBossKillCount (BossKillCount_9);
			g.SetEquipCostume1 (EquipCostume1_9);
			g.SetHaveCostume1 (HaveCostume1_9);
			g.SetHaveCostume2 (HaveCostume2_9);
			g.SetIsOpen (IsOpen_9);
			g.SetMagicStoneId (MagicStoneId_9);
			g.SetRank (Rank_9);
			g.SetRebirthExp (RebirthExp_9);
			g.SetRebirthLevel (RebirthLevel_9);
			g.SetSkillLevel (0, SkillLevelArray_9_0);
			g.SetSkillLevel (1, SkillLevelArray_9_1);
			g.SetSkillLevel (2, SkillLevelArray_9_2);
			g.SetSkillLevel (3, SkillLevelArray_9_3);
			g.SetSkillLevel (4, SkillLevelArray_9_4);
			g.SetSkillLevel (5, SkillLevelArray_9_5);
			g.SetSkillLevel (6, SkillLevelArray_9_6);
			g.SetSubStoryRead (SubStoryRead_9);
			g.SetTranscendenceGrade (TranscendenceGrade_9);
			lhs.SetGuardian (K.Guardian.라이언, g);

			// Block 10: 로이드 reads the _10 fields. In SkillLevelArray_10_0 the first number is the
			// block and the second is the slot, so the two are split at the last underscore.
			g = lhs.GetGuardian (K.Guardian.로이드);
			g.SetBossKillCount (BossKillCount_10);
			g.SetEquipCostume1 (EquipCostume1_10);
			g.SetHaveCostume1 (HaveCostume1_10);
			g.SetHaveCostume2 (HaveCostume2_10);
			g.SetIsOpen (IsOpen_10);
			g.SetMagicStoneId (MagicStoneId_10);
			g.SetRank (Rank_10);
			g.SetRebirthExp (RebirthExp_10);
			g.SetRebirthLevel (RebirthLevel_10);
			g.SetSkillLevel (0, SkillLevelArray_10_0);
			g.SetSkillLevel (1, SkillLevelArray_10_1);
			g.SetSkillLevel (2, SkillLevelArray_10_2);
			g.SetSkillLevel (3, SkillLevelArray_10_3);
			g.SetSkillLevel (4, SkillLevelArray_10_4);
			g.SetSkillLevel (5, SkillLevelArray_10_5);
			g.SetSkillLevel (6, SkillLevelArray_10_6);
			g.SetSubStoryRead (SubStoryRead_10);
			g.SetTranscendenceGrade (TranscendenceGrade_10);
			lhs.SetGuardian (K.Guardian.로이드, g);

			// Block 11: 에밀리, suffix 11. Each key appears in exactly one block, so each record is
			// fetched and stored exactly once per call of ToInstance.
			g = lhs.GetGuardian (K.Guardian.에밀리);
			g.SetBossKillCount (BossKillCount_11);
			g.SetEquipCostume1 (EquipCostume1_11);
			g.SetHaveCostume1 (HaveCostume1_11);
			g.SetHaveCostume2 (HaveCostume2_11);
			g.SetIsOpen (IsOpen_11);
			g.SetMagicStoneId (MagicStoneId_11);
			g.SetRank (Rank_11);
			g.SetRebirthExp (RebirthExp_11);
			g.SetRebirthLevel (RebirthLevel_11);
			g.SetSkillLevel (0, SkillLevelArray_11_0);
			g.SetSkillLevel (1, SkillLevelArray_11_1);
			g.SetSkillLevel (2, SkillLevelArray_11_2);
			g.SetSkillLevel (3, SkillLevelArray_11_3);
			g.SetSkillLevel (4, SkillLevelArray_11_4);
			g.SetSkillLevel (5, SkillLevelArray_11_5);
			g.SetSkillLevel (6, SkillLevelArray_11_6);
			g.SetSubStoryRead (SubStoryRead_11);
			g.SetTranscendenceGrade (TranscendenceGrade_11);
			lhs.SetGuardian (K.Guardian.에밀리, g);

			// Block 12: 아르 pairs with suffix 12. The fields of this object are only read, so
			// running ToInstance again on the same lhs passes every setter the same values as the
			// first run.
			g = lhs.GetGuardian (K.Guardian.아르);
			g.SetBossKillCount (BossKillCount_12);
			g.SetEquipCostume1 (EquipCostume1_12);
			g.SetHaveCostume1 (HaveCostume1_12);
			g.SetHaveCostume2 (HaveCostume2_12);
			g.SetIsOpen (IsOpen_12);
			g.SetMagicStoneId (MagicStoneId_12);
			g.SetRank (Rank_12);
			g.SetRebirthExp (RebirthExp_12);
			g.SetRebirthLevel (RebirthLevel_12);
			g.SetSkillLevel (0, SkillLevelArray_12_0);
			g.SetSkillLevel (1, SkillLevelArray_12_1);
			g.SetSkillLevel (2, SkillLevelArray_12_2);
			g.SetSkillLevel (3, SkillLevelArray_12_3);
			g.SetSkillLevel (4, SkillLevelArray_12_4);
			g.SetSkillLevel (5, SkillLevelArray_12_5);
			g.SetSkillLevel (6, SkillLevelArray_12_6);
			g.SetSubStoryRead (SubStoryRead_12);
			g.SetTranscendenceGrade (TranscendenceGrade_12);
			lhs.SetGuardian (K.Guardian.아르, g);

			// Block 13: 도로시 with suffix 13. As in every block, SetSubStoryRead and
			// SetTranscendenceGrade follow the seven skill slots, which keeps the eighteen-setter
			// sequence identical across all 46 blocks.
			g = lhs.GetGuardian (K.Guardian.도로시);
			g.SetBossKillCount (BossKillCount_13);
			g.SetEquipCostume1 (EquipCostume1_13);
			g.SetHaveCostume1 (HaveCostume1_13);
			g.SetHaveCostume2 (HaveCostume2_13);
			g.SetIsOpen (IsOpen_13);
			g.SetMagicStoneId (MagicStoneId_13);
			g.SetRank (Rank_13);
			g.SetRebirthExp (RebirthExp_13);
			g.SetRebirthLevel (RebirthLevel_13);
			g.SetSkillLevel (0, SkillLevelArray_13_0);
			g.SetSkillLevel (1, SkillLevelArray_13_1);
			g.SetSkillLevel (2, SkillLevelArray_13_2);
			g.SetSkillLevel (3, SkillLevelArray_13_3);
			g.SetSkillLevel (4, SkillLevelArray_13_4);
			g.SetSkillLevel (5, SkillLevelArray_13_5);
			g.SetSkillLevel (6, SkillLevelArray_13_6);
			g.SetSubStoryRead (SubStoryRead_13);
			g.SetTranscendenceGrade (TranscendenceGrade_13);
			lhs.SetGuardian (K.Guardian.도로시, g);

			// Block 14: 스텔라, suffix 14. Nothing here checks the pairing, so a field whose suffix
			// is off by one would quietly give this record the value meant for 도로시 or 에단.
			g = lhs.GetGuardian (K.Guardian.스텔라);
			g.SetBossKillCount (BossKillCount_14);
			g.SetEquipCostume1 (EquipCostume1_14);
			g.SetHaveCostume1 (HaveCostume1_14);
			g.SetHaveCostume2 (HaveCostume2_14);
			g.SetIsOpen (IsOpen_14);
			g.SetMagicStoneId (MagicStoneId_14);
			g.SetRank (Rank_14);
			g.SetRebirthExp (RebirthExp_14);
			g.SetRebirthLevel (RebirthLevel_14);
			g.SetSkillLevel (0, SkillLevelArray_14_0);
			g.SetSkillLevel (1, SkillLevelArray_14_1);
			g.SetSkillLevel (2, SkillLevelArray_14_2);
			g.SetSkillLevel (3, SkillLevelArray_14_3);
			g.SetSkillLevel (4, SkillLevelArray_14_4);
			g.SetSkillLevel (5, SkillLevelArray_14_5);
			g.SetSkillLevel (6, SkillLevelArray_14_6);
			g.SetSubStoryRead (SubStoryRead_14);
			g.SetTranscendenceGrade (TranscendenceGrade_14);
			lhs.SetGuardian (K.Guardian.스텔라, g);

			// Block 15: 에단 reads the _15 fields. Twenty more named keys follow before the 할당 keys
			// start at block 36.
			g = lhs.GetGuardian (K.Guardian.에단);
			g.SetBossKillCount (BossKillCount_15);
			g.SetEquipCostume1 (EquipCostume1_15);
			g.SetHaveCostume1 (HaveCostume1_15);
			g.SetHaveCostume2 (HaveCostume2_15);
			g.SetIsOpen (IsOpen_15);
			g.SetMagicStoneId (MagicStoneId_15);
			g.SetRank (Rank_15);
			g.SetRebirthExp (RebirthExp_15);
			g.SetRebirthLevel (RebirthLevel_15);
			g.SetSkillLevel (0, SkillLevelArray_15_0);
			g.SetSkillLevel (1, SkillLevelArray_15_1);
			g.SetSkillLevel (2, SkillLevelArray_15_2);
			g.SetSkillLevel (3, SkillLevelArray_15_3);
			g.SetSkillLevel (4, SkillLevelArray_15_4);
			g.SetSkillLevel (5, SkillLevelArray_15_5);
			g.SetSkillLevel (6, SkillLevelArray_15_6);
			g.SetSubStoryRead (SubStoryRead_15);
			g.SetTranscendenceGrade (TranscendenceGrade_15);
			lhs.SetGuardian (K.Guardian.에단, g);

			// Block 16: 셀리온 with suffix 16; for example, its slot 4 reads SkillLevelArray_16_4.
			g = lhs.GetGuardian (K.Guardian.셀리온);
			g.SetBossKillCount (BossKillCount_16);
			g.SetEquipCostume1 (EquipCostume1_16);
			g.SetHaveCostume1 (HaveCostume1_16);
			g.SetHaveCostume2 (HaveCostume2_16);
			g.SetIsOpen (IsOpen_16);
			g.SetMagicStoneId (MagicStoneId_16);
			g.SetRank (Rank_16);
			g.SetRebirthExp (RebirthExp_16);
			g.SetRebirthLevel (RebirthLevel_16);
			g.SetSkillLevel (0, SkillLevelArray_16_0);
			g.SetSkillLevel (1, SkillLevelArray_16_1);
			g.SetSkillLevel (2, SkillLevelArray_16_2);
			g.SetSkillLevel (3, SkillLevelArray_16_3);
			g.SetSkillLevel (4, SkillLevelArray_16_4);
			g.SetSkillLevel (5, SkillLevelArray_16_5);
			g.SetSkillLevel (6, SkillLevelArray_16_6);
			g.SetSubStoryRead (SubStoryRead_16);
			g.SetTranscendenceGrade (TranscendenceGrade_16);
			lhs.SetGuardian (K.Guardian.셀리온, g);

			// Block 17: 엘라임 with suffix 17. The block's first line fetches and its last line
			// stores, so any new step for this record belongs between those two lines.
			g = lhs.GetGuardian (K.Guardian.엘라임);
			g.SetBossKillCount (BossKillCount_17);
			g.SetEquipCostume1 (EquipCostume1_17);
			g.SetHaveCostume1 (HaveCostume1_17);
			g.SetHaveCostume2 (HaveCostume2_17);
			g.SetIsOpen (IsOpen_17);
			g.SetMagicStoneId (MagicStoneId_17);
			g.SetRank (Rank_17);
			g.SetRebirthExp (RebirthExp_17);
			g.SetRebirthLevel (RebirthLevel_17);
			g.SetSkillLevel (0, SkillLevelArray_17_0);
			g.SetSkillLevel (1, SkillLevelArray_17_1);
			g.SetSkillLevel (2, SkillLevelArray_17_2);
			g.SetSkillLevel (3, SkillLevelArray_17_3);
			g.SetSkillLevel (4, SkillLevelArray_17_4);
			g.SetSkillLevel (5, SkillLevelArray_17_5);
			g.SetSkillLevel (6, SkillLevelArray_17_6);
			g.SetSubStoryRead (SubStoryRead_17);
			g.SetTranscendenceGrade (TranscendenceGrade_17);
			lhs.SetGuardian (K.Guardian.엘라임, g);

			// Block 18: 파라켈 pairs with suffix 18, so its record takes BossKillCount_18 first and
			// TranscendenceGrade_18 last.
			g = lhs.GetGuardian (K.Guardian.파라켈);
			g.SetBossKillCount (BossKillCount_18);
			g.SetEquipCostume1 (EquipCostume1_18);
			g.SetHaveCostume1 (HaveCostume1_18);
			g.SetHaveCostume2 (HaveCostume2_18);
			g.SetIsOpen (IsOpen_18);
			g.SetMagicStoneId (MagicStoneId_18);
			g.SetRank (Rank_18);
			g.SetRebirthExp (RebirthExp_18);
			g.SetRebirthLevel (RebirthLevel_18);
			g.SetSkillLevel (0, SkillLevelArray_18_0);
			g.SetSkillLevel (1, SkillLevelArray_18_1);
			g.SetSkillLevel (2, SkillLevelArray_18_2);
			g.SetSkillLevel (3, SkillLevelArray_18_3);
			g.SetSkillLevel (4, SkillLevelArray_18_4);
			g.SetSkillLevel (5, SkillLevelArray_18_5);
			g.SetSkillLevel (6, SkillLevelArray_18_6);
			g.SetSubStoryRead (SubStoryRead_18);
			g.SetTranscendenceGrade (TranscendenceGrade_18);
			lhs.SetGuardian (K.Guardian.파라켈, g);

			// Block 19: 가이아, suffix 19. Its skill slots read SkillLevelArray_19_0 through
			// SkillLevelArray_19_6 in ascending slot order.
			g = lhs.GetGuardian (K.Guardian.가이아);
			g.SetBossKillCount (BossKillCount_19);
			g.SetEquipCostume1 (EquipCostume1_19);
			g.SetHaveCostume1 (HaveCostume1_19);
			g.SetHaveCostume2 (HaveCostume2_19);
			g.SetIsOpen (IsOpen_19);
			g.SetMagicStoneId (MagicStoneId_19);
			g.SetRank (Rank_19);
			g.SetRebirthExp (RebirthExp_19);
			g.SetRebirthLevel (RebirthLevel_19);
			g.SetSkillLevel (0, SkillLevelArray_19_0);
			g.SetSkillLevel (1, SkillLevelArray_19_1);
			g.SetSkillLevel (2, SkillLevelArray_19_2);
			g.SetSkillLevel (3, SkillLevelArray_19_3);
			g.SetSkillLevel (4, SkillLevelArray_19_4);
			g.SetSkillLevel (5, SkillLevelArray_19_5);
			g.SetSkillLevel (6, SkillLevelArray_19_6);
			g.SetSubStoryRead (SubStoryRead_19);
			g.SetTranscendenceGrade (TranscendenceGrade_19);
			lhs.SetGuardian (K.Guardian.가이아, g);

			// Block 20: 실피드 reads the _20 fields. After this block, 20 of the 46 records have been
			// stored, and the remaining 26 still hold whatever they held before the call.
			g = lhs.GetGuardian (K.Guardian.실피드);
			g.SetBossKillCount (BossKillCount_20);
			g.SetEquipCostume1 (EquipCostume1_20);
			g.SetHaveCostume1 (HaveCostume1_20);
			g.SetHaveCostume2 (HaveCostume2_20);
			g.SetIsOpen (IsOpen_20);
			g.SetMagicStoneId (MagicStoneId_20);
			g.SetRank (Rank_20);
			g.SetRebirthExp (RebirthExp_20);
			g.SetRebirthLevel (RebirthLevel_20);
			g.SetSkillLevel (0, SkillLevelArray_20_0);
			g.SetSkillLevel (1, SkillLevelArray_20_1);
			g.SetSkillLevel (2, SkillLevelArray_20_2);
			g.SetSkillLevel (3, SkillLevelArray_20_3);
			g.SetSkillLevel (4, SkillLevelArray_20_4);
			g.SetSkillLevel (5, SkillLevelArray_20_5);
			g.SetSkillLevel (6, SkillLevelArray_20_6);
			g.SetSubStoryRead (SubStoryRead_20);
			g.SetTranscendenceGrade (TranscendenceGrade_20);
			lhs.SetGuardian (K.Guardian.실피드, g);

			// Block 21: 오르페오 with suffix 21. Adding a key means adding a whole twenty-line block
			// with a new suffix, because there is no loop over keys.
			g = lhs.GetGuardian (K.Guardian.오르페오);
			g.SetBossKillCount (BossKillCount_21);
			g.SetEquipCostume1 (EquipCostume1_21);
			g.SetHaveCostume1 (HaveCostume1_21);
			g.SetHaveCostume2 (HaveCostume2_21);
			g.SetIsOpen (IsOpen_21);
			g.SetMagicStoneId (MagicStoneId_21);
			g.SetRank (Rank_21);
			g.SetRebirthExp (RebirthExp_21);
			g.SetRebirthLevel (RebirthLevel_21);
			g.SetSkillLevel (0, SkillLevelArray_21_0);
			g.SetSkillLevel (1, SkillLevelArray_21_1);
			g.SetSkillLevel (2, SkillLevelArray_21_2);
			g.SetSkillLevel (3, SkillLevelArray_21_3);
			g.SetSkillLevel (4, SkillLevelArray_21_4);
			g.SetSkillLevel (5, SkillLevelArray_21_5);
			g.SetSkillLevel (6, SkillLevelArray_21_6);
			g.SetSubStoryRead (SubStoryRead_21);
			g.SetTranscendenceGrade (TranscendenceGrade_21);
			lhs.SetGuardian (K.Guardian.오르페오, g);

			// Block 22: 일레노아 pairs with suffix 22; slot 5, for example, reads
			// SkillLevelArray_22_5.
			g = lhs.GetGuardian (K.Guardian.일레노아);
			g.SetBossKillCount (BossKillCount_22);
			g.SetEquipCostume1 (EquipCostume1_22);
			g.SetHaveCostume1 (HaveCostume1_22);
			g.SetHaveCostume2 (HaveCostume2_22);
			g.SetIsOpen (IsOpen_22);
			g.SetMagicStoneId (MagicStoneId_22);
			g.SetRank (Rank_22);
			g.SetRebirthExp (RebirthExp_22);
			g.SetRebirthLevel (RebirthLevel_22);
			g.SetSkillLevel (0, SkillLevelArray_22_0);
			g.SetSkillLevel (1, SkillLevelArray_22_1);
			g.SetSkillLevel (2, SkillLevelArray_22_2);
			g.SetSkillLevel (3, SkillLevelArray_22_3);
			g.SetSkillLevel (4, SkillLevelArray_22_4);
			g.SetSkillLevel (5, SkillLevelArray_22_5);
			g.SetSkillLevel (6, SkillLevelArray_22_6);
			g.SetSubStoryRead (SubStoryRead_22);
			g.SetTranscendenceGrade (TranscendenceGrade_22);
			lhs.SetGuardian (K.Guardian.일레노아, g);

			// Block 23: 안테아, suffix 23. The whole method contributes 46 × 7 = 322 skill values,
			// seven from this block.
			g = lhs.GetGuardian (K.Guardian.안테아);
			g.SetBossKillCount (BossKillCount_23);
			g.SetEquipCostume1 (EquipCostume1_23);
			g.SetHaveCostume1 (HaveCostume1_23);
			g.SetHaveCostume2 (HaveCostume2_23);
			g.SetIsOpen (IsOpen_23);
			g.SetMagicStoneId (MagicStoneId_23);
			g.SetRank (Rank_23);
			g.SetRebirthExp (RebirthExp_23);
			g.SetRebirthLevel (RebirthLevel_23);
			g.SetSkillLevel (0, SkillLevelArray_23_0);
			g.SetSkillLevel (1, SkillLevelArray_23_1);
			g.SetSkillLevel (2, SkillLevelArray_23_2);
			g.SetSkillLevel (3, SkillLevelArray_23_3);
			g.SetSkillLevel (4, SkillLevelArray_23_4);
			g.SetSkillLevel (5, SkillLevelArray_23_5);
			g.SetSkillLevel (6, SkillLevelArray_23_6);
			g.SetSubStoryRead (SubStoryRead_23);
			g.SetTranscendenceGrade (TranscendenceGrade_23);
			lhs.SetGuardian (K.Guardian.안테아, g);

			// Block 24: 제라드 with suffix 24. Renaming this key requires changing both the
			// GetGuardian and the SetGuardian line of the block, because each names the key
			// separately.
			g = lhs.GetGuardian (K.Guardian.제라드);
			g.SetBossKillCount (BossKillCount_24);
			g.SetEquipCostume1 (EquipCostume1_24);
			g.SetHaveCostume1 (HaveCostume1_24);
			g.SetHaveCostume2 (HaveCostume2_24);
			g.SetIsOpen (IsOpen_24);
			g.SetMagicStoneId (MagicStoneId_24);
			g.SetRank (Rank_24);
			g.SetRebirthExp (RebirthExp_24);
			g.SetRebirthLevel (RebirthLevel_24);
			g.SetSkillLevel (0, SkillLevelArray_24_0);
			g.SetSkillLevel (1, SkillLevelArray_24_1);
			g.SetSkillLevel (2, SkillLevelArray_24_2);
			g.SetSkillLevel (3, SkillLevelArray_24_3);
			g.SetSkillLevel (4, SkillLevelArray_24_4);
			g.SetSkillLevel (5, SkillLevelArray_24_5);
			g.SetSkillLevel (6, SkillLevelArray_24_6);
			g.SetSubStoryRead (SubStoryRead_24);
			g.SetTranscendenceGrade (TranscendenceGrade_24);
			lhs.SetGuardian (K.Guardian.제라드, g);

			// Block 25: 아리엘 reads the _25 fields; slot 0 takes SkillLevelArray_25_0 and slot 6
			// takes SkillLevelArray_25_6.
			g = lhs.GetGuardian (K.Guardian.아리엘);
			g.SetBossKillCount (BossKillCount_25);
			g.SetEquipCostume1 (EquipCostume1_25);
			g.SetHaveCostume1 (HaveCostume1_25);
			g.SetHaveCostume2 (HaveCostume2_25);
			g.SetIsOpen (IsOpen_25);
			g.SetMagicStoneId (MagicStoneId_25);
			g.SetRank (Rank_25);
			g.SetRebirthExp (RebirthExp_25);
			g.SetRebirthLevel (RebirthLevel_25);
			g.SetSkillLevel (0, SkillLevelArray_25_0);
			g.SetSkillLevel (1, SkillLevelArray_25_1);
			g.SetSkillLevel (2, SkillLevelArray_25_2);
			g.SetSkillLevel (3, SkillLevelArray_25_3);
			g.SetSkillLevel (4, SkillLevelArray_25_4);
			g.SetSkillLevel (5, SkillLevelArray_25_5);
			g.SetSkillLevel (6, SkillLevelArray_25_6);
			g.SetSubStoryRead (SubStoryRead_25);
			g.SetTranscendenceGrade (TranscendenceGrade_25);
			lhs.SetGuardian (K.Guardian.아리엘, g);

			// Block 26: 소냐 pairs with suffix 26. The setter sequence is the same as in block 1, so
			// comparing a block line by line against block 1 shows any missing or misnumbered
			// field.
			g = lhs.GetGuardian (K.Guardian.소냐);
			g.SetBossKillCount (BossKillCount_26);
			g.SetEquipCostume1 (EquipCostume1_26);
			g.SetHaveCostume1 (HaveCostume1_26);
			g.SetHaveCostume2 (HaveCostume2_26);
			g.SetIsOpen (IsOpen_26);
			g.SetMagicStoneId (MagicStoneId_26);
			g.SetRank (Rank_26);
			g.SetRebirthExp (RebirthExp_26);
			g.SetRebirthLevel (RebirthLevel_26);
			g.SetSkillLevel (0, SkillLevelArray_26_0);
			g.SetSkillLevel (1, SkillLevelArray_26_1);
			g.SetSkillLevel (2, SkillLevelArray_26_2);
			g.SetSkillLevel (3, SkillLevelArray_26_3);
			g.SetSkillLevel (4, SkillLevelArray_26_4);
			g.SetSkillLevel (5, SkillLevelArray_26_5);
			g.SetSkillLevel (6, SkillLevelArray_26_6);
			g.SetSubStoryRead (SubStoryRead_26);
			g.SetTranscendenceGrade (TranscendenceGrade_26);
			lhs.SetGuardian (K.Guardian.소냐, g);

			// Block 27: 라엘 with suffix 27. A throw anywhere in this block leaves 26 records stored
			// and 20, plus the user id, untouched.
			g = lhs.GetGuardian (K.Guardian.라엘);
			g.SetBossKillCount (BossKillCount_27);
			g.SetEquipCostume1 (EquipCostume1_27);
			g.SetHaveCostume1 (HaveCostume1_27);
			g.SetHaveCostume2 (HaveCostume2_27);
			g.SetIsOpen (IsOpen_27);
			g.SetMagicStoneId (MagicStoneId_27);
			g.SetRank (Rank_27);
			g.SetRebirthExp (RebirthExp_27);
			g.SetRebirthLevel (RebirthLevel_27);
			g.SetSkillLevel (0, SkillLevelArray_27_0);
			g.SetSkillLevel (1, SkillLevelArray_27_1);
			g.SetSkillLevel (2, SkillLevelArray_27_2);
			g.SetSkillLevel (3, SkillLevelArray_27_3);
			g.SetSkillLevel (4, SkillLevelArray_27_4);
			g.SetSkillLevel (5, SkillLevelArray_27_5);
			g.SetSkillLevel (6, SkillLevelArray_27_6);
			g.SetSubStoryRead (SubStoryRead_27);
			g.SetTranscendenceGrade (TranscendenceGrade_27);
			lhs.SetGuardian (K.Guardian.라엘, g);

			// Block 28: 세실리, suffix 28; its slot 2 reads SkillLevelArray_28_2.
			g = lhs.GetGuardian (K.Guardian.세실리);
			g.SetBossKillCount (BossKillCount_28);
			g.SetEquipCostume1 (EquipCostume1_28);
			g.SetHaveCostume1 (HaveCostume1_28);
			g.SetHaveCostume2 (HaveCostume2_28);
			g.SetIsOpen (IsOpen_28);
			g.SetMagicStoneId (MagicStoneId_28);
			g.SetRank (Rank_28);
			g.SetRebirthExp (RebirthExp_28);
			g.SetRebirthLevel (RebirthLevel_28);
			g.SetSkillLevel (0, SkillLevelArray_28_0);
			g.SetSkillLevel (1, SkillLevelArray_28_1);
			g.SetSkillLevel (2, SkillLevelArray_28_2);
			g.SetSkillLevel (3, SkillLevelArray_28_3);
			g.SetSkillLevel (4, SkillLevelArray_28_4);
			g.SetSkillLevel (5, SkillLevelArray_28_5);
			g.SetSkillLevel (6, SkillLevelArray_28_6);
			g.SetSubStoryRead (SubStoryRead_28);
			g.SetTranscendenceGrade (TranscendenceGrade_28);
			lhs.SetGuardian (K.Guardian.세실리, g);

			// Block 29: 필리아 pairs with suffix 29. Six more named keys follow, ending with 아이린 at
			// block 35.
			g = lhs.GetGuardian (K.Guardian.필리아);
			g.SetBossKillCount (BossKillCount_29);
			g.SetEquipCostume1 (EquipCostume1_29);
			g.SetHaveCostume1 (HaveCostume1_29);
			g.SetHaveCostume2 (HaveCostume2_29);
			g.SetIsOpen (IsOpen_29);
			g.SetMagicStoneId (MagicStoneId_29);
			g.SetRank (Rank_29);
			g.SetRebirthExp (RebirthExp_29);
			g.SetRebirthLevel (RebirthLevel_29);
			g.SetSkillLevel (0, SkillLevelArray_29_0);
			g.SetSkillLevel (1, SkillLevelArray_29_1);
			g.SetSkillLevel (2, SkillLevelArray_29_2);
			g.SetSkillLevel (3, SkillLevelArray_29_3);
			g.SetSkillLevel (4, SkillLevelArray_29_4);
			g.SetSkillLevel (5, SkillLevelArray_29_5);
			g.SetSkillLevel (6, SkillLevelArray_29_6);
			g.SetSubStoryRead (SubStoryRead_29);
			g.SetTranscendenceGrade (TranscendenceGrade_29);
			lhs.SetGuardian (K.Guardian.필리아, g);

			// Block 30: 레이너 reads the _30 fields. Blocks 10 through 46 all use two-digit suffixes,
			// so a skill field here looks like SkillLevelArray_30_1.
			g = lhs.GetGuardian (K.Guardian.레이너);
			g.SetBossKillCount (BossKillCount_30);
			g.SetEquipCostume1 (EquipCostume1_30);
			g.SetHaveCostume1 (HaveCostume1_30);
			g.SetHaveCostume2 (HaveCostume2_30);
			g.SetIsOpen (IsOpen_30);
			g.SetMagicStoneId (MagicStoneId_30);
			g.SetRank (Rank_30);
			g.SetRebirthExp (RebirthExp_30);
			g.SetRebirthLevel (RebirthLevel_30);
			g.SetSkillLevel (0, SkillLevelArray_30_0);
			g.SetSkillLevel (1, SkillLevelArray_30_1);
			g.SetSkillLevel (2, SkillLevelArray_30_2);
			g.SetSkillLevel (3, SkillLevelArray_30_3);
			g.SetSkillLevel (4, SkillLevelArray_30_4);
			g.SetSkillLevel (5, SkillLevelArray_30_5);
			g.SetSkillLevel (6, SkillLevelArray_30_6);
			g.SetSubStoryRead (SubStoryRead_30);
			g.SetTranscendenceGrade (TranscendenceGrade_30);
			lhs.SetGuardian (K.Guardian.레이너, g);

			// Block 31: 티타니아 with suffix 31. From here, 16 blocks remain, counting the eleven 할당
			// keys.
			g = lhs.GetGuardian (K.Guardian.티타니아);
			g.SetBossKillCount (BossKillCount_31);
			g.SetEquipCostume1 (EquipCostume1_31);
			g.SetHaveCostume1 (HaveCostume1_31);
			g.SetHaveCostume2 (HaveCostume2_31);
			g.SetIsOpen (IsOpen_31);
			g.SetMagicStoneId (MagicStoneId_31);
			g.SetRank (Rank_31);
			g.SetRebirthExp (RebirthExp_31);
			g.SetRebirthLevel (RebirthLevel_31);
			g.SetSkillLevel (0, SkillLevelArray_31_0);
			g.SetSkillLevel (1, SkillLevelArray_31_1);
			g.SetSkillLevel (2, SkillLevelArray_31_2);
			g.SetSkillLevel (3, SkillLevelArray_31_3);
			g.SetSkillLevel (4, SkillLevelArray_31_4);
			g.SetSkillLevel (5, SkillLevelArray_31_5);
			g.SetSkillLevel (6, SkillLevelArray_31_6);
			g.SetSubStoryRead (SubStoryRead_31);
			g.SetTranscendenceGrade (TranscendenceGrade_31);
			lhs.SetGuardian (K.Guardian.티타니아, g);

			// Block 32: 알레이, suffix 32. Its record takes eighteen values, the same count as every
			// other block.
			g = lhs.GetGuardian (K.Guardian.알레이);
			g.SetBossKillCount (BossKillCount_32);
			g.SetEquipCostume1 (EquipCostume1_32);
			g.SetHaveCostume1 (HaveCostume1_32);
			g.SetHaveCostume2 (HaveCostume2_32);
			g.SetIsOpen (IsOpen_32);
			g.SetMagicStoneId (MagicStoneId_32);
			g.SetRank (Rank_32);
			g.SetRebirthExp (RebirthExp_32);
			g.SetRebirthLevel (RebirthLevel_32);
			g.SetSkillLevel (0, SkillLevelArray_32_0);
			g.SetSkillLevel (1, SkillLevelArray_32_1);
			g.SetSkillLevel (2, SkillLevelArray_32_2);
			g.SetSkillLevel (3, SkillLevelArray_32_3);
			g.SetSkillLevel (4, SkillLevelArray_32_4);
			g.SetSkillLevel (5, SkillLevelArray_32_5);
			g.SetSkillLevel (6, SkillLevelArray_32_6);
			g.SetSubStoryRead (SubStoryRead_32);
			g.SetTranscendenceGrade (TranscendenceGrade_32);
			lhs.SetGuardian (K.Guardian.알레이, g);

			// Block 33: 에카르트 pairs with suffix 33; its last skill slot reads SkillLevelArray_33_6.
			g = lhs.GetGuardian (K.Guardian.에카르트);
			g.SetBossKillCount (BossKillCount_33);
			g.SetEquipCostume1 (EquipCostume1_33);
			g.SetHaveCostume1 (HaveCostume1_33);
			g.SetHaveCostume2 (HaveCostume2_33);
			g.SetIsOpen (IsOpen_33);
			g.SetMagicStoneId (MagicStoneId_33);
			g.SetRank (Rank_33);
			g.SetRebirthExp (RebirthExp_33);
			g.SetRebirthLevel (RebirthLevel_33);
			g.SetSkillLevel (0, SkillLevelArray_33_0);
			g.SetSkillLevel (1, SkillLevelArray_33_1);
			g.SetSkillLevel (2, SkillLevelArray_33_2);
			g.SetSkillLevel (3, SkillLevelArray_33_3);
			g.SetSkillLevel (4, SkillLevelArray_33_4);
			g.SetSkillLevel (5, SkillLevelArray_33_5);
			g.SetSkillLevel (6, SkillLevelArray_33_6);
			g.SetSubStoryRead (SubStoryRead_33);
			g.SetTranscendenceGrade (TranscendenceGrade_33);
			lhs.SetGuardian (K.Guardian.에카르트, g);

			// Block 34: 미카엘 reads the _34 fields, with slot 3 taking SkillLevelArray_34_3.
			g = lhs.GetGuardian (K.Guardian.미카엘);
			g.SetBossKillCount (BossKillCount_34);
			g.SetEquipCostume1 (EquipCostume1_34);
			g.SetHaveCostume1 (HaveCostume1_34);
			g.SetHaveCostume2 (HaveCostume2_34);
			g.SetIsOpen (IsOpen_34);
			g.SetMagicStoneId (MagicStoneId_34);
			g.SetRank (Rank_34);
			g.SetRebirthExp (RebirthExp_34);
			g.SetRebirthLevel (RebirthLevel_34);
			g.SetSkillLevel (0, SkillLevelArray_34_0);
			g.SetSkillLevel (1, SkillLevelArray_34_1);
			g.SetSkillLevel (2, SkillLevelArray_34_2);
			g.SetSkillLevel (3, SkillLevelArray_34_3);
			g.SetSkillLevel (4, SkillLevelArray_34_4);
			g.SetSkillLevel (5, SkillLevelArray_34_5);
			g.SetSkillLevel (6, SkillLevelArray_34_6);
			g.SetSubStoryRead (SubStoryRead_34);
			g.SetTranscendenceGrade (TranscendenceGrade_34);
			lhs.SetGuardian (K.Guardian.미카엘, g);

			// Block 35: 아이린 with suffix 35, the last named key. From the next block on, keys are
			// 할당_1 through 할당_11.
			g = lhs.GetGuardian (K.Guardian.아이린);
			g.SetBossKillCount (BossKillCount_35);
			g.SetEquipCostume1 (EquipCostume1_35);
			g.SetHaveCostume1 (HaveCostume1_35);
			g.SetHaveCostume2 (HaveCostume2_35);
			g.SetIsOpen (IsOpen_35);
			g.SetMagicStoneId (MagicStoneId_35);
			g.SetRank (Rank_35);
			g.SetRebirthExp (RebirthExp_35);
			g.SetRebirthLevel (RebirthLevel_35);
			g.SetSkillLevel (0, SkillLevelArray_35_0);
			g.SetSkillLevel (1, SkillLevelArray_35_1);
			g.SetSkillLevel (2, SkillLevelArray_35_2);
			g.SetSkillLevel (3, SkillLevelArray_35_3);
			g.SetSkillLevel (4, SkillLevelArray_35_4);
			g.SetSkillLevel (5, SkillLevelArray_35_5);
			g.SetSkillLevel (6, SkillLevelArray_35_6);
			g.SetSubStoryRead (SubStoryRead_35);
			g.SetTranscendenceGrade (TranscendenceGrade_35);
			// Once this call returns, all 35 named records have been written back, and only the
			// eleven 할당 blocks and the user id remain.
			lhs.SetGuardian (K.Guardian.아이린, g);

			// Block 36: 할당_1 uses suffix 36. For the 할당 keys the suffix is 35 plus the key's
			// number, so 할당_k reads the fields ending in _(35+k).
			g = lhs.GetGuardian (K.Guardian.할당_1);
			g.SetBossKillCount (BossKillCount_36);
			g.SetEquipCostume1 (EquipCostume1_36);
			g.SetHaveCostume1 (HaveCostume1_36);
			g.SetHaveCostume2 (HaveCostume2_36);
			g.SetIsOpen (IsOpen_36);
			g.SetMagicStoneId (MagicStoneId_36);
			g.SetRank (Rank_36);
			g.SetRebirthExp (RebirthExp_36);
			g.SetRebirthLevel (RebirthLevel_36);
			g.SetSkillLevel (0, SkillLevelArray_36_0);
			g.SetSkillLevel (1, SkillLevelArray_36_1);
			g.SetSkillLevel (2, SkillLevelArray_36_2);
			g.SetSkillLevel (3, SkillLevelArray_36_3);
			g.SetSkillLevel (4, SkillLevelArray_36_4);
			g.SetSkillLevel (5, SkillLevelArray_36_5);
			g.SetSkillLevel (6, SkillLevelArray_36_6);
			g.SetSubStoryRead (SubStoryRead_36);
			g.SetTranscendenceGrade (TranscendenceGrade_36);
			lhs.SetGuardian (K.Guardian.할당_1, g);

			// Block 37: 할당_2 pairs with suffix 37 (35 + 2). The key number and the suffix differ
			// by exactly 35 in all eleven 할당 blocks.
			g = lhs.GetGuardian (K.Guardian.할당_2);
			g.SetBossKillCount (BossKillCount_37);
			g.SetEquipCostume1 (EquipCostume1_37);
			g.SetHaveCostume1 (HaveCostume1_37);
			g.SetHaveCostume2 (HaveCostume2_37);
			g.SetIsOpen (IsOpen_37);
			g.SetMagicStoneId (MagicStoneId_37);
			g.SetRank (Rank_37);
			g.SetRebirthExp (RebirthExp_37);
			g.SetRebirthLevel (RebirthLevel_37);
			g.SetSkillLevel (0, SkillLevelArray_37_0);
			g.SetSkillLevel (1, SkillLevelArray_37_1);
			g.SetSkillLevel (2, SkillLevelArray_37_2);
			g.SetSkillLevel (3, SkillLevelArray_37_3);
			g.SetSkillLevel (4, SkillLevelArray_37_4);
			g.SetSkillLevel (5, SkillLevelArray_37_5);
			g.SetSkillLevel (6, SkillLevelArray_37_6);
			g.SetSubStoryRead (SubStoryRead_37);
			g.SetTranscendenceGrade (TranscendenceGrade_37);
			lhs.SetGuardian (K.Guardian.할당_2, g);

			// Block 38: 할당_3 uses suffix 38 (35 + 3); its slot 1 reads SkillLevelArray_38_1.
			g = lhs.GetGuardian (K.Guardian.할당_3);
			g.SetBossKillCount (BossKillCount_38);
			g.SetEquipCostume1 (EquipCostume1_38);
			g.SetHaveCostume1 (HaveCostume1_38);
			g.SetHaveCostume2 (HaveCostume2_38);
			g.SetIsOpen (IsOpen_38);
			g.SetMagicStoneId (MagicStoneId_38);
			g.SetRank (Rank_38);
			g.SetRebirthExp (RebirthExp_38);
			g.SetRebirthLevel (RebirthLevel_38);
			g.SetSkillLevel (0, SkillLevelArray_38_0);
			g.SetSkillLevel (1, SkillLevelArray_38_1);
			g.SetSkillLevel (2, SkillLevelArray_38_2);
			g.SetSkillLevel (3, SkillLevelArray_38_3);
			g.SetSkillLevel (4, SkillLevelArray_38_4);
			g.SetSkillLevel (5, SkillLevelArray_38_5);
			g.SetSkillLevel (6, SkillLevelArray_38_6);
			g.SetSubStoryRead (SubStoryRead_38);
			g.SetTranscendenceGrade (TranscendenceGrade_38);
			lhs.SetGuardian (K.Guardian.할당_3, g);

			// Block 39: 할당_4 with suffix 39 (35 + 4). This block is written out in full, like
			// every other, even though the key names only a number.
			g = lhs.GetGuardian (K.Guardian.할당_4);
			g.SetBossKillCount (BossKillCount_39);
			g.SetEquipCostume1 (EquipCostume1_39);
			g.SetHaveCostume1 (HaveCostume1_39);
			g.SetHaveCostume2 (HaveCostume2_39);
			g.SetIsOpen (IsOpen_39);
			g.SetMagicStoneId (MagicStoneId_39);
			g.SetRank (Rank_39);
			g.SetRebirthExp (RebirthExp_39);
			g.SetRebirthLevel (RebirthLevel_39);
			g.SetSkillLevel (0, SkillLevelArray_39_0);
			g.SetSkillLevel (1, SkillLevelArray_39_1);
			g.SetSkillLevel (2, SkillLevelArray_39_2);
			g.SetSkillLevel (3, SkillLevelArray_39_3);
			g.SetSkillLevel (4, SkillLevelArray_39_4);
			g.SetSkillLevel (5, SkillLevelArray_39_5);
			g.SetSkillLevel (6, SkillLevelArray_39_6);
			g.SetSubStoryRead (SubStoryRead_39);
			g.SetTranscendenceGrade (TranscendenceGrade_39);
			lhs.SetGuardian (K.Guardian.할당_4, g);

			// Block 40: 할당_5 reads the _40 fields (35 + 5). For example, SkillLevelArray_40_2
			// feeds slot 2 of this record.
			g = lhs.GetGuardian (K.Guardian.할당_5);
			g.SetBossKillCount (BossKillCount_40);
			g.SetEquipCostume1 (EquipCostume1_40);
			g.SetHaveCostume1 (HaveCostume1_40);
			g.SetHaveCostume2 (HaveCostume2_40);
			g.SetIsOpen (IsOpen_40);
			g.SetMagicStoneId (MagicStoneId_40);
			g.SetRank (Rank_40);
			g.SetRebirthExp (RebirthExp_40);
			g.SetRebirthLevel (RebirthLevel_40);
			g.SetSkillLevel (0, SkillLevelArray_40_0);
			g.SetSkillLevel (1, SkillLevelArray_40_1);
			g.SetSkillLevel (2, SkillLevelArray_40_2);
			g.SetSkillLevel (3, SkillLevelArray_40_3);
			g.SetSkillLevel (4, SkillLevelArray_40_4);
			g.SetSkillLevel (5, SkillLevelArray_40_5);
			g.SetSkillLevel (6, SkillLevelArray_40_6);
			g.SetSubStoryRead (SubStoryRead_40);
			g.SetTranscendenceGrade (TranscendenceGrade_40);
			lhs.SetGuardian (K.Guardian.할당_5, g);

			// Block 41: 할당_6 pairs with suffix 41 (35 + 6). A throw here leaves blocks 1 to 40
			// stored and blocks 41 to 46 not.
			g = lhs.GetGuardian (K.Guardian.할당_6);
			g.SetBossKillCount (BossKillCount_41);
			g.SetEquipCostume1 (EquipCostume1_41);
			g.SetHaveCostume1 (HaveCostume1_41);
			g.SetHaveCostume2 (HaveCostume2_41);
			g.SetIsOpen (IsOpen_41);
			g.SetMagicStoneId (MagicStoneId_41);
			g.SetRank (Rank_41);
			g.SetRebirthExp (RebirthExp_41);
			g.SetRebirthLevel (RebirthLevel_41);
			g.SetSkillLevel (0, SkillLevelArray_41_0);
			g.SetSkillLevel (1, SkillLevelArray_41_1);
			g.SetSkillLevel (2, SkillLevelArray_41_2);
			g.SetSkillLevel (3, SkillLevelArray_41_3);
			g.SetSkillLevel (4, SkillLevelArray_41_4);
			g.SetSkillLevel (5, SkillLevelArray_41_5);
			g.SetSkillLevel (6, SkillLevelArray_41_6);
			g.SetSubStoryRead (SubStoryRead_41);
			g.SetTranscendenceGrade (TranscendenceGrade_41);
			lhs.SetGuardian (K.Guardian.할당_6, g);

			// Block 42: 할당_7, suffix 42 (35 + 7); its slot 6 reads SkillLevelArray_42_6.
			g = lhs.GetGuardian (K.Guardian.할당_7);
			g.SetBossKillCount (BossKillCount_42);
			g.SetEquipCostume1 (EquipCostume1_42);
			g.SetHaveCostume1 (HaveCostume1_42);
			g.SetHaveCostume2 (HaveCostume2_42);
			g.SetIsOpen (IsOpen_42);
			g.SetMagicStoneId (MagicStoneId_42);
			g.SetRank (Rank_42);
			g.SetRebirthExp (RebirthExp_42);
			g.SetRebirthLevel (RebirthLevel_42);
			g.SetSkillLevel (0, SkillLevelArray_42_0);
			g.SetSkillLevel (1, SkillLevelArray_42_1);
			g.SetSkillLevel (2, SkillLevelArray_42_2);
			g.SetSkillLevel (3, SkillLevelArray_42_3);
			g.SetSkillLevel (4, SkillLevelArray_42_4);
			g.SetSkillLevel (5, SkillLevelArray_42_5);
			g.SetSkillLevel (6, SkillLevelArray_42_6);
			g.SetSubStoryRead (SubStoryRead_42);
			g.SetTranscendenceGrade (TranscendenceGrade_42);
			lhs.SetGuardian (K.Guardian.할당_7, g);

			// Block 43: 할당_8 with suffix 43 (35 + 8). Three blocks remain after this one.
			g = lhs.GetGuardian (K.Guardian.할당_8);
			g.SetBossKillCount (BossKillCount_43);
			g.SetEquipCostume1 (EquipCostume1_43);
			g.SetHaveCostume1 (HaveCostume1_43);
			g.SetHaveCostume2 (HaveCostume2_43);
			g.SetIsOpen (IsOpen_43);
			g.SetMagicStoneId (MagicStoneId_43);
			g.SetRank (Rank_43);
			g.SetRebirthExp (RebirthExp_43);
			g.SetRebirthLevel (RebirthLevel_43);
			g.SetSkillLevel (0, SkillLevelArray_43_0);
			g.SetSkillLevel (1, SkillLevelArray_43_1);
			g.SetSkillLevel (2, SkillLevelArray_43_2);
			g.SetSkillLevel (3, SkillLevelArray_43_3);
			g.SetSkillLevel (4, SkillLevelArray_43_4);
			g.SetSkillLevel (5, SkillLevelArray_43_5);
			g.SetSkillLevel (6, SkillLevelArray_43_6);
			g.SetSubStoryRead (SubStoryRead_43);
			g.SetTranscendenceGrade (TranscendenceGrade_43);
			lhs.SetGuardian (K.Guardian.할당_8, g);

			// Block 44: 할당_9 reads the _44 fields (35 + 9); slot 4, for example, takes
			// SkillLevelArray_44_4.
			g = lhs.GetGuardian (K.Guardian.할당_9);
			g.SetBossKillCount (BossKillCount_44);
			g.SetEquipCostume1 (EquipCostume1_44);
			g.SetHaveCostume1 (HaveCostume1_44);
			g.SetHaveCostume2 (HaveCostume2_44);
			g.SetIsOpen (IsOpen_44);
			g.SetMagicStoneId (MagicStoneId_44);
			g.SetRank (Rank_44);
			g.SetRebirthExp (RebirthExp_44);
			g.SetRebirthLevel (RebirthLevel_44);
			g.SetSkillLevel (0, SkillLevelArray_44_0);
			g.SetSkillLevel (1, SkillLevelArray_44_1);
			g.SetSkillLevel (2, SkillLevelArray_44_2);
			g.SetSkillLevel (3, SkillLevelArray_44_3);
			g.SetSkillLevel (4, SkillLevelArray_44_4);
			g.SetSkillLevel (5, SkillLevelArray_44_5);
			g.SetSkillLevel (6, SkillLevelArray_44_6);
			g.SetSubStoryRead (SubStoryRead_44);
			g.SetTranscendenceGrade (TranscendenceGrade_44);
			lhs.SetGuardian (K.Guardian.할당_9, g);

			// Block 45: 할당_10 pairs with suffix 45 (35 + 10), the first 할당 key with a two-digit
			// number.
			g = lhs.GetGuardian (K.Guardian.할당_10);
			g.SetBossKillCount (BossKillCount_45);
			g.SetEquipCostume1 (EquipCostume1_45);
			g.SetHaveCostume1 (HaveCostume1_45);
			g.SetHaveCostume2 (HaveCostume2_45);
			g.SetIsOpen (IsOpen_45);
			g.SetMagicStoneId (MagicStoneId_45);
			g.SetRank (Rank_45);
			g.SetRebirthExp (RebirthExp_45);
			g.SetRebirthLevel (RebirthLevel_45);
			g.SetSkillLevel (0, SkillLevelArray_45_0);
			g.SetSkillLevel (1, SkillLevelArray_45_1);
			g.SetSkillLevel (2, SkillLevelArray_45_2);
			g.SetSkillLevel (3, SkillLevelArray_45_3);
			g.SetSkillLevel (4, SkillLevelArray_45_4);
			g.SetSkillLevel (5, SkillLevelArray_45_5);
			g.SetSkillLevel (6, SkillLevelArray_45_6);
			g.SetSubStoryRead (SubStoryRead_45);
			g.SetTranscendenceGrade (TranscendenceGrade_45);
			lhs.SetGuardian (K.Guardian.할당_10, g);

			// Block 46, the last: 할당_11 uses suffix 46 (35 + 11), the highest suffix read anywhere
			// in the method.
			g = lhs.GetGuardian (K.Guardian.할당_11);
			g.SetBossKillCount (BossKillCount_46);
			g.SetEquipCostume1 (EquipCostume1_46);
			g.SetHaveCostume1 (HaveCostume1_46);
			g.SetHaveCostume2 (HaveCostume2_46);
			g.SetIsOpen (IsOpen_46);
			g.SetMagicStoneId (MagicStoneId_46);
			g.SetRank (Rank_46);
			g.SetRebirthExp (RebirthExp_46);
			g.SetRebirthLevel (RebirthLevel_46);
			g.SetSkillLevel (0, SkillLevelArray_46_0);
			g.SetSkillLevel (1, SkillLevelArray_46_1);
			g.SetSkillLevel (2, SkillLevelArray_46_2);
			g.SetSkillLevel (3, SkillLevelArray_46_3);
			g.SetSkillLevel (4, SkillLevelArray_46_4);
			g.SetSkillLevel (5, SkillLevelArray_46_5);
			g.SetSkillLevel (6, SkillLevelArray_46_6);
			g.SetSubStoryRead (SubStoryRead_46);
			g.SetTranscendenceGrade (TranscendenceGrade_46);
			// This is the 46th and final SetGuardian call; after it, every key handled by this
			// method has been written back.
			lhs.SetGuardian (K.Guardian.할당_11, g);

			// Runs only after all 46 blocks have returned normally, so if any earlier call throws,
			// lhs keeps its previous user id while holding only the records stored before the
			// throw.
			lhs.SetUserId (UserId);
			
		}

	}

}
