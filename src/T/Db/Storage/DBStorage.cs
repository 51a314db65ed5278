/*
 * Holds store and gold-storage tables as IBsData records, each class passing its own Kind to the
 * base constructor. Storage owns lists of Store and GoldStorage entries plus two int arrays, and
 * FindItem looks up a Store entry by item type. Assign calls the base Assign and then copies
 * another record of the same class field by field. The argument must be of that same class, or the
 * as cast yields null and the first field read throws NullReferenceException.
 */
namespace T.Db.Storage
{
    using System.Collections.Generic;

    public sealed class GoldStorage : IBsData
    {
        public int CanUpgradeMasterLevel;
        public int UpgradePrice;
        public int MaxGold;

        public GoldStorage() : base(IBsData.Kind.DbPiece_Storage)
        {
        }

        /// <summary>
        /// rhsRaw must be a GoldStorage; the three int fields are copied by value, so later changes
        /// to rhs do not reach this record.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as GoldStorage;
            this.CanUpgradeMasterLevel = rhs.CanUpgradeMasterLevel;
            this.UpgradePrice = rhs.UpgradePrice;
            this.MaxGold = rhs.MaxGold;
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            // Only CanUpgradeMasterLevel is compared here; UpgradePrice and MaxGold are not
            // checked.
            var rhs = checkRaw as GoldStorage;
            if (this.CanUpgradeMasterLevel != rhs.CanUpgradeMasterLevel)
            {
            }
        }
    }

    public sealed class Store : IBsData
    {
        public T.Storage.StoreItemType Type;
        public T.Storage.StorePayMethods PayMethods;
        public int Price;
        public int ShowPriority;
        public T.Storage.StoreShowState ShowState;
        public int ShowMinutes;
        public System.DateTime BeginDate;
        public System.DateTime EndDate;
        public string GooglePlayPayString;
        public string OneStorePayString;
        public int MaxAmount;

        public Store() : base(IBsData.Kind.DbPiece_Store)
        {
        }
        /// <summary>
        /// Copies all eleven fields of rhsRaw, which must be a Store; the two DateTime values are
        /// copied by value and the two strings by reference.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Store;
            this.Type = rhs.Type;
            this.PayMethods = rhs.PayMethods;
            this.Price = rhs.Price;
            this.ShowPriority = rhs.ShowPriority;
            this.ShowState = rhs.ShowState;
            this.ShowMinutes = rhs.ShowMinutes;
            this.BeginDate = rhs.BeginDate;
            this.EndDate = rhs.EndDate;
            this.GooglePlayPayString = rhs.GooglePlayPayString;
            this.OneStorePayString = rhs.OneStorePayString;
            this.MaxAmount = rhs.MaxAmount;
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
        }
    }

    public sealed class Storage : IBsData
    {
        public List<Store> Stores;
        public List<GoldStorage> GoldStorage;
        public int[] RubyToGold;
        public int[] RelicResetPrices;

        public Storage() : base(IBsData.Kind.Db_Storage)
        {
        }

        /// <summary>
        /// Copies the list and array references, not their contents, so after this call both
        /// records share the same Stores, GoldStorage, RubyToGold and RelicResetPrices objects, and
        /// a change made through one is seen through the other.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Storage;
            this.Stores = rhs.Stores;
            this.RubyToGold = rhs.RubyToGold;
            this.RelicResetPrices = rhs.RelicResetPrices;
            this.GoldStorage = rhs.GoldStorage;
        }

        /// <summary>
        /// Linear scan that returns the first entry whose Type matches, so with duplicate types the
        /// later entries are never returned; gives null when none match. Stores must be set, or
        /// reading Count throws.
        /// </summary>
        public Store FindItem(T.Storage.StoreItemType type)
        {
            for (int i = 0; i < this.Stores.Count; ++i)
            {
                if (this.Stores[i].Type == type)
                {
                    return this.Stores[i];
                }
            }
            return null;
        }


        /// <summary>
        /// Walks both lists pairwise by index, using this record's counts for both GoldStorage and
        /// Stores.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as Storage;
            for (int i = 0; i < this.GoldStorage.Count; ++i)
            {
                this.GoldStorage[i].GetDifferenceMemberNames(rhs.GoldStorage[i]);
            }
            for (int i = 0; i < this.Stores.Count; ++i)
            {
                this.Stores[i].GetDifferenceMemberNames(rhs.Stores[i]);
            }
        }
    }
}
