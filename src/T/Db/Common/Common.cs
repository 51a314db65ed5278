/*
 * Holds game-wide tuning values for bosses and raids as an IBsData record of kind Db_Common.
 * Assign runs the base copy first and then copies all five fields from the other record. That
 * record must be a Common, because the as cast yields null otherwise. GetDifferenceMemberNames
 * runs the base comparison, then checks the fields in declaration order and returns at the first
 * one that differs.
 */
using Newtonsoft.Json;

namespace T.Db.Common
{
    public sealed class Common : IBsData
    {
        public float BossStayTime;
        public float AddAwakeBossMaxHpRate;
        public float RaidLimitTime;
        public long RaidTapCount;
        public long RaidBossHP;

        public Common() : base(Kind.Db_Common)
        {

        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Common rhs = rhsRaw as Common;

            BossStayTime = rhs.BossStayTime;
            AddAwakeBossMaxHpRate = rhs.AddAwakeBossMaxHpRate;

            RaidLimitTime = rhs.RaidLimitTime;
            RaidTapCount = rhs.RaidTapCount;
            RaidBossHP = rhs.RaidBossHP;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Common data = checkRaw as Common;

            if (this.BossStayTime != data.BossStayTime)
            {
                return;
            }

            if (this.AddAwakeBossMaxHpRate != data.AddAwakeBossMaxHpRate)
            {
                return;
            }

            if (this.RaidLimitTime != data.RaidLimitTime)
            {
                return;
            }

            if (this.RaidTapCount != data.RaidTapCount)
            {
                return;
            }

            if (this.RaidBossHP != data.RaidBossHP)
            {
                return;
            }
        }
    }

}
