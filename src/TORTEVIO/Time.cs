/*
 * Static time helpers built around a shared TimeData whose state gates DeltaTime. The Is...Passed
 * checks decide whether a daily, weekly or season boundary lies between two UTC times, and
 * ResetTime and AdsResetTime return the next reset instants in UTC.
 */
using System;
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO
{
    public static class Time
    {

        public static class C
        {
            public static readonly DateTime BeginTime = new DateTime(2016, 1, 1, 1, 1, 1, DateTimeKind.Utc);
            public static readonly DateTime EndTime = new DateTime(2070, 1, 1, 1, 1, 1, DateTimeKind.Utc);

            public const int KoreaUtcTime = 9;
            public const int UtcAddTime = 15;
            public const int OneWeekSecond = 60 * 60 * 24 * 7;
        }

        /// <summary>
        /// 시간 내부 데이터
        /// </summary>
        public static T.TimeInnerData InnerD = new T.TimeInnerData();


        /// <summary>
        /// 시간 데이터
        /// </summary>
        public static T.TimeData D = new T.TimeData();

        /// <summary>
        /// UTC 시간에서 로컬 타임으로 변경하기
        /// </summary>
        public static DateTime ToLocalTime(int utcOffset, DateTime utcTime)
        {
            // Shifts by the device's current local-minus-UTC difference, for example 540 minutes
            // on a device at UTC+9, so both times of a comparison get the same shift.
            TimeSpan D = DateTime.Now - DateTime.UtcNow;
            return utcTime.AddMinutes(D.TotalMinutes);
        }

        public static bool IsDayPassed(int utcOffset, DateTime utcPrevious, DateTime utcCurrent)
        {
            DateTime prev = ToLocalTime(utcOffset, utcPrevious);
            DateTime curr = ToLocalTime(utcOffset, utcCurrent);

            if (prev.DayOfYear != curr.DayOfYear || prev.Year != curr.Year)
                return true;

            return false;
        }

        public static bool IsWeekPassed(System.DayOfWeek dayOfWeek, int utcOffset, DateTime utcPrevious, DateTime utcCurrent)
        {
            DateTime prev = ToLocalTime(utcOffset, utcPrevious);
            DateTime curr = ToLocalTime(utcOffset, utcCurrent);

            if (utcOffset < 0)//유럽은 23:59:59으로 시간처리
            {
                // With a negative offset, both times move one day forward, so each lands on the
                // following weekday before the comparison.
                prev = prev.AddDays(1);
                curr = curr.AddDays(1);
            }

            //체크 되는 DayOfWeek 기준
            int iPrev = (int)prev.DayOfWeek;
            int iCurr = (int)curr.DayOfWeek;

            // Days before the reset weekday get 7 added, so a drop from iPrev to iCurr means the
            // reset day was crossed. With Monday as the reset day, Saturday (6) to Tuesday (2)
            // returns true, and Sunday (now 7) to Monday (1) also returns true.
            if (iPrev < (int)dayOfWeek)
                iPrev += 7;

            if (iCurr < (int)dayOfWeek)
                iCurr += 7;

            if (iPrev < iCurr || iPrev == iCurr)
            {
                // When curr falls at the same or a later place in the week, the reset counts only
                // if more than seven days elapsed.
                if ((curr - prev).TotalMilliseconds > TORTEVIO.Time.C.OneWeekSecond * 1000)//7일이 지났는지 체크
                    return true;
            }
            else
            {
                return true;
            }

            return false;
        }

        public static bool IsSeasonPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            global::T.Map.RaidInfo pervious = new global::T.Map.RaidInfo();
            global::T.Map.RaidInfo current = new global::T.Map.RaidInfo();

            pervious.RaidSeasonType = Melvania.Lib.Ranking.F.GetRaidSeasonType(utcPrevious);
            current.RaidSeasonType = Melvania.Lib.Ranking.F.GetRaidSeasonType(utcCurrent);

            // Only a strictly greater SeasonInt counts, so an equal or earlier season returns
            // false.
            if(pervious.SeasonInt < current.SeasonInt)
                return true;

            return false;
        }

        #region 시간 상태
        /// <summary>
        /// 시간 상태 확인
        /// </summary>
        public static TimeState GetState()
        {
            return D.State;
        }
        /// <summary>
        /// 시간 상태 입력
        /// </summary>
        public static void SetState(TimeState state)
        {
            D.State = state;
        }
        #endregion 시간 상태


        /// <summary>
        /// 델타타임
        /// </summary>
        public static float DeltaTime(TimeType type)
        {
            // Only DependanceAnimation stops outside Default; every other type keeps getting
            // Unity's frame time.
            if (D.State != TimeState.Default && type == TimeType.DependanceAnimation)
                return 0.0f;
            return UnityEngine.Time.deltaTime;
        }


        /// <summary>
        /// 광고 리셋 타임
        /// </summary>
        public static DateTime AdsResetTime()
        {
            DateTime R;
            DateTime U = System.DateTime.UtcNow;
            
            // Returns the next midnight UTC: at 22:30 UTC this gives the following 00:00 UTC.
            R = U.Date.AddDays(1);
            
            return R;
        }

        /// <summary>
        /// 일반 리셋 타임
        /// </summary>
        public static System.DateTime ResetTime()
        {
            System.DateTime R;

            // With the UTC hour below 15 this returns today's 15:00 UTC, otherwise
            // tomorrow's. For example, 10:00 gives 15:00 the same day and 20:00 gives 15:00 the
            // next day.
            if (System.DateTime.UtcNow.Hour < C.UtcAddTime)
                R = System.DateTime.UtcNow.Date.AddHours(C.UtcAddTime);
            else
                R = AdsResetTime().AddHours(C.UtcAddTime);

            return R;
        }
    }
}
