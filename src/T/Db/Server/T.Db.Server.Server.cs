/*
 * Holds a jagged GuardianAppearList for the Db_Server kind of IBsData and overrides the base copy
 * and comparison steps.
 */
using T.Bs;

namespace T.Db.Server
{
	public sealed class Server
		: IBsData
	{
		public Server() : base(IBsData.Kind.Db_Server)
		{
		}

		public int[][] GuardianAppearList;

		public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
		{
			// The base always gets AssignPolicy.Full, whatever policy was passed in.
			base.Assign(rhsRaw, AssignPolicy.Full);

			Server rhs = rhsRaw as Server;

			// Copies only the outer reference, so both objects then share the same rows.
			GuardianAppearList = rhs.GuardianAppearList;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);

			Server check = checkRaw as Server;

			if (GuardianAppearList.Length == check.GuardianAppearList.Length)
			{
				for (int i = GuardianAppearList.Length, j = 0; j < i; j++)
				{
					if (GuardianAppearList[j] != check.GuardianAppearList[j])
					{
						return;
					}
				}
			}
			else
			{
				return;
			}
		}
	}
}
