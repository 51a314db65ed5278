/*
 * Reflection helpers that treat fields and properties alike. GetMemberInfos lists both kinds for a
 * type, and GetValue and SetValue read or write a member or, when given an index, one element of
 * the list or array the member holds. The default index int.MinValue means whole-member access, so
 * that value cannot address an element. Out-of-range element indexes give null on read and leave
 * the data unchanged on write.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
namespace Utl
{
    public sealed class Reflection
    {
        /// <param name="flag">BindingFlags.Instance | BindingFlags.Public</param>
        public static List<MemberInfo> GetMemberInfos(Type type, BindingFlags flag)
        {
            // Fields are listed before properties, both filtered by the same flags, and a new list
            // is built on each call.
            FieldInfo[] fieldInfos = type.GetFields(flag);
            PropertyInfo[] propertyInfos = type.GetProperties(flag);
            List<MemberInfo> memberInfos = new List<MemberInfo>();
            memberInfos.AddRange(fieldInfos);
            memberInfos.AddRange(propertyInfos);
            return memberInfos;
        }
        /// <summary>
        /// With the default index, the member's value is returned as is. Otherwise that value is
        /// used as a container: an IList or Array is indexed, and anything else, including null,
        /// gives null. Example: index 5 on a member holding a three-item List&lt;int&gt; throws
        /// ArgumentOutOfRangeException inside, which is caught and turned into null. A MemberInfo
        /// that is neither a field nor a property also gives null.
        /// </summary>
        public static object GetValue(MemberInfo memberInfo, object obj, int index = int.MinValue)
        {
            PropertyInfo propertyInfo = memberInfo as PropertyInfo;
            FieldInfo fieldInfo = memberInfo as FieldInfo;
            if (index == int.MinValue)
            {
                return propertyInfo != null ? propertyInfo.GetValue(obj, null) : fieldInfo != null ? fieldInfo.GetValue(obj) : null;
            }
            else
            {
                object instance = propertyInfo != null ? propertyInfo.GetValue(obj, null) : fieldInfo != null ? fieldInfo.GetValue(obj) : null;
                if (instance is IList)
                {
                    try
                    {
                      return (instance as IList)[index];
                    }
                    catch(ArgumentOutOfRangeException)
                    {
                        return null;
                    }
                    catch(IndexOutOfRangeException)
                    {
                        return null;
                    }
                }
                else if (instance is Array)
                {
                    try
                    {
                      return (instance as Array).GetValue(index);
                    }
                    catch(ArgumentOutOfRangeException)
                    {
                         return null;
                    }
                   
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Without an index, the value is written straight to the field or property. With an index,
        /// the container is read, the element is set, and the container is written back through the
        /// member when it is not null, so a property setter runs with it; read-only properties are
        /// skipped in that step. Out-of-range writes are swallowed and leave the container as it
        /// was.
        /// </summary>
        public static void SetValue(MemberInfo memberInfo, object obj, object value, int index = int.MinValue)
        {
            PropertyInfo propertyInfo = memberInfo as PropertyInfo;
            FieldInfo fieldInfo = memberInfo as FieldInfo;
            if (index == int.MinValue)
            {
                if (propertyInfo != null) propertyInfo.SetValue(obj, value, null);
                else if (fieldInfo != null) fieldInfo.SetValue(obj, value);
            }
            else
            {
                object instance = propertyInfo != null ? propertyInfo.GetValue(obj, null) : fieldInfo != null ? fieldInfo.GetValue(obj) : null;
                if (instance is IList)
                {
                    try
                    {
                        (instance as IList)[index] = value;
                    }
                    catch (ArgumentOutOfRangeException) { }
                    catch (IndexOutOfRangeException) { }
                }
                else if (instance is Array)
                {
                    try
                    {
                        (instance as Array).SetValue(value, index);
                    }
                    catch (ArgumentOutOfRangeException) { }
                }
                if (instance != null)
                {
                    if (propertyInfo != null && propertyInfo.CanWrite) propertyInfo.SetValue(obj, instance, null);
                    else if (fieldInfo != null) fieldInfo.SetValue(obj, instance);
                }
            }
        }
    }
}
