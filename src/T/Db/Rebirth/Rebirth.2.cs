/*
 * Carries four integer tables of venus points and guardian rebirth experience as a record of kind
 * Db_Rebirth, and copies them wholesale from another instance in Assign.
 */
using System.ComponentModel.DataAnnotations;
namespace T.Db.Rebirth {
    public class Rebirth : IBsData {
        public Rebirth()
            : base(Kind.Db_Rebirth) {
        }
        public int[] StageVenusPoints;
        public int[] MasterVenusPoints;
        public int[] GuardianVenusPoints;
        public int[] StageGuardianRebirthExp;
        public override void Assign(IBsData rhsRaw) {
            base.Assign(rhsRaw);
            Rebirth rhs = rhsRaw as Rebirth;
            // Array references are copied, not cloned, so after Assign both records share the same
            // arrays and an element change in one shows in the other.
            this.StageVenusPoints = rhs.StageVenusPoints;
            this.MasterVenusPoints = rhs.MasterVenusPoints;
            this.GuardianVenusPoints = rhs.GuardianVenusPoints;
            this.StageGuardianRebirthExp = rhs.StageGuardianRebirthExp;
        }
    }
}
