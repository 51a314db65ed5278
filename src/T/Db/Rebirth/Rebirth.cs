/*
 * Stores rebirth point tables as four int arrays, and Assign copies them from another Rebirth
 * after the base IBsData fields.
 */
namespace T.Db.Rebirth
{
	public class Rebirth : IBsData
	{
		public Rebirth() : base(IBsData.Kind.Db_Rebirth)
		{
		}

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			// The base part is always assigned with Full, and the policy argument is not consulted
			// here.
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			// If rhsRaw is not a Rebirth, the cast yields null and the next line throws. The
			// arrays are copied by reference, so both objects then share the same tables.
			Rebirth rebirth = rhsRaw as Rebirth;
			this.StageVenusPoints = rebirth.StageVenusPoints;
			this.MasterVenusPoints = rebirth.MasterVenusPoints;
			this.GuardianVenusPoints = rebirth.GuardianVenusPoints;
			this.StageGuardianRebirthExp = rebirth.StageGuardianRebirthExp;
		}

		public int[] StageVenusPoints;

		public int[] MasterVenusPoints;

		public int[] GuardianVenusPoints;

		public int[] StageGuardianRebirthExp;
	}
}
