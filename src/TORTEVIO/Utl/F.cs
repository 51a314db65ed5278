/*
 * Formats a date as Korean year-month-day text and parses text into typed values, with one
 * overload per target type. The numeric and date overloads return the parsed value on success and
 * the passed fallback on failure. Assigning to lhs changes only the local copy, so callers must
 * use the return value.
 */
using System;
namespace TORTEVIO.Utl
{
    public class           F
    {
        public F()
        {
        }
        public static string DateToKoreaYMDFormat(DateTime date)
        {
            // Month and day are written without zero padding, so month 3 prints as 3, not 03.
            return $"{date.Year}년 {date.Month}월 {date.Day}일";
        }

        /// <summary>
        /// This overload returns the parsed value on success and the passed fallback on
        /// failure.
        /// </summary>
        public static bool GetValueByText(string ori, bool lhs)
        {
            bool value;
            bool isSuccess = bool.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static short GetValueByText(string ori, short lhs)
        {
            short value;
            bool isSuccess = short.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static int GetValueByText(string ori, int lhs)
        {
            int value;
            // Text out of int range, such as "3000000000", fails to parse and returns the
            // fallback.
            bool isSuccess = int.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static long GetValueByText(string ori, long lhs)
        {
            long value;
            bool isSuccess = long.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static ushort GetValueByText(string ori, ushort lhs)
        {
            ushort value;
            bool isSuccess = ushort.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static uint GetValueByText(string ori, uint lhs)
        {
            uint value;
            bool isSuccess = uint.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static ulong GetValueByText(string ori, ulong lhs)
        {
            ulong value;
            bool isSuccess = ulong.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static float GetValueByText(string ori, float lhs)
        {
            float value;
            // float, double and DateTime parsing here use the current culture, so on a culture
            // with comma decimals "1.5" can fail and the fallback comes back.
            bool isSuccess = float.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static double GetValueByText(string ori, double lhs)
        {
            double value;
            bool isSuccess = double.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static DateTime GetValueByText(string ori, DateTime lhs)
        {
            DateTime value;
            bool isSuccess = DateTime.TryParse(ori, out value);
            if(!isSuccess)
            {
                return lhs;
            }
            lhs=value;
            return value;
        }
        public static string GetValueByText(string ori, string lhs)
        {
            // The text is returned as is and lhs is never used, so a null ori gives null.
            return ori;
        }
    }
}
