/*
 * Arithmetic, parsing and min/max written once as generics, but supporting only int, long, float
 * and double. Each method compares typeof(T) with those four types, unboxes its T arguments
 * through object to the concrete type, computes there, and converts the boxed result back to T
 * with Convert.ChangeType. For any other T no branch runs and value stays null, so ChangeType
 * throws InvalidCastException, because null cannot become a value type. TryParseNumber is the one
 * exception: it returns false with a default result.
 */
using System;

namespace Utl {
    public sealed class Generic {
        public Generic() {
        }

        /// <summary>
        /// addValue may be any IConvertible object and is converted to T's type before the add.
        /// Converting a fractional value to int or long rounds half to even, so AddNumber(1, 2.5)
        /// adds 2 and returns 3. A value outside the target range throws OverflowException.
        /// </summary>
        public static T AddNumber<T>(T genericNumber, Object addValue)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;

            if (typeof(T) == typeof(Int32)) {
                var convertNumber = (int)(object)genericNumber;
                convertNumber += Convert.ToInt32(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Int64)) {
                var convertNumber = (long)(object)genericNumber;
                convertNumber += Convert.ToInt64(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Single)) {
                // Float operands go through double first and then narrow to float, so precision
                // beyond float is dropped before the add.
                var convertNumber = (float)(object)genericNumber;
                convertNumber += (float)Convert.ToDouble(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Double)) {
                var convertNumber = (double)(object)genericNumber;
                convertNumber += Convert.ToDouble(addValue);
                value = convertNumber;
            }

            // ChangeType returns a value that already has the target type unchanged, so for
            // supported types this is only an unboxing round trip.
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Uses the same dispatch as AddNumber, with addValue as the amount subtracted. Convert
        /// parses a string operand, so MinusNumber(10L, "3") returns 7.
        /// </summary>
        public static T MinusNumber<T>(T genericNumber, Object addValue)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;

            if (typeof(T) == typeof(Int32)) {
                var convertNumber = (int)(object)genericNumber;
                convertNumber -= Convert.ToInt32(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Int64)) {
                var convertNumber = (long)(object)genericNumber;
                convertNumber -= Convert.ToInt64(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Single)) {
                var convertNumber = (float)(object)genericNumber;
                convertNumber -= (float)Convert.ToDouble(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Double)) {
                var convertNumber = (double)(object)genericNumber;
                convertNumber -= Convert.ToDouble(addValue);
                value = convertNumber;
            }

            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Uses the same dispatch again, with addValue as the multiplier. For int, MulNumber(3,
        /// 2.6) rounds 2.6 to 3 and returns 9.
        /// </summary>
        public static T MulNumber<T>(T genericNumber, Object addValue)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;

            if (typeof(T) == typeof(Int32)) {
                var convertNumber = (int)(object)genericNumber;
                convertNumber *= Convert.ToInt32(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Int64)) {
                var convertNumber = (long)(object)genericNumber;
                convertNumber *= Convert.ToInt64(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Single)) {
                var convertNumber = (float)(object)genericNumber;
                convertNumber *= (float)Convert.ToDouble(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Double)) {
                var convertNumber = (double)(object)genericNumber;
                convertNumber *= Convert.ToDouble(addValue);
                value = convertNumber;
            }

            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// For int and long, division truncates toward zero: DivNumber(7, 2) is 3 and DivNumber(-7,
        /// 2) is -3. A zero divisor throws DivideByZeroException there, while float and double give
        /// infinity or NaN instead.
        /// </summary>
        public static T DivNumber<T>(T genericNumber, Object addValue)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;

            if (typeof(T) == typeof(Int32)) {
                var convertNumber = (int)(object)genericNumber;
                convertNumber /= Convert.ToInt32(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Int64)) {
                var convertNumber = (long)(object)genericNumber;
                convertNumber /= Convert.ToInt64(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Single)) {
                var convertNumber = (float)(object)genericNumber;
                convertNumber /= (float)Convert.ToDouble(addValue);
                value = convertNumber;
            } else if (typeof(T) == typeof(Double)) {
                var convertNumber = (double)(object)genericNumber;
                convertNumber /= Convert.ToDouble(addValue);
                value = convertNumber;
            }

            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Parses with the type's own TryParse and the current culture, so the decimal separator
        /// for float and double follows the thread's culture.
        /// </summary>
        public static bool TryParseNumber<T>(string s, out T result)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;
            bool parse = false;

            if (typeof(T) == typeof(Int32)) {
                int convertNumber;
                parse = Int32.TryParse(s, out convertNumber);
                value = convertNumber;
            } else if (typeof(T) == typeof(Int64)) {
                long convertNumber;
                parse = Int64.TryParse(s, out convertNumber);
                value = convertNumber;
            } else if (typeof(T) == typeof(Single)) {
                float convertNumber;
                parse = Single.TryParse(s, out convertNumber);
                value = convertNumber;
            } else if (typeof(T) == typeof (Double)) {
                double convertNumber;
                parse = Double.TryParse(s, out convertNumber);
                value = convertNumber;
            }

            // On failure, result is default(T), which is 0, rather than whatever the failed parse
            // left. For an unsupported T, parse stays false, so this returns false without
            // throwing.
            result = parse
                ? (T)Convert.ChangeType(value, typeof(T))
                : new T();

            return parse;
        }

        /// <summary>
        /// Math.Min is called on the concrete type, so for float and double a NaN in either
        /// argument gives NaN. For example, MinNumber(3L, -2L) returns -2.
        /// </summary>
        public static T MinNumber<T>(T val1, T val2)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;
            if (typeof(T) == typeof(Int32)) {
                int convertNumber1 = (int)(object)val1;
                int convertNumber2 = (int)(object)val2;
                value = Math.Min(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Int64)) {
                long convertNumber1 = (long)(object)val1;
                long convertNumber2 = (long)(object)val2;
                value = Math.Min(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Single)) {
                float convertNumber1 = (float)(object)val1;
                float convertNumber2 = (float)(object)val2;
                value = Math.Min(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Double)) {
                double convertNumber1 = (double)(object)val1;
                double convertNumber2 = (double)(object)val2;
                value = Math.Min(convertNumber1, convertNumber2);
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Mirrors MinNumber using Math.Max, with the same NaN rule; MaxNumber(2.5, 4.0) returns
        /// 4.0.
        /// </summary>
        public static T MaxNumber<T>(T val1, T val2)
            where T : struct, IComparable, IFormattable, IConvertible {
            object value = null;
            if (typeof(T) == typeof(Int32)) {
                int convertNumber1 = (int)(object)val1;
                int convertNumber2 = (int)(object)val2;
                value = Math.Max(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Int64)) {
                long convertNumber1 = (long)(object)val1;
                long convertNumber2 = (long)(object)val2;
                value = Math.Max(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Single)) {
                float convertNumber1 = (float)(object)val1;
                float convertNumber2 = (float)(object)val2;
                value = Math.Max(convertNumber1, convertNumber2);
            } else if (typeof(T) == typeof(Double)) {
                double convertNumber1 = (double)(object)val1;
                double convertNumber2 = (double)(object)val2;
                value = Math.Max(convertNumber1, convertNumber2);
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
