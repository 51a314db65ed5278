/*
 * Keeps the player's holdings in one place: gold capped by the gold storage level plus the secret
 * gold box, ruby, Venus and Fruit balances, 66 shop item kinds that can fill up to 30 owned slots
 * with counts up to 99, and the equipment and sealed-stone inventories. Balances and slots live in
 * Ud, while prices, capacities and shop rows come from Db and the C.Storage tables. Each change
 * follows the same pattern: a Can... check, then the write to Ud, then an event posted through
 * Api.Events. Shop items and both inventories are shown through index permutations, which are
 * re-sorted after changes so display positions map to real slots.
 */
using UnityEngine;

using Melvania;
using E;
using T.Storage;
using UI;

using System.Collections.Generic;
using T;
using Utl;



namespace Telranor.Storage
{
    public sealed class Storage
    {
        /// <summary>
        /// Player save values that every method here reads and writes: currencies, storage levels,
        /// the 30 owned shop item slots and both inventory arrays.
        /// </summary>
        public T.Ud.Storage Ud;
        /// <summary>
        /// Static tables: per-level gold storage capacity, upgrade price and master level
        /// requirement, plus the shop rows that the constructor pairs with each item type by index.
        /// </summary>
        public T.Db.Storage.Storage Db;

        /// <summary>
        /// Holds one entry per StoreItemType, at the index equal to the enum value, so GetStoreItem
        /// can index it directly. Entries are value copies, which is why every change is written
        /// back into this list.
        /// </summary>
        public List<StoreItem>              StoreItems          = new List<StoreItem>(66);
        /// <summary>
        /// Holds the same 66 types in display order. Only this list is ever sorted; StoreItems
        /// keeps enum order.
        /// </summary>
        private List<T.Storage.StoreItemType>   StoreSort           = new List<T.Storage.StoreItemType>(66);
        /// <summary>
        /// Display-order permutation of equipment slot indexes 0 to 99. It covers the largest
        /// inventory size even while fewer slots are unlocked.
        /// </summary>
        private List<int>                   InventorySort       = new List<int>(100);
        /// <summary>
        /// Display-order permutation of the 50 sealed-stone slot indexes.
        /// </summary>
        private List<int>                   SealedSort          = new List<int>(50);
        /// <summary>
        /// Last equipment sort settings. They are reapplied after every inventory change, so the
        /// order the player picked is kept.
        /// </summary>
        private bool                        _asc;
        private InventorySortType           _sType;
        /// <summary>
        /// The constructor does not set the sealed sort settings. They start at false and the
        /// enum's default value until SortSealedInventory is called with arguments.
        /// </summary>
        private bool                        _sealedAsc;
        private SealedInventorySortType     _sealedSType;
        private StoreItemTypeComparer       _storeItemComparer;
        private InventoryComparer           _inventoryComparer;
        private SealedComparer              _sealedComparer;

        public Storage()
        {
            // UserData and DataBase must be loaded before construction. The comparers capture Ud,
            // and this for store items, once here.
            Ud = UserData.Instance.StorageValue;
            Db = DataBase.Storage();
            _storeItemComparer = new StoreItemTypeComparer(this);
            _inventoryComparer = new InventoryComparer(Ud);
            _sealedComparer = new SealedComparer(Ud);

            _asc = true;
            _sType = T.Storage.InventorySortType.Power;

            // For each of the 66 types, builds an entry linked to its shop row Db.Stores[i] and to
            // the owned slot that holds that type, or -1 if none holds it. StoreItem is a value
            // type here, since fields are assigned on default(StoreItem).
            for(int i = 0; i < 66; ++i)
            {
                StoreItemType type = (StoreItemType)i;

                StoreItem add;
                add = default(StoreItem);
                add.Type = type;
                add.UdIndex = GetHaveStoreItemIndex(type);
                add.Parent = this;
                add.StoreDb = Db.Stores[i];

                StoreItems.Add(add);
                StoreSort.Add(type);
            }

            // Both inventory permutations start as identity orders and change only when a sort is
            // requested.
            for(int i = 0; i < 100; ++i)
                InventorySort.Add(i);

            for(int i = 0; i < 50; ++i)
                SealedSort.Add(i);

            // Puts StoreSort into comparer order once at startup and posts the Sort event.
            SortStoreItems();
        }

        public int StoreDisplayCount()
        {
            // Walks the items in display order and stops at the first entry whose CanDisplay is
            // false, returning its index.
            for(int i = 0; i < StoreItems.Count; ++i)
            {
                if(GetStoreItemsByDisplayIndex(i).CanDisplay == false)
                    return i;
            }

            return StoreItems.Count;
        }

