/*
 * Decides stage warps and timed death areas, and maps stages and areas to database records. Warp
 * chance comes from WarpStageValue, which scales with how far the current stage sits below the
 * highest cleared one. The WarpRateUp blessing is added, and the total is rolled against 0..9999.
 * IsDeathArea keeps a DeathWait counter in Api.Disk and raises DeathCount icon events.
 * DeathHpMulty reads the stored DeathKillCount.
 */
using System;
using UnityEngine;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed class Map
        {
			/// <summary>
			/// Caps the highest cleared stage at 2000 and rounds it down to hundreds, then returns
			/// all, half or a quarter of that. Which one depends on how close currentStage is to
			/// the highest stage. Example: highest 1570 and current 1300 give divisor 1500 and rate
			/// 0.83, so 750. Fewer than 100 cleared, or a current stage at or past the highest,
			/// gives 0.
			/// </summary>
			public static int WarpStageValue(T.Ud.Server serverUd, int currentStage)
			{
				int highStage = serverUd.HighestClearStage;
				int divisor = highStage;
				if (divisor > 2000)
					divisor = 2000;

				if (divisor < 100)
					return 0;

				divisor = (divisor / 100) * 100;

				float rate = (float)currentStage / (float)highStage;

				if (rate < 0.8f)
				{
					return divisor;
				}
				else if (rate < 0.9f)
				{
					return (int)(divisor * 0.5f);
				}
				else if (rate < 1.0f)
				{
					return (int)(divisor * 0.25f);
				}

				return 0;
			}

			public static float WarpStageRate(T.Ud.Server serverUd, int currentStage)
			{
				int percent = WarpStageValue(serverUd, currentStage);
				float retval = (float)percent * 0.01f;
				return retval;
			}

			static bool IsCriticalPoint(int stage)
			{
				if (stage <= 6000 && stage > 5990)
					return true;

				if (stage <= 3000 && stage > 2990)
					return true;

				return false;
			}

			/// <summary>
			/// Stages above 5975 and stages 2976 through 3000 never warp; the critical points cover
			/// 2991 to 3000. The chance is warpValue out of 10000. For example, 750 plus a blessing
			/// value of 2.0 (added as 200) is 950, a 9.5% roll.
			/// </summary>
			public static bool IsWarpStage(T.Ud.Server serverUd, T.Ud.Master masterUd, int currentStage)
            {
				if (currentStage > 5975)
					return false;

				if (currentStage > 2975 && currentStage < 2995)
					return false;

				if (IsCriticalPoint(currentStage))
					return false;

				int warpValue = WarpStageValue(serverUd, currentStage);
				int upPer = (int)(Ask.Blessing.GetValue(masterUd, T.Master.BlessingKind.WarpRateUp) * 100.0);
				warpValue += upPer;
				if (warpValue == 0)
					return false;

				int random = UnityEngine.Random.Range(0, 10000);
				bool isWarpStage = random < warpValue;
				return isWarpStage;
            }

			/// <summary>
			/// Returns false when dps is below 1 or area is below 10. It also returns false, and
			/// sets the DeathCount icon off, when the kill time hp / dps reaches DeathSpawnLimit.
			/// That limit is lowered by 0.1 per 500 stages past 1000 (down to -0.5 past 3000) and
			/// by addLimitTime. Otherwise DeathWait rises by one, capped at DeathSpawnArea, and
			/// true is returned once the cap is reached. This method only raises the counter.
			/// </summary>
			public static bool IsDeathArea(int stage, int area, long dps, long hp, float addLimitTime)
			{
                if (dps < 1)
                    return false;

				if (area < 10)
					return false;

				var globalClientDb = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;

				double timeValue = (double)hp / (double)dps;

				double plusValue = 0.0;
				if (stage > 3000)
				{
					plusValue = -0.5;
				}
				else if (stage > 2500)
				{
					plusValue = -0.4f;
				}
				else if (stage > 2000)
				{
					plusValue = -0.3f;
				}
				else if (stage > 1500)
				{
					plusValue = -0.2f;
				}
				else if (stage > 1000)
				{
					plusValue = -0.1f;
				}

				if (addLimitTime > 0.0f)
				{
					plusValue -= addLimitTime;
				}

				if (timeValue >= globalClientDb.DeathSpawnLimit + plusValue)
				{
					Api.Events.AddEvent(E.SetNewIcon.GetFromPool(
						E.SetNewIcon.TargetType.DeathCount,
						false,
						E.SetNewIcon.SetType.Set));

					return false;
				}

				var deathWait = Api.Disk.GetInt("DeathWait", 0);
				if (deathWait < globalClientDb.DeathSpawnArea)
					deathWait++;

				Api.Events.AddEvent(E.SetNewIcon.GetFromPool(
					E.SetNewIcon.TargetType.DeathCount,
					true,
					E.SetNewIcon.SetType.Set));

				Api.Disk.SetInt("DeathWait", deathWait);

				return (deathWait >= globalClientDb.DeathSpawnArea);
			}

			/// <summary>
			/// DeathSpawnLimit divided by the kill time, times (DeathKillCount + 1), times 10,
			/// rounded up. A limit of 3 with hp 600 and dps 100 gives 3 / 6 × 1 × 10 = 5.
			/// </summary>
			public static long DeathHpMulty(int area, long dps, long hp)
			{
				var globalClientDb = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;

				double timeValue = (double)hp / (double)dps;

				int multy = Api.Disk.GetInt("DeathKillCount", 0) + 1;

				double finalHp = Math.Ceiling((globalClientDb.DeathSpawnLimit / timeValue) * multy * 10.0);

				return (long)finalHp;
            }

			public static T.Db.Map.Region GetRegionDb(T.Db.Map.Stage stageDb, int area)
			{
				var retVal = stageDb.Get(Casting.AreaToRegion(area));
				return retVal;
			}

			public static T.Db.Map.Stage GetStageDb(T.Db.Map.Map mapDb, int stage)
			{
				var retVal = mapDb.Stages.StageList[stage];
				return retVal;
			}

			public static bool IsValidOrder(T.Ud.Map ud)
            {
                return true;
            }

			public static bool IsLastStage(int stage)
			{
				bool retVal = (stage >= 6000);
				return retVal;
			}

            /// <summary>
            /// Stages that are multiples of 10.
            /// </summary>
            public static bool IsThemeEndStage(int stage)
            {
				bool retVal = (stage % 10) == 0;
				return retVal;
            }

            /// <summary>
            /// Stages 1, 301, 601 and so on.
            /// </summary>
            public static bool IsWorldCycleStartStage(int stage)
            {
				bool retVal = (stage % 300) == 1;
				return retVal;
			}

            /// <summary>
            /// Areas at or above 10000000 have that offset removed, so 10000025 gives 25.
            /// </summary>
            public static int AreaNotBoss(int area)
            {
                if (area >= 10000000)
                    return (area - 10000000);

                return area;
            }

			public static int StartArea(T.Ud.Relics relics)
			{
				var type = T.Relic.RelicType.DecreaseStage;
				var relicModel = new Telranor.Relic.Relic(type);

				// One plus the whole part of the DecreaseStage relic model's Value.
				int min = 1 + (int)relicModel.Value;
				return min;
			}

			/// <summary>
			/// Scales the previous stage by percent, then moves to the first stage of its group of
			/// ten. 1234 at 50 gives 616, then 611. A product of 0 gives -1, then 1.
			/// </summary>
			public static int RebirthStage(int preStage, int percent)
			{
				int result = (preStage * percent / 100) - 1;
				int tens = result % 10;
				return result - tens + 1; // 시작지점 스테이지 도출
			}
        }
    }
}
