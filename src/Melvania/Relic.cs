/*
 * Works out rebirth point rewards and reads relic levels, values and counts from saved relic data
 * and the relic database. RebirthPoint turns stage, master level and guardian total level into a
 * base amount. GuardianCrewPoint and VenusPoint raise that base by relic percentages and double it
 * for some rebirth types. Valid relic indices run from 1 to one less than the database count.
 */
using System;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed partial class Relic
        {
            public static int RebirthPoint(int curStage, int masterLevel, int guardiansTotalLevel)
            {
                // Stage points take one table entry per ten stages (stages 1 to 10 use entry 0)
                // and give 0 past the table.
                int stagePointIndex = (curStage - 1) / 10;
                if (stagePointIndex < 0)
                    stagePointIndex = 0;

                if (stagePointIndex >= DataBase.Instance.RebirthValue.StageVenusPoints.Length)
                    return 0;

                int stagePoint = DataBase.Instance.RebirthValue.StageVenusPoints[stagePointIndex];

                // Master levels pick a bonus per 100 levels. Index 0 adds no bonus. An index equal
                // to the table length is clamped to the last entry, while one past it gives 0
                // overall.
                int masterIndex = masterLevel / 100;

                if (masterIndex > DataBase.Instance.RebirthValue.MasterVenusPoints.Length)
                    return 0;

                if (masterIndex == DataBase.Instance.RebirthValue.MasterVenusPoints.Length)
                    masterIndex = DataBase.Instance.RebirthValue.MasterVenusPoints.Length - 1;

                int masterPoint = 0;
                if (masterIndex > 0)
                    masterPoint = DataBase.Instance.RebirthValue.MasterVenusPoints[masterIndex];

                // Guardian total levels pick a bonus per 1000 levels, clamped to the last entry,
                // and index 0 adds no bonus.
                int guardianIndex = guardiansTotalLevel / 1000;

                if (guardianIndex >= DataBase.Instance.RebirthValue.GuardianVenusPoints.Length)
                    guardianIndex = DataBase.Instance.RebirthValue.GuardianVenusPoints.Length - 1;

                int guardianPoint = 0;
                if (guardianIndex > 0)
                    guardianPoint = DataBase.Instance.RebirthValue.GuardianVenusPoints[guardianIndex];

                // 200 stage points with 10 and 5 percent bonuses give 200 + 30 = 230.
                int retVal = stagePoint + (int)((double)stagePoint * (double)(masterPoint + guardianPoint) * 0.01);
                return retVal;
            }

            public static int GuardianCrewPoint(int curStage, int masterLevel, int guardiansTotalLevel, T.Ud.Relics relicsUd, T.Bs.RebirthType rebirthType)
            {
                int baseValue = RebirthPoint(curStage, masterLevel, guardiansTotalLevel);
                var vunesRelic = Ask.Relic.GetValue(T.Relic.RelicType.VenusUp, DataBase.Instance.RelicsValue, relicsUd);
                var rebirthRelic = Ask.Relic.GetValue(T.Relic.RelicType.RebirthExpUp, DataBase.Instance.RelicsValue, relicsUd);
                // Applies VenusUp, then RebirthExpUp on the raised value, truncating each time,
                // and doubles only for Multiple. 230 with 10 and 20 percent gives 253, then 303,
                // or 606 when doubled.
                int retval = baseValue + (int)(baseValue * vunesRelic * 0.01);
                retval += (int)(retval * rebirthRelic * 0.01);
                if (rebirthType == T.Bs.RebirthType.Multiple)
                    retval *= 2;

                return retval;
            }

            public static int VenusPoint(int curStage, int masterLevel, int guardiansTotalLevel, T.Ud.Relics relicsUd, T.Bs.RebirthType rebirthType)
            {
                int baseValue = RebirthPoint(curStage, masterLevel, guardiansTotalLevel);
                var vunesRelic = Ask.Relic.GetValue(T.Relic.RelicType.VenusUp, DataBase.Instance.RelicsValue, relicsUd);
                // Applies only VenusUp, and doubles for every type other than Normal.
                int calc = baseValue + (int)(baseValue * vunesRelic * 0.01);

                int retVal = 0;
                if (rebirthType == T.Bs.RebirthType.Normal)
                    retVal = calc;
                else
                    retVal = calc * 2;
                return retVal;
            }

            public static bool IsValidOrder(T.Ud.Relics ud)
            {
                return true;
            }

            public static int HasCount(T.Ud.Relics relicsUd, bool includeMasterRelic = false)
            {
                int count = 0;
                bool isOpen = false;
                // Counts relic types 1 through 42; SpecialOption counts only when
                // includeMasterRelic is true.
                for (int i = 1; i < 43; ++i)
                {
                    if (i == (int)T.Relic.RelicType.SpecialOption)
                    {
                        if (includeMasterRelic)
                        {
                            isOpen = Ask.Relic.IsOpen(relicsUd, i);
                            if (isOpen)
                                ++count;
                        }
                    }
                    else
                    {
                        isOpen = Ask.Relic.IsOpen(relicsUd, i);
                        if (isOpen)
                            ++count;
                    }
                }

                return count;
            }

            /// <summary>
            /// 현재 베누스 일족이 몇 종류 성전화 되었는지
            /// </summary>
            public static int RebirthRelicsCount(T.Ud.Relics relicsUd, bool includeMasterRelic = false)
            {
                int count = 0;
                bool isOpen = false;
                // Same walk as HasCount, but a type counts when IsRebirth holds.
                for (int i = 1; i < 43; ++i)
                {
                    if (i == (int)T.Relic.RelicType.SpecialOption)
                    {
                        if (includeMasterRelic)
                        {
                            isOpen = Ask.Relic.IsRebirth(relicsUd, i);
                            if (isOpen)
                                ++count;
                        }
                    }
                    else
                    {
                        isOpen = Ask.Relic.IsRebirth(relicsUd, i);
                        if (isOpen)
                            ++count;
                    }
                }

                return count;
            }

            public static double GetValue(T.Relic.RelicType type, T.Db.Relic.Relics relicsDb, T.Ud.Relics relicsUd)
            {
                int level = GetLevel(relicsUd, (int)type);
                var relicDb = relicsDb.RelicInfo[(int)type];
                double retval = 0.0;

                // Any exception from this read, such as a level past the table, leaves the result
                // at 0.
                try
                {
                    retval = relicDb.Values[level];
                }
                catch (Exception)
                {
                }

                return retval;
            }

            public static int MaxRelicCount()
            {
                int retVal = DataBase.Instance.RelicsValue.RelicInfo.Count;
                return retVal;
            }

            public static bool IsValidRelicIndex(int relicIndex)
            {
                int remain = DataBase.Instance.RelicsValue.RelicInfo.Count;
                // Index 0 and indices at or past the database count are invalid.
                if (relicIndex < 1 || relicIndex >= remain)
                    return false;

                return true;
            }

            public static int MaxLevel(int relicIndex, bool isRebirth)
            {
                if (Ask.Relic.IsValidRelicIndex(relicIndex) == false)
                    return 0;

                var relicDb = DataBase.Instance.RelicsValue.RelicInfo[relicIndex];
                int maxLevel = 0;
                // With isRebirth the limit is the price count minus 1; otherwise it is
                // NonRebirthMaxLevel. Invalid indices give 0.
                if (isRebirth)
                {
                    maxLevel = relicDb.Prices.Count - 1;
                }
                else
                {
                    maxLevel = relicDb.NonRebirthMaxLevel;
                }

                return maxLevel;
            }

            public static int SummonVenus(int openCount)
            {
                int retVal = DataBase.Relic.SummonPrice(openCount);
                return retVal;
            }
        }
    }
}