        // 유저데터
        private StoreItemType StoreItemDataToType(int itemData)
        {
            // Owned slot data keeps the type above the lower five digits. For example, 1200005 /
            // 100000 gives 12. A quotient outside 0..65 yields None.
            int val = itemData / 100000;

            if(val < 0 || val >= 66)
                return StoreItemType.None;

            return (StoreItemType)val;
        }

        // 유저데이터
        public int GetHaveStoreItemIndex(StoreItemType type)
        {
            // Scans all 30 owned slots and returns the first slot whose encoded type matches, or
            // -1 when no slot holds the type. The result is the UdIndex stored on each StoreItem.
            const int maxHaveItem = 30;

            for(int i = 0; i < maxHaveItem ; ++i)
            {
                int ownItemData = Ud.GetOwnStoreItem(i);
                StoreItemType haveType = StoreItemDataToType(ownItemData);

                if(haveType == type)
                    return i;
            }

            return -1;

        }

        public StoreItem GetStoreItemsByDisplayIndex(int displayIndex)
        {
            // StoreSort maps a display position to an enum value, which is also the index into
            // StoreItems. displayIndex must be within 0..65.
            int val = (int)StoreSort[displayIndex];
            return StoreItems[val];
        }

        public int GetInventoryByDisplayIndex(int displayIndex)
        {
            // Takes two steps: the display position is mapped through InventorySort to a real
            // slot, then that slot's stone id is read from Ud.
            int index = GetIndexByDisplayIndex(displayIndex);
            return Ud.GetInventory(index);
        }

        public int GetIndexByDisplayIndex(int displayIndex)
        {
            return InventorySort[displayIndex];
        }

        public int GetSealedInventoryByDisplayIndex(int displayIndex)
        {
            // Does the same two steps for sealed stones, through SealedSort.
            int index = GetSealedIndexByDisplayIndex(displayIndex);
            return Ud.GetSealedInventory(index);
        }

        public int GetSealedIndexByDisplayIndex(int displayIndex)
        {
            return SealedSort[displayIndex];
        }

        public StoreItem GetStoreItem(StoreItemType type)
        {
            // Has no bounds check. A type whose value lies outside 0..65 throws
            // ArgumentOutOfRangeException from the list indexer.
            return StoreItems[(int)type];
        }

        public int StoreItemsHaveSortCount()
        {
            // Counts kinds held, not total units. CanChangeStoreHaveItem compares this count
            // against the 30 owned slots.
            int result = 0;

            for(int i = 0; i < StoreItems.Count; ++i)
            {
                if(StoreItems[i].IsHasItem)
                    ++result;
            }

            return result;
        }

        public bool HasStoreItem(StoreItemType type)
        {
            for(int i = 0; i < StoreItems.Count; ++i)
            {
                if(StoreItems[i].Type == type)
                    return true;
            }

            return false;
        }

        public void SortStoreItems()
        {
            // Re-sorts the display order with the comparer built on this Storage. It then posts a
            // Sort event with type None, since the whole list may have moved.
            StoreSort.Sort(_storeItemComparer);
            Api.Events.AddEvent(UpdateStoreHaveItem.GetFromPool(UpdateStoreHaveItemKind.Sort, StoreItemType.None));
        }

        public bool ChangeStoreHaveItem(StoreItemType type, int changeCount)
        {
            // Validation runs first, so a rejected change leaves counts, slots and events
            // untouched.
            CanAddStoreItemResult result = CanChangeStoreHaveItem(type, changeCount);
            if(result != CanAddStoreItemResult.Success)
                return false;

            // Only gains raise the shop new icon, and only for the types listed. Other types and
            // all losses post no icon event.
            if(0 < changeCount)
            {
                switch(type)
                {
                    case StoreItemType.누르기:
                    case StoreItemType.자동_사냥:
                    case StoreItemType.쿨타임_초기화:
                    case StoreItemType.적_제거:
                    case StoreItemType.일반_장비_상자:
                    case StoreItemType.고급_장비_상자:
                    case StoreItemType.전설_장비_상자:

                    case StoreItemType.각성_랜덤_뽑기권:
                    case StoreItemType.닉네임_변경권:
                    case StoreItemType.각성_물약_10_퍼센트:
                    case StoreItemType.각성_물약_20_퍼센트:
                    case StoreItemType.각성_물약_1_퍼센트:
                    case StoreItemType.각성_물약_40_퍼센트:
                    case StoreItemType.각성_물약_2_퍼센트:
                    case StoreItemType.선택_5레벨_봉인석_상자:
                    case StoreItemType.일반_봉인석_상자:
                    case StoreItemType.고급_봉인석_상자:
                    case StoreItemType.각성_물약_100_퍼센트:
                    case StoreItemType.소환_물약_1_퍼센트:
                    case StoreItemType.소환_물약_10_퍼센트:
                    case StoreItemType.선택_7레벨_스킬석_상자:
                    case StoreItemType.일반_스킬석_상자:
                    case StoreItemType.고급_스킬석_상자:

                    case StoreItemType.선택_4레벨_봉인석_상자:
                    case StoreItemType.선택_4레벨_스킬석_상자:
                    case StoreItemType.고급_아이템_상자:
                    case StoreItemType.일반_아이템_상자:
                    case StoreItemType.특수_재료_상자:
                    case StoreItemType.강화_재료_상자:
                    case StoreItemType.시즌_코스튬_가챠:
                    case StoreItemType.스페셜_가디언_가챠:
                    Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.Shop, true, SetNewIcon.SetType.Set));
                    break;
                }
            }

