/*
 * Static helpers in one class that holds no state except a shared random generator. ContainerMatch
 * finds the elements of each list that have no equal element in the other, running IsExist for
 * every lookup. The IsDifference overloads give a combined answer only when they are chained on
 * one ref flag that starts false. CheckVaild clamps a value into a half-open range, and EnumRange
 * reads the registered bounds of an enum. The date methods decide day and week rollovers and
 * whether a purchased daily reward can be claimed now.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;



namespace Utl
{
    /// <summary>
    /// Common Utility 클래스 입니다. Class명칭은 Common입니다.
    /// 공통으로 사용하는 기능을 static함수로 만들어서 제공하는 역할을 한다.
    /// 최대한 다른 class에 종속적이지 않는게 목표다.
    /// </summary>
    public class Common
    {
        //결과를 담는녀석
        public sealed class ContainerMatchResult<Ty>
        {
            /// <summary>
            /// Holds the elements of the left list that have no equal element anywhere in the right
            /// list, in left-list order. Only ContainerMatch fills it.
            /// </summary>
            public List<Ty> LhsOverflow = new List<Ty>();
            public List<Ty> RhsOverflow = new List<Ty>();

            /// <summary>
            /// True when neither side has leftovers. With a one-sided policy the skipped list stays
            /// empty, so this then checks only one direction.
            /// </summary>
            public bool IsPerfectlyMatch()
            {
                return LhsOverflow.Count == 0 && RhsOverflow.Count == 0;
            }
        }
        public enum ContainerMatchPolicy
        {
            All,
            OnlyLhsOverflow,
            OnlyRhsOverflow,
        }

        /// <summary>
        /// Each element is searched for in the other list with IsExist, so the cost grows as the
        /// product of the two counts. Only presence is tested, not how many times a value appears:
        /// [1,1] against [1] is a perfect match. Elements are cast to Ty when they are recorded, so
        /// an element of another type throws InvalidCastException.
        /// </summary>
        public static ContainerMatchResult<Ty> ContainerMatch<Ty>(System.Collections.IList lhss, System.Collections.IList rhss, ContainerMatchPolicy policy)
        {
            ContainerMatchResult<Ty> miss = new ContainerMatchResult<Ty>();
            
            // The left-to-right pass runs for All and for OnlyLhsOverflow.
            if (policy != ContainerMatchPolicy.OnlyRhsOverflow)
            {
                for (int i = 0; i < lhss.Count; i++)
                {                    
                    object lhs = lhss[i];
                    bool isExist = IsExist(rhss, lhs);

                    if (false == isExist)
                    {
                        miss.LhsOverflow.Add((Ty)lhs);
                    }
                }
            }
            // The right-to-left pass runs for All and for OnlyRhsOverflow.
            if (policy != ContainerMatchPolicy.OnlyLhsOverflow)
            {
                for (int i = 0; i < rhss.Count; i++)
                {
                    object rhs = rhss[i];
                    bool isExist = IsExist(lhss, rhs);

                    if (false == isExist)
                    {
                        miss.RhsOverflow.Add((Ty)rhs);
                    }
                }
            }


            return miss;
        }


        /// <summary>
        /// Scans the list in order, calls Equals on each element and returns at the first hit; an
        /// empty list gives false. Because Equals is called on the boxed list element, a boxed int
        /// 1 does not match a boxed long 1.
        /// </summary>
        public static bool IsExist<Ty>(System.Collections.IList array, Ty checkValue)
        {
            for (int i = 0; i < array.Count; i++)
            {
                object tmp = array[i];

                if (tmp.Equals(checkValue))
                {
                    return true;
                }

            }

            return false;
        }


        /// <summary>
        /// 싱글톤 초기화 한다.
        /// </summary>
        public static MonoBehaviour InitSingleton<T>(GameObject parant) where T : UnityEngine.MonoBehaviour
        {
            T instance = UnityEngine.Object.FindObjectOfType<T>();
            Dev.Assert(instance == null, "이미 존재 한다.");
            instance = parant.AddComponent<T>();

            return instance;
        }

        /// <summary>
        /// Matched by exact Type in IsUnityDefaultType, so a nullable form such as Vector3? is not
        /// counted.
        /// </summary>
        private static readonly Type[] kUnitDefaultTypes =
        {
            typeof(UnityEngine.Rect),
            typeof(UnityEngine.Quaternion),
            typeof(UnityEngine.Vector2),
            typeof(UnityEngine.Vector3),
            typeof(UnityEngine.Vector4),
            typeof(UnityEngine.Bounds),
            typeof(UnityEngine.Color),
            typeof(UnityEngine.Color32),
            typeof(UnityEngine.Ray),
        };


        /// <summary>
        /// 유니티에서 사용하는 Type인가? 확인하기 위한것
        /// </summary>
        public static bool IsUnityDefaultType(Type type)
        {
         
            for (int i = 0; i < kUnitDefaultTypes.Length; ++i)
            {
                if (type == kUnitDefaultTypes[i])
                {
                    return true;
                }
            }

            return false;
        }

        private static System.Random rng = new System.Random();
        /// <summary>
        /// Shuffles the list in place with Fisher–Yates. As n walks down from the last index, each
        /// slot swaps with a random index in [0, n], so every order is equally likely. Lists with 0
        /// or 1 element are left untouched. All calls draw from the one static rng.
        /// </summary>
        public static void Shuffle<T>(List<T> list)
        {
            int n = list.Count;
            while (n > 1)
            {
                n--;
                // Next(n + 1) returns a value from 0 to n inclusive. With n = 3, k is 0, 1, 2 or
                // 3, so a slot may swap with itself.
                int k = rng.Next(n + 1);
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }
        

        //다른 값인지 판단하는 것이다.
        public static void IsDifference(int lhs, int rhs, ref bool isDiff)
        {
            // The flag is sticky: once an earlier comparison has set it, later calls skip their
            // check. A chain of calls on one flag therefore reports whether any pair differed, and
            // the caller must start the flag at false.
            if (isDiff == true)
                return;

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        //다른 값인지 판단하는 것이다.
        public static void IsDifference(long lhs, long rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        //다른 값인지 판단하는 것이다.
        public static void IsDifference(string lhs, string rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            // Strings are compared by value through the != operator. Two nulls count as equal,
            // while null and "" count as different.
            if (lhs != rhs)
            {
                isDiff = true;
            }
        }


        public static void IsDifference(Color lhs, Color rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            // Each channel goes through the float overload, so a channel may differ by up to
            // 0.0001 without counting as a change.
            bool r = false, g = false, b = false, a = false;
            IsDifference(lhs[0], rhs[0], ref r);
            IsDifference(lhs[1], rhs[1], ref g);
            IsDifference(lhs[2], rhs[2], ref b);
            IsDifference(lhs[3], rhs[3], ref a);
            isDiff = r || g || b || a;
        }
        public static void IsDifference(Vector2 lhs, Vector2 rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            // Despite their names, r and g hold the results for x and y.
            bool r = false, g = false;
            IsDifference(lhs[0], rhs[0], ref r);
            IsDifference(lhs[1], rhs[1], ref g);
            isDiff = r || g;
        }
        //다른 값인지 판단하는 것이다.
        public static void IsDifference(Vector3 lhs, Vector3 rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            bool r = false, g = false, b = false;
            IsDifference(lhs[0], rhs[0], ref r);
            IsDifference(lhs[1], rhs[1], ref g);
            IsDifference(lhs[2], rhs[2], ref b);
            isDiff = r || g || b;
        }
        public static void IsDifference(float lhs, float rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;
            // The tolerance is absolute. 1.00005 against 1.0 counts as equal, while 1.0002 against
            // 1.0 counts as different.
            const float EPSILON = 0.0001f;	// float 오차 방지
            float diff = Math.Abs(lhs - rhs);
            if (diff > EPSILON)
            {
                isDiff = true;
            }
        }
        public static void IsDifference(double lhs, double rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;
            // Uses the same 0.0001 absolute tolerance as the float overload.
            const double EPSILON = 0.0001;	// float 오차 방지
            double diff = Math.Abs(lhs - rhs);
            if (diff > EPSILON)
            {
                isDiff = true;
            }
        }
        //다른 값인지 판단하는 것이다.
        public static void IsDifference(bool lhs, bool rhs, ref bool isDiff)
        {
            if (isDiff == true)
                return;

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        /// <summary>
        /// 스트링을 enum 타입으로 변경합니다.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            // Name matching ignores case, so "red" parses as Red. An unknown name makes Enum.Parse
            // throw ArgumentException.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// enum 최소, 최대 num값 조회합니다.
        /// </summary>
        public struct Range
        {
            /// <summary>
            /// Holds Begin and End as read from the registered enum info. For an unregistered type
            /// the fallback is 0 and the number of declared values.
            /// </summary>
            public int Begin;
            public int End;
        }

       
        public static Range EnumRange(Type type)
        {
            Range range;

            // BeginEnum and EndEnum each do their own lookup, so an unregistered type logs the
            // error twice.
            range.Begin = BeginEnum(type);
            range.End = EndEnum(type);
            return range;
        }

        public static Range EnumRange<Ty>()
        {
            return EnumRange(typeof(Ty));
        }

        private static int BeginEnum(Type type)
        {
            // The registry is keyed by the type's hash code rather than by the Type itself.
            if (false == TypeInfo.gClientEnumInfo.ContainsKey(type.GetHashCode()))
            {
                Dev.LogError(type.FullName + "은 등록 되지 않았다.");
                return 0;
            }

            T.ClientEnumInfo info = TypeInfo.gClientEnumInfo[type.GetHashCode()];
            return info.Begin;
        }

        private static int EndEnum(Type type)
        {
            if (false == TypeInfo.gClientEnumInfo.ContainsKey(type.GetHashCode()))
            {
                Dev.LogError(type.FullName + "은 등록 되지 않았다.");
                // The fallback End is the count of declared values, so an enum with three members
                // gives End 3 with Begin 0.
                return Enum.GetValues(type).Length;
            }

            T.ClientEnumInfo info = TypeInfo.gClientEnumInfo[type.GetHashCode()];
            return info.End;
        }

        //값이 범위내로 들어왔는지 Check하는 것이다.
        public static int CheckVaild(string hint, int cur, int min, int max)
        {
            // The range is half-open, [min, max). With min 0 and max 10, cur -3 returns 0, cur 10
            // returns 9 and cur 5 stays 5. When min >= max the method only warns and returns cur
            // unchanged.
            if (min >= max)
            {
                Dev.LogWarningFormat("{0} 최소값 {1}이 최대값{2} 보다 같거나 크다", hint, min, max);
                return cur;
            }

            if (cur < min)
            {
                Dev.LogWarningFormat("{0}의 값{1}은 최소값{2} 보다 작다", hint, cur, min);
                return min;
            }

            if (cur >= max)
            {
                Dev.LogWarningFormat("{0}의 값{1}은 최대값{2} 보다 크거나 같다", hint, cur, max);
                return max - 1;
            }



            return cur;
        }

        //값이 범위내로 들어왔는지 Check하는 것이다.
        public static long CheckVaild(string hint, long cur, long min, long max)
        {
            // Same half-open clamp as the int overload, done in long arithmetic. Since max > min
            // at this point, max - 1 cannot underflow.
            if (min >= max)
            {
                Dev.LogWarningFormat("{0} 최소값 {1}이 최대값{2} 보다 같거나 크다", hint, min, max);
                return cur;
            }

            if (cur < min)
            {
                Dev.LogWarningFormat("{0}의 값{1}은 최소값{2} 보다 작다", hint, cur, min);
                return min;
            }

            if (cur >= max)
            {
                Dev.LogWarningFormat("{0}의 값{1}은 최대값{2} 보다 크거나 같다", hint, cur, max);
                return max - 1;
            }

            return cur;
        }
        /// <summary>
        /// 출석 누적 처리 확인.
        /// </summary>
        public static bool IsContinuityAttendance(DateTime utcPrevious, DateTime utcCurrent)
        {
            // Both times are mapped to a day that starts at 09:00 of the DateTime clock: an hour
            // before 9 counts toward the previous calendar day. Rebuilding the value from Year,
            // Month and Day drops the minutes and the Kind.
            DateTime tmp;
            tmp = new DateTime(utcPrevious.Year, utcPrevious.Month, utcPrevious.Day);
            if (utcPrevious.Hour < 9) tmp = tmp.AddDays(-1.0f);

            DateTime curr;
            curr = new DateTime(utcCurrent.Year, utcCurrent.Month, utcCurrent.Day);
            if (utcCurrent.Hour < 9) curr = curr.AddDays(-1.0f);

            // Days 0 or 24 hours apart count as continuous. Previous day 1 at 10:00 maps to day 1.
            // Current day 3 at 08:00 maps to day 2, 24 hours later, so the result is true. Current
            // day 3 at 09:00 maps to day 3, 48 hours later, so the result is false. A current time
            // earlier than the previous one gives a negative span and also returns true.
            if ((curr - tmp).TotalHours > 24)
            {
                return false;
            }

            return true;
        }

        //한국시간 기준 금요일입니까?
        public static bool KoreaTimeIsFriday(DateTime utcCurrent)
        {
            DateTime korea = utcCurrent.AddHours(C.Time.KoreaUtcTime);
            return korea.DayOfWeek == DayOfWeek.Friday;
        }

        // 기준 시간 일주일이 지났는가? (기준 시간 : 한국 시간 '금요일 오후 3시')
        public static bool KoreaTimeOneWeekPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            DateTime srcKorea = utcCurrent.Date.AddHours(C.Time.KoreaUtcTime);
            int offsetDays = 0;

            // offsetDays steps back to the most recent Friday, or stays 0 on a Friday. Wednesday
            // gives -7 + (5 - 3) = -5, and Saturday gives 5 - 6 = -1.
            if (srcKorea.DayOfWeek < DayOfWeek.Friday)
                offsetDays -= 7;
            offsetDays += ((int)DayOfWeek.Friday - (int)srcKorea.DayOfWeek);

            // fixedKorea is that Friday at 15:00 of the DateTime clock.
            DateTime fixedKorea = utcCurrent.Date.AddHours(15.0).AddDays(offsetDays);

            // A previous time before the Thursday 15:00 that precedes the cutoff by 24 hours
            // counts as passed outright.
            DateTime boundaryTime = fixedKorea.AddHours(-24.0);
            if (utcPrevious.Ticks < boundaryTime.Ticks)
                return true;

            // Otherwise, a previous time inside the 24 hours before the cutoff counts only when
            // utcCurrent is at or after the cutoff.
            if (utcPrevious.Ticks < fixedKorea.Ticks && utcCurrent.Ticks >= fixedKorea.Ticks)
                return true;

            return false;
        }

        //UTC 기준 하루가 지났는가?
        public static bool UtcTimeOneDayPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            // The cutoff is 00:00 of utcCurrent's date. A previous time at 23:50 with a current
            // time at 00:10 the next day gives true; two times on the same date give false.
            DateTime fixedTime = utcCurrent.Date;

            if (utcPrevious.Ticks < fixedTime.Ticks && utcCurrent.Ticks >= fixedTime.Ticks)
                return true;

            return false;
        }

        /// <summary>
        /// 신비한 데일리 보상. (한국시간 누적 1월)
        /// </summary>
        public static T.Server.Err DailyReward1MonthResult(T.Ud.Server serverUd, out int runningDay)
        {
            // runningDay stays -1 on every path except Success.
            runningDay = -1;
            // 지금 시각
            DateTime curDt = DateTime.UtcNow;
            // 구매 시각
            DateTime dltDt = serverUd.DeadlineCashReward_1;
            // 아예 구매 안됨.
            if (dltDt == C.Time.BeginTime)
            {
                return T.Server.Err.NotBuyItem;
            }
            // DeadlineCashReward_2 is passed to VV.Time.IsDayPassed together with the current UTC
            // time and C.Rank.GameNormUtcOffset. The claim goes ahead only when that call returns
            // true.
            DateTime serTime = serverUd.DeadlineCashReward_2;
            // 하루 지나야 함.
            if (TORTEVIO.Time.IsDayPassed(C.Rank.GameNormUtcOffset, serTime, curDt))
            {
                // Elapsed time counts from DeadlineCashReward_1, the same value whose equality
                // with C.Time.BeginTime returned NotBuyItem earlier.
                TimeSpan runningTime = curDt - serverUd.DeadlineCashReward_1;

                // Whole days are truncated. At 29.9 days the claim succeeds with runningDay 30; at
                // 30.0 days it returns TimeOver.
                if ((int)runningTime.TotalDays >= 30)
                {
                    return T.Server.Err.TimeOver;
                }

                // The day number is one-based: 2.5 days after the start gives 2 + 1 = 3.
                runningDay = (int)runningTime.TotalDays + 1;
                return T.Server.Err.Success;
            }
            else
            {
                return T.Server.Err.TooShortTime;
            }
        }

        /// <summary>
        /// 이벤트 데일리 보상. (한국시간 누적 10일)
        /// </summary>
        public static T.Server.Err DailyRewardEventResult(T.Ud.Server serverUd, out int runningDay)
        {
            // Same flow as DailyReward1MonthResult, but it reads DeadlineCashReward_4 and
            // DeadlineCashReward_5 and allows 10 days instead of 30.
            runningDay = -1;
            // 지금 시각
            DateTime curDt = DateTime.UtcNow;
            // 구매 시각
            DateTime dltDt = serverUd.DeadlineCashReward_4;
            // 아예 구매 안됨.
            if (dltDt == C.Time.BeginTime)
            {
                return T.Server.Err.NotBuyItem;
            }
            DateTime serTime = serverUd.DeadlineCashReward_5;
            // 하루 지나야 함.
            if (TORTEVIO.Time.IsDayPassed(C.Rank.GameNormUtcOffset, serTime, curDt))
            {
                TimeSpan runningTime = curDt - serverUd.DeadlineCashReward_4;

                // At 9.9 elapsed days the claim still succeeds with runningDay 10; at 10.0 days it
                // returns TimeOver.
                if ((int)runningTime.TotalDays >= 10)
                {
                    return T.Server.Err.TimeOver;
                }

                runningDay = (int)runningTime.TotalDays + 1;
                return T.Server.Err.Success;
            }
            else
            {
                return T.Server.Err.TooShortTime;
            }
        }
        /// <summary>
        /// Thin wrapper over string.Format. A malformed format, or a placeholder index beyond args,
        /// throws FormatException.
        /// </summary>
        public static string StringFormat(string format, params object[] args)
        {
            string temp = string.Format(format, args);
            return temp;
        }
    }
}
