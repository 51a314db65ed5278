/*
 * Static number helpers: lazily built tables of decimal and hex strings, extraction and
 * replacement of single decimal digits or three-digit groups, digit counting, an integer power,
 * and bit flag tests and edits on int and long. Each table is built on first access and then
 * reused, so callers get the same array every time and index it by value. The flag helpers count
 * positions differently from one another, as noted on each one.
 */
using System;

namespace Utl
{
    public sealed class Number
    {
        #region Public
                    #region 16진수
                        #region 입력 및 출력             
                            /// <summary>16 진수</summary>
                            /// <value> "00" ~ "FF"</value>
                            public static string[] HexInts
                            {
                                // Index i holds i as two upper-case hex digits, for example 10
                                // gives "0A".
                                get
                                {
                                    if (_hexInts == null)
                                    {
                                        _hexInts = new string[0x100];
                                        for (int i = 0; i < _hexInts.Length; ++i)
                                        {
                                            _hexInts[i] = string.Format("{0:X2}", i);
                                        }
                                    }
                                    return _hexInts;
                                }
                            }
                        #endregion
                    #endregion

                    /// <summary>시간</summary>
                    public static string[] TimeInts
                    {
                        // Index i holds i padded to two digits, for example 7 gives "07", and only
                        // 0 to 99 are covered.
                        get
                        {
                            if (_timeInts == null)
                            {
                                _timeInts = new string[100];
                                for (int i = 0; i < _timeInts.Length; ++i)
                                {
                                    _timeInts[i] = string.Format("{0:D2}", i);
                                }
                            }
                            return _timeInts;
                        }
                    }

                    /// <summary>게임 중에 최초로 나타나는 HP </summary>      
                    public static string[] FirstHPInts
                    {
                        // Unlike HPInts this table has no padding, so index 7 holds "7".
                        get
                        {
                            if(_firstHPInts == null)
                            {
                                _firstHPInts = new string[1000];
                                for (int i = 0; i < _firstHPInts.Length; ++i)
                                {
                                    _firstHPInts[i] = string.Format("{0}", i);
                                }
                            }
                            return _firstHPInts; 
                        }                        
                    }
                    /// <summary>몬스터 HP</summary>      
                    public static string[] HPInts
                    {
                        // Padded to three digits, so 7 gives "007" and 45 gives "045".
                        get
                        {
                            if (_hpInts == null)
                            {
                                _hpInts = new string[1000];
                                for (int i = 0; i < _hpInts.Length; ++i)
                                {
                                    _hpInts[i] = string.Format("{0:D3}", i);
                                }
                            }
                            return _hpInts;
                        }                        
                    }

                    /// <summary>
                    ///  HP 인덱스의 숫자만 가져오기
                    ///  </summary>
                    /// <param name="num">숫자</param>
                    /// <param name="index">어떤 HP 입니까</param>
                    /// <returns></returns>
                    public static int HpIndexNumber(long num, int index)
                    {
                        // Returns the three-digit group at index, counting from 0 at the lowest
                        // group. For num 1,234,567 and index 1, 1234567 / 1000 = 1234 and 1234 %
                        // 1000 = 234. A negative index gives 0.
                        if(index < 0) { return 0; }
                        
                        // Index 0 skips the division. A negative num gives a non-positive group,
                        // because % keeps the sign.
                        long result = (index == 0) ? (num) : (num / (long)Math.Pow(1000, index));
                           result %= 1000;
                    
                       
                       return (int)result;
                    }

                    #region Pow계산기

                        #region 준 정수
                            /// <summary>
                            /// Multiplies val by itself position times in integer arithmetic, so
                            /// Pow(10, 3) = 1000. A position of 0 or less returns 1.
                            /// </summary>
                            public static long Pow(long val, int position)
                            {
                                if (position <= 0) { return 1; }

                                long result = val;
                                for (int i = 1; i < position; ++i)
                                {
                                    result *= val;
                                }
                                return result;
                            }
                        #endregion

                        #region Flag                    
                            /// <summary>
                            /// Position counts from 1 here: position 1 tests bit 0 and position 4
                            /// tests the value 8. Position 0 acts like 1, because Pow returns 1 for
                            /// an exponent that is not positive.
                            /// </summary>
                            public static bool IsFlagTrue(long dest, int position)
                            {
                                long flag = Pow(2, (position - 1));
                                var result = ((dest & flag) != 0);
                                return result;
                            }
                            /// <summary>값을 추가 합니다.
                            /// </summary>
                            /// <param name="dest">대상</param>
                            /// <param name="position">몇번째 비트 인가</param>
                            /// <returns></returns>
                            public static long AddFlag(long dest, int position)
                            {
                                // Position counts from 0 here: AddFlag(0, 3) sets the value 8,
                                // which IsFlagTrue reports at position 4. Bits that are already
                                // set stay set.
                                var source = Pow(2, position);

                                long result = dest | source;
                                return result;
                            }

