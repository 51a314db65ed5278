/*
 * Reads and writes packed fields of the master's saved data: story progress in MainStoryRead,
 * story rewards and costumes as flag positions, and three guardian crew slots. It also rolls final
 * damage against the cached critical chance. Skill durations add the matching relic bonus for four
 * skill kinds.
 */
using UnityEngine;
using System;

namespace Melvania
{
	public sealed partial class Ask
	{
		public sealed class Master
        {
			/// <summary>
			/// Shared by every FinalDamage call.
			/// </summary>
			private static System.Random r = new System.Random();

			public static bool GetIsReadStory(T.Ud.Master ud, T.Story.Type type, int index)
			{
				int stroyReadLevel = GetReadStory(ud, type);
				// A stored level of 3 marks indices 0, 1 and 2 as read.
				bool readStory = stroyReadLevel > index;
				return readStory;
			}

			/// <summary>
			/// Main progress is the low three digits of MainStoryRead and sub progress is the part
			/// above them, so 5042 reads as main 42 and sub 5.
			/// </summary>
			public static int GetReadStory(T.Ud.Master ud, T.Story.Type type)
			{
				int retVal = 0;
				if (type == T.Story.Type.Main)
				{
					retVal = ud.MainStoryRead % 1000;
				}
				else
				{
					retVal = ud.MainStoryRead / 1000;
				}

				return retVal;
			}

			public static void SetReadStory(T.Ud.Master ud, T.Story.Type type, int index)
			{
				// Indices of 1000 or more would spill into the other part, so they are ignored.
				if (index >= 1000)
					return;

				int mainIndex = 0;
				int subIndex = 0;
				// The other part is read back first so that it survives the rewrite.
				if (type == T.Story.Type.Main)
				{
					mainIndex = index;
					subIndex = GetReadStory(ud, T.Story.Type.Sub);
				}
				else
				{
					mainIndex = GetReadStory(ud, T.Story.Type.Main);
					subIndex = index;
				}

				ud.MainStoryRead = (subIndex * 1000) + mainIndex;
			}

			public static bool IsRewardStory(T.Ud.Master ud, int index)
			{
				// Reward flags are kept in HaveCostume2.
				int costume1 = ud.HaveCostume2;
				bool hasCostume = Utl.Number.IsFlagTrue(costume1, index + 1);
				return hasCostume;
			}

			public static void SetRewardStory(T.Ud.Master ud, int index, bool state)
			{
				int costume1 = ud.HaveCostume2;
				if (state)
				{
					costume1 = Utl.Number.AddFlag(costume1, index);
				}
				else
				{
					costume1 = Utl.Number.RemoveFlag(costume1, index);
				}

				ud.HaveCostume2 = costume1;
			}

			public static bool FinalDamage(T.Cash.CashMaster cash, out long damage)
            {
				// Rolls 10 to 1000 and counts a critical when the roll is at or below ten times
				// the chance. A chance of 25 makes rolls 10 to 250 critical.
				int randomValue = r.Next(10, 1001);
				bool isCri = false;
				if (randomValue <= (cash.크리티컬_발생_확률 * 10.0f))
				{
					isCri = true;
				}

				damage = (long)(isCri ? cash.총_데미지_크리티컬_적용 : cash.총_데미지_크리티컬_미적용);
				return isCri;
            }

            public static bool IsValidOrder(T.Ud.Master ud)
            {
                return true;
            }

            public static int GetSkillLevel(T.Master.SkillKind kind, T.Ud.Master masterUd)
			{
				int level = masterUd.GetSkillLevel(kind);
				return level;
			}

            public static int GetSkillDuration(T.Master.SkillKind kind, T.Ud.Master masterUd, T.Db.Master.Skills skillsDb,
				T.Ud.Relics relicsUd, T.Db.Relic.Relics relicsDb)
            {
				// Starts from the skill's base Duration. For the four kinds with a time-up relic,
				// that relic's table value at its level is added; relic level 0 adds nothing.
				int remainTime = skillsDb.SkillList[(int)kind].Duration;
				var rocketType = T.Relic.RelicType.None;
				switch (kind)
				{
					case T.Master.SkillKind.CountinuousAttack: // 스킬2 연속공격
						rocketType = T.Relic.RelicType.Skill2TimeUp;
						break;
					case T.Master.SkillKind.CriticalBuff: // 스킬3 확정 크리티컬
						rocketType = T.Relic.RelicType.Skill3TimeUp;
						break;
					case T.Master.SkillKind.GuardanPowerUpBuff: // 스킬4 모든 가디언 파워 증가
						rocketType = T.Relic.RelicType.Skill4TimeUp;
						break;
					case T.Master.SkillKind.TapDamageUp: // 스킬5 탭 데미지 증가
						rocketType = T.Relic.RelicType.Skill5TimeUp;
						break;
				}

				if (rocketType != T.Relic.RelicType.None)
				{
					int rocketLevel = Ask.Relic.GetLevel(relicsUd, (int)rocketType);
					if (rocketLevel > 0)
						remainTime += (int)relicsDb.RelicInfo[(int)rocketType].Values[rocketLevel];
				}

				return remainTime;
			}

			public static float GetSkillValue(T.Master.SkillKind kind, T.Ud.Master masterUd, T.Db.Master.Skills skillsDb)
			{
				int level = GetSkillLevel(kind, masterUd);
				return skillsDb.SkillList[(int)kind].Values[level];
			}

            public static bool IsGuardianCrew(T.Ud.Master ud, T.Guardian.GuardianType type)
            {
				// None is never a crew member; otherwise the three crew slots are checked.
				if (type == T.Guardian.GuardianType.None)
					return false;

				for (int i = 0; i < 3; ++i)
				{
					var gType = ud.GetGuardianCrew(i);
					if (gType == type)
						return true;
				}

				return false;
            }

			public static void AddCostume(T.Ud.Master ud, int costumeIndex)
			{
				// 0부터 시작하는 코스튬 인덱스를 10으로 나눈 나머지
				costumeIndex = costumeIndex % 10;

				int count = Utl.Number.MakeNPositionNumber(ud.HaveCostume1, costumeIndex + 1, 1);
				ud.HaveCostume1 = count;
			}

			public static bool HasCostume(T.Ud.Master ud, int costumeIndex)
			{
				// 0부터 시작하는 코스튬 인덱스를 10으로 나눈 나머지
				costumeIndex = costumeIndex % 10;

				// Ownership is read at position costumeIndex + 1 of HaveCostume1, and any nonzero
				// value means owned.
				int level = Utl.Number.NPositionNumber(ud.HaveCostume1, costumeIndex + 1);
				bool retval = (level == 0) ? false : true;

				return retval;
			}
		}
	}
}
