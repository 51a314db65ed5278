using System;
using System.Collections.Generic;

#region Common
/// <summary>
/// Valid타입 Set 검사 함수
/// </summary>
public sealed class ValidChecker
{
/// <summary>
/// ValidData 클래스 풀명 파일 분리 단위.
/// </summary>
public static readonly string ValidDataNameWithDot = "ValidData.";

/// <summary>
/// 원본 데이터의 타입을 읽어서 그에 맞는 ValidCheckType을 자동으로 뽑기위한 타입 변환표
/// </summary>
static readonly TypeConverter[] TypeToValidCheckTypes = new TypeConverter[] {
new TypeConverter(typeof(System.DateTime), typeof(ValidTypes.DateTimeCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<System.DateTime>), typeof(ValidTypes.DateTimeListCheck)),
new TypeConverter(typeof(System.DateTime[]), typeof(ValidTypes.DateTimeArrayCheck)),
new TypeConverter(typeof(int), typeof(ValidTypes.IntCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<int>), typeof(ValidTypes.IntListCheck)),
new TypeConverter(typeof(int[]), typeof(ValidTypes.IntArrayCheck)), 
new TypeConverter(typeof(System.Collections.Generic.List<Int32>), typeof(ValidTypes.InventoryListCheck)),
new TypeConverter(typeof(long), typeof(ValidTypes.LongCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<long>), typeof(ValidTypes.LongListCheck)),
new TypeConverter(typeof(long[]), typeof(ValidTypes.LongArrayCheck)),
new TypeConverter(typeof(float), typeof(ValidTypes.FloatCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<float>), typeof(ValidTypes.FloatListCheck)),
new TypeConverter(typeof(float[]), typeof(ValidTypes.FloatArrayCheck)),
new TypeConverter(typeof(bool), typeof(ValidTypes.BoolCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<bool>), typeof(ValidTypes.BoolListCheck)),
new TypeConverter(typeof(bool[]), typeof(ValidTypes.BoolArrayCheck)),
new TypeConverter(typeof(T.Maths.Vec2), typeof(ValidTypes.FloatCheck)),
new TypeConverter(typeof(System.Collections.Generic.List<T.Maths.Vec2>), typeof(ValidTypes.FloatListCheck)),
new TypeConverter(typeof(T.Maths.Vec2[]), typeof(ValidTypes.FloatArrayCheck)),
};

/// <summary>
/// TypeConverter array 심볼이 있어서 struct 대신 사용한다.
/// </summary>
public sealed class TypeConverter
{
public Type OriginalType, VaildType;

public TypeConverter(Type originalType, Type vaildType)
{
OriginalType = originalType;
VaildType = vaildType;
}
}

/// <summary>
/// string가 주어지면 ValidData의 특정 항목을 읽어준다.
/// </summary>
/// <param name="fullClassName">예를 들어 "TUd.Mission" 이런 형태</param>
/// <param name="memberName">예를 들어 "Objective"</param>
public static object GetValidData(string fullClassName, string memberName)
{
// The lookup name is the prefix plus the full class name, so a class T.Ud.Mission resolves to
// ValidData.T.Ud.Mission; Type.GetType without an assembly name only searches the calling assembly
// and mscorlib.
var validDataType = Type.GetType(ValidDataNameWithDot + fullClassName);

if (null == validDataType)
{
return null;
}
// Only static fields are searched, so a limit declared as a property or instance field is never
// found and the caller gets null.
foreach (var field in validDataType.GetFields(System.Reflection.BindingFlags.Public
| System.Reflection.BindingFlags.NonPublic
| System.Reflection.BindingFlags.Static))
{
if (field.Name == memberName)
{
// The field is static, so GetValue is given no target object.
return field.GetValue(null);
}
}
return null;
}

/// <summary>
/// checkInstance 클래스의 인스턴스를 체크 그 결과를
/// validStatus 에 저장
/// </summary>
/// <param name="checkInstance">
/// Ud 클래스의 객체
/// </param>
/// <param name="instanceName">
/// 모니터링 메시지에 들어갈 "Assemble.Level.Item[key].EquipmentId" 같은 것
/// </param>
public static ValidTypes.Result Check<Ty>(Ty checkInstance, string instanceName) where Ty : class
{
// The result starts out with no warnings, and the loop below only adds to it or returns a failing
// member result in its place.
ValidTypes.Result validResult = new ValidTypes.Result();

// 체크를 위해서 필드를 읽음
System.Reflection.MemberInfo[] fields = checkInstance.GetType().GetFields(System.Reflection.BindingFlags.Public
| System.Reflection.BindingFlags.Instance
| System.Reflection.BindingFlags.Static
| System.Reflection.BindingFlags.NonPublic);
System.Reflection.MemberInfo[] properties = checkInstance.GetType().GetProperties(System.Reflection.BindingFlags.Public
| System.Reflection.BindingFlags.Instance
| System.Reflection.BindingFlags.Static
| System.Reflection.BindingFlags.NonPublic);

List<System.Reflection.MemberInfo> members = new List<System.Reflection.MemberInfo>();
members.AddRange(fields);
members.AddRange(properties);

for (int i = 0; i < members.Count; ++i)
{
System.Reflection.MemberInfo memberInfo = members[i];
// A member that reads as null is skipped without any check or warning.
object dataValue = Utl.Reflection.GetValue(memberInfo, checkInstance);

if (null == dataValue)
{
continue;
}


// DB에서 처음에 정의된 field의 타입
Type orginalType = dataValue.GetType();

Type attachType = null;

// An array goes to the array check type of its element type; the list branch below classifies only
// generic lists, so it keeps this choice.
if (Melvania.CSharp.BaseType(orginalType) == typeof(System.Array))
	{
	var targetValueType = orginalType.GetElementType();
	if (targetValueType == typeof(string))
	{
		attachType = typeof(ValidTypes.StringArrayCheck);
	}
	else if (targetValueType == typeof(bool))
	{
		attachType = typeof(ValidTypes.BoolArrayCheck);
	}
	else if (targetValueType == typeof(int))
	{
		attachType = typeof(ValidTypes.IntArrayCheck);
	}
	else if (targetValueType == typeof(long))
	{
		attachType = typeof(ValidTypes.LongArrayCheck);
	}
	else if (targetValueType == typeof(float))
	{
		attachType = typeof(ValidTypes.FloatArrayCheck);
	}
	else if (Melvania.CSharp.BaseType(targetValueType) == typeof(T.IBsData))
	{
		attachType = typeof(ValidTypes.ObjectArrayCheck);
	}
	else if (Melvania.CSharp.BaseType(targetValueType) == typeof(Enum))
		{
		attachType = typeof(ValidTypes.EnumArrayCheck);
		}
	}

// Any IList, arrays included, lands here, but only generic types are classified, so a plain array
// keeps whatever the branch above set.
if(dataValue is System.Collections.IList)
	{
	// A non-generic IList leaves the check type unset and falls through to the table lookup below.
	if (Melvania.CSharp.IsGenericType(orginalType))
	{
		var targetValueType = orginalType.GetGenericArguments()[0];
		if (targetValueType == typeof(string))
		{
			attachType = typeof(ValidTypes.StringListCheck);
		}
		else if (targetValueType == typeof(bool))
		{
			attachType = typeof(ValidTypes.BoolListCheck);
		}
		else if (targetValueType == typeof(int))
		{
			attachType = typeof(ValidTypes.IntListCheck);
		}
		else if (targetValueType == typeof(long))
		{
			attachType = typeof(ValidTypes.LongListCheck);
		}
		else if (targetValueType == typeof(float))
		{
			attachType = typeof(ValidTypes.FloatListCheck);
		}
		else if (Melvania.CSharp.BaseType(targetValueType) == typeof(T.IBsData))
		{
			attachType = typeof(ValidTypes.ObjectListCheck);
		}
		else if (Melvania.CSharp.BaseType(targetValueType) == typeof(Enum))
			{
			attachType = typeof(ValidTypes.EnumListCheck);
			}
	}
    }
	else if (orginalType == typeof(string))
	{
	attachType = typeof(ValidTypes.StringCheck);
	}
else if (Melvania.CSharp.BaseType(orginalType) == typeof(Enum))
	{
	attachType = typeof(ValidTypes.EnumCheck);
	}

// The table is a fallback for scalar and array types the branches above did not classify, and the
// first exact type match wins.
if (null == attachType)
{
for (int typeIndex = 0; typeIndex < TypeToValidCheckTypes.Length; ++typeIndex)
{
TypeConverter tc = TypeToValidCheckTypes[typeIndex];
if (tc.OriginalType == orginalType)
{
attachType = tc.VaildType;
break;
}
}
}

// A type with no matching check only adds a warning and the member is skipped; this never fails
// the whole check.
if (null == attachType)
{
validResult.AddWarning(string.Format("{0}의 {1}의 타입 {2}의 적당한 ValidCheckType이 존재하지 않는다."
, instanceName
, memberInfo.Name
, orginalType.Name
)
);
continue;
}

// 검사 객체를 유틸리티로 가져옴
object validObject = GetValidData(checkInstance.GetType().FullName, memberInfo.Name);

if (null == validObject)
{
validResult.AddWarning(string.Format("{0}의 {1}의 ValidCheckData가 없다."
, instanceName
, memberInfo.Name
, orginalType.Name
)
);
continue;
}

ValidTypes.ICheck validData = validObject as ValidTypes.ICheck;
// The stored check object has to be the selected check type or a subclass of it, such as
// InventoryListCheck for a list of ints; a different check is reported as a mismatch and skipped.
if (null == validData || !attachType.IsInstanceOfType(validData))
{
validResult.AddWarning(string.Format("{0}의 {1}의 타입({2})은 이어야 한다. 하지만 실제 타입은 ({3})이다"
, instanceName
, memberInfo.Name
, attachType.Name
, orginalType.Name
));
continue;
}

// 로직상 내가 입력한 필드가 유효하지 않다.
if (ValidTypes.ErrorCode.Success != validResult.ErrorCode)
{
break;
}

ValidTypes.Result memberResult = validData.Check(dataValue, instanceName, memberInfo.Name);

// 한 항목이라도 빌런이면 검사를 종료한다.
if (ValidTypes.ErrorCode.Success != memberResult.ErrorCode)
{
memberResult.AddWarnings(validResult.Warnings);
return memberResult;
}

// 아니라면 경고를 
validResult.AddWarnings(memberResult.Warnings);
}

return validResult;
}
}
#endregion Common

