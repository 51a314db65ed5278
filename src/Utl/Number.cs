/*
 * Number-to-text and digit/bit helpers. Lazy lookup tables hand out preformatted strings for small
 * integers so callers avoid formatting every frame. Static methods pick out three-digit groups or
 * single decimal digits, replace one digit, count digits, and set or clear single bits in int and
 * long values. All methods are pure except for the first-use filling of the tables.
 */
using System;

namespace Utl
{
    public sealed class Number
    {
        #region 상수
        /// <summary>
        /// X2 gives two uppercase hex digits, e.g. 10 becomes "0A" and 255 becomes "FF".
        /// </summary>
        const string HexFormat    = "{0:X2}";
        const string DecFormat    = "{0:D2}";
        /// <summary>
        /// The unpadded form for a three-digit group, e.g. 7 becomes "7".
        /// </summary>
        const string FirstHpFormat = "{0}";
        /// <summary>
        /// The zero-padded form for a three-digit group, e.g. 7 becomes "007".
        /// </summary>
        const string HpFormat     = "{0:D3}";
        #endregion

        #region 정적 멤버 변수
        /// <summary>
        /// 16진수 정수형을 string[]으로 테이블형식(값을 얻어오는데 연산으로 계산하지 않고 배열로 테이블을 만들어서 값을 얻어오는 방식)으로 가져온다
        /// </summary>
        private static string[] _hexInts;
        /// <summary>
        /// 10진수 정수형을 string[]으로 테이블형식(값을 얻어오는데 연산으로 계산하지 않고 배열로 테이블을 만들어서 값을 얻어오는 방식)으로 가져온다
        /// </summary>
        private static string[] _timeInts;
        private static string[] _firstHPInts;
        private static string[] _hpInts;
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Built once on first access. Indexes 0..255 map to "00".."FF", so any byte value is a
        /// valid index.
        /// </summary>
        public static string[] HexInts
        {
            get
            {
                if (_hexInts == null)
                {
                    _hexInts = new string[256];
                    for (int i = 0; i < _hexInts.Length; ++i)
                    {
                        _hexInts[i] = Common.StringFormat(HexFormat, i);
                    }
                }

                return _hexInts;
            }
        } // 16진수 정수형을 string타입 테이블로 바꿔줌
        /// <summary>
        /// Indexes 0..99 map to "00".."99", two digits with leading zero.
        /// </summary>
        public static string[] TimeInts
        {
            get
            {
                if (_timeInts == null)
                {
                    _timeInts = new string[100];
                    for (int i = 0; i < _timeInts.Length; ++i)
                    {
                        _timeInts[i] = Common.StringFormat(DecFormat, i);
                    }
                }

                return _timeInts;
            }
        } // 10진수 정수형을 string타입 테이블로 바꿔줌
        /// <summary>
        /// Indexes 0..999 map to their plain decimal text with no padding.
        /// </summary>
        public static string[] FirstHPInts
        {
            get
            {
                if (_firstHPInts == null)
                {
                    _firstHPInts = new string[1000];
                    for (int i = 0; i < _firstHPInts.Length; ++i)
                    {
                        _firstHPInts[i] = Common.StringFormat(FirstHpFormat, i);
                    }
                }
                return _firstHPInts;
            }
        }
        /// <summary>
        /// Indexes 0..999 map to three-digit zero-padded text, "000".."999".
        /// </summary>
        public static string[] HPInts
        {
            get
            {
                if (_hpInts == null)
                {
                    _hpInts = new string[1000];
                    for (int i = 0; i < _hpInts.Length; ++i)
                    {
                        _hpInts[i] = Common.StringFormat(HpFormat, i);
                    }
                }
                return _hpInts;
            }
        }
        #endregion

        #region 정적 메소드
        /// <summary>
        /// Returns the three-digit group at the given index, counting from the lowest. For example,
        /// num 1234567 and index 1 give 1234567 / 1000 = 1234, and 1234 % 1000 = 234. A negative
        /// index returns 0.
        /// </summary>
        public static int HpIndexNumber(long num, int index)
        {
            if (index < 0)
                return 0;

            // Index 0 skips the division and takes the lowest group directly.
            var result = index != 0 ? num / (long)Math.Pow(1000, index) : num;
            result %= 1000;
            return (int)result;
        }
        /// <summary>
        /// Repeated multiplication; a position of zero or less returns 1. Pow(2, 3) = 8. No
        /// overflow check is done.
        /// </summary>
        public static long Pow(long val, int position)
        {
            if (position <= 0)
                return 1;

            var result = val;
            for(int i = 1; i < position; ++i)
                result *= val;

            return result;
        }
        
        /// <summary>
        /// 해당 자리수의 bit가 1이면 true
        /// </summary>
        public static bool IsFlagTrue(long dest, int position)
        {
            var pow = Pow(2, position - 1);
            bool result = (dest & pow) != 0 ? true : false;
            return result;
        }
        /// <summary>
        /// 해당 자리수의 bit에 1이 추가된다
        /// </summary>
        public static long AddFlag(long dest, int position)
        {
            // Sets the bit worth 2^position, e.g. AddFlag(0, 3) = 8.
            var pow = Pow(2, position);
            var result = dest | pow;
            return result;
        }
        /// <summary>
        /// 해당 자리수의 bit에 0이 추가된다
        /// </summary>
        public static long RemoveFlag(long dest, int position)
        {
            // Clears the bit worth 2^position, e.g. RemoveFlag(15, 3) = 15 & ~8 = 7.
            var pow = Pow(2, position);
            var result = dest & ~pow;
            return result;
        }
        
