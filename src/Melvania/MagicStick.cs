/*
 * Keeps the magic staff's learned steps as flags in MagicStickSkill. Its level and selected step
 * are packed into one MagicStickLevel number. Steps must be learned in order, and each is gated by
 * staff level and ruby price. Each kind has its own value table in C.MagicStick. IsValidStepIndex
 * returns true for indices outside 0..15, and every caller treats true as a reason to stop.
 */
using UnityEngine;

namespace Melvania
{
    public sealed partial class Ask
    {
		public sealed class MagicStick
        {
			public static bool IsValidStepIndex(int stepIndex)
			{
				// 15단계 까지만 존재
				if (stepIndex < 0 || stepIndex > 15)
					return true;

				return false;
			}

			public static bool IsMaxLevel(int level)
			{
				// Level 150 and above count as max, which matches the clamp in SetMagicStickLevel.
				int maxLevel = 150;
				if (level >= maxLevel)
					return true;

				return false;
			}

			/// <summary>
			/// Counts learned steps from 1 upward and stops at the first gap, so steps 1, 2 and 4
			/// learned give 2.
			/// </summary>
			public static int GetMagicStickStep(T.Ud.Master masterUd)
			{
				int step = 0;

				int magicStickFlag = masterUd.MagicStickSkill;

				// 1단계 부터 15단계 까지 체크 
				for (int i = 1; i <= 15; ++i)
				{
					bool isLearn = Utl.Number.IsFlagTrue(magicStickFlag, i + 1);
					if (isLearn)
					{
						step = i;
					}
					else
					{
						break;
					}
				}

				return step;
			}

			public static void SetMagicStickStep(T.Ud.Master masterUd, int stepIndex, bool learn)
            {
				int magicStickFlag = masterUd.MagicStickSkill;
				if (learn)
				{
					magicStickFlag = Utl.Number.AddFlag(magicStickFlag, stepIndex);
				}
				else
				{
					magicStickFlag = Utl.Number.RemoveFlag(magicStickFlag, stepIndex);
				}

				masterUd.MagicStickSkill = magicStickFlag;
			}

			public static bool IsLearnedSkill(T.Ud.Master masterUd, int stepIndex)
			{
				if (Ask.MagicStick.IsValidStepIndex(stepIndex))
					return false;

				bool isLearn = Ask.MagicStick.IsLearnedSkill(masterUd.MagicStickSkill, stepIndex);
				return isLearn;
			}

			public static bool IsLearnedSkill(int magicStickSkill, int stepIndex)
			{
				if (Ask.MagicStick.IsValidStepIndex(stepIndex))
					return false;

				bool isLearn = Utl.Number.IsFlagTrue(magicStickSkill, stepIndex + 1);
				return isLearn;
			}

			/// <summary>
			/// Only the current step plus one can be learned. With current step 2, step 3 needs
			/// staff level 30 and StepUpPrices[3] rubies.
			/// </summary>
			public static bool CanLearnMagicStickStep(T.Ud.Master masterUd, T.Ud.Storage storageUd, int stepIndex)
			{
				if (Ask.MagicStick.IsValidStepIndex(stepIndex))
					return false;

				// 1. 이미 습득했는지 검사
				if (Ask.MagicStick.IsLearnedSkill(masterUd, stepIndex))
					return false;

				// 2. 이전 스텝을 배웠는지 검사
				int currentStep = Ask.MagicStick.GetMagicStickStep(masterUd);
				if (currentStep + 1 != stepIndex)
					return false;

				// 3. 다음 스텝에 필요한 레벨에 도달했는지 검사
				int curLv = GetMagicStickLevel(masterUd);
				if (curLv < stepIndex * 10)
					return false;

				// 4. 필요한 루비를 보유했는지 검사
				int needBdgs = C.MagicStick.StepUpPrices[stepIndex];
				if (storageUd.GetAllRuby() < needBdgs)
					return false;

				return true;
			}

