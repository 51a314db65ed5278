/*
 * Holds the boss stay time and, for normal and servant raids, the time limits, tap counts and boss
 * HP, all copied wholesale by Assign.
 */
namespace T.Db.Common
{
	public sealed class Common : IBsData
	{
		public float BossStayTime;
		public float AddAwakeBossMaxHpRate;
		public float RaidLimitTime;
		public long RaidTapCount;
		public long RaidBossHP;
		public float ServantRaidLimitTime;
		public long ServantRaidTapCount;
		public long ServantRaidBossHP;


		public Common() : base(Kind.Db_Common) { }


		/// <summary>
		/// Unlike the client settings merge, every field is copied unconditionally, so zeros in the
		/// source overwrite. The policy is ignored, and the source must be a Common.
		/// </summary>
		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			var rhs = rhsRaw as Common;
			BossStayTime = rhs.BossStayTime;
			AddAwakeBossMaxHpRate = rhs.AddAwakeBossMaxHpRate;
			RaidLimitTime = rhs.RaidLimitTime;
			RaidTapCount = rhs.RaidTapCount;
			RaidBossHP = rhs.RaidBossHP;
			ServantRaidLimitTime = rhs.ServantRaidLimitTime;
			ServantRaidTapCount = rhs.ServantRaidTapCount;
			ServantRaidBossHP = rhs.ServantRaidBossHP;
		}


		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);

			var rhs = checkRaw as Common;
			if (BossStayTime != rhs.BossStayTime) { return; }
			if (AddAwakeBossMaxHpRate != rhs.AddAwakeBossMaxHpRate) { return; }
			if (RaidLimitTime != rhs.RaidLimitTime) { return; }
			if (RaidTapCount != rhs.RaidTapCount) { return; }
			if (RaidBossHP != rhs.RaidBossHP) { return; }
		}
	}
}
