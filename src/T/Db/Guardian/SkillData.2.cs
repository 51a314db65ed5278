/*
 * Holds a guardian skill's type and level cap. Assign copies both fields, and
 * GetDifferenceMemberNames compares them, each after its base-class step.
 */
using T.Guardian;

namespace T.Db.Guardian
{
    /// <summary>ガーディアンスキルのマスターデーターが持つデータ.</summary>
    public class SkillData : IBsData
    {
        /// <summary>スキルタイプ.</summary>
        public T.Guardian.GuardianSkillType SkillType;
        /// <summary>スキルのレベル上限値.</summary>
        public int LimitLevel;

        public SkillData() : base(Kind.DbPiece_Guardian)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            // rhsRaw must be a SkillData; any other IBsData leaves the cast null, and the next
            // line throws.
            var guarirn = rhsRaw as SkillData;
            SkillType = guarirn.SkillType;
            LimitLevel = guarirn.LimitLevel;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames (checkRaw);

            var check = checkRaw as SkillData;

            if(SkillType != check.SkillType) return;
            if(LimitLevel != check.LimitLevel) return;
        }
    }
}