        /// <summary>
        /// 해당 자리수의 bit가 1이면 true
        /// </summary>
        public static bool IsFlagTrue(int dest, int position)
        {
            var pow = (int)Math.Pow(2, position - 1);
            bool result = (dest & pow) != 0 ? true : false;
            return result;
        }
        /// <summary>
        /// 해당 자리수의 bit에 1이 추가된다
        /// </summary>
        public static int AddFlag(int dest, int position)
        {
            // Same as the long version, with the power computed through Math.Pow and cast to int.
            var pow = (int)Math.Pow(2, position);
            var result = dest | pow;
            return result;
        }
        /// <summary>
        /// 해당 자리수의 bit에 0이 추가된다
        /// </summary>
        public static int RemoveFlag(int dest, int position)
        {
            var pow = (int)Math.Pow(2, position);
            var result = dest & ~pow;
            return result;
        }
        
        /// <summary>
        /// 정수에서 n번째 자리의 수를 찾아 반환한다.
        /// </summary>
        /// <param name="num">정수</param>
        /// <param name="position">n번째 자리</param>
        /// <returns>성공: 1이상의 양의 정수(n번째 자리의 수), 실패: 0 반환</returns>
        public static int NPositionNumber(int num, int position)
        {
            if (position < 1)
                return 0;

            // Position 1 is the ones digit. For example, 4725 at position 2 gives 4725 / 10 = 472,
            // and 472 % 10 = 2.
            var result = position != 1 ? num / (int)Math.Pow(10, position - 1) : num;
            result %= 10;
            return result;
        }
        /// <summary>
        /// 정수에서 n번째 자리의 수를 set_value로 고친 num를 반환한다.
        /// </summary>
        /// <param name="num">정수</param>
        /// <param name="position">변환할 자리</param>
        /// <param name="set_value">변환할 값</param>
        /// <returns>성공: 변한된값이 num에 반영된 값, 실패: num반환</returns>
        public static int MakeNPositionNumber(int num, int position, int set_value)
        {
            // An out-of-range digit or a position below 1 returns num unchanged.
            if (set_value < 0 || set_value > 9 || position < 1) return num;
            var beforeValue = NPositionNumber(num, position);
            // Adds the difference between new and old digit, scaled to its place. For example, num
            // 4725, position 2 and value 9 give an old digit of 2, a difference of 7, and 4725 +
            // 70 = 4795.
            set_value -= beforeValue;
            if (position == 1)
            {
                num += set_value;
                return num;
            }
            int n = (int)Math.Pow(10, position - 1);
            num += n * set_value;
            return num;
        }
        /// <summary>
        /// 정수의 자리수를 반환
        /// 자리수는 0부터 시작
        /// </summary>
        public static int NumberLength(int num)
        {
            // Counts how many powers of ten fit at or below num. For example, 345 passes 1, 10 and
            // 100, giving 3. For 0 or a negative number the loop never runs and the result is 0.
            long n = 1;
            int i = 0;
            while (num >= n)
            {
                n *= 10;
                ++i;
            }

            return i;
        }

        /// <summary>
        /// 정수에서 n번째 자리의 수를 찾아 반환한다.
        /// </summary>
        /// <param name="num">정수</param>
        /// <param name="position">n번째 자리</param>
        /// <returns>성공: 1이상의 양의 정수(n번째 자리의 수), 실패: 0 반환</returns>
        public static int NPositionNumber(long num, int position)
        {
            if (position < 1)
                return 0;
            
            // Long counterpart of the int digit lookup; the result is cast back to int because it
            // is always a single digit.
            var result = position != 1 ? num / (long)Math.Pow(10, position - 1) : num;
            result %= 10;
            return (int)result;
        }
        /// <summary>
        /// 정수에서 n번째 자리의 수를 set_value로 고친 num를 반환한다.
        /// </summary>
        /// <param name="num">정수</param>
        /// <param name="position">변환할 자리</param>
        /// <param name="set_value">변환할 값</param>
        /// <returns>성공: 변한된값이 num에 반영된 값, 실패: num반환</returns>
        public static long MakeNPositionNumber(long num, int position, int set_value)
        {
            if (set_value < 0 || set_value > 9 || position < 1) return num;
            var beforeValue = NPositionNumber(num, position);
            set_value -= beforeValue;
            if (position == 1)
            {
                num += set_value;
                return num;
            }
            // Long counterpart: adds (new − old digit) × 10^(position−1).
            long n = (long)Math.Pow(10, position - 1);
            num += n * set_value;
            return num;
        }
        /// <summary>
        /// 정수의 자리수를 반환
        /// 자리수는 0부터 시작
        /// </summary>
        public static int NumberLength(long num)
        {
            long n = 1;
            int i = 0;
            while (num >= n)
            {
                n *= 10;
                ++i;
            }

            return i;
        }
        #endregion
    }
}
