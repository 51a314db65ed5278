/*
 * Holds guardian definitions: skill level limits, guardian entries with their skill lists, and
 * per-skill value tables. Each type copies from another instance of its own type through Assign,
 * and walks its members against another instance in GetDifferenceMemberNames. Both methods call
 * the base version first. Guardian entries are ordered and compared by Type alone.
 */
using System;
using System.Collections.Generic;

namespace T.Db.Guardian
{
	public class SkillData : IBsData
	{
		public T.Guardian.GuardianSkillType SkillType;
		public int LimitLevel;
		
		public SkillData() : base(IBsData.Kind.DbPiece_Guardian) { }

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			var rhs = rhsRaw as T.Db.Guardian.SkillData;
			SkillType = rhs.SkillType;
			LimitLevel = rhs.LimitLevel;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			var check = checkRaw as T.Db.Guardian.SkillData;
			if (SkillType != check.SkillType)
				return;
			if (LimitLevel != check.LimitLevel)
				return;
		}
	}
 
	public class Guardian : IBsData, System.IEquatable<Guardian>, System.IComparable<Guardian>
	{
		public T.Guardian.GuardianType Type;
		public T.Unit.Race Race;
		public List<T.Db.Guardian.SkillData> SkillDatas;
		public T.Guardian.GuardianType TargetType;
		public List<T.Unit.Element> Element;

		public Guardian() : base(IBsData.Kind.DbPiece_Guardian) { }

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			var rhs = rhsRaw as T.Db.Guardian.Guardian;
			Type = rhs.Type;
			Race = rhs.Race;
			if (SkillDatas == null)
			{
				// The first Assign shares the source list itself, so later changes to items in
				// that list show in both objects.
				SkillDatas = rhs.SkillDatas;
			}
			else
			{
				//초기에 한번만 대입을 하면됨
				var min = Math.Min(SkillDatas.Count, rhs.SkillDatas.Count);
				for (var i = 0; i < min; i++)
				{
					SkillDatas[i].Assign(rhs.SkillDatas[i]);
				}
			}

			TargetType = rhs.TargetType;
			Element = rhs.Element;
		}

		public int CompareTo(T.Db.Guardian.Guardian compare)
		{
			if (compare == null) return 1;
			// Ordering and equality use Type only, so two entries with the same Type but different
			// skills compare as equal.
			return Type.CompareTo(compare.Type);
		}

		public bool Equals(T.Db.Guardian.Guardian other)
		{
			if (other == null) return false;
			return Type == other.Type;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			
			var check = checkRaw as T.Db.Guardian.Guardian;
			if (Type != check.Type)
				return;
			
			if (Race != check.Race)
				return;
			
			// The loop indexes check.SkillDatas with this list's count, so check must hold at
			// least as many skills.
			var count = SkillDatas.Count;
			for (var i = 0; i < count; i++)
			{
				SkillDatas[i].GetDifferenceMemberNames(check.SkillDatas[i]);
			}

			if (TargetType != check.TargetType)
				return;
		}
	}

	public class GuardianSkillDatas : IBsData
	{
		public T.Guardian.GuardianSkillType Type;
		public List<double> StartValues;
		public List<double> IncreaseValues;
		
		public GuardianSkillDatas() : base(IBsData.Kind.DbPiece_Guardian) { }

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			var rhs = rhsRaw as T.Db.Guardian.GuardianSkillDatas;
			Type = rhs.Type;
			// Both lists are shared by reference with the source.
			StartValues = rhs.StartValues;
			IncreaseValues = rhs.IncreaseValues;
		}

		public double GetMaxValue()
		{
			// Returns 0 when both lists are null.
			var maxValue = 0d;
			
			if (StartValues != null)
			{
				// The result starts from the second-to-last start value, so StartValues needs at
				// least two entries. For example, starts of [1, 2, 3] and increases of [0.5, 0.5]
				// give 2 + 1 = 3.
				maxValue = StartValues[StartValues.Count - 2];
			}

			if (IncreaseValues != null)
			{
				for (var i = 0; i < IncreaseValues.Count; i++)
				{
					maxValue += IncreaseValues[i];
				}
			}

			return maxValue;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			var check = checkRaw as T.Db.Guardian.GuardianSkillDatas;
			if (Type != check.Type)
				return;
			// Both lists must be non-null here. Lists of different lengths end the comparison before
			// the values are walked.
			if (StartValues.Count != check.StartValues.Count)
				return;
			if (IncreaseValues.Count != check.IncreaseValues.Count)
				return;
			var count = StartValues.Count;
			for (var i = 0; i < count; i++)
			{
				if (StartValues[i] != check.StartValues[i])
					return;
			}

			count = IncreaseValues.Count;
			for (var i = 0; i < count; i++)
			{
				if (IncreaseValues[i] != check.IncreaseValues[i])
					return;
			}
		}
	}
}