			public static int GetLevelUpPrice(T.Ud.Master masterUd)
			{
				int curLv = GetMagicStickLevel(masterUd);
				// The price tier is level / 10, clamped to the table, so level 57 uses entry 5 and
				// levels past the table use the last entry.
				int priceIndex = curLv / 10;
				if (priceIndex < 0)
				{
					priceIndex = 0;
				}
				else if (priceIndex >= C.MagicStick.LevelUpPrices.Length)
				{
					priceIndex = C.MagicStick.LevelUpPrices.Length - 1;
				}

				return C.MagicStick.LevelUpPrices[priceIndex];
			}

			public static T.Master.MagicStickKind GetMagicStickKind(int stepIndex)
			{
				if (Ask.MagicStick.IsValidStepIndex(stepIndex))
					return T.Master.MagicStickKind.None;

				return C.MagicStick.MagicStickTypes[stepIndex];
			}

			public static int GetMagicStickValue(int stepIndex)
			{
				if (Ask.MagicStick.IsValidStepIndex(stepIndex))
					return 0;

				// Picks the table for this step's kind and returns that step's entry; kinds
				// without a table give 0.
				var type = Ask.MagicStick.GetMagicStickKind(stepIndex);
				int[] values = null;
				switch (type)
				{
					case T.Master.MagicStickKind.StrikeAttackUp:
						values = C.MagicStick.StrikeUpValues;
						break;
					case T.Master.MagicStickKind.TapDamageUp:
						values = C.MagicStick.TapUpValues;
						break;
					case T.Master.MagicStickKind.CriticalDamageUp:
						values = C.MagicStick.CriticalDamageUpValues;
						break;
					case T.Master.MagicStickKind.TapToDps:
						values = C.MagicStick.TapToDpsValues;
						break;
				}

				if (values == null)
					return 0;

				return values[stepIndex];
			}

			public static int GetTotalValue(T.Ud.Master masterUd, T.Master.MagicStickKind type)
			{
				int oStep = Ask.MagicStick.GetMagicStickStep(masterUd);

				int[] values = null;
				switch (type)
				{
					case T.Master.MagicStickKind.StrikeAttackUp:
						values = C.MagicStick.StrikeUpValues;
						break;
					case T.Master.MagicStickKind.TapDamageUp:
						values = C.MagicStick.TapUpValues;
						break;
					case T.Master.MagicStickKind.CriticalDamageUp:
						values = C.MagicStick.CriticalDamageUpValues;
						break;
					case T.Master.MagicStickKind.TapToDps:
						values = C.MagicStick.TapToDpsValues;
						break;
				}

				if (values == null)
					return 0;

				int total = 0;
				// Sums entries 1 through the learned step count from the given kind's table.
				for (int i = 1; i <= oStep; ++i)
				{
					total += values[i];
				}

				return total;
			}

			public static int GetMagicStickLevel(T.Ud.Master ud)
			{
				// The low four digits of MagicStickLevel are the level, and the part from 10000 up
				// is the selected step, so 30120 is step 3 at level 120.
				int retVal = ud.MagicStickLevel % 10000;
				return retVal;
			}
            public static void SetMagicStickLevel(T.Ud.Master ud, int rhs)
            {
				int level = GetMagicStickLevel(ud);

                // Clamps to 0..150, then shifts only the low part by the difference, which keeps
                // the selection.
                if (rhs > 150)
                    rhs = 150;
                else if (rhs < 0)
                    rhs = 0;

                ud.MagicStickLevel = ud.MagicStickLevel + (rhs - level);
            }

            public static int GetMagicStickSelect(T.Ud.Master ud)
            {
				int retVal = ud.MagicStickLevel / 10000;
				return retVal;
			}
            public static void SetMagicStickSelect(T.Ud.Master ud, int rhs)
            {
				int level = GetMagicStickLevel(ud);

				// Clamps to 0..15 and rebuilds the packed number around the current level.
				if (rhs > 15)
					rhs = 15;
				else if (rhs < 0)
					rhs = 0;

				ud.MagicStickLevel = rhs * 10000 + level;
			}
        }
    }
}
