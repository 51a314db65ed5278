/*
 * Bundles the static map tables (enemies, stages, raid) and the mimic appearance probability rows
 * into one Db_Map record. Assign adopts a sub-table by reference when this record has none, and
 * otherwise delegates to that sub-table's Assign. The probability array is always taken by
 * reference. GetDifferenceMemberNames delegates to each sub-table and then compares the
 * probability rows.
 */
using Api;
using T.Bs;

namespace T.Db.Map
{
	public sealed class Map : IBsData
	{
        public Enemies Enemies;
		public Stages Stages;
		public Raid Raid;
        
		public int[][] MimicAppearprobabilityList;
        public Map() : base(Kind.Db_Map)
		{

		}

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Map;
            // Adopting rhs's object means both records share the same sub-table instance
            // afterward.
            if(Enemies == null)
			{
                Enemies = rhs.Enemies;
			}
			else
			{
                Enemies.Assign(rhs.Enemies);
			}
			if (Stages == null)
			{
				Stages = rhs.Stages;
			}
			else
			{
				Stages.Assign(rhs.Stages);
			}
            if (Raid == null)
            {
                Raid = rhs.Raid;
            }
            else
            {
                Raid.Assign(rhs.Raid);
            }

			MimicAppearprobabilityList = rhs.MimicAppearprobabilityList;
        }
      
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Map;

            Enemies.GetDifferenceMemberNames(check.Enemies);
            Stages.GetDifferenceMemberNames(check.Stages);
            Raid.GetDifferenceMemberNames(check.Raid);

            // On int[], != compares references, not contents, so two rows with equal values but
            // different arrays count as different.
            if (MimicAppearprobabilityList.Length == check.MimicAppearprobabilityList.Length)
            {
                for(int i = 0; i < MimicAppearprobabilityList.Length; i++)
                {
                    if(MimicAppearprobabilityList[i] != check.MimicAppearprobabilityList[i])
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
