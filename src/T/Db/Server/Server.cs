/*
 * Data record of kind Db_Server whose only own field is the jagged GuardianAppearList; Assign and
 * GetDifferenceMemberNames each run the base IBsData step first, then handle that field.
 */
namespace T.Db.Server
{
    public sealed class Server : IBsData
    {
        public Server() : base(Kind.Db_Server)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);
            Server rhs = rhsRaw as Server;
            // Copies the outer array reference, so both objects share the same inner arrays
            // afterwards.
            GuardianAppearList = rhs.GuardianAppearList;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Server check = checkRaw as Server;
            if (GuardianAppearList.Length == check.GuardianAppearList.Length)
            {
                for (int length = GuardianAppearList.Length, i = 0; i < length; ++i)
                {
                    if (GuardianAppearList[i] != check.GuardianAppearList[i])
                    { return; }
                }
            }
            else { return; }
        }

        public int[][] GuardianAppearList;
    }
}
