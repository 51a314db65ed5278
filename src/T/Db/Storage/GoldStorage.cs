/*
 * Holds one gold upgrade entry of three integers. The Storage record keeps these entries in a list
 * and compares them entry by entry.
 */
namespace T.Db.Storage
{
    public sealed class GoldStorage : IBsData
    {
        public int  CanUpgradeMasterLevel;
        public int  UpgradePrice;
        public int  MaxGold;
        
        public GoldStorage() : base(Kind.DbPiece_Storage)
        {
        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            // rhsRaw must be a GoldStorage. Otherwise the as cast yields null and the field reads
            // below throw NullReferenceException.
            base.Assign(rhsRaw);
            GoldStorage rhs = rhsRaw as GoldStorage;
            CanUpgradeMasterLevel = rhs.CanUpgradeMasterLevel;
            UpgradePrice = rhs.UpgradePrice;
            MaxGold = rhs.MaxGold;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            GoldStorage sd = checkRaw as GoldStorage;
            if (CanUpgradeMasterLevel != sd.CanUpgradeMasterLevel)
            {
            }
        }
    }
}