            // val is a copy of the list entry. The edits below act on the copy and only take
            // effect once it is stored back into StoreItems.
            var val                     = GetStoreItem(type);
            bool     isChangeOrderValue = false;
            bool     isSuccess          = true;
            // rest is the resulting count. For example, HaveCount 5 with changeCount -2 gives 3.
            int      rest               = val.HaveCount + changeCount;

            // For an item already owned, sets the new count. If the item is no longer held
            // afterwards, the display order must be rebuilt.
            if(val.IsHasItem)
            {
                isSuccess = val.SetHaveCount(rest);
                if(val.IsHasItem == false)
                    isChangeOrderValue = true;
            }
            else
            {
                // For an item not owned, the first Ud slot whose value is 0 counts as free. With
                // all 30 slots filled, the change is dropped and no Amount event is posted.
                const int maxHaveItem = 30;

                // 비어있는 UdSlot을 찾고
                int emptySlotNumber = -1;
                for(int i = 0; i < maxHaveItem; ++i)
                {
                    if(Ud.GetOwnStoreItem(i) == 0)
                        { emptySlotNumber = i; break; }
                }

                if(emptySlotNumber == -1)  // 만약 빈 칸이 없으면  무시
                    return false;


                // 없으면 슬롯 번호를 찾고 추가
                isSuccess          = val.MakeHasItem(emptySlotNumber, rest);
                // Gaining a new kind always changes which items are held, so the display order is
                // rebuilt.
                isChangeOrderValue = true;
            }

            // Stores the modified copy back. Without this step the new count and slot would be
            // lost.
            StoreItems[(int)val.Type]   = val;
            // Sorting is skipped when only the count changed and the item is still held.
            if(isChangeOrderValue == true)
                SortStoreItems();

            // Posts the Amount event for every change that got this far, after any Sort event.
            Api.Events.AddEvent(UpdateStoreHaveItem.GetFromPool(UpdateStoreHaveItemKind.Amount, val.Type));