namespace ValidData.T.Ud
{
/// <summary>
/// Ud class: 업적 데이타 리스트 정보.
/// </summary>
public sealed class Achievements
{
public Achievements() { }

/// <summary>
/// 업적
/// </summary>
public static readonly ValidTypes.ObjectListCheck missions = new ValidTypes.ObjectListCheck { EndLength = 7 };

/// <summary>
/// 업적
/// </summary>
public static readonly ValidTypes.ObjectListCheck achievements = new ValidTypes.ObjectListCheck { EndLength = 21 };
}

/// <summary>
/// Ud class: 업적 데이타
/// </summary>
public sealed class Achievement
{
public Achievement() { }

/// <summary>
/// type
/// </summary>
public static readonly ValidTypes.EnumCheck Type = new ValidTypes.EnumCheck { InvalidEnums = new System.Enum[] { global::T.Guardian.GuardianType.End } };

/// <summary>
/// count
/// </summary>
public static readonly ValidTypes.LongCheck Count = new ValidTypes.LongCheck { MinValue = 0, MaxValue = long.MaxValue };

/// <summary>
/// step
/// </summary>
public static readonly ValidTypes.IntCheck Step = new ValidTypes.IntCheck { MinValue = 0, MaxValue = 10000 };
}

/// <summary>
/// Ud class: 미션 데이타
/// </summary>
public sealed class Mission
{
public Mission() { }

/// <summary>
/// type
/// </summary>
public static readonly ValidTypes.EnumCheck Type = new ValidTypes.EnumCheck { InvalidEnums = new System.Enum[] { global::T.Guardian.GuardianType.End } };

/// <summary>
/// count
/// </summary>
public static readonly ValidTypes.LongCheck Count = new ValidTypes.LongCheck { MinValue = 0, MaxValue = long.MaxValue };

/// <summary>
/// complete
/// </summary>
public static readonly ValidTypes.BoolCheck Complete = new ValidTypes.BoolCheck();
}

/// <summary>
/// Ud class: 도감 데이타 리스트 정보.
/// </summary>
public sealed class Guardians
{
public Guardians() { }

/// <summary>
/// guardians
/// </summary>
public static readonly ValidTypes.ObjectListCheck guardians = new ValidTypes.ObjectListCheck { EndLength = 31 };
}

}
