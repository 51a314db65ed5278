/*
 * Describes one member of a generated type and derives, lazily and cached, the strings the
 * generator writes for it: its type text, field names, access type and array bounds. The array
 * size comes from ArrayLengthOrType, which is either an integer literal or an "@" reference to a
 * kind resolved through Parent.FindInfo. ArrayBegin, ArrayEnd and GetArrayEnd all go through
 * ArrayLengthType or the same integer parse, so a bad value throws CodeGeneratorException on first
 * use. Parent, ClassConfigs and MemberValueConfigs must be set before any property is read.
 */
using System;
using TORTEVIO.Generation.T;

namespace TORTEVIO.Generation
{
	public class MemberInfo
	{
		public TypesInfo Parent;
		public ClassConfigs ClassConfigs;
		public MemberValueConfigs MemberValueConfigs;

		private string _name;
		public string _typeName;
		public string _typePrefixName;
		public KindsInfo _arrayLengthType;
		private string _fieldName;
		private string _arrayBegin;
		private string _arrayEnd;
		private string _typeText;
		private string _fieldNameWithoutArraySuffix;
		private string _memberdNameWithoutArraySuffix;
		private MemberValueConfigs.AccessType _accessType;

		public MemberInfo(string name)
		{
			this._name = name;
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		//컬렉션에 네이밍 스페이스를 붙인 풀네임
		public string TypeName
		{
			get
			{
				if (_typeName == null)
				{
					_typeName = string.Format("{0}.T.{1}",ClassConfigs.Namespace,Name);
				}

				return _typeName;
			}
		}

		/// <summary>
		/// Flag members always become System.UInt32 whatever their declared Type. The result then
		/// goes through RemoveDuplicateAtStart with the caller's check text.
		/// </summary>
		public string GetCodeGenerateType(string duplicatedCheck)
		{
			string head = TORTEVIO.Types.F.GetCodeGenerateType(MemberValueConfigs.Type);
			head = MemberValueConfigs.IsFlag ? "System.UInt32" : head;

			head = TORTEVIO.Text.Act.RemoveDuplicateAtStart(head, duplicatedCheck);

			return head;
		}


		//컬렉션에 네이밍 스페이스를 붙인 풀네임
		public string TypePrefixName
		{
			get
			{
				if (_typePrefixName == null)
				{
					_typePrefixName = string.Format("{0}.T",ClassConfigs.Namespace);
				}

				return _typePrefixName;
			}
		}

		/// <summary>
		/// Null when ArrayLengthOrType is empty or a number. The numeric case caches nothing, so
		/// its parse check runs again on every read. A reference that resolves to a TypesInfo
		/// instead of a KindsInfo throws.
		/// </summary>
		public KindsInfo ArrayLengthType
		{
			get
			{
				if (_arrayLengthType == null && string.IsNullOrEmpty(MemberValueConfigs.ArrayLengthOrType) == false)
				{
					if (MemberValueConfigs.ArrayLengthOrType.StartsWith("@"))
					{
						//@.Test.Kinds.Kind
						KindsInfo kindsInfo = Parent.FindInfo(MemberValueConfigs.ArrayLengthOrType) as KindsInfo;
						if(kindsInfo == null)
						{
							CodeGeneratorException exception = new CodeGeneratorException(string.Format("{0} {1} --> {2}에서 타입 {3}은 Kind 타입이 아니다",
								Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), Colors.ColorsExtension.Yellow(Parent.Parent.FileCoreName), Name, MemberValueConfigs.ArrayLengthOrType));
							exception.File = Parent.FullName;
							throw exception;
						}
						_arrayLengthType = kindsInfo;
					}
					else
					{
						int findedValue;
						bool isNumber = int.TryParse(MemberValueConfigs.ArrayLengthOrType, out findedValue);
						if (isNumber == false)
						{
							CodeGeneratorException exception = new CodeGeneratorException(string.Format("{0} {1} --> {2}에서 타입 {3}은 숫자가 아니다.",
								Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), Colors.ColorsExtension.Yellow(Parent.Parent.FileCoreName), Name, MemberValueConfigs.ArrayLengthOrType));
							exception.File = Parent.FullName;
							throw exception;
						}
					}
				}

				return _arrayLengthType;
			}
		}
		public string FieldName
		{
			get
			{
				if(_fieldName == null)
				{
					_fieldName = MemberValueConfigs.GetFieldNameInner(Name);
				}

				return _fieldName;
			}
		}

