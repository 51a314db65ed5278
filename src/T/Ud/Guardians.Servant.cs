/*
 * Packs a servant's level, experience and option digit into one integer read and written through
 * GetHaveCostume_2 and SetHaveCostume_2. It also compares two Guardians snapshots and raises
 * change events for each guardian type. The stored number is (level * 100000 + exp) * 10 + option,
 * so each setter reads the other two parts back before it rewrites the whole value.
 * GetDifferenceMemberNames walks every guardian type and calls Api.Cash.Update for each difference
 * it finds.
 */
namespace T.Ud
{
	public sealed partial class Guardians : IBsData
	{
		public int GetServantLevel(int servantIndex)
		{
			// Integer division first drops the option digit and then the five exp digits; for
			// example, 1234567 / 10 = 123456, and 123456 / 100000 = 1.
			var result = GetHaveCostume_2(servantIndex) / 10 / 100000;
			return result;
		}

		public void SetServantLevel(int servantIndex, int level)
		{
			// The cap of 150 keeps the packed value at most (150 * 100000 + 99999) * 10 + 9 =
			// 150,999,999, which fits in an int.
			if (level > 150)
			{
				level = 150;
			}

			// The option digit and the exp are read back first, so only the level part of the
			// stored number changes.
			var usedOption = GetHaveCostume_2(servantIndex) % 10;
			var exp = GetHaveCostume_2(servantIndex) / 10 % 100000;

			var value = level * 100000 + exp;
			value = value * 10 + usedOption;
			SetHaveCostume_2(servantIndex, value);
		}

		public int GetServantExp(int servantIndex)
		{
			// For 1234567 this gives 123456 % 100000 = 23456.
			var result = GetHaveCostume_2(servantIndex) / 10 % 100000;
			return result;
		}

		public void SetServantExp(int servantIndex, int exp)
		{
			// A value of 100000 or more leaves the stored number untouched instead of being clamped.
			if (exp >= 100000)
			{
				return;
			}

			var usedOption = GetHaveCostume_2(servantIndex) % 10;
			var level = GetHaveCostume_2(servantIndex) / 10 / 100000;

			var value = level * 100000 + exp;
			value = value * 10 + usedOption;
			SetHaveCostume_2(servantIndex, value);
		}

		public bool GetServantOpen(int servantIndex)
		{
			// A servant counts as open only when its grade is above zero.
			var result = GetServantGrade(servantIndex) > 0;
			return result;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			//부모 member 부터 체크
			base.GetDifferenceMemberNames(checkRaw);
			
			var check = checkRaw as Guardians;
			
			//멤버 돌면서 다른것을 찾는다.

			int i = 1;
			// The loop runs from type 1 up to but not including End, so type value 0 is never
			// compared.
			for (int limitIndex = (int) T.Guardian.GuardianType.End; i < limitIndex; i++)
			{
				var type = (T.Guardian.GuardianType)i;

				//승격 여부를 불렀는가?
				if (IsRebirthed(type) != check.IsRebirthed(type))
				{
					// Each of the first four checks raises one event and then continues. A rebirth
					// or scale change therefore hides any level, rank, equipment, costume, skill
					// or open change for the same type in this pass.
					Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, type);
					continue;
				}

				//초승 단계 상승치가 변경 되었는가?
				if (GetRebirthLevel(type) != check.GetRebirthLevel(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, type);
					continue;
				}

				//초승 경험치(단계 경험치)가 변경 되었는가?
				if (GetRebirthExp(type) != check.GetRebirthExp(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, type);
					continue;
				}

				//승격에 따른 크기 조정이 있는가?
				if (GetScale(type) != check.GetScale(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_Promotion, type);
					continue;
				}

				//레벨을 불렀는가?
				if (GetLevel(type) != check.GetLevel(type))
				{
					// From here on, each check is independent, and several events can be raised
					// for one type.
					Api.Cash.Update(T.Cash.Type.Guardian_LevelUp, type);
				}

				//등급을 불렀는가?
				if (GetRank(type) != check.GetRank(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_RankUp, type);
				}

				//정령석 장착 맴버 체크
				if (GetMagicStoneId(type) != check.GetMagicStoneId(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, type);
				}

				//정령석 봉인 맴버 체크
				if (GetSealedStoneId(type) != check.GetSealedStoneId(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_ChangeSealed, type);
				}

				//코스츔 체크 - 코스츔 멤버 체크
				if (GetEquipCostume(type) != check.GetEquipCostume(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquipCostume, type);
				}

				//코스츔 체크 - 보유 코스츔 갱신
				if (GetHaveCostume(type) != check.GetHaveCostume(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_ChangeHaveCostumes, type);
				}

				//스킬 레벨을 불렀는가?
				for (int limitSkill = (int) T.Guardian.GuardianSkillType.End, skill = 0; skill < limitSkill; skill++)
				{
					if (GetSkillLevel(type, skill) != check.GetSkillLevel(type, skill))
					{
						// This is raised once for each differing skill, so several skill changes
						// raise Guardian_LevelUp several times, on top of any level change.
						Api.Cash.Update(T.Cash.Type.Guardian_LevelUp, type);
					}
				}

				//오픈상태를 불렀는가?
				if (GetIsOpen(type) != check.GetIsOpen(type))
				{
					Api.Cash.Update(T.Cash.Type.Guardian_Open, type);
				}
			}
		}
	}
}
