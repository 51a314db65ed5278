/*
 * Generic arithmetic, parsing, min and max for a numeric T. Each helper branches on typeof(T)
 * among int, long, float and double, computes in that type, and converts back with
 * Convert.ChangeType. The object operand is converted to T's width, so a fractional value passed
 * for int or long is rounded by Convert, which rounds to nearest even: 2.5 becomes 2 and 3.5
 * becomes 4. Any other T leaves the result null, and ChangeType then throws instead of returning a
 * value.
 */
using System.Linq;
using System;

namespace Utl
{
	public sealed class Generic
	{
		public static T AddNumber<T>(T genericNumber, object addValue) where T : struct, IComparable, IFormattable, IConvertible
		{
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int value = Convert.ToInt32(genericNumber);
				value += Convert.ToInt32(addValue);
				result = value;
			}
			else if (typeof(T) == typeof(long))
			{
				long value = Convert.ToInt64(genericNumber);
				value += Convert.ToInt64(addValue);
				result = value;
			}
			else if (typeof(T) == typeof(float))
			{
				// Both values are narrowed through double to float, so the sum carries float
				// precision only.
				float value = (float)Convert.ToDouble(genericNumber);
				value += (float)Convert.ToDouble(addValue);
				result = value;
			}
			else if (typeof(T) == typeof(double))
			{
				double value = Convert.ToDouble(genericNumber);
				value += Convert.ToDouble(addValue);
				result = value;
			}

			// Reached with result still null for unsupported types such as short, in which case
			// ChangeType throws.
			return (T)Convert.ChangeType(result, typeof(T));
		}

		public static T MinusNumber<T>(T genericNumber, object minusValue) where T : struct, IComparable, IFormattable, IConvertible
		{
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int value = Convert.ToInt32(genericNumber);
				value -= Convert.ToInt32(minusValue);
				result = value;
			}
			else if (typeof(T) == typeof(long))
			{
				long value = Convert.ToInt64(genericNumber);
				value -= Convert.ToInt64(minusValue);
				result = value;
			}
			else if (typeof(T) == typeof(float))
			{
				float value = (float)Convert.ToDouble(genericNumber);
				value -= (float)Convert.ToDouble(minusValue);
				result = value;
			}
			else if (typeof(T) == typeof(double))
			{
				double value = Convert.ToDouble(genericNumber);
				value -= Convert.ToDouble(minusValue);
				result = value;
			}