            return isSuccess;
        }

        /// <summary>
        /// Sets an absolute count, itemCount, in a slot given by the caller instead of applying a
        /// delta. changeCount only decides whether the new icon event is raised. No
        /// CanChangeStoreHaveItem check runs, so the count and slot range rest on the caller.
        /// </summary>
        public bool SetStoreHaveItemByUdIndex(StoreItemType type, int changeCount, int UdIndex, int itemCount)
        {
            if(0 < changeCount)
            {
                switch(type)
                {
                    case StoreItemType.누르기:
                    case StoreItemType.자동_사냥:
                    case StoreItemType.쿨타임_초기화:
                    case StoreItemType.적_제거:
                    case StoreItemType.일반_장비_상자:
                    case StoreItemType.고급_장비_상자:
                    case StoreItemType.전설_장비_상자:

                    case StoreItemType.각성_랜덤_뽑기권:
                    case StoreItemType.닉네임_변경권:
                    case StoreItemType.각성_물약_10_퍼센트:
                    case StoreItemType.각성_물약_20_퍼센트:
                    case StoreItemType.각성_물약_1_퍼센트:
                    case StoreItemType.각성_물약_40_퍼센트:
                    case StoreItemType.각성_물약_2_퍼센트:
                    case StoreItemType.선택_5레벨_봉인석_상자:
                    case StoreItemType.일반_봉인석_상자:
                    case StoreItemType.고급_봉인석_상자:
                    case StoreItemType.각성_물약_100_퍼센트:
                    case StoreItemType.소환_물약_1_퍼센트:
                    case StoreItemType.소환_물약_10_퍼센트:
                    case StoreItemType.선택_7레벨_스킬석_상자:
                    case StoreItemType.일반_스킬석_상자:
                    case StoreItemType.고급_스킬석_상자:

                    case StoreItemType.선택_4레벨_봉인석_상자:
                    case StoreItemType.선택_4레벨_스킬석_상자:
                    case StoreItemType.고급_아이템_상자:
                    case StoreItemType.일반_아이템_상자:
                    case StoreItemType.특수_재료_상자:
                    case StoreItemType.강화_재료_상자:
                    case StoreItemType.시즌_코스튬_가챠:
                    case StoreItemType.스페셜_가디언_가챠:
                    Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.Shop, true, SetNewIcon.SetType.Set));
                    break;
                }
            }

            var val                     = GetStoreItem(type);
            bool     isChangeOrderValue = false;
            bool     isSuccess          = true;
            // Unlike ChangeStoreHaveItem, the result is itemCount itself, not HaveCount plus a
            // delta.
            int      rest               = itemCount;

            if(val.IsHasItem)
            {
                isSuccess = val.SetHaveCount(rest);
                if(val.IsHasItem == false)
                    isChangeOrderValue = true;
            }
            else
            {
                // -1 means no slot was supplied. An unowned item then stays unowned and nothing is
                // posted.
                if(UdIndex == -1)  // 만약 빈 칸이 없으면  무시
                    return false;


                // 없으면 슬롯 번호를 찾고 추가
                isSuccess          = val.MakeHasItem(UdIndex, rest);
                isChangeOrderValue = true;
            }

            // Uses the same write-back and conditional re-sort as ChangeStoreHaveItem.
            StoreItems[(int)val.Type]   = val;
            if(isChangeOrderValue == true)
                SortStoreItems();

            Api.Events.AddEvent(UpdateStoreHaveItem.GetFromPool(UpdateStoreHaveItemKind.Amount, val.Type));

            return isSuccess;
        }

        /// <summary>
        /// Returns the first rule broken, checked in the order below. No state is changed.
        /// </summary>
        public CanAddStoreItemResult CanChangeStoreHaveItem(StoreItemType type, int changeCount)
        {
            var val = GetStoreItem(type);

            if(val.IsHasItem)
            {
                // A held item may not go below zero or above 99. HaveCount 95 with +5 gives 100
                // and fails with Failed_OverflowItemCount. HaveCount 3 with -4 fails with
                // Failed_ItemCountMinus.
                if(0 > changeCount && 0 > val.HaveCount + changeCount)
                {
                    return CanAddStoreItemResult.Failed_ItemCountMinus;
                }

                if(val.HaveCount + changeCount > 99)
                {
                    return CanAddStoreItemResult.Failed_OverflowItemCount;
                }

                return CanAddStoreItemResult.Success;
            }
            else
            {
                // An item not held cannot be reduced. A zero change passes these checks.
                if(0 > changeCount)
                {
                    return CanAddStoreItemResult.Failed_ItemCountMinus;
                }

                // A new kind needs a free owned slot, so the change is refused while 30 kinds are
                // already held.
                int itemSort = StoreItemsHaveSortCount();

                if(itemSort >= 30)
                {
                    return CanAddStoreItemResult.Failed_OverflowItemSort;
                }

                return CanAddStoreItemResult.Success;
            }
        }

        public int InventoryCount
        {
            get
            {
                int result = 0;
                // Counts only the unlocked slots, and a slot counts only when its id passes the
                // equipment id test.
                int currentSize = Ask.Storage.GetCurrentInventorySize(Ud);

                for(int i = 0; i < currentSize; ++i)
                {
                    int magicStoneId = Ud.GetInventory(i);
                    if(Ask.Equip.IsValidEquipId(magicStoneId))
                        result++;
                }

                return result;
            }
        }
        public int SealedInventoryCount
        {
            get
            {
                int result = 0;
                // Sealed slots have a fixed size of 50 and use the same id test.
                for(int i = 0; i < 50; ++i)
                {
                    int sealedStoneId = Ud.GetSealedInventory(i);
                    if(Ask.Equip.IsValidEquipId(sealedStoneId))
                        result++;
                }

                return result;
            }
        }

        public bool CanChangeGold(long changeAmount)
        {
            // The cap is the gold storage capacity plus the secret box capacity, the same sum
            // MaxGold returns. Going past the cap is allowed, and ChangeGold then clamps, unless
            // gold already sits exactly at the cap. With a cap of 1000, 900 plus 200 is accepted
            // and stored as 1000, while 1000 plus 50 is refused. Any result below zero is refused.
            long amount = Ud.Gold + changeAmount;
            long max = MaxStorageGold(Ud.GoldStorageLevel) + MaxSecretGoldBox(Ask.Storage.GetSecretGoldBoxLevel(Ud));

            bool warning = true;
            if(amount > max)
            {
                if(Ud.Gold == max)
                    warning = false;
            }

            return amount < 0 ? false : warning;
        }

        public bool CanUpgrageGlodStorage()
        {
            // Levels index the GoldStorage table, so the last row is the top level. With 10 rows,
            // level 9 has no next level and the upgrade is refused.
            int goldStorageDbTable = Db.GoldStorage.Count;
            int goldStorageMaxLevel = goldStorageDbTable;
            int nextLevel = Ud.GoldStorageLevel + 1;
            if(nextLevel < 0 || nextLevel >= goldStorageMaxLevel)
                return false;

            // The price comes from the current level's row, while the master level requirement
            // comes from the next level's row.
            var storageInfo                   = Db.GoldStorage[Ud.GoldStorageLevel];
            int  nextLevelNecessaryMasterLevel = Db.GoldStorage[nextLevel].CanUpgradeMasterLevel;

            if(Api.Query.Master.MasterLevel < nextLevelNecessaryMasterLevel)
                return false;

            int price = storageInfo.UpgradePrice;

            if(CanChangeGold(-price) == false)
                return false;

            return true;
        }

        public void SetGoldStorage(int level)
        {
            // Charges the price in row level - 1, the same row UpgrageGoldStorage charges when
            // moving from level - 1 to level, so level must be at least 1. If the charge is
            // refused, gold is set to 0 and the level is still applied.
            int price = -Db.GoldStorage[level - 1].UpgradePrice;
            if(!ChangeGold(price, ChangeGoldKind.GoldStorageUpgrade))
                Ud.Gold = 0;

            Ud.GoldStorageLevel = level;
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeGoldStorageLevel, 7, 1,
                                                                StoreItemType.None));
        }

        public bool UpgrageGoldStorage()
        {
            // Checks gold and master level first, then charges before raising the level. A failed
            // charge therefore leaves the level unchanged.
            if(!CanUpgrageGlodStorage())
                return false;

            int price = -Db.GoldStorage[Ud.GoldStorageLevel].UpgradePrice;
            if(!ChangeGold(price, ChangeGoldKind.GoldStorageUpgrade))
                return false;

            Ud.GoldStorageLevel += 1;
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeGoldStorageLevel, 7, 1,
                                                                StoreItemType.None));
            return true;
        }

        public bool CanUpgrageSecretGoldBox()
        {
            // Prices are indexed by the current level, and the next level must stay below the
            // price count. With 5 prices, levels 0 to 3 can upgrade and level 4 cannot.
            int secretGoldBoxLevel = Ask.Storage.GetSecretGoldBoxLevel(Ud);
            int maxLevel = C.Storage.SecretGoldBoxPrices.Length;
            int nextLevel = secretGoldBoxLevel + 1;

            if(nextLevel < 0 || nextLevel >= maxLevel)
                return false;

            int nextPrice = C.Storage.SecretGoldBoxPrices[secretGoldBoxLevel];

            if(CanChangeRuby(-nextPrice) == false)
                return false;

            return true;
        }

        public bool UpgrageSecretGoldBox()
        {
            // Paid in ruby. The level rises only after the ruby has been taken.
            if(!CanUpgrageSecretGoldBox())
                return false;

            int secretGoldBoxLevel = Ask.Storage.GetSecretGoldBoxLevel(Ud);
            int price = -C.Storage.SecretGoldBoxPrices[secretGoldBoxLevel];
            if(!ChangeRuby(price, ChangeRubyKind.SecretGoldBoxUpgrade))
                return false;

            Ask.Storage.SetSecretGoldBoxLevel(Ud, secretGoldBoxLevel + 1);
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeSecretGoldBoxLevel,
                                                                18, 1, StoreItemType.None));
            return true;
        }

        public int MaxStorageGold(int level)
        {
            int maxGold = Db.GoldStorage[level].MaxGold;
            // Relic and guardian bonuses add up as a percentage of the table capacity, truncated
            // to an int. For example, 10000 gold with a 15 percent bonus gives 10000 + 1500 =
            // 11500.
            double storageUpPercentage = Api.Query.Relic.GetRelicValue(T.Relic.RelicType.GoldStorageUp) + Api.Cash.Guardians.골드_보괌함_크기가_퍼센트_증가;

            if(storageUpPercentage > 0.0)
            {
                int addGoldValueByStorageUp= (int)(storageUpPercentage * maxGold * 0.01);
                maxGold += addGoldValueByStorageUp;
            }

            return maxGold;
        }

        public int MaxSecretGoldBox(int level)
        {
            int maxGold = C.Storage.SecretGoldBoxSizes[level];
            // Applies the blessing bonus the same way to the box size taken from
            // C.Storage.SecretGoldBoxSizes at the given level.
            double maxGoldUp = Ask.Blessing.GetValue(UserData.Instance.MasterValue, T.Master.BlessingKind.SecretBoxUp);
            if(maxGoldUp > 0.0)
            {
                int addGoldValueByStorageUp = (int)(maxGoldUp * 0.01 * maxGold);
                maxGold += addGoldValueByStorageUp;
            }

            return maxGold;
        }

        public int MaxGold(int level)
        {
            // The total cap pairs the given storage level with the current secret box level.
            int secretGoldBoxLevel = Ask.Storage.GetSecretGoldBoxLevel(Ud);
            return MaxStorageGold(level) + MaxSecretGoldBox(secretGoldBoxLevel);
        }

        public bool ChangeGold(long changeAmount, ChangeGoldKind kind)
        {
            if(!CanChangeGold(changeAmount))
                return false;

            // The sum is applied first and then clamped, so an overshooting gain is partly kept.
            // With gold 900, +200 and a cap of 1000, gold ends at 1000 while the event still
            // reports the requested 200.
            Ud.Gold += changeAmount;
            long max = MaxGold(Ud.GoldStorageLevel);
            if(Ud.Gold > max)
                Ud.Gold = max;

            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeGold, (int)kind, changeAmount, StoreItemType.None));

            return true;
        }

        public bool CanChangeRuby(int changeAmount)
        {
            // Checks against the combined total from GetAllRuby, not just Ud.Ruby.
            int amount = Ud.GetAllRuby() + changeAmount;
            return amount >= 0;
        }

        public bool ChangeRuby(int changeAmount, ChangeRubyKind kind, StoreItemType storeItemType = StoreItemType.None)
        {
            if(!CanChangeRuby(changeAmount))
                return false;

            // Gains go into Ud.Ruby alone. A spend instead replaces the combined total through
            // SetAllRuby.
            if(0 < changeAmount)
            {
                Ud.Ruby += changeAmount;
            }
            else
            {
                Ud.SetAllRuby(Ud.GetAllRuby() + changeAmount);
            }

            // storeItemType is only forwarded in the event.
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeRuby, (int)kind, changeAmount, storeItemType));

            return true;
        }

        public bool CanChangeVenus(int changeAmount)
        {
            // Venus refuses only a negative result and has no upper limit.
            int amount = Ud.Venus + changeAmount;
            return amount >= 0;
        }

        public bool ChangeVenus(int changeAmount, ChangeVenusKind kind)
        {
            if(!CanChangeVenus(changeAmount))
                return false;

            Ud.Venus += changeAmount;
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeVenus, (int)kind, changeAmount, StoreItemType.None));

            return true;
        }

        public bool CanChangeFruit(int changeAmount)
        {
            // Fruit uses the same non-negative check.
            int amount = Ud.Fruit + changeAmount;
            return amount >= 0;
        }

        public bool ChangeFruit(int changeAmount, ChangeFruitKind kind)
        {
            if(!CanChangeFruit(changeAmount))
                return false;

            Ud.Fruit += changeAmount;
            Api.Events.AddEvent(UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeFruit, (int)kind, changeAmount, StoreItemType.None));

            return true;
        }

        public bool CanChangeInventory(ChangeInventoryKind kind)
        {
            // Adding or unequipping needs a free unlocked slot, and using needs at least one item.
            // Any other kind is refused.
            if(kind == ChangeInventoryKind.AddItem || kind == ChangeInventoryKind.UnEquipItem)
            {
                int currentSize = Ask.Storage.GetCurrentInventorySize(Ud);
                return InventoryCount < currentSize;
            }
            else if(kind == ChangeInventoryKind.UseItem)
            {
                return InventoryCount > 0;
            }

            return false;
        }

        public bool CanChangeSealedInventory(ChangeSealedInventoryKind kind)
        {
            // Sealed slots use the fixed limit of 50 instead of an unlockable size.
            if(kind == ChangeSealedInventoryKind.AddItem || kind == ChangeSealedInventoryKind.UnEquipItem)
            {
                int maxSealedSize = 50;
                return SealedInventoryCount < maxSealedSize;
            }
            else if(kind == ChangeSealedInventoryKind.UseItem)
            {
                return SealedInventoryCount > 0;
            }

            return false;
        }

        public bool CanIncreaseInventorySize()
        {
            // Size grows in steps of 5 up to 100, and the multiplier depends on the size after the
            // step. Going from 45 to 50 costs 1x the base price, 65 to 70 costs 2x, 85 to 90 costs
            // 3x, and 95 to 100 costs 4x.
            int nextSize = Ask.Storage.GetCurrentInventorySize(Ud) + 5;
            if(nextSize > 100)
                return false;

            StoreItem item = GetStoreItem(StoreItemType.인벤토리_확장);
            int basePrice = item.Price;

            int priceMultiply = 0;
            if(nextSize <= 50)
            {
                priceMultiply = 1;
            }
            else if(nextSize <= 70)
            {
                priceMultiply = 2;
            }
            else if(nextSize <= 90)
            {
                priceMultiply = 3;
            }
            else
            {
                priceMultiply = 4;
            }

            int price = basePrice * priceMultiply;
            // Affordability is judged on the combined ruby total.
            if(Ud.GetAllRuby() < price)
                return false;

            return true;
        }

        public bool IncreaseInventorySize()
        {
            if(!CanIncreaseInventorySize())
                return false;

            StoreItem item = GetStoreItem(StoreItemType.인벤토리_확장);
            // The charge goes through the StoreItem. The size grows and the refresh event is
            // posted only when that charge succeeds.
            if(item.UsePrice())
            {
                int nextSize = Ask.Storage.GetCurrentInventorySize(Ud) + 5;
                Ask.Storage.SetCurrentInventorySize(Ud, nextSize);

                // 인벤토리 갱신
                Api.Events.AddEvent(UpdateInventory.GetFromPool(ChangeInventoryKind.IncreaseInventory, -1, AddInventoryItemKind.None));
            }
            else
            {
                return false;
            }

            return true;
        }

        public void SellAllItems()
        {
            // Empties every unlocked slot except empty ones, those of type 전설마석, and locked ones.
            int inventorySize = Ask.Storage.GetCurrentInventorySize(Ud);
            for(int i = 0; i < inventorySize; ++i)
            {
                int magicStoneId = Ud.GetInventory(i);
                T.Storage.Equip equipType = Api.Id.EquipIdToEquipType(magicStoneId);
                var isLock = Api.Id.EquipIdToIsLock(magicStoneId);

                if(equipType == T.Storage.Equip.전설마석 || equipType == T.Storage.Equip.None)
                    continue;

                if(isLock == true)
                    continue;

                // Calls the private ChangeInventory directly, so the per-item check, event and
                // sort of ChangeInventoryItem are skipped. One UseItem event and one sort follow
                // the loop.
                ChangeInventory(ChangeInventoryKind.UseItem, magicStoneId);
            }

            Api.Events.AddEvent(UpdateInventory.GetFromPool(ChangeInventoryKind.UseItem, C.Storage.NotExistMsgId, AddInventoryItemKind.None));

            SortInventory(_asc, _sType);
        }

        public bool ChangeInventoryItem(ChangeInventoryKind kind, int magicStoneId, AddInventoryItemKind addKind = AddInventoryItemKind.None)
        {
            // On success, the slot change, the event and a re-sort with the saved settings happen
            // in that order. The result reflects only the capacity check, since ChangeInventory
            // reports nothing.
            if(CanChangeInventory(kind))
            {
                ChangeInventory(kind, magicStoneId);
                Api.Events.AddEvent(UpdateInventory.GetFromPool(kind, magicStoneId, addKind));

                SortInventory(_asc, _sType);

                return true;
            }

            return false;
        }

        public void SetInventoryItem(ChangeInventoryKind kind, int inventoryIndex, int magicStoneId, AddInventoryItemKind addKind = AddInventoryItemKind.None)
        {
            // Writes straight into the given slot without any capacity or id check, then posts and
            // re-sorts like ChangeInventoryItem.
            Ud.SetInventory(inventoryIndex, magicStoneId);
            Api.Events.AddEvent(UpdateInventory.GetFromPool(kind, magicStoneId, addKind));

            SortInventory(_asc, _sType);
        }

        private void ChangeInventory(ChangeInventoryKind kind, int magicStoneId)
        {
            // Searches only the unlocked slots. Adding fills the first slot holding the empty-slot
            // id, and using resets the first slot holding magicStoneId to that id. If no slot
            // matches, nothing changes.
            int inventoryMaxSize = Ask.Storage.GetCurrentInventorySize(Ud);

            if(kind == ChangeInventoryKind.AddItem || kind == ChangeInventoryKind.UnEquipItem)
            {
                for(int i = 0; i < inventoryMaxSize; ++i)
                {
                    if(Ud.GetInventory(i) == C.Storage.gNotHasEquipment.Id())
                    {
                        Ud.SetInventory(i, magicStoneId);
                        break;
                    }
                }
            }
            else if(kind == ChangeInventoryKind.UseItem)
            {
                for(int i = 0; i < inventoryMaxSize; ++i)
                {
                    if(Ud.GetInventory(i) == magicStoneId)
                    {
                        Ud.SetInventory(i, C.Storage.gNotHasEquipment.Id());
                        break;
                    }
                }
            }
        }

        public void SortInventory()
        {
            // Reapplies the saved direction and sort type.
            SortInventory(_asc, _sType);
        }

        public void SortInventory(bool asc, T.Storage.InventorySortType sType)
        {
            // Settings are saved before sorting so later changes keep this order. Only the index
            // permutation moves; stones stay in their slots.
            _asc = asc;
            _sType = sType;

            _inventoryComparer.SetConfig(asc, sType);

            InventorySort.Sort(_inventoryComparer);

            // A single event after sorting tells views to rebuild from the new permutation.
            Api.Events.AddEvent(UpdateInventory.GetFromPool(ChangeInventoryKind.ItemSortedOrRebirth, -1, AddInventoryItemKind.None));
        }

        public bool ChangeSealedInventoryItem(ChangeSealedInventoryKind kind, int sealedStoneId, AddSealedInventoryItemKind addKind = AddSealedInventoryItemKind.None)
        {
            // Sealed counterpart of ChangeInventoryItem, re-sorting with the saved sealed
            // settings.
            if(CanChangeSealedInventory(kind))
            {
                ChangeSealedInventory(kind, sealedStoneId);
                Api.Events.AddEvent(UpdateSealedInventory.GetFromPool(kind, sealedStoneId, addKind));

                SortSealedInventory(_sealedAsc, _sealedSType);

                return true;
            }

            return false;
        }

        public void SetSealedInventoryItem(ChangeSealedInventoryKind kind, int inventoryIndex, int sealedStoneId,
                                           AddSealedInventoryItemKind addKind = AddSealedInventoryItemKind.None)
        {
            // Writes directly into the slot without any check, like SetInventoryItem.
            Ud.SetSealedInventory(inventoryIndex, sealedStoneId);
            Api.Events.AddEvent(UpdateSealedInventory.GetFromPool(kind, sealedStoneId, addKind));

            SortSealedInventory(_sealedAsc, _sealedSType);
        }

        private void ChangeSealedInventory(ChangeSealedInventoryKind kind, int sealedStoneId)
        {
            // Applies the same first-match rules as ChangeInventory across all 50 sealed slots.
            if(kind == ChangeSealedInventoryKind.AddItem || kind == ChangeSealedInventoryKind.UnEquipItem)
            {
                int size = 50;
                for(int i = 0; i < size; ++i)
                {
                    if(Ud.GetSealedInventory(i) == C.Storage.gNotHasEquipment.Id())
                    {
                        Ud.SetSealedInventory(i, sealedStoneId);
                        break;
                    }
                }
            }
            else if(kind == ChangeSealedInventoryKind.UseItem)
            {
                int size = 50;
                for(int i = 0; i < size; ++i)
                {
                    if(Ud.GetSealedInventory(i) == sealedStoneId)
                    {
                        Ud.SetSealedInventory(i, C.Storage.gNotHasEquipment.Id());
                        break;
                    }
                }
            }
        }

        public void SortSealedInventory()
        {
            SortSealedInventory(_sealedAsc, _sealedSType);
        }

        public void SortSealedInventory(bool asc, SealedInventorySortType sType)
        {
            // Saves the settings before sorting, as SortInventory does, so later sealed changes
            // reuse them.
            _sealedAsc = asc;
            _sealedSType = sType;

            _sealedComparer.SetConfig(asc, sType);
            SealedSort.Sort(_sealedComparer);

            Api.Events.AddEvent(UpdateSealedInventory.GetFromPool(ChangeSealedInventoryKind.ItemSorted, -1, AddSealedInventoryItemKind.None));
        }

    }
}
