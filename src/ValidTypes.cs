/*
 * Checks one value, or a container of values, against limits set per type, and returns a Result
 * that holds ErrorCode.Fail and a Korean message for the first failure. Most single-value checkers
 * put their rule in CheckWithIndex and send Check to it with int.MinValue, meaning "not inside a
 * container". Each List and Array subclass overrides Check instead. It fails a null or over-long
 * container, then runs CheckWithIndex on every element with its position and stops at the first
 * failure. The limits are public fields the caller sets before calling Check.
 */
using System.Linq;
using System;
using System.Collections.Generic;

public sealed class  ValidTypes
{
	#region public methods
	/// <summary>
	/// A Result built with no argument means success. One built with a string means failure with
	/// that reason. Warnings never change ErrorCode.
	/// </summary>
	public sealed class Result
	{
		public ErrorCode ErrorCode;
		public string Reason;
		public List<string> Warnings;

		public Result ()
		{
			ErrorCode = ErrorCode.Success;
		}
		
		public Result (string reason)
		{
			ErrorCode = ErrorCode.Fail;
			Reason = reason;
		}
		
		public void AddWarning (string warning)
		{
			// Warnings stays null on a Result that never got a warning, so code reading it must
			// allow for null.
			if (Warnings == null) Warnings = new List<string> ();
			Warnings.Add (warning);
		}
	    
		/// <summary>
		/// Turns any Result, even a successful one, into a failure and keeps the warnings already
		/// added.
		/// </summary>
		public void SetErrorReason (string reason)
		{
			ErrorCode = ErrorCode.Fail;
			Reason = reason;
		}
	    
		public void AddWarnings (List<string> warnings)
		{
			// A null list is ignored. Items go through AddWarning one by one, so the target list
			// is created only when needed.
			if (warnings == null) return;
			for (int i = 0; i<warnings.Count; ++i) AddWarning (warnings[i]);
		}
	}
	
	/// <summary>
	/// Base of every checker. Check validates a whole value. CheckWithIndex validates one element,
	/// and the container Checks call it per element. An arrayIndex of int.MinValue leaves the index
	/// out of the message.
	/// </summary>
	public abstract class ICheck
	{
		public abstract Result Check (object value, string className, string displayName);

		public virtual Result CheckWithIndex (object value, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// This base version fails for every input. A subclass whose container Check calls
			// CheckWithIndex must override it, or every element fails.
			return new Result ("정의 되지 않았다");
		}
	}
	/// <summary>
	/// Accepts any value without looking at it, null included.
	/// </summary>
	public class BoolCheck : ICheck
	{
		public override Result Check (object value, string className, string displayName)
		{
			return new Result ();
		}

		public override Result CheckWithIndex (object value, string className, string displayName, int arrayIndex = int.MinValue)
		{
			return new Result ();
		}
	}
	public sealed class BoolListCheck : BoolCheck
	{
		/// <summary>
		/// Only Count &gt; EndLength fails. With EndLength 3, a list of 3 passes and a list of 4
		/// fails. Every EndLength field below works the same way.
		/// </summary>
		public int EndLength = int.MaxValue;

		/// <summary>
		/// The value is cast to the non-generic IList, so a list of bool or of long is accepted.
		/// A value that is not a list fails here as if it were null.
		/// </summary>
		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Elements are not checked, because BoolCheck.CheckWithIndex succeeds for everything.
			// In effect only null and length are enforced.
			var val = valueRaw as System.Collections.IList;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class BoolArrayCheck : BoolCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// The value is cast to System.Array, so a bool or long array is accepted and a
			// non-array is reported as null.
			var val = valueRaw as System.Array;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				// GetValue boxes each element. BoolCheck ignores it, so as with the list form,
				// only null and length decide the result.
				var result = CheckWithIndex (val.GetValue (i), className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}

