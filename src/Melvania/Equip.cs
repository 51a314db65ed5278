/*
 * Looks up skill-stone values and rates in the C.SkillStorage tables by skill type and level. When
 * only a stone id is given, it is first decoded into a type and a level.
 */
using UnityEngine;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed partial class Equip
        {
			/// <summary>
			/// Skill types numbered 11 or above, and levels past the end of that type's table, both
			/// give 0.
			/// </summary>
			public static long SkillStoneValue(T.SkillStorage.SkillType skillType, int level)
			{
				if ((int)skillType >= 11)
					return 0;

				var skillValues = C.SkillStorage.SkillValue[(int)skillType];
				if (level >= skillValues.Length)
					return 0;

				return skillValues[level];
			}

			public static float SkillStoneRate(int skillStoneId)
			{
				var skillType = T.SkillStorage.SkillType.None;
				int level = 0;
				bool isSealed = false;
				// An invalid id skips decoding and falls through with SkillType.None and level 0.
				if (IsValidEquipId(skillStoneId))
					Api.Id.FromId(skillStoneId, out skillType, out level, out isSealed);

				return SkillStoneRate(skillType, level);
			}

			public static float SkillStoneRate(T.SkillStorage.SkillType skillType, int level)
			{
				if ((int)skillType >= 11)
					return 0.0f;

				var skillRates = C.SkillStorage.SkillRate[(int)skillType];
				if (level >= skillRates.Length)
					return 0.0f;

				return skillRates[level];
			}
        }
    }
}
