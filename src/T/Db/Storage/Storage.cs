/*
 * Collects the shop catalog, the gold upgrade entries and two integer price tables into one
 * record, and lets callers look up a shop item by its type.
 */
using System.Collections.Generic;
using T.Storage;

namespace T.Db.Storage
{
    public sealed class Storage : IBsData
    {
        public List<Store>  Stores;
        public List<GoldStorage> GoldStorage;
        public int[]        RubyToGold;
        public int[]        RelicResetPrices;
        public Storage() : base(Kind.Db_Storage)
        {
        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);          
            Storage rhs = rhsRaw as Storage;
            // The lists and arrays are taken by reference, not copied, so this object and rhs
            // share them afterwards.
            Stores = rhs.Stores;
            RubyToGold = rhs.RubyToGold;
            RelicResetPrices = rhs.RelicResetPrices;
            GoldStorage = rhs.GoldStorage;
        }

        public Store FindItem(StoreItemType type)
        {
            // Linear scan that returns the first item of the given type, so a later duplicate is
            // never found. Returns null when nothing matches, and Stores must not be null.
            for (int i = 0; i < Stores.Count; i++)
            {
                if(Stores[i].Type == type)
                    return Stores[i];
            }

            return null;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Storage sr = checkRaw as Storage;
            // Both loops index sr's lists by this side's counts, so sr needs at least as many gold
            // entries and stores or indexing throws.
            for (int i = 0; i < GoldStorage.Count; i++)
            {
                GoldStorage[i].GetDifferenceMemberNames(sr.GoldStorage[i]);
            }
            for (int i = 0; i < Stores.Count; i++)
            {
                Stores[i].GetDifferenceMemberNames(sr.Stores[i]);
            }
        }

    }
}
