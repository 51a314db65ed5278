/*
 * Holds one skill type's starting values and per-level increase values. Assign copies the type and
 * takes the source's two lists as they are. GetDifferenceMemberNames compares the type, then both
 * list lengths, then every value in order, after its base-class step.
 */
using System.Collections.Generic;

namespace T.Db.Guardian
{
    /// <summary>スキルの数値データ群.</summary>
    public class GuardianSkillDatas : IBsData
	{
		/// <summary>スキルタイプ.</summary>
		public T.Guardian.GuardianSkillType Type;
		/// <summary>スキルごとの初期レベル時の数値.</summary>
		public List<double> StartValues;
		/// <summary>スキルごとの上昇量の数値.</summary>
		public List<double> IncreaseValues;

		public GuardianSkillDatas() : base(Kind.DbPiece_Guardian)
		{
		}

		public override void Assign(IBsData rhsRaw)
		{
			base.Assign (rhsRaw);

			var guarirn = rhsRaw as GuardianSkillDatas;
			Type = guarirn.Type;
			// The lists are shared by reference, not copied, so later edits to the source's lists
			// show up here too.
			StartValues = guarirn.StartValues;
			IncreaseValues = guarirn.IncreaseValues;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames (checkRaw);

			var check = checkRaw as GuardianSkillDatas;

			if (Type != check.Type) return;
			// Lists of different lengths end the comparison before the values are walked. The
			// early returns only end the comparison.
			if (StartValues.Count != check.StartValues.Count) return;
			if (IncreaseValues.Count != check.IncreaseValues.Count) return;
			var len = StartValues.Count;
			for (var i = 0; i < len; i++)
			{
				// Values are compared with exact double equality, so 0.1 + 0.2 and 0.3 count as
				// different.
				if (StartValues[i] != check.StartValues[i]) return;
			}
			len = IncreaseValues.Count;
			for (var j = 0; j < len; j++)
			{
				if (IncreaseValues[j] != check.IncreaseValues[j]) return;
			}
		}
	}
}