                            public static long RemoveFlag(long dest, int position)
                            {
                                // Counts positions from 0 like AddFlag, so RemoveFlag(13, 2)
                                // clears the value 4 and gives 9.
                                var source = Pow(2, position);

                                long result = dest & ~source;
                                return result;
                            }
                            //---------------------int
                            public static bool IsFlagTrue(int dest, int position)
                            {
                                // Counts from 1 like the long version, but through Math.Pow.
                                // Position 0 gives 2^-1 = 0.5, which truncates to 0, so the test
                                // is always false instead of checking bit 0.
                                var flag = (int)Math.Pow(2, (position - 1));
                                var result = ((dest & flag) != 0);
                                return result;
                            }

                            public static int AddFlag(int dest, int position)
                            {
                                // Counts from 0 like the long AddFlag, so AddFlag(5, 1) = 5 | 2 =
                                // 7.
                                var source = (int)Math.Pow(2, position);

                                int result = dest | source;
                                return result;
                            }
                            public static int RemoveFlag(int dest, int position)
                            {
                                // RemoveFlag(7, 0) clears the value 1 and gives 6.
                                var source = (int)Math.Pow(2, position);

                                int result = dest & ~source;
                                return result;
                            }
                        #endregion
                    #endregion

                    #region N_Common값 참조 및 생성             

                            #region Int
                                public static int NPositionNumber(int num, int position)
                                {
                                    // Returns the decimal digit at position, counting from 1 at
                                    // the ones place. For 4725 and position 2, 4725 / 10 = 472 and
                                    // 472 % 10 = 2. Positions below 1 give 0, and a negative num
                                    // gives a non-positive digit.
                                    if (position < 1) { return 0; }

                                    int result = (position == 1) ? num : (num / (int)Math.Pow(10, (position - 1)));
                                    result %= 10;
                                    return result;
                                }

                                public static int MakeNPositionNumber(int num, int position, int set_value)
                                {
                                    // Replaces one digit without string work by adding (new - old)
                                    // times the place value. For 4725, position 2 and value 9, the
                                    // old digit is 2, the difference is 7, and the result is 4725
                                    // + 10 * 7 = 4795. A value outside 0 to 9, or a position below
                                    // 1, returns num unchanged.
                                    if (set_value < 0 || set_value > 9 || position < 1) { return num; }

                                    int prev_val = NPositionNumber(num, position);
                                    set_value = set_value - prev_val;

                                    // The ones place has a multiplier of 1, so the difference is
                                    // added directly.
                                    if (position == 1)
                                    {
                                        num += set_value;
                                        return num;
                                    }

                                    //pow() 함수 이용 position -1 만큼 제곱
                                    int num_of_power = (int)Math.Pow(10, position - 1);

                                    num += num_of_power * set_value;
                                    return num;
                                }

                                public static int NumberLength(int num)
                                {
                                    // Counts digits by raising divide through 1, 10, 100 until it
                                    // exceeds num. 345 passes 1, 10 and 100 and stops at 1000,
                                    // giving 3. Zero and negative numbers never enter the loop and
                                    // give 0. divide is a long, so it can pass int.MaxValue
                                    // without wrapping.
                                    long divide = 1;
                                    int i = 0;
                                   while(num >= divide)
                                   {
                                       divide *= 10;
                                       ++i;
                                   }
                                   return i;
                                }
                            #endregion

                            #region Long
                                public static int NPositionNumber(long num, int position)
                                {
                                    // Extracts the digit the same way as the int overload, but in
                                    // long arithmetic, and then narrows the result to int, which
                                    // always lies between -9 and 9.
                                    if (position < 1) { return 0; }

                                    long result = (position == 1) ? num : (num / (long)Math.Pow(10, (position - 1)));
                                    result %= 10;
                                    return (int)result;
                                }

                                public static long MakeNPositionNumber(long num, int position, int set_value)
                                {
                                    // Works the same way as the int overload: 1,000,005 with
                                    // position 7 and value 3 has old digit 1 and gives 1,000,005 +
                                    // 2 * 1,000,000 = 3,000,005.
                                    if (set_value < 0 || set_value > 9 || position < 1) { return num; }

                                    int prev_val = NPositionNumber(num, position);
                                    set_value = set_value - prev_val;

                                    if (position == 1)
                                    {
                                        num += set_value;
                                        return num;
                                    }

                                    //pow() 함수 이용 position -1 만큼 제곱
                                    long num_of_power = (long)Math.Pow(10, position - 1);

                                    num += num_of_power * set_value;
                                    return num;
                                }
                              
                                public static int NumberLength(long num)
                                {
                                    // Counts the same way as the int overload; 0 and negative
                                    // numbers give 0.
                                    long divide = 1;
                                    int i = 0;
                                    while (num >= divide)
                                    {
                                        divide *= 10;
                                        ++i;
                                    }
                                    return i;
                                }
                            #endregion
                    #endregion
        #endregion

        #region Private
            /// <summary>
            /// Caches for the table properties above; each stays null until its property is first
            /// read.
            /// </summary>
            private static string[] _timeInts;
            private static string[] _firstHPInts;
            private static string[] _hpInts;
            private static string[] _hexInts = null;
        #endregion
    }
}
