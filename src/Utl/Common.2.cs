/*
 * Provides static helpers for list comparison, singleton component creation, Unity type checks,
 * shuffling, change detection, enum parsing and ranges, value clamping and calendar-boundary
 * checks. The IsDifference overloads form a chain: one bool passed by ref turns true at the first
 * differing pair and then stays true, so a caller can compare many fields and test the result
 * once. The Korea time checks place their boundaries at 15:00 UTC, which is midnight in Korea
 * Standard Time (UTC+9), and DailyReward1MonthResult builds on the daily check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Utl
{
    public class Common
    {
        /// <summary>
        /// One generator is shared by all Shuffle calls.
        /// </summary>
        static System.Random rng = new System.Random();

        /// <summary>
        /// IsUnityDefaultType matches this list by exact type equality; any type not listed returns
        /// false.
        /// </summary>
        static readonly Type[] kUnitDefaultTypes = new Type[]
        {
            typeof(Rect),
            typeof(Quaternion),
            typeof(Vector2),
            typeof(Vector3),
            typeof(Vector4),
            typeof(Bounds),
            typeof(Color),
            typeof(Color32),
            typeof(Ray),
        };

        /// <summary>
        /// LhsOverflow lists left items with no match on the right, and RhsOverflow the reverse.
        /// </summary>
        public sealed class ContainerMatchResult<Ty>
        {
            public List<Ty> LhsOverflow = new List<Ty>();
            public List<Ty> RhsOverflow = new List<Ty>();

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
        /// Membership uses Equals and ignores counts, so [a, a] against [a] reports no overflow.
        /// Unmatched elements are cast to Ty, so an unmatched element that isn't a Ty throws
        /// InvalidCastException. OnlyLhsOverflow skips the right-side pass and OnlyRhsOverflow
        /// skips the left-side pass.
        /// </summary>
        public static Common.ContainerMatchResult<Ty> ContainerMatch<Ty>(IList lhss, IList rhss, ContainerMatchPolicy policy)
        {
            Common.ContainerMatchResult<Ty> result = new ContainerMatchResult<Ty>();

            if (policy != ContainerMatchPolicy.OnlyRhsOverflow)
            {
                for (int i = 0; i < lhss.Count; ++i)
                {
                    object lhs = lhss[i];
                    bool isFound = Utl.Common.IsExist(rhss, lhs);
                    if (isFound == false)
                    {
                        result.LhsOverflow.Add((Ty)lhs);
                    }
                }
            }

            if (policy != ContainerMatchPolicy.OnlyLhsOverflow)
            {
                for (int i = 0; i < rhss.Count; ++i)
                {
                    object rhs = rhss[i];
                    bool isFound = Utl.Common.IsExist(lhss, rhs);
                    if (isFound == false)
                    {
                        result.RhsOverflow.Add((Ty)rhs);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Calls Equals on each stored element, so boxed values of different types never match: 3
        /// does not equal 3L.
        /// </summary>
        public static bool IsExist<Ty>(IList array, Ty checkValue)
        {
            for (int i = 0; i < array.Count; ++i)
            {
                object value = array[i];
                if (value.Equals(checkValue))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Passes Dev.Assert the condition that no T exists yet in the scene, then adds a new T to
        /// parant either way and returns it.
        /// </summary>
        public static MonoBehaviour InitSingleton<T>(GameObject parant) where T : MonoBehaviour
        {
            T instance = GameObject.FindObjectOfType<T>();
            Dev.Assert(instance == null, "이미 존재 한다.");

            instance = parant.AddComponent<T>();

            return instance;
        }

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

        /// <summary>
        /// Fisher–Yates shuffle in place: walking n down from the end, each slot swaps with a
        /// random index from 0 to n inclusive. Lists of zero or one element are left unchanged.
        /// </summary>
        public static void Shuffle<T>(List<T> list)
        {
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        public static void IsDifference(int lhs, int rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        public static void IsDifference(long lhs, long rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        public static void IsDifference(string lhs, string rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        /// <summary>
        /// Each channel (indices 0 to 3 are r, g, b, a) goes through the float overload, so each
        /// one has the same 0.0001 tolerance.
        /// </summary>
        public static void IsDifference(Color lhs, Color rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            bool diffR = false;
            bool diffG = false;
            bool diffB = false;
            bool diffA = false;

            Utl.Common.IsDifference(lhs[0], rhs[0], ref diffR);
            Utl.Common.IsDifference(lhs[1], rhs[1], ref diffG);
            Utl.Common.IsDifference(lhs[2], rhs[2], ref diffB);
            Utl.Common.IsDifference(lhs[3], rhs[3], ref diffA);

            isDiff = diffR || diffG || diffB || diffA;
        }

        public static void IsDifference(Vector2 lhs, Vector2 rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            bool diffX = false;
            bool diffY = false;

            Utl.Common.IsDifference(lhs[0], rhs[0], ref diffX);
            Utl.Common.IsDifference(lhs[1], rhs[1], ref diffY);

            isDiff = diffX || diffY;
        }

        public static void IsDifference(Vector3 lhs, Vector3 rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            bool diffX = false;
            bool diffY = false;
            bool diffZ = false;

            Utl.Common.IsDifference(lhs[0], rhs[0], ref diffX);
            Utl.Common.IsDifference(lhs[1], rhs[1], ref diffY);
            Utl.Common.IsDifference(lhs[2], rhs[2], ref diffZ);

            isDiff = diffX || diffY || diffZ;
        }

        /// <summary>
        /// A gap of up to 0.0001 counts as equal, so 1.00005 against 1.0 is unchanged while 1.001
        /// differs. A NaN on either side fails the &gt; test and counts as equal.
        /// </summary>
        public static void IsDifference(float lhs, float rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            float gap = Math.Abs(lhs - rhs);
            if (gap > 0.0001f)
            {
                isDiff = true;
            }
        }

        public static void IsDifference(double lhs, double rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            double gap = Math.Abs(lhs - rhs);
            if (gap > 0.0001)
            {
                isDiff = true;
            }
        }

        public static void IsDifference(bool lhs, bool rhs, ref bool isDiff)
        {
            if (isDiff)
            {
                return;
            }

            if (lhs != rhs)
            {
                isDiff = true;
            }
        }

        /// <summary>
        /// Parsing ignores case; a name that is not defined makes Enum.Parse throw.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public struct Range
        {
            public int Begin;
            public int End;
        }

        public static Range EnumRange(Type type)
        {
            Range v;
            v.Begin = BeginEnum(type);
            v.End = EndEnum(type);

            return v;
        }

        public static Range EnumRange<Ty>()
        {
            return EnumRange(typeof(Ty));
        }

        /// <summary>
        /// An enum missing from T.TypeInfo.gClientEnumInfo, which is keyed by the type's hash code,
        /// logs an error. Begin then falls back to 0, and EndEnum below falls back to the number of
        /// declared values.
        /// </summary>
        private static int BeginEnum(System.Type type)
        {
            if (!T.TypeInfo.gClientEnumInfo.ContainsKey(type.GetHashCode()))
            {
                Dev.LogError(type.FullName + "은 등록 되지 않았다.");
                return 0;
            }

            T.ClientEnumInfo info = T.TypeInfo.gClientEnumInfo[type.GetHashCode()];
            return info.Begin;
        }

        private static int EndEnum(System.Type type)
        {
            if (!T.TypeInfo.gClientEnumInfo.ContainsKey(type.GetHashCode()))
            {
                Dev.LogError(type.FullName + "은 등록 되지 않았다.");
                return System.Enum.GetValues(type).Length;
            }

            T.ClientEnumInfo info = T.TypeInfo.gClientEnumInfo[type.GetHashCode()];
            return info.End;
        }

        /// <summary>
        /// max is exclusive: with min 0 and max 10, -3 gives 0, 10 or 12 gives 9, and 5 stays 5,
        /// each correction logging a warning with hint. If min is not below max, cur is returned
        /// unchanged after a warning.
        /// </summary>
        public static int CheckVaild(string hint, int cur, int min, int max)
        {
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

        public static long CheckVaild(string hint, long cur, long min, long max)
        {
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
        /// Checks whether a 15:00 UTC boundary lies after utcPrevious and not after utcCurrent,
        /// using the boundary on utcCurrent's UTC date. If current is 10:00 UTC, that boundary is
        /// still ahead, so the first test decides: a previous time of 14:00 UTC on the day before
        /// gives true, and 16:00 UTC on the day before gives false.
        /// </summary>
        public static bool KoreaTimeOneDayPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            DateTime originalDateTime = utcCurrent.Date.AddHours(15);
            DateTime smallerDateTime = originalDateTime.AddHours(-24.0);
            if (utcPrevious.Ticks < smallerDateTime.Ticks)
            {
                return true;
            }

            // Covers a current time at or past today's boundary with a previous time before it,
            // such as 14:00 and 16:00 UTC on the same day.
            if (utcPrevious.Ticks < originalDateTime.Ticks && utcCurrent.Ticks >= originalDateTime.Ticks)
            {
                return true;
            }

            return false;
        }

        public static bool KoreaTimeIsThursday(DateTime utcCurrent)
        {
            // Uses the UTC time shifted by nine hours, so this checks the current Korean weekday.
            DateTime koreaTime = utcCurrent.AddHours(9);
            return koreaTime.DayOfWeek == DayOfWeek.Thursday;
        }

        public static bool KoreaTimeOneWeekPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            // The weekday is that of utcCurrent's UTC date, and shift moves back to the latest
            // Thursday on or before it: Thursday gives 0, Saturday -2, and Monday -7 + 3 = -4.
            DateTime koreaCureent = utcCurrent.Date.AddHours(9);
            int shift = 0;
            if ((int)koreaCureent.DayOfWeek < (int)DayOfWeek.Thursday)
            {
                shift -= 7;
            }

            shift += ((int)DayOfWeek.Thursday - (int)koreaCureent.DayOfWeek);

            DateTime originalDateTime = utcCurrent.Date.AddHours(15);
            DateTime shiftedOriginalDateTime = originalDateTime.AddDays(shift);
            DateTime smallerDateTime = shiftedOriginalDateTime.AddHours(-24.0);
            if (utcPrevious.Ticks < smallerDateTime.Ticks)
            {
                return true;
            }

            // The boundary test compares the unshifted current time against the shifted boundary.
            if (utcPrevious.Ticks < shiftedOriginalDateTime.Ticks && utcCurrent.Ticks >= shiftedOriginalDateTime.Ticks)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when utcPrevious is before 00:00 UTC of utcCurrent's date; the second condition
        /// always holds, since a time is never before its own date's midnight.
        /// </summary>
        public static bool UtcTimeOneDayPassed(DateTime utcPrevious, DateTime utcCurrent)
        {
            DateTime originalDateTime = utcCurrent.Date;
            if (utcPrevious.Ticks < originalDateTime.Ticks && utcCurrent.Ticks >= originalDateTime.Ticks)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The checks run in order: DeadlineCashReward_1 still equal to C.Time.BeginTime, no Korean
        /// midnight since DeadlineCashReward_2, then 30 or more days since DeadlineCashReward_1.
        /// runningDay stays -1 unless all of them pass.
        /// </summary>
        public static T.Server.Err DailyReward1MonthResult(T.Ud.Server serverUd, out int runningDay)
        {
            runningDay = -1;
            DateTime current = System.DateTime.UtcNow;
            if (serverUd.DeadlineCashReward_1 == C.Time.BeginTime)
            {
                return T.Server.Err.NotBuyItem;
            }

            if (Common.KoreaTimeOneDayPassed(serverUd.DeadlineCashReward_2, current) == false)
            {
                return T.Server.Err.TooShortTime;
            }

            System.TimeSpan passed = current - serverUd.DeadlineCashReward_1;
            if (passed.TotalDays >= 30)
            {
                return T.Server.Err.TimeOver;
            }

            // Counts whole days from 1: 0.4 days gives 1 and 2.5 days gives 3. The largest value
            // is 30, because 30 days already returns TimeOver.
            runningDay = (int)passed.TotalDays + 1;
            return T.Server.Err.Success;
        }
    }
}