		/// <summary>
		/// Stays null for non-array members. A kind-sized array starts at "1" when the kind has
		/// SupportNone and "0" otherwise; a numeric size always starts at "0".
		/// </summary>
		public string ArrayBegin
		{
			get
			{
				if (_arrayBegin == null && string.IsNullOrEmpty(MemberValueConfigs.ArrayLengthOrType) == false)
				{
					if (ArrayLengthType != null)
					{
						_arrayBegin = ArrayLengthType.KindConfigs.SupportNone ? "1" : "0";
					}
					else
					{
						_arrayBegin = "0";
					}
				}

				return _arrayBegin;
			}
		}

		public string ArrayEnd
		{
			get
			{
				if (_arrayEnd == null && string.IsNullOrEmpty(MemberValueConfigs.ArrayLengthOrType) == false)
				{
					_arrayEnd = GetArrayEnd(string.Empty);
				}

				return _arrayEnd;
			}
		}

		/// <summary>
		/// Recomputed on every call. A kind reference with SupportEnd yields a cast of the
		/// generated enum's End member, "(int)&lt;kind type name&gt;.End". Without SupportEnd it is
		/// the literal KindsInfo.End, e.g. "4" for three values without SupportNone. A numeric size
		/// is reparsed and reprinted, so "08" becomes "8". Returns null for non-array members.
		/// </summary>
		public string GetArrayEnd(string duplicatedCheck)
		{
			string head = null;
			if (head == null && string.IsNullOrEmpty(MemberValueConfigs.ArrayLengthOrType) == false)
			{
				if (MemberValueConfigs.ArrayLengthOrType.StartsWith("@"))
				{
					head = ArrayLengthType.KindConfigs.SupportEnd ? (string.Format("(int){0}.End", TORTEVIO.Text.Act.RemoveDuplicateAtStart(ArrayLengthType.GetTypeNameWithoutDuplicate(duplicatedCheck), duplicatedCheck))) : ArrayLengthType.End.ToString();
				}
				else
				{
					int findedValue;
					bool isNumber = int.TryParse(MemberValueConfigs.ArrayLengthOrType, out findedValue);
					if (isNumber == false)
					{
						CodeGeneratorException exception = new CodeGeneratorException(string.Format("{0} {1} --> {2}에서 타입 {3}은 숫자가 아니다.",
							Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), Colors.ColorsExtension.Yellow(Parent.Parent.FileCoreName), Name, MemberValueConfigs.ArrayLengthOrType));
						exception.File = Parent.FullName;
						throw exception;
					}
					head = findedValue.ToString();
				}
			}

			return head;
		}


		/// <summary>
		/// Same type mapping as GetCodeGenerateType but cached and without duplicate removal;
		/// GetTypeText applies that removal on each call.
		/// </summary>
		public string TypeText
		{
			get
			{
				if (_typeText == null)
				{
					string head = TORTEVIO.Types.F.GetCodeGenerateType(MemberValueConfigs.Type);
					_typeText = MemberValueConfigs.IsFlag ? "System.UInt32" : head;
				}
				return _typeText;
			}
		}

		public string GetTypeText(string duplicatedCheck)
		{
			string head = TORTEVIO.Text.Act.RemoveDuplicateAtStart(TypeText, duplicatedCheck);
			return head;
		}


		/// <summary>
		/// Both suffix-free names are computed by MemberValueConfigs from Name once and then
		/// cached.
		/// </summary>
		public string FieldNameWithoutArraySuffix
		{
			get
			{
				if (_fieldNameWithoutArraySuffix == null)
				{
					_fieldNameWithoutArraySuffix = MemberValueConfigs.GetFieldNameWithoutArraySuffixInner(Name);
				}
				return _fieldNameWithoutArraySuffix;
			}
		}

		public string MemberdNameWithoutArraySuffix
		{
			get
			{
				if (_memberdNameWithoutArraySuffix == null)
				{
					_memberdNameWithoutArraySuffix = MemberValueConfigs.GetMemberdNameWithoutArraySuffixInner(Name);
				}
				return _memberdNameWithoutArraySuffix;
			}
		}

		/// <summary>
		/// NONE marks the not-yet-computed state, so a lookup that returns NONE is repeated on
		/// every read.
		/// </summary>
		public MemberValueConfigs.AccessType AccessType
		{
			get
			{
				if(_accessType == MemberValueConfigs.AccessType.NONE)
				{
					_accessType = TORTEVIO.Types.F.GetAccessType(MemberValueConfigs.Type, MemberValueConfigs.IsEnum, MemberValueConfigs.IsFlag);
				}

				return _accessType;
			}
		}
	}
}
