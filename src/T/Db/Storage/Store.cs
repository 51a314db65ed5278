/*
 * Holds one shop entry with payment, price, display and date fields. Its Type is the key that
 * Storage.FindItem matches on.
 */
using System;

namespace T.Db.Storage
{
    public sealed class Store : IBsData
    {
        /// <summary>
        /// Lookup key for Storage.FindItem, which returns only the first entry with a given type.
        /// </summary>
        public T.Storage.StoreItemType  Type;
        public T.Storage.StorePayMethods PayMethods;
        public int                      Price;
        public int                      ShowPriority;
        public T.Storage.StoreShowState ShowState;
        public int                      ShowMinutes;
        public DateTime                 BeginDate;
        public DateTime                 EndDate;
        public System.String            GooglePlayPayString;
        public System.String            OneStorePayString;
        public int                      MaxAmount;
        
        public Store() : base(Kind.DbPiece_Store)
        {
        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            // rhsRaw must be a Store. Otherwise the as cast yields null and the first field read
            // throws NullReferenceException.
            Store rhs = rhsRaw as Store;
            Type = rhs.Type;
            PayMethods = rhs.PayMethods;
            Price = rhs.Price;
            ShowPriority = rhs.ShowPriority;
            ShowState = rhs.ShowState;
            ShowMinutes = rhs.ShowMinutes;
            // DateTime is a value type, so the dates are copied. The two pay strings are shared
            // with rhs but are immutable.
            BeginDate = rhs.BeginDate;
            EndDate = rhs.EndDate;
            GooglePlayPayString = rhs.GooglePlayPayString;
            OneStorePayString = rhs.OneStorePayString;
            MaxAmount = rhs.MaxAmount;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
        }
    }
}
