/*
 * Counts and sums facts about the player's guardians from saved guardian data, mostly by walking
 * guardian types from Hyeru up to, but not including, 41. Level, grade, scale and costume counts
 * feed flat DPS bonuses: 5 per owned guardian and 10 per owned costume. Costume ownership is a
 * per-guardian number that is read and written by position through Utl.Number. Special raid
 * costumes are first found by season and type in the guardian database, then checked against that
 * number.
 */
using System;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed class Guardian
        {
            public static bool IsValidOrder(T.Ud.Guardians ud)
            {
                return true;
            }

			/// <summary>
			/// Adds the saved level of every guardian type in the walked range, so three guardians
			/// at levels 10, 20 and 5 give 35.
			/// </summary>
			public static int TotalLevel(T.Ud.Guardians guardiansUd)
			{
				int retVal = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
					retVal = retVal + guardiansUd.GetLevel((T.Guardian.GuardianType)i);

				return retVal;
			}

			/// <summary>
			/// Scans the guardian's seven skill slots in order and takes the first slot whose level
			/// is above 0 and whose database skill type matches sType. The slot index is passed on
			/// because DataBase.Guardian.SkillValue is asked by slot and level. No match gives 0.
			/// </summary>
			public static double GetSkillValue(
				T.Guardian.GuardianSkillType sType,
				T.Guardian.GuardianType gType,
				T.Ud.Guardians guardianUd,
				T.Db.Guardian.Guardian guardianDb)
			{
				for (int i = 0; i < 7; ++i)
				{
					int skillLevel = guardianUd.GetSkillLevel(gType, i);
					if (skillLevel <= 0)
						continue;

					var skillData = guardianDb.SkillDatas[i];
					if (skillData.SkillType != sType)
						continue;

					return DataBase.Guardian.SkillValue(sType, i, skillLevel);
				}

				return 0.0;
			}

			/// <summary>
			/// Only guardians that GetIsOpen reports open are counted, so 12 owned give 60.
			/// </summary>
			public static int AddDpsByHaveGuardian(T.Ud.Guardians ud)
			{
				int haveCount = HaveCount(ud);
				return (haveCount * 5);
			}

			/// <summary>
			/// Adds the Silver, Gold and Platinum over-grade counts from Ask.Servant and scales the
			/// sum by 5.
			/// </summary>
			public static int AddDpsByHaveAwakenServant(T.Ud.Guardians ud)
			{
				int oSilverCount = Ask.Servant.HaveOverGradeCount(ud, T.Guardian.Grade.Silver);
				int oGoldCount = Ask.Servant.HaveOverGradeCount(ud, T.Guardian.Grade.Gold);
				int oPlatinumCount = Ask.Servant.HaveOverGradeCount(ud, T.Guardian.Grade.Platinum);

				int totalCount = oSilverCount + oGoldCount + oPlatinumCount;
				return (totalCount * 5);
			}

			/// <summary>
			/// 40 regular costumes plus one for each special costume in the database.
			/// </summary>
			public static int MaxCostumeCount()
			{
				int result = 40;

				var specialCostume = DataBase.Instance.GuardiansValue.SpecialCostume;
				result += specialCostume.Length;

				return result;
			}

			public static int AddDpsByHaveCostumeGuardian(T.Ud.Guardians ud, T.Ud.Master masterUd)
			{
				int haveCount = HaveCostumeCount(ud, masterUd);
				return (haveCount * 10);
			}

			/// <summary>
			/// Starts from the number of guardians at Silver grade or higher, then adds one for
			/// each special costume whose position is set. Costumes whose UnitType is 마스터 are read
			/// from HaveCostume1. Those of 가디언 are read from the costume number of the guardian at
			/// UnitIndex.
			/// </summary>
			public static int HaveCostumeCount(T.Ud.Guardians ud, T.Ud.Master masterUd)
			{
				int result = HaveOverGradeCount(ud, T.Guardian.Grade.Silver);

				var specialCostume = DataBase.Instance.GuardiansValue.SpecialCostume;
				foreach (var special in specialCostume)
				{
					if (special.UnitType == T.Unit.Type.마스터)
					{
						result = Utl.Number.NPositionNumber(masterUd.HaveCostume1, special.CostumeIndex + 1) == 1 ? result + 1 : result;
					}
					else if (special.UnitType == T.Unit.Type.가디언)
					{
						int flags = ud.GetHaveCostume((T.Guardian.GuardianType)special.UnitIndex);
						result = Utl.Number.NPositionNumber(flags, special.CostumeIndex + 1) == 1 ? result + 1 : result;
					}
				}

				return result;
			}

			public static int HaveCount(T.Ud.Guardians ud)
            {
				int count = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru;i < 41; ++i)
					count = (ud.GetIsOpen(i) == false) ? count : count + 1;

				return count;
            }

			public static int HaveOverGradeCount(T.Ud.Guardians ud, T.Guardian.Grade grade)
			{
				int count = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
				{
					T.Guardian.Grade currentGrade = ud.GetRank(i);
					if (currentGrade >= grade)
						count++;
				}

				return count;
			}

			public static int HaveEqualGradeCount(T.Ud.Guardians ud, T.Guardian.Grade grade)
			{
				int count = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
				{
					if (ud.GetRank(i) == grade)
						count++;
				}

				return count;
			}

			public static int HaveOverScaleCount(T.Ud.Guardians ud, T.Guardian.Scale scale)
			{
				int count = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
				{
					T.Guardian.Scale currentGrade = ud.GetScale(i);
					if (currentGrade >= scale)
						count++;
				}

				return count;
			}

			public static int HaveEqualScaleCount(T.Ud.Guardians ud, T.Guardian.Scale scale)
			{
				int count = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
				{
					if (ud.GetScale(i) == scale)
						count++;
				}

				return count;
			}

			/// <summary>
			/// Returns the first special costume matching both season and type, or null when none
			/// does.
			/// </summary>
			public static T.Db.Guardian.SpecialCostume GetRaidCostume(T.Db.Guardian.Guardians db, int session, T.Guardian.SpecialCostumeType type)
			{
				for (int i = 0; i < db.SpecialCostume.Length; ++i)
				{
					var costume = db.SpecialCostume[i];
					if (costume.Season == session && costume.SpecialCostumeType == type)
						return costume;
				}

				return null;
			}

			public static bool HasCostume(T.Ud.Guardians ud, T.Guardian.GuardianType guardianType, int costumeIndex)
			{
				// 0부터 시작하는 코스튬 인덱스를 10으로 나눈 나머지
				costumeIndex = costumeIndex % 10;

				// Ownership sits at position costumeIndex + 1 of the guardian's costume number,
				// and any nonzero value there means owned. After the modulo, index 13 is checked
				// at the same position as index 3.
				int fiagValue = ud.GetHaveCostume(guardianType);
				int level = Utl.Number.NPositionNumber(fiagValue, costumeIndex + 1);
				bool retval = (level == 0) ? false : true;

				return retval;
			}

			/// <summary>
			/// A session of 0 or less, or a season with no matching costume, counts as owned.
			/// Otherwise the guardian named by the costume's UnitIndex is checked.
			/// </summary>
			public static bool IsHaveRaidCostume(T.Ud.Guardians ud, T.Db.Guardian.Guardians db, int session, T.Guardian.SpecialCostumeType type)
			{
				if (session <= 0)
					return true;

				// 보유한 코스튬이면 true, 없으면 false
				var costume = GetRaidCostume(db, session, type);
				if (costume == null)
					return true;

				bool retval = HasCostume(ud, (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex);
				return retval;
			}

			public static void AddCostume(T.Ud.Guardians gu, T.Guardian.GuardianType type, int costumeIndex)
			{
				// 0부터 시작하는 코스튬 인덱스를 10으로 나눈 나머지
				costumeIndex = costumeIndex % 10;

				int value = gu.GetHaveCostume(type);
				// Writes 1 at position costumeIndex + 1 and stores the new number back on the
				// guardian.
				int count = Utl.Number.MakeNPositionNumber(value, costumeIndex + 1, 1);
				gu.SetHaveCostume(type, count);
			}

			/// <summary>
			/// Sums the engrave value decoded from each guardian's magic stone id.
			/// </summary>
			public static int GuardiansEquipEngrave(T.Ud.Guardians ud)
			{
				int retVal = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
					retVal += Api.Id.EquipIdToEngrave(ud.GetMagicStoneId(i));

				return retVal;
			}

			/// <summary>
			/// Highest saved level across the walked range, or 0 when every level is 0.
			/// </summary>
			public static int GetGuardianMaxLevel(T.Ud.Guardians ud)
			{
				int retVal = 0;
				for (int i = (int)T.Guardian.GuardianType.Hyeru; i < 41; ++i)
				{
					int curLv = ud.GetLevel(i);
					retVal = Math.Max(curLv, retVal);
				}

				return retVal;
			}

			/// <summary>
			/// A sealed stone may be equipped only when its decoded skill type differs from every
			/// skill type already in the guardian's database skill list.
			/// </summary>
			public static bool CanEquipSealedStone(T.Db.Guardian.Guardians db, T.Guardian.GuardianType guardianType, int sealedStoneId)
			{
				var skillType = T.Guardian.GuardianSkillType.None;
				int level = 0;
				bool isSealed = false;
				Api.Id.FromId(sealedStoneId, out skillType, out level, out isSealed);

				var guardianDb = db.GuardianInfo[(int)guardianType];
				for (int i = 0; i < guardianDb.SkillDatas.Count; ++i)
				{
					if (guardianDb.SkillDatas[i].SkillType == skillType)
						return false;
				}

				return true;
			}
        }
    }
}