			return (T)Convert.ChangeType(result, typeof(T));
		}

		public static T MulNumber<T>(T genericNumber, object mulValue) where T : struct, IComparable, IFormattable, IConvertible
		{
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int value = Convert.ToInt32(genericNumber);
				value *= Convert.ToInt32(mulValue);
				result = value;
			}
			else if (typeof(T) == typeof(long))
			{
				long value = Convert.ToInt64(genericNumber);
				value *= Convert.ToInt64(mulValue);
				result = value;
			}
			else if (typeof(T) == typeof(float))
			{
				float value = (float)Convert.ToDouble(genericNumber);
				value *= (float)Convert.ToDouble(mulValue);
				result = value;
			}
			else if (typeof(T) == typeof(double))
			{
				double value = Convert.ToDouble(genericNumber);
				value *= Convert.ToDouble(mulValue);
				result = value;
			}

			return (T)Convert.ChangeType(result, typeof(T));
		}

		/// <summary>
		/// For int and long this is integer division truncating toward zero, so 7/2 is 3 and -7/2
		/// is -3. Dividing by zero throws for those types, while float and double give Infinity or
		/// NaN.
		/// </summary>
		public static T DivNumber<T>(T genericNumber, object divValue) where T : struct, IComparable, IFormattable, IConvertible
		{
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int value = Convert.ToInt32(genericNumber);
				value /= Convert.ToInt32(divValue);
				result = value;
			}
			else if (typeof(T) == typeof(long))
			{
				long value = Convert.ToInt64(genericNumber);
				value /= Convert.ToInt64(divValue);
				result = value;
			}
			else if (typeof(T) == typeof(float))
			{
				float value = (float)Convert.ToDouble(genericNumber);
				value /= (float)Convert.ToDouble(divValue);
				result = value;
			}
			else if (typeof(T) == typeof(double))
			{
				double value = Convert.ToDouble(genericNumber);
				value /= Convert.ToDouble(divValue);
				result = value;
			}

			return (T)Convert.ChangeType(result, typeof(T));
		}

		/// <summary>
		/// Parses with the current culture's number format, so a decimal separator that differs
		/// from that culture fails for float and double.
		/// </summary>
		public static bool TryParseNumber<T>(string s, out T result)
			where T : struct, IComparable, IFormattable, IConvertible
		{
			object outResult = null;
			bool convertResult = false;

			if (typeof(T) == typeof(int))
			{
				int value;
				convertResult = Int32.TryParse(s, out value);
				outResult = value;
			}
			else if (typeof(T) == typeof(long))
			{
				long value;
				convertResult = Int64.TryParse(s, out value);
				outResult = value;
			}
			else if (typeof(T) == typeof(float))
			{
				float value;
				convertResult = float.TryParse(s, out value);
				outResult = value;
			}
			else if (typeof(T) == typeof(double))
			{
				double value;
				convertResult = double.TryParse(s, out value);
				outResult = value;
			}

			// On failure, and for unsupported types where convertResult stays false, result is
			// default(T), which is 0, and no exception is raised.
			result = convertResult == false ? new T() :
				(T)Convert.ChangeType(outResult, typeof(T));

			return convertResult;
		}


		/// <summary>
		/// 제네릭 숫자타입을 받아,두개의 값중 min값을 출력합니다.
		/// </summary>
		public static T MinNumber<T>(T val1, T val2) where T : struct, IComparable, IFormattable, IConvertible
		{
			// Both values are converted to T's own type before comparing. The float and double
			// branches use Math.Min, which returns NaN when either input is NaN.
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int convert1 = Convert.ToInt32(val1);
				int convert2 = Convert.ToInt32(val2);

				result = Math.Min(convert1, convert2);
			}
			else if (typeof(T) == typeof(long))
			{
				long convert1 = Convert.ToInt64(val1);
				long convert2 = Convert.ToInt64(val2);

				result = Math.Min(convert1, convert2);
			}
			else if (typeof(T) == typeof(float))
			{
				float convert1 = (float)Convert.ToDouble(val1);
				float convert2 = (float)Convert.ToDouble(val2);

				result = Math.Min(convert1, convert2);
			}
			else if (typeof(T) == typeof(double))
			{
				double convert1 = Convert.ToDouble(val1);
				double convert2 = Convert.ToDouble(val2);

				result = Math.Min(convert1, convert2);
			}

			return (T)Convert.ChangeType(result, typeof(T));
		}

		/// <summary>
		/// Mirrors MinNumber with Math.Max, including the throw for unsupported types.
		/// </summary>
		public static T MaxNumber<T>(T val1, T val2) where T : struct, IComparable, IFormattable, IConvertible
		{
			object result = null;

			if (typeof(T) == typeof(int))
			{
				int convert1 = Convert.ToInt32(val1);
				int convert2 = Convert.ToInt32(val2);

				result = Math.Max(convert1, convert2);
			}
			else if (typeof(T) == typeof(long))
			{
				long convert1 = Convert.ToInt64(val1);
				long convert2 = Convert.ToInt64(val2);

				result = Math.Max(convert1, convert2);
			}
			else if (typeof(T) == typeof(float))
			{
				float convert1 = (float)Convert.ToDouble(val1);
				float convert2 = (float)Convert.ToDouble(val2);

				result = Math.Max(convert1, convert2);
			}
			else if (typeof(T) == typeof(double))
			{
				double convert1 = Convert.ToDouble(val1);
				double convert2 = Convert.ToDouble(val2);

				result = Math.Max(convert1, convert2);
			}

			return (T)Convert.ChangeType(result, typeof(T));
		}
	}
}
