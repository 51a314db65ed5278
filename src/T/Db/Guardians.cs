/*
 * Holds guardian records, price and skill tables, rebirth limits and a fixed table of special
 * costume entries, and lets one instance be refreshed from another of the same kind. Assign copies
 * fields from a second Guardians. Where a list is already present, it updates the existing
 * elements in place; otherwise it takes the other object's references. GetDifferenceMemberNames
 * walks both objects side by side and hands per-element checks to the element types. It stops at
 * the first differing price or rebirth value. GetSpecialCostume searches the costume table by
 * message type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using T.Unit;
using SpecialCostumeType = T.Guardian.SpecialCostumeType;

namespace T.Db
{
	namespace Guardian
	{
		public class Guardians: IBsData
		{
			public List<Guardian> GuardianInfo;
			public List<Int64> HireGuardianPrices;
			public List<Int64> LevelUpgradePrices;
			public List<GuardianSkillDatas> SkillDatas;
			public List<int> MaxRebirthExp;
			public int[][] SkillUpPrices;
			public int[] TranscendencePrices;
			public int[] AdvancementPrices;
			/// <summary>
			/// Built by a field initializer, so every instance gets its own copy of the same
			/// entries, and neither Assign nor GetDifferenceMemberNames reads or changes it. Entry
			/// 0 is default-constructed, and the rest are grouped by Season. Some UnitIndex values
			/// appear twice, with CostumeIndex 2 tagged RaidGrade1 and CostumeIndex 3 tagged
			/// RaidGrade2; for example, UnitIndex 28 in Season 1.
			/// </summary>
			public SpecialCostume[] SpecialCostume = { 
				new SpecialCostume(),
                new SpecialCostume(){UnitType = Unit.Type.마스터, UnitIndex = 1, CostumeIndex = 1, Season = 0, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.여행자_루티에 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 8, CostumeIndex = 2, Season = 1, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.엘리스_리리엘 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 28, CostumeIndex = 2, Season = 1, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.사서_세실리 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 28, CostumeIndex = 3, Season = 1, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.도서관_사서_세실리 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 7, CostumeIndex = 2, Season = 2, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.루돌프_아이멜 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 26, CostumeIndex = 2, Season = 2, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.견습_산타_소냐 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 26, CostumeIndex = 3, Season = 2, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.꼬마_산타_소냐 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 2, CostumeIndex = 2, Season = 3, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.눈꽃천사_루시드 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 27, CostumeIndex = 2, Season = 3, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.마법사_라엘 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 27, CostumeIndex = 3, Season = 3, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.대마법사_라엘 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 21, CostumeIndex = 2, Season = 4, SpecialCostumeType = SpecialCostumeType.GameCoin, MsgType = T.Server.Msg.담묵도포_오르페오 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 23, CostumeIndex = 2, Season = 4, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.홍매화_안테아 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 22, CostumeIndex = 2, Season = 4, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.설빔_일레노아 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 22, CostumeIndex = 3, Season = 4, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.화접설빔_일레노아 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 5, CostumeIndex = 2, Season = 5, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.발렌타인_올리비에 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 4, CostumeIndex = 2, Season = 5, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.파티시에_브린힐트 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 4, CostumeIndex = 3, Season = 5, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.쇼콜라_브린힐트 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 14, CostumeIndex = 2, Season = 5, SpecialCostumeType = SpecialCostumeType.GameCoin, MsgType = T.Server.Msg.간호사_스텔라 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 13, CostumeIndex = 2, Season = 6, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.신입생_도로시 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 15, CostumeIndex = 2, Season = 6, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.지각생_에단 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 15, CostumeIndex = 3, Season = 6, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.밴드부_에단 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 11, CostumeIndex = 2, Season = 7, SpecialCostumeType = SpecialCostumeType.Limit, MsgType = T.Server.Msg.체리블라썸_에밀리 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 10, CostumeIndex = 2, Season = 7, SpecialCostumeType = SpecialCostumeType.RaidGrade1, MsgType = T.Server.Msg.빨간망토_로이드 },
			    new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 10, CostumeIndex = 3, Season = 7, SpecialCostumeType = SpecialCostumeType.RaidGrade2, MsgType = T.Server.Msg.피크닉_로이드 },
                new SpecialCostume(){UnitType = Unit.Type.가디언, UnitIndex = 3, CostumeIndex = 2, Season = 7, SpecialCostumeType = SpecialCostumeType.GameCoin, MsgType = T.Server.Msg.까마귀_루시퍼 }, 
			};
			/// <summary>
			/// The base constructor receives this type's kind tag, IBsData.Kind.Db_Guardian.
			/// </summary>
			public Guardians() : base(IBsData.Kind.Db_Guardian)
			{
			}
			/// <summary>
			/// The base Assign runs before the cast, so a non-Guardians argument reaches the base
			/// first and only then throws InvalidCastException.
			/// </summary>
			public override void Assign(IBsData rhsRaw)
			{
				base.Assign(rhsRaw);
				Guardians rhs = (Guardians)rhsRaw;
				// With no local list, the reference from rhs is taken, so both objects then share
				// one list. Otherwise only indices 1 to min(count) - 1 are updated in place, so
				// element 0 and any surplus rhs elements are left out. For example, a local count
				// of 5 and an rhs count of 8 updates indices 1 to 4.
				if (GuardianInfo == null) GuardianInfo = rhs.GuardianInfo;
				else
				for (int i = 1, count = Math.Min(GuardianInfo.Count, rhs.GuardianInfo.Count); i < count; ++i)
				{
					GuardianInfo[i].Assign(rhs.GuardianInfo[i]);
				}
				// The plain lists and arrays from here on are taken by reference, not merged, so
				// later changes made through either object are visible in both.
				HireGuardianPrices = rhs.HireGuardianPrices;
				LevelUpgradePrices = rhs.LevelUpgradePrices;
				// Same rule as GuardianInfo: adopt the rhs list when the local one is null, else
				// update elements 1 through the shorter count minus one.
				if (SkillDatas == null) SkillDatas = rhs.SkillDatas;
				else
				for (int i = 1, count = Math.Min(SkillDatas.Count, rhs.SkillDatas.Count); i < count; ++i)
				{
					SkillDatas[i].Assign(rhs.SkillDatas[i]);
				}
				MaxRebirthExp = rhs.MaxRebirthExp;
				SkillUpPrices = rhs.SkillUpPrices;
				TranscendencePrices = rhs.TranscendencePrices;
				AdvancementPrices = rhs.AdvancementPrices;
			}
			/// <summary>
			/// Casts like Assign and dereferences every list on both sides, so a null list on
			/// either side throws NullReferenceException.
			/// </summary>
			override public void GetDifferenceMemberNames(IBsData checkRaw)
			{
				base.GetDifferenceMemberNames(checkRaw);
				Guardians rhs = (Guardians)checkRaw;
				// The bound is fixed: indices 1 to 30 are visited whatever the list sizes, so both
				// GuardianInfo lists need at least 31 elements or ArgumentOutOfRangeException is
				// thrown.
				for (int i = 1, cCount = 31; i < cCount; ++i)
				{
					GuardianInfo[i].GetDifferenceMemberNames(rhs.GuardianInfo[i]);
				}
				// The length comes from this object only, so rhs must be at least as long. A
				// mismatch returns from the whole method, so the skill, rebirth and skill-up
				// checks after it do not run.
				for (int i = 0, count = HireGuardianPrices.Count; i < count; ++i)
				{
					if (HireGuardianPrices[i] != rhs.HireGuardianPrices[i]) return;
				}
				for (int i = 0, count = LevelUpgradePrices.Count; i < count; ++i)
				{
					if (LevelUpgradePrices[i] != rhs.LevelUpgradePrices[i]) return;
				}
				// The bound is fixed again: SkillDatas indices 1 to 14 are visited, which needs at
				// least 15 elements on each side.
				for (int i = 1, cCount = 15; i < cCount; ++i)
				{
					SkillDatas[i].GetDifferenceMemberNames(rhs.SkillDatas[i]);
				}
				for (int i = 0, count = MaxRebirthExp.Count; i < count; ++i)
				{
					if (MaxRebirthExp[i] != rhs.MaxRebirthExp[i]) return;
				}
				// The jagged array is compared row by row, with each row's length taken from this
				// side. TranscendencePrices and AdvancementPrices are not compared anywhere in
				// this method.
				for (int i = 0, count = SkillUpPrices.Length; i < count; ++i)
				{
					for (int j = 0, tCount = SkillUpPrices[i].Length; j < tCount; ++j)
					{
						if (SkillUpPrices[i][j] != rhs.SkillUpPrices[i][j]) return;
					}
				}
			}
            /// <summary>
            /// A linear scan that returns the first entry whose MsgType matches, so if two entries
            /// share a message type, the earlier one wins.
            /// </summary>
            public SpecialCostume GetSpecialCostume(Server.Msg msgType)
            {
                for (int i = 0; i < SpecialCostume.Length; i++)
                {
                    if(SpecialCostume[i].MsgType == msgType)
                    { return SpecialCostume[i]; }
                }
                // Callers get null when no entry matches.
                return null;
            }
        }
	}
}
