/*
 * Holds one guardian's master-data entry and lets it be sorted, matched, copied and compared.
 * Ordering and equality rest on Type alone, so entries with the same Type count as equal whatever
 * their other fields hold. Assign and GetDifferenceMemberNames each run their base-class step
 * first and then handle this type's fields, handing each skill pair to SkillData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using T.Data;
using T.Guardian;
using T.Unit;
using UnityEngine;

namespace T.Db.Guardian
{
	/// <summary>ガーディアンのマスターデーターが持つデータ.</summary>
	public class Guardian : IBsData, IEquatable<Guardian>, IComparable<Guardian>
	{
	#region Public Variables.
		/// <summary>ガーディアンタイプ.</summary>
		public GuardianType Type;

		/// <summary>種族タイプ.</summary>
        public Unit.Race Race;

		/// <summary>スキルデータ列.</summary>
		public List<SkillData> SkillDatas;
		
		/// <summary>派生先ガーディアン.</summary>
		public GuardianType TargetType;
		/// <summary>属性1.</summary>
		public List<Unit.Element> Element;
		/// <summary>このガーディアンの最後のコスチュームの値を格納予定.</summary>
		public int EndCostume;
		#endregion

		#region Constructor and Destructor.
		
		public Guardian() : base(Kind.DbPiece_Guardian)
		{
		}
		#endregion
		#region Public Methods.
		public override void Assign (IBsData rhsRaw)
		{
			base.Assign (rhsRaw);

			// rhsRaw must be a Guardian; any other IBsData leaves the cast null, and the next line
			// throws.
			var guarirn = rhsRaw as Guardian;
			Type = guarirn.Type;
			Race = guarirn.Race;
			//skilldataのnullチェック、迷ったけどどのみちnullになるなら初期化前で弾かれるはずの処理なのでnull時の処理はしないことにしました
			if(SkillDatas == null) SkillDatas = guarirn.SkillDatas;
			else
			{
				// When SkillDatas was null, the source list itself was taken above, so both
				// entries share one list. Otherwise entries are updated in place and the list is
				// never resized. Math.Min keeps the index inside both lists.
				var len = Math.Min(SkillDatas.Count,guarirn.SkillDatas.Count);
				//ここもnullをスルーする
				for(var i=1;i<len;i++)
				{
					SkillDatas[i].Assign(guarirn.SkillDatas[i]);
				}
			}
			TargetType = guarirn.TargetType;
		}

		public int CompareTo (Guardian compare)
		{
			// Null sorts before any instance; otherwise the order follows Type's enum order.
			if (compare == null) return 1;
			return Type.CompareTo (compare.Type);
		}

		public bool Equals (Guardian other)
		{
			if (other == null) return false;
			return Type.Equals (other.Type);
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames (checkRaw);

			var check = checkRaw as Guardian;

            // Once Type or Race differs, the skill lists are not walked.
            if(Type != check.Type) return;
            if(Race != check.Race) return;
			//skillデータのチェック
            var len = SkillDatas.Count;
            for(var i=0;i<len;i++)
            {
                // check.SkillDatas is indexed by this list's count, so the checked entry needs at
                // least as many skills.
                SkillDatas[i].GetDifferenceMemberNames(check.SkillDatas[i]);
            }
            if(TargetType != check.TargetType) return;
		}
		#endregion
	}
}