	/// <summary>
	/// Callers compare against Success. Any other value counts as failure.
	/// </summary>
	public enum ErrorCode
	{
		Success = 0,
		Fail = -1
	}
	public class IntCheck : ICheck
	{
		public int MinValue = int.MinValue;
		public int MaxValue = int.MaxValue;

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// An unboxing cast: valueRaw must be a boxed int. Null, or a boxed long, throws
			// instead of returning a failed Result.
			var val = (int)valueRaw;
			// Both bounds are inclusive. With MinValue 1 and MaxValue 10, 10 passes and 11 fails
			// with the maximum-value message.
			if (val < MinValue || val > MaxValue)
			{
				string arrayIndexText;
				// At top level the index is left out. Element 2 of a container gives "[2]" right
				// after displayName, as in "items[2]".
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				if (val < MinValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최소 값({4}) 보다 작습니다.", className, displayName, arrayIndexText, val, MinValue));
				if (val > MaxValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최대 값({4}) 보다 큽니다.", className, displayName, arrayIndexText, val, MaxValue));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public class IntListCheck : IntCheck
	{
		/// <summary>
		/// The other container checks default to int.MaxValue, but this one defaults to 50. A
		/// 51-item list fails unless the field is raised, and InventoryListCheck inherits this
		/// default.
		/// </summary>
		public int EndLength = 50;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact List<int> gets through. An int[] or a list of another type is reported
			// as null.
			var val = valueRaw as List<int>;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class IntArrayCheck : IntCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact int[] gets through. A List<int> is reported as null.
			var val = valueRaw as int[];
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}

	/// <summary>
	/// Adds enum membership (IsValid) on top of IntListCheck. The inherited Check still checks only
	/// the int range and length, and never calls IsValid.
	/// </summary>
	public sealed class InventoryListCheck : IntListCheck
	{
		/// <summary>
		/// Values removed from the valid set. They are matched with Equals, so only an entry of the
		/// same enum type and value removes anything.
		/// </summary>
		public Enum[] InvalidEnums;

		private List<Enum> _validEnums;

		private void MakeValidEnum (object valueRaw)
		{
			// The set comes from every declared value of the argument's enum type. Since it is
			// built only once, the first enum passed to IsValid fixes the type for all later
			// calls.
			_validEnums = Enum.GetValues (valueRaw.GetType ()).Cast<Enum> ().ToList ();
			if (InvalidEnums != null)
			{
				// The index moves on only when nothing was removed, so two invalid values in a row
				// are both removed rather than one being skipped.
				for (int i = 0; i < _validEnums.Count;)
				{
					bool isInvalidEnum = false;
					for (int j = 0; j < InvalidEnums.Length; j++)
					{
						var e = InvalidEnums [j];
						isInvalidEnum |= e.Equals (_validEnums [i]);
					}
					if (isInvalidEnum)
						_validEnums.RemoveAt (i);
					else
						++i;
				}
			}
		}

		/// <summary>
		/// Compares by number through Convert.ToInt32, so any enum type with a matching value
		/// counts as valid. It builds _validEnums from the type of e on first use, and it
		/// overflows for values outside the int range.
		/// </summary>
		public bool IsValid (Enum e)
		{
			if (_validEnums == null) MakeValidEnum (e);
			for (int i = 0; i < _validEnums.Count; i++)
			{
				if (Convert.ToInt32 (e) == Convert.ToInt32 (_validEnums [i]))
					return true;
			}
			// If InvalidEnums excludes every declared value, every call ends here with false.
			return false;
		}

	}
	/// <summary>
	/// Same rules as IntCheck, over long: inclusive bounds, and an index suffix only when
	/// arrayIndex is not int.MinValue.
	/// </summary>
	public class LongCheck : ICheck
	{
		public long MinValue = long.MinValue;
		public long MaxValue = long.MaxValue;

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// valueRaw must be a boxed long. A boxed int, or null, throws InvalidCastException or
			// NullReferenceException.
			var val = (long)valueRaw;
			if (val < MinValue || val > MaxValue)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				if (val < MinValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최소 값({4}) 보다 작습니다.", className, displayName, arrayIndexText, val, MinValue));
				if (val > MaxValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최대 값({4}) 보다 큽니다.", className, displayName, arrayIndexText, val, MaxValue));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public sealed class LongListCheck : LongCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact List<long> gets through. Other list types are reported as null.
			var val = valueRaw as List<long>;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class LongArrayCheck : LongCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact long[] gets through.
			var val = valueRaw as long[];
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public class FloatCheck : ICheck
	{
		/// <summary>
		/// float.MinValue is the most negative finite float, so the default range accepts every
		/// finite value. Negative or positive infinity falls outside it and fails.
		/// </summary>
		public float MinValue = float.MinValue;
		public float MaxValue = float.MaxValue;

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// valueRaw must be a boxed float. A boxed double throws. NaN passes both bounds,
			// because every comparison with NaN is false.
			var val = (float)valueRaw;
			if (val < MinValue || val > MaxValue)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				if (val < MinValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최소 값({4}) 보다 작습니다.", className, displayName, arrayIndexText, val, MinValue));
				if (val > MaxValue) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최대 값({4}) 보다 큽니다.", className, displayName, arrayIndexText, val, MaxValue));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public sealed class FloatListCheck : FloatCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact List<float> gets through.
			var val = valueRaw as List<float>;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class FloatArrayCheck : FloatCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact float[] gets through.
			var val = valueRaw as float[];
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	/// <summary>
	/// The valid set is built once, from the enum type of the first non-null value checked, minus
	/// InvalidEnums. Later values of any other enum type are compared against that first set by
	/// number.
	/// </summary>
	public class EnumCheck : ICheck
	{
		public Enum[] InvalidEnums;

		private List<Enum> _validEnums;

		/// <summary>
		/// Null until MakeValidEnum runs, either called directly or through the first non-null
		/// CheckWithIndex.
		/// </summary>
		public List<Enum> ValidEnums
		{
			get { return _validEnums; }
		}

		/// <summary>
		/// Public, so a caller can build the set for a chosen enum type ahead of time. Calling it
		/// again rebuilds the set from scratch.
		/// </summary>
		public void MakeValidEnum (Type type)
		{
			_validEnums = Enum.GetValues (type).Cast<Enum> ().ToList ();

			if (InvalidEnums != null)
			{
				for (int i = 0; i < _validEnums.Count;)
				{
					bool isInvalidEnum = false;
					for (int j = 0; j < InvalidEnums.Length; j++)
					{
						var e = InvalidEnums [j];
						isInvalidEnum |= e.Equals (_validEnums [i]);
					}
					if (isInvalidEnum)
						_validEnums.RemoveAt (i);
					else
						++i;
				}
			}
		}

		/// <summary>
		/// Needs _validEnums built first, because this method does not build it. Values are
		/// compared through Convert.ToInt32, so value 2 of any enum type matches a valid value 2.
		/// An enum value outside the int range throws OverflowException.
		/// </summary>
		public bool IsValid (Enum e)
		{
			for (int i = 0; i < _validEnums.Count; i++)
			{
				if (Convert.ToInt32 (e) == Convert.ToInt32 (_validEnums [i]))
					return true;
			}

			return false;
		}

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			var val = valueRaw as Enum;
			// Runs before the null test, so a null first value builds nothing. The next non-null
			// value then builds the set.
			if (_validEnums == null && val != null)
				MakeValidEnum (valueRaw.GetType ());
			// The "as" cast yields null for a non-enum value as well, so a boxed int is reported
			// here as null, not as invalid.
			if (val == null)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				return new Result (string.Format ("{0}의 {1}{2}는 null 입니다", className, displayName, arrayIndexText));
			}
			if (IsValid (val) == false)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				// val is formatted with the enum's ToString, so it prints the name, or the number
				// for an undeclared value.
				return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 유효하지 않습니다", className, displayName, arrayIndexText, val));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			// No index is passed, so the default int.MinValue applies and the message has no index
			// suffix.
			return CheckWithIndex (value, className, displayName);
		}
	}
	public sealed class EnumListCheck : EnumCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// IList accepts a List<T> or an array of any element type. A non-enum element fails as
			// null at its own index.
			var val = valueRaw as System.Collections.IList;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class EnumArrayCheck : EnumCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// GetValue boxes each element, so the element arrives as an Enum for the "as" cast in
			// CheckWithIndex.
			var val = valueRaw as System.Array;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val.GetValue (i), className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	/// <summary>
	/// Bounds are compared by Ticks, so Kind is ignored. Failure messages print raw tick counts,
	/// not formatted dates.
	/// </summary>
	public class DateTimeCheck : ICheck
	{
		public DateTime MinValue = DateTime.MinValue;
		public DateTime MaxValue = DateTime.MaxValue;

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// Unboxing cast: null or a non-DateTime value throws rather than failing the Result.
			var val = (DateTime)valueRaw;
			if (val.Ticks < MinValue.Ticks || val.Ticks > MaxValue.Ticks)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				if (val.Ticks < MinValue.Ticks) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최소 값({4}) 보다 작습니다.", className, displayName, arrayIndexText, val.Ticks, MinValue.Ticks));
				if (val.Ticks > MaxValue.Ticks) return new Result (string.Format ("{0}의 {1}{2}의 값 ({3})은 최대 값({4}) 보다 큽니다.", className, displayName, arrayIndexText, val.Ticks, MaxValue.Ticks));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public sealed class DateTimeListCheck : DateTimeCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact List<DateTime> gets through.
			var val = valueRaw as List<DateTime>;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class DateTimeArrayCheck : DateTimeCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact DateTime[] gets through.
			var val = valueRaw as DateTime[];
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	/// <summary>
	/// Checks only the length, with inclusive bounds. The default MinLength of 0 lets the empty
	/// string pass.
	/// </summary>
	public class StringCheck : ICheck
	{
		public int MinLength = 0;
		public int MaxLength = int.MaxValue;

		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			// A null string casts to null and then throws at val.Length, so a null element is
			// never reported as a Result. A non-string value throws InvalidCastException.
			var val = (string)valueRaw;
			if (val.Length < MinLength || val.Length > MaxLength)
			{
				string arrayIndexText;
				if (arrayIndex == int.MinValue)
					arrayIndexText = string.Empty;
				else
					arrayIndexText = "[" + arrayIndex + "]";

				// Only one of these two branches can match, because the enclosing test already
				// found the length out of range on one side.
				if (val.Length < MinLength) return new Result (string.Format ("{0}의 {1}{2}의 길이 ({3})는 최소 길이({4}) 보다 작습니다.", className, displayName, arrayIndexText, val.Length, MinLength));
				if (val.Length > MaxLength) return new Result (string.Format ("{0}의 {1}{2}의 길이 ({3})는 최대 길이({4}) 보다 큽니다.", className, displayName, arrayIndexText, val.Length, MaxLength));
			}
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public sealed class StringListCheck : StringCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact List<string> gets through. Each element also goes through the length
			// rule above.
			var val = valueRaw as List<string>;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class StringArrayCheck : StringCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Only an exact string[] gets through. A null entry throws when CheckWithIndex reads
			// its length.
			var val = valueRaw as string[];
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	/// <summary>
	/// Accepts any value, null included. Its container subclasses enforce only null and EndLength.
	/// </summary>
	public class ObjectCheck : ICheck
	{
		public override Result CheckWithIndex (object valueRaw, string className, string displayName, int arrayIndex = int.MinValue)
		{
			return new Result ();
		}

		public override Result Check (object value, string className, string displayName)
		{
			return CheckWithIndex (value, className, displayName, int.MinValue);
		}
	}
	public sealed class ObjectListCheck : ObjectCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Any IList passes the cast, lists and arrays alike, whatever their element type.
			var val = valueRaw as System.Collections.IList;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Count > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Count, EndLength));
			for (int i = 0; i < val.Count; i++)
			{
				var result = CheckWithIndex (val [i], className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	public sealed class ObjectArrayCheck : ObjectCheck
	{
		public int EndLength = int.MaxValue;

		public override Result Check (object valueRaw, string className, string displayName)
		{
			// Any System.Array passes the cast. Elements are read with GetValue and then accepted
			// unchecked.
			var val = valueRaw as System.Array;
			if (val == null) return new Result (string.Format ("{0}의 {1}는 null 입니다", className, displayName));
			if (val.Length > EndLength) return new Result (string.Format ("{0}의 {1}의 컨테이너 길이({2})은 최대 길이({3}) 보다 같거나 큽니다.", className, displayName, val.Length, EndLength));
			for (int i = 0; i < val.Length; i++)
			{
				var result = CheckWithIndex (val.GetValue (i), className, displayName, i);
				if (result.ErrorCode != ErrorCode.Success) return result;
			}
			return new Result ();
		}
	}
	#endregion
}
