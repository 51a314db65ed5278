/*
 * Reads and writes a field or property through reflection, either the whole value or one element
 * of a list it holds. GetMemberInfos lists the candidate members, and GetValue and SetValue take
 * one of them plus an optional index, where int.MinValue means no index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Utl
{
	public sealed class Reflection
	{
		public Reflection()
		{
		}

		/// <summary>
		/// The list holds fields first, then properties, both found with the same binding flags.
		/// </summary>
		public static List<MemberInfo> GetMemberInfos(Type type, BindingFlags flag)
		{
			FieldInfo[] fields = type.GetFields(flag);
			PropertyInfo[] properties = type.GetProperties(flag);
			List<MemberInfo> list = new List<MemberInfo>();
			list.AddRange(fields);
			list.AddRange(properties);
			return list;
		}

		public static object GetValue(MemberInfo memberInfo, object obj, int index = int.MinValue)
		{
			PropertyInfo propertyInfo = memberInfo as PropertyInfo;
			FieldInfo fieldInfo = memberInfo as FieldInfo;
			// With the sentinel, the whole member value is returned, or null if the member is
			// neither a field nor a property.
			if (index == int.MinValue)
			{
				return (propertyInfo == null) ? ((fieldInfo == null) ? null : fieldInfo.GetValue(obj)) : propertyInfo.GetValue(obj, null);
			}
			// For example, if a field holds int[] {4, 5, 6} and index is 1, the array matches
			// IList and element 1, which is 5, is returned.
			object list = (propertyInfo == null) ? ((fieldInfo == null) ? null : fieldInfo.GetValue(obj)) : propertyInfo.GetValue(obj, null);
			if (list is IList)
			{
				try
				{
					// List indexers report a bad index with ArgumentOutOfRangeException, which is
					// caught here and turned into null.
					return (list as IList)[index];
				}
				catch (ArgumentOutOfRangeException)
				{
					return null;
				}
				catch (IndexOutOfRangeException)
				{
					return null;
				}
			}
			// A member holding neither a list nor an array, or a null value, yields null.
			if (!(list is Array))
			{
				return null;
			}
			try
			{
				return (list as Array).GetValue(index);
			}
			catch (ArgumentOutOfRangeException)
			{
				return null;
			}
		}

		public static void SetValue(MemberInfo memberInfo, object obj, object value, int index = int.MinValue)
		{
			PropertyInfo propertyInfo = memberInfo as PropertyInfo;
			FieldInfo fieldInfo = memberInfo as FieldInfo;
			// With the sentinel, the whole member is replaced. A member that is neither a field
			// nor a property is left untouched.
			if (index == int.MinValue)
			{
				if (propertyInfo != null)
				{
					propertyInfo.SetValue(obj, value, null);
					return;
				}
				if (fieldInfo != null)
				{
					fieldInfo.SetValue(obj, value);
					return;
				}
			}
			else
			{
				// In the indexed case, the collection is read, one element is changed, and the
				// collection is then stored back through the member.
				object list = (propertyInfo == null) ? ((fieldInfo == null) ? null : fieldInfo.GetValue(obj)) : propertyInfo.GetValue(obj, null);
				if (list is IList)
				{
					try
					{
						(list as IList)[index] = value;
					}
					catch (ArgumentOutOfRangeException)
					{
					}
					catch (IndexOutOfRangeException)
					{
					}
				}
				else if (list is Array)
				{
					try
					{
						(list as Array).SetValue(value, index);
					}
					catch (ArgumentOutOfRangeException)
					{
					}
				}
				// The write-back also runs when the index was out of range, which calls a
				// property's setter with the unchanged collection. A null collection writes
				// nothing.
				if (list != null)
				{
					if (propertyInfo != null)
					{
						if (propertyInfo.CanWrite)
						{
							propertyInfo.SetValue(obj, list, null);
						}
						return;
					}
					if (fieldInfo != null)
					{
						fieldInfo.SetValue(obj, list);
					}
				}
			}
		}
	}
}
