/*
 * Gives four game enumerations, K.Grade, K.Guardian, K.Skill and K.SpecialCostumeType, range
 * checks and string parsing. The outer class is named Enum, so inside it the framework type must
 * be written System.Enum. Each IsValid overload accepts exactly the values from a nested class's
 * Begin up to but not including its End. Parse falls back to a default member when a name is
 * unknown.
 */
using System;

namespace TORTEVIO.Clicker
{
	public class Enum
	{
		public Enum ()
		{

		}

		/// <summary>
		/// The loop accepts only 1 through 4, the same span as Grade.Begin up to Grade.End; 0 and 5
		/// return false.
		/// </summary>
		public static bool IsValid(K.Grade kind)
		{
			// 이넘 변수 몇 개나 되니, 하나씩 체크해 본다. 귀찮지만 잘 작동하니 놔두자.
			for (int i = 1; i < 5; i ++) if(i == (int)kind) return true; 
			return false;
		}
		/// <summary>
		/// Accepts 1 through 46; 47 or any negative value returns false.
		/// </summary>
		public static bool IsValid(K.Guardian kind)
		{
			// 이넘 변수 몇 개나 되니, 하나씩 체크해 본다. 귀찮지만 잘 작동하니 놔두자.
			for (int i = 1; i < 47; i ++) if(i == (int)kind) return true; 
			return false;
		}
		public static bool IsValid(K.Skill kind)
		{
			// 이넘 변수 몇 개나 되니, 하나씩 체크해 본다. 귀찮지만 잘 작동하니 놔두자.
			for (int i = 1; i < 20; i ++) if(i == (int)kind) return true; 
			return false;
		}
		/// <summary>
		/// SpecialCostumeType is the only range that starts at 0, so values 0 through 3 pass.
		/// </summary>
		public static bool IsValid(K.SpecialCostumeType kind)
		{
			// 이넘 변수 몇 개나 되니, 하나씩 체크해 본다. 귀찮지만 잘 작동하니 놔두자.
			for (int i = 0; i < 4; i ++) if(i == (int)kind) return true; 
			return false;
		}



		public sealed class Grade
		{
			public Grade(){}
			/// <summary>
			/// enum 선언의 시작 값
			/// </summary>
			public static int Begin 
			{
				get { return 1; }
			}	
			/// <summary>
			/// enum 선언의 끝 값
			/// </summary>
			public static int End
			{
				get { return 5; }
			}

			/// <summary>
			/// EnumToIndex and GetByIndex are plain casts, so GetByIndex(9) yields a Grade with no
			/// named member; check it with IsValid.
			/// </summary>
			public static int EnumToIndex(K.Grade e)
			{
			  return (int)e;
			}

			public static K.Grade GetByIndex(int index)
			{
			  return (K.Grade)index;
			}

			/// <summary>
			/// Matches member names only and case-sensitively, so "1" or a lowercase name returns
			/// false; a null name makes System.Enum.IsDefined throw.
			/// </summary>
			public static bool IsDefined(string name)
			{
			  return System.Enum.IsDefined(typeof(K.Grade), name);
			}

			public static K.Grade Parse(string name)
			{
			  // An unknown name yields Grade.None instead of the exception System.Enum.Parse would
			  // throw.
			  if(IsDefined(name) == false)return K.Grade.None;
			  K.Grade reVal = (K.Grade)System.Enum.Parse(typeof(K.Grade), name);
			  return reVal;
			}
		}/// End of enum


		public sealed class Guardian
		{
			public Guardian(){}
			/// <summary>
			/// enum 선언의 시작 값
			/// </summary>
			public static int Begin 
			{
				get { return 1; }
			}	
			/// <summary>
			/// enum 선언의 끝 값
			/// </summary>
			public static int End
			{
				get { return 47; }
			}

			public static int EnumToIndex(K.Guardian e)
			{
			  return (int)e;
			}

			public static K.Guardian GetByIndex(int index)
			{
			  return (K.Guardian)index;
			}

			public static bool IsDefined(string name)
			{
			  return System.Enum.IsDefined(typeof(K.Guardian), name);
			}

			public static K.Guardian Parse(string name)
			{
			  if(IsDefined(name) == false)return K.Guardian.None;
			  K.Guardian reVal = (K.Guardian)System.Enum.Parse(typeof(K.Guardian), name);
			  return reVal;
			}
		}/// End of enum


		public sealed class Skill
		{
			public Skill(){}
			/// <summary>
			/// enum 선언의 시작 값
			/// </summary>
			public static int Begin 
			{
				get { return 1; }
			}	
			/// <summary>
			/// enum 선언의 끝 값
			/// </summary>
			public static int End
			{
				get { return 20; }
			}

			public static int EnumToIndex(K.Skill e)
			{
			  return (int)e;
			}

			public static K.Skill GetByIndex(int index)
			{
			  return (K.Skill)index;
			}

			public static bool IsDefined(string name)
			{
			  return System.Enum.IsDefined(typeof(K.Skill), name);
			}

			public static K.Skill Parse(string name)
			{
			  if(IsDefined(name) == false)return K.Skill.None;
			  K.Skill reVal = (K.Skill)System.Enum.Parse(typeof(K.Skill), name);
			  return reVal;
			}
		}/// End of enum


		public sealed class SpecialCostumeType
		{
			public SpecialCostumeType(){}
			/// <summary>
			/// enum 선언의 시작 값
			/// </summary>
			public static int Begin 
			{
				get { return 0; }
			}	
			/// <summary>
			/// enum 선언의 끝 값
			/// </summary>
			public static int End
			{
				get { return 4; }
			}

			public static int EnumToIndex(K.SpecialCostumeType e)
			{
			  return (int)e;
			}

			public static K.SpecialCostumeType GetByIndex(int index)
			{
			  return (K.SpecialCostumeType)index;
			}

			public static bool IsDefined(string name)
			{
			  return System.Enum.IsDefined(typeof(K.SpecialCostumeType), name);
			}

			public static K.SpecialCostumeType Parse(string name)
			{
			  // Unlike the others this fallback is RaidGrade1, a real member, so from the result
			  // alone a bad name can't be told apart from a valid "RaidGrade1".
			  if(IsDefined(name) == false)return K.SpecialCostumeType.RaidGrade1;
			  K.SpecialCostumeType reVal = (K.SpecialCostumeType)System.Enum.Parse(typeof(K.SpecialCostumeType), name);
			  return reVal;
			}
		}/// End of enum

	}/// class
	
	
}/// namespace
