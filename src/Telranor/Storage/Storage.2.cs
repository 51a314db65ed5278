/*
 * Holds the player's storage state over the user data (Ud) and the storage table (Db): 37 shop
 * entries, 20 owned shop-item slots, a 50-slot inventory, and gold, ruby, venus and fruit
 * balances. Shop entries sit in StoreItems at the index of their type, while StoreSort and
 * InventorySort are index permutations that give display order without moving stored data. Each
 * public Change method checks its matching Can method first, writes Ud, and queues an event
 * through Api.Events. Inventory changes re-sort through InventoryComparer, and changes in shop
 * ownership re-sort the shop list.
 */
using System;
using System.Collections.Generic;
using T = Telranor.Types;

namespace Telranor.Storage {
	public sealed class Storage {
		public T.Ud.Storage Ud;
		public T.Db.Storage.Storage Db;
		private bool _asc = true;
		private T.Storage.InventorySortType _sType = T.Storage.InventorySortType.Power;
		/// <summary>
		/// Indexed by (int) StoreItemType; the constructor adds one entry for each type 0 to 36, so
		/// StoreItems[(int) type] holds that type.
		/// </summary>
		public List<StoreItem> StoreItems = new List<StoreItem> (37); // 상점 전체 아이템
		private List<T.Storage.StoreItemType> StoreSort = new List<T.Storage.StoreItemType> (37); // 표시되는 상점 아이템 순서
		/// <summary>
		/// Holds slot indexes, not item IDs; sorting permutes them and GetIndexByDisplayIndex maps
		/// a display position back to a Ud slot.
		/// </summary>
		private List<int> InventorySort = new List<int> (50); // 인벤토리 아이템.

		private StoreItemTypeComparer _storeItemComparer;
		private InventoryComparer _inventoryComparer;

		public Storage () {
			this.Ud = UserData.Instance.StorageValue;
			this.Db = DataBase.Storage ();

			_storeItemComparer = new StoreItemTypeComparer (this);
			_inventoryComparer = new InventoryComparer (this.Ud);
			_asc = true;
			_sType = T.Storage.InventorySortType.Power;

			// Each type value is used directly as an index, so Db.Stores needs an entry for every
			// index 0 to 36.
			for (int i = 0; i < 37; ++i) {
				T.Storage.StoreItemType type = (T.Storage.StoreItemType) i;
				StoreItem item = new StoreItem ();
				item.Type = type;
				item.UdIndex = this.GetHaveStoreItemIndex (type); // 보유중이 아닌 경우 이부분에서 -1을 받아올 가능성이 있음.
				item.Parent = this;

				item.StoreDb = Db.Stores[(int) type];

				StoreItems.Add (item);
				StoreSort.Add (type);
			}

			for (int i = 0; i < 50; ++i) {
				InventorySort.Add (i);
			}

			// Sorted once here; after this the shop list is re-sorted only when an item's
			// ownership changes.
			SortStoreItems ();
		}

		/// <summary>
		/// Counts in display order (StoreSort), up to the first item that cannot be displayed,
		/// and returns the full count when every item can be displayed.
		/// </summary>
		public int StoreDisplayCount () {
			// Example: if display position 5 is the first entry that cannot be shown, 5 is
			// returned even when later entries could be shown.
			for (int i = 0; i < StoreSort.Count; ++i) {
				if (this.GetStoreItemsByDisplayIndex (i).CanDisplay == false) {
					return i;
				}
			}
			return StoreSort.Count;
		}

		private T.Storage.StoreItemType StoreItemDataToType (int itemData) {
			// Decodes the type*100000+count layout built by StoreItem.TryMakeItemData: 1200003
			// gives index 12, type 12, with count 3. A value of 0 and any index outside 0 to 36
			// both decode to None.
			int index = itemData / 100000;
			// Empty slots (0) decode to None.
			if (itemData == 0 || index < 0 || index >= 37) {
				return T.Storage.StoreItemType.None;
			}
			return (T.Storage.StoreItemType) index;
		}

		/// <summary>
		/// 상점  보유중인 아이템을 순회하여 타입을 검색 - 해당 타입의 인덱스를 반환
		/// </summary>
		public int GetHaveStoreItemIndex (T.Storage.StoreItemType type) {
			// Scans all 20 owned slots and returns the first slot whose encoded type matches, or
			// -1 when none does.
			for (int i = 0; i < 20; ++i) {
				int itemData = this.Ud.GetOwnStoreItem (i);
				T.Storage.StoreItemType itemDataType = StoreItemDataToType (itemData);
				if (itemDataType == type) {
					return i;
				}
			}

			return -1;
		}

		public StoreItem GetStoreItemsByDisplayIndex (int displayIndex) {
			// StoreSort holds types, and a type's int value is its StoreItems index.
			int index = (int) this.StoreSort[displayIndex];
			return this.StoreItems[index];
		}

		public int GetInventoryByDisplayIndex (int displayIndex) {
			// Goes through InventorySort, so display position 0 is the first slot after the last
			// SortInventory, not Ud slot 0.
			int index = GetIndexByDisplayIndex (displayIndex);
			return this.Ud.GetInventory (index);
		}

		public int GetIndexByDisplayIndex (int displayIndex) {
			return InventorySort[displayIndex];
		}

		public StoreItem GetStoreItem (T.Storage.StoreItemType type) {
			// StoreItem is a struct, so this returns a copy; changes to it reach StoreItems only
			// when written back, as ChangeStoreHaveItem does.
			return StoreItems[(int) type];
		}

		/// <summary>
		/// 상점 보유중인 아이템들을 확인
		/// </summary>
		public int StoreItemsHaveSortCount () {
			int haveCount = 0;
			for (int i = 0; i < StoreItems.Count; ++i) {
				if (StoreItems[i].IsHasItem) {
					haveCount += 1;
				}
			}
			return haveCount;
		}

		/// <summary>
		/// 상점 아이템 타입 검색
		/// </summary>
		public bool HasStoreItem (T.Storage.StoreItemType type) {
			// Checks that an entry of this type exists in StoreItems, which the constructor fills
			// for types 0 to 36; ownership is IsHasItem.
			for (int i = 0; i < StoreItems.Count; ++i) {
				if (StoreItems[i].Type == type) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 상점 아이템 정렬
		/// </summary>
		private void SortStoreItems () {
			// 정렬 로직
			StoreSort.Sort (_storeItemComparer);

			Api.Events.AddEvent (E.UpdateStoreHaveItem.GetFromPool (T.Storage.UpdateStoreHaveItemKind.Sort, T.Storage.StoreItemType.None));
		}

		/// <summary>
		/// 상점 보유중인 아이템을 삭제하거나 추가
		/// </summary>
		public bool ChangeStoreHaveItem (T.Storage.StoreItemType type, int changeCount) {
			// Rejects a negative result, a total above 9 and a 21st owned type before anything is
			// written.
			if (CanChangeStoreHaveItem (type, changeCount) != T.Storage.CanAddStoreItemResult.Success) {
				return false;
			}

			// The E.SetNewIcon event is queued only for gains of the listed types; losses and
			// other types skip it.
			if (changeCount > 0) {

				// 아이템 획득시 재가공(퍼센트 재가공 이외)이 완료되는 경우가 있기 때문에 EventQueue에 이벤트를 넣어주는 걸 권장
				switch (type) {
					case T.Storage.StoreItemType.누르기:
					case T.Storage.StoreItemType.자동_사냥:
					case T.Storage.StoreItemType.쿨타임_초기화:
					case T.Storage.StoreItemType.적_제거:
					case T.Storage.StoreItemType.일반_장비_상자:
					case T.Storage.StoreItemType.고급_장비_상자:
					case T.Storage.StoreItemType.전설_장비_상자:
					case T.Storage.StoreItemType.각성_랜덤_뽑기권:
					case T.Storage.StoreItemType.닉네임_변경권:
					case T.Storage.StoreItemType.각성_물약_10_퍼센트:
					case T.Storage.StoreItemType.각성_물약_20_퍼센트:
					case T.Storage.StoreItemType.각성_물약_30_퍼센트:
					case T.Storage.StoreItemType.각성_물약_40_퍼센트:
					case T.Storage.StoreItemType.각성_물약_50_퍼센트:
					case T.Storage.StoreItemType.각성_물약_60_퍼센트:
					case T.Storage.StoreItemType.각성_물약_70_퍼센트:
					case T.Storage.StoreItemType.각성_물약_80_퍼센트:
					case T.Storage.StoreItemType.각성_물약_90_퍼센트:
					case T.Storage.StoreItemType.각성_물약_100_퍼센트:
					case T.Storage.StoreItemType.코스튬_랜덤_뽑기권:
					case T.Storage.StoreItemType.코스튬_선택권:
						Api.Events.AddEvent (E.SetNewIcon.GetFromPool (E.SetNewIcon.TargetType.Shop, true, E.SetNewIcon.SetType.Set));
						break;
				}
			}

			// A copy: SetHaveCount and MakeHasItem change its UdIndex, so it is written back
			// below.
			StoreItem item = this.GetStoreItem (type);
			bool dirty = false;
			bool ret = true;
			int newCount = item.HaveCount + changeCount;
			// Owned: the count is updated in its slot. If it drops to 0, SetHaveCount frees the
			// slot and sets UdIndex to -1, so ownership flips. Example: have 1, change -1 gives 0,
			// so dirty is set.
			if (item.IsHasItem) {
				ret = item.SetHaveCount (newCount);
				if (!item.IsHasItem) {
					dirty = true;
				}
			} else {
				int emptyIdx = -1;
				// Not owned: takes the first of the 20 slots holding 0, and returns false without
				// writing if none is free.
				for (int i = 0; i < 20; ++i) {
					if (this.Ud.GetOwnStoreItem (i) == 0) {
						emptyIdx = i;
						break;
					}
				}

				if (emptyIdx == -1) {
					return false;
				}

				ret = item.MakeHasItem (emptyIdx, newCount);
				dirty = true;
			}

			// Without this, the freed or newly assigned UdIndex would be lost with the local copy.
			StoreItems[(int) item.Type] = item;

			// Only a change in ownership triggers a re-sort; a plain count change does not.
			if (dirty) {
				SortStoreItems ();
			}

			Api.Events.AddEvent (E.UpdateStoreHaveItem.GetFromPool (T.Storage.UpdateStoreHaveItemKind.Amount, item.Type));

			return ret;
		}

		/// <summary>
		/// 상점 보유중인 아이템을 삭제하거나 추가가 가능한지 체크
		/// </summary>
		public T.Storage.CanAddStoreItemResult CanChangeStoreHaveItem (T.Storage.StoreItemType type, int changeCount) {
			// Owned examples: have 7, change +3 gives 10, which is over the cap of 9; have 2,
			// change -3 gives -1 and fails.
			StoreItem item = this.GetStoreItem (type);
			if (item.IsHasItem) {
				if (changeCount < 0 && item.HaveCount + changeCount < 0) {
					return T.Storage.CanAddStoreItemResult.Failed_ItemCountMinus;
				}
				// An item can hold at most 9 copies.
				if (item.HaveCount + changeCount > 9) { // 보유 최대한도 초과, 9개가 최대임.
					return T.Storage.CanAddStoreItemResult.Failed_OverflowItemCount;
				}
				// Owned items return here, so the slot limit below applies only to adding a type
				// that is not yet owned.
				return T.Storage.CanAddStoreItemResult.Success;
			} else {
				if (changeCount < 0) {
					return T.Storage.CanAddStoreItemResult.Failed_ItemCountMinus;
				}
				if (changeCount > 9) {
					return T.Storage.CanAddStoreItemResult.Failed_OverflowItemCount;
				}
			}

			// 이 아래는 변경할 아이템이 보유중인 아이템이 아님
			int haveSortCount = this.StoreItemsHaveSortCount ();
			// All 20 owned slots are counted as in use, so a new type has nowhere to go.
			if (haveSortCount >= 20) {
				return T.Storage.CanAddStoreItemResult.Failed_OverflowItemSort;
			}

			return T.Storage.CanAddStoreItemResult.Success;
		}

		public int InventoryCount {
			get {
				int count = 0;
				// Slots at or above the current size are not counted.
				int currentInventorySize = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud);
				for (int i = 0; i < currentInventorySize; ++i) {
					if (this.Ud.GetInventory (i) != C.Storage.gNotHasEquipment.Id ()) {
						count++;
					}
				}

				return count;
			}
		}

		public bool CanChangeGold (long changeAmount) {
			// The cap is the storage maximum plus the secret box size for its level, the same sum
			// MaxGold computes. A result above the cap is allowed unless gold already equals the
			// cap, because ChangeGold clips it. Example: cap 1000, gold 900, +500 is allowed and
			// ends at 1000; gold 1000, +1 is refused. Any negative result is refused.
			long newValue = this.Ud.Gold + changeAmount;

			// 비밀 금고를 포함한 골드의 최대치
			long storageAndSecretMaxGlod = MaxStorageGold (this.Ud.GoldStorageLevel) + C.Storage.SecretGoldBoxSizes[Melvania.Ask.Storage.GetSecretGoldBoxLevel (this.Ud)];
			bool dirty = true; // 골드를 넣어줌
			if (newValue > storageAndSecretMaxGlod) {
				dirty = (this.Ud.Gold != storageAndSecretMaxGlod); // 이미 최대치인 경우 더 넣을 수 없음
			}

			return newValue >= 0 && dirty;
		}

		/// <summary>
		/// 골드 창고 업그레이드 조건, 한 단계 높은 골드 창고가 있고 마스터 레벨과 골드가 충분한지에 대한 체크
		/// </summary>
		public bool CanUpgrageGlodStorage () {
			int goldStorageSize = Db.GoldStorage.Count;
			// The next level must exist in Db.GoldStorage.
			int upgradeLevel = this.Ud.GoldStorageLevel + 1; // 한단계 높은게 존재하는지에 대한 체크, OutOfIndex.
			if (upgradeLevel < 0 || upgradeLevel >= goldStorageSize) {
				return false;
			}

			// The price comes from the current level's row and the master level requirement from
			// the next level's row; at level 2, row 3 gives the required master level and row 2
			// gives the price.
			T.Db.Storage.GoldStorage storage = Db.GoldStorage[this.Ud.GoldStorageLevel];
			int masterLevelLimit = Db.GoldStorage[upgradeLevel].CanUpgradeMasterLevel;
			if (Api.Query.Master.MasterLevel < masterLevelLimit) {
				return false;
			}

			int price = storage.UpgradePrice;
			// The price is passed as a negative change, so CanChangeGold checks that the balance
			// stays at or above 0.
			bool ret = this.CanChangeGold (-price);
			if (ret == false) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// 골드 창고 업그레이드로 인한 골드 창고 사이즈 및 골드 감소 체크
		/// </summary>
		public bool UpgrageGoldStorage () {
			if (this.CanUpgrageGlodStorage () == false) {
				return false;
			}

			// The same price as checked above, read from the current level before the level is
			// raised.
			int price = -Db.GoldStorage[this.Ud.GoldStorageLevel].UpgradePrice;
			bool ret = this.ChangeGold (price, T.Storage.ChangeGoldKind.GoldStorageUpgrade);
			if (!ret) {
				return false;
			}

			// Raised only after the charge succeeded.
			Ud.GoldStorageLevel += 1;
			Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeGoldStorageLevel, 7, 1L, T.Storage.StoreItemType.None));
			return true;
		}

		/// <summary>
		/// 비밀 골드 박스 업그레이드 조건, 레벨에 따라 다음 레벨의 배열에 데이터가 없으면 강화 불가
		/// </summary>
		public bool CanUpgrageSecretGoldBox () {
			int level = Melvania.Ask.Storage.GetSecretGoldBoxLevel (this.Ud);
			// The price array is indexed by the current level, and the next level must be below
			// its length; with length 5, level 4 cannot upgrade.
			int arrayLength = C.Storage.SecretGoldBoxPrices.Length;
			int newLevel = level + 1;
			if (newLevel < 0 || newLevel >= arrayLength) {
				return false;
			}

			int price = C.Storage.SecretGoldBoxPrices[level];
			bool ret = this.CanChangeRuby (-price);
			if (ret == false) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// 비밀 금고 업그레이드로 인한 골드 사이즈 변화 및 루비 감소 체크
		/// </summary>
		public bool UpgrageSecretGoldBox () {
			if (this.CanUpgrageSecretGoldBox () == false) {
				return false;
			}

			int level = Melvania.Ask.Storage.GetSecretGoldBoxLevel (this.Ud);
			int price = -C.Storage.SecretGoldBoxPrices[level];

			bool ret = this.ChangeRuby (price, T.Storage.ChangeRubyKind.SecretGoldBoxUpgrade);
			if (ret == false) {
				return false;
			}

			// Set only after the ruby charge succeeded.
			Melvania.Ask.Storage.SetSecretGoldBoxLevel (Ud, level + 1);
			Api.Events.AddEvent (
				E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeSecretGoldBoxLevel, 17, 1L, T.Storage.StoreItemType.None)
			);
			return true;
		}

		public int MaxStorageGold (int level) {
			int size = Db.GoldStorage[level].MaxGold;
			// mult is a percentage: the relic value plus the guardian bonus.
			double mult = Api.Query.Relic.GetRelicValue (T.Relic.RelicType.GoldStorageUp) + Api.Cash.Guardians.골드_보괌함_크기가_퍼센트_증가; // 성물 + 수호자를 통한 퍼센트 증가

			if (mult > 0) {
				// Truncated to int: MaxGold 10000 and mult 15.5 add 1550, for 11550. A mult of 0
				// or below adds nothing.
				int plusSize = (int) (mult * size * 0.01);
				size = size + plusSize;
			}

			return size;
		}

		public int MaxGold (int level) {
			int secretLevel = Melvania.Ask.Storage.GetSecretGoldBoxLevel (this.Ud);
			// Used by ChangeGold to clip the balance after a change.
			return MaxStorageGold (level) + C.Storage.SecretGoldBoxSizes[secretLevel];
		}

		public bool ChangeGold (long changeAmount, T.Storage.ChangeGoldKind kind) {
			if (CanChangeGold (changeAmount) == false) {
				return false;
			}
			Ud.Gold = Ud.Gold + changeAmount;

			// Clips to the cap that CanChangeGold let the change exceed; the event still reports
			// the requested amount, not the amount actually added.
			long maxGlod = MaxGold (this.Ud.GoldStorageLevel);
			if (this.Ud.Gold > maxGlod) {
				this.Ud.Gold = maxGlod;
			}
			Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeGold, (int) kind, changeAmount, T.Storage.StoreItemType.None));
			return true;
		}

		public bool CanChangeRuby (int changeAmount) {
			// Ruby, venus and fruit only need to stay at or above 0; none of them has an upper cap
			// here.
			int newValue = this.Ud.Ruby + changeAmount;
			return newValue >= 0;
		}
		public bool ChangeRuby (int changeAmount, T.Storage.ChangeRubyKind kind, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None) {
			if (CanChangeRuby (changeAmount) == false) {
				return false;
			}
			Ud.Ruby = Ud.Ruby + changeAmount;
			Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeRuby, (int) kind, changeAmount, storeItemType));
			return true;
		}

		public bool CanChangeVenus (int changeAmount) {
			int newValue = this.Ud.Venus + changeAmount;
			return newValue >= 0;
		}
		public bool ChangeVenus (int changeAmount, T.Storage.ChangeVenusKind kind) {
			if (CanChangeVenus (changeAmount) == false) {
				return false;
			}
			Ud.Venus = Ud.Venus + changeAmount;
			Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeVenus, (int) kind, changeAmount, T.Storage.StoreItemType.None));
			return true;
		}

		public bool CanChangeFruit (int changeAmount) {
			int newValue = this.Ud.Fruit + changeAmount;
			return newValue >= 0;
		}
		public bool ChangeFruit (int changeAmount, T.Storage.ChangeFruitKind kind) {
			if (CanChangeFruit (changeAmount) == false) {
				return false;
			}
			Ud.Fruit = Ud.Fruit + changeAmount;
			Api.Events.AddEvent (E.UpdateStorageStatus.GetFromPool (T.Storage.UpdateStorageKind.ChangeFruit, (int) kind, changeAmount, T.Storage.StoreItemType.None));
			return true;
		}

		/// <summary>
		/// 인벤토리 추가/제거 체크(최대치 체크)
		/// </summary>
		public bool CanChangeInventory (T.Storage.ChangeInventoryKind kind) {
			// Adding or unequipping needs a free slot within the current size; using needs at
			// least one item; any other kind is refused.
			if (kind == T.Storage.ChangeInventoryKind.AddItem || kind == T.Storage.ChangeInventoryKind.UnEquipItem) {
				int currentInventorySize = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud);
				return this.InventoryCount < currentInventorySize;
			} else if (kind == T.Storage.ChangeInventoryKind.UseItem) {
				return this.InventoryCount > 0;
			}
			return false;
		}

		public bool CanIncreaseInventorySize () {
			// 인벤토리 현재 + 아이템 사용시 5 증가 하는 경우 50이 넘는지 체크, 50이 넘을 경우 증가 불가
			int increasedInventorySize = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud) + 5;
			if (increasedInventorySize > 50) {
				return false;
			}

			if (GetStoreItem (T.Storage.StoreItemType.인벤토리_확장).CanUse != T.Result.Storage.Success) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// UI는 해당 함수의 리턴 결과를 토대로 화면에 표시, 결과 출력
		/// </summary>
		public bool IncreaseInventorySize () {
			if (!this.CanIncreaseInventorySize ()) {
				return false;
			}

			// UsePrice first consumes an owned expansion item and otherwise pays its price.
			if (this.GetStoreItem (T.Storage.StoreItemType.인벤토리_확장).UsePrice()) {
				var size = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud) + 5;
				Melvania.Ask.Storage.SetCurrentInventorySize (Ud, size);
				Api.Events.AddEvent (E.UpdateInventory.GetFromPool (T.Storage.ChangeInventoryKind.IncreaseInventory, -1, T.Storage.AddInventoryItemKind.None));
			} else {
				return false;  // 가격을 지불할 수 없음, 사용 불가
			}

			return true;
		}

		/// <summary>
		/// 전설 마력석, 빈 칸, 잠겨있는 장비를 제외한 인벤토리 아이템을 모두 판매
		/// </summary>
		public void SellAllItems () {
			int currentInventorySize = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud);
			{
				long sum = 0;

				// Removes items through ChangeInventory rather than ChangeInventoryItem, so no
				// event or sort is queued per item; gold is paid once as a sum, followed by one
				// event and one sort.
				for (int i = 0; i < currentInventorySize; ++i) {
					int magicStoneId = this.Ud.GetInventory (i);
					T.Storage.Equip equipType;
					int occuringId;
					bool isLocked;
					Api.Id.FromId (magicStoneId, out equipType, out occuringId, out isLocked);
					// Empty slots decode to type None, so they are skipped here as well.
					if (equipType == T.Storage.Equip.전설마석 || equipType == T.Storage.Equip.None) // 판매 대상에서 제외
						continue;
					if (isLocked)
						continue;

					T.Db.Equipment.Equipment cdata = DataBase.Equipment.EquipmentData (magicStoneId);

					ChangeInventory (T.Storage.ChangeInventoryKind.UseItem, magicStoneId);
					sum += cdata.Price;
				}

				ChangeGold (sum, T.Storage.ChangeGoldKind.SellAllItem);
			}

			Api.Events.AddEvent (E.UpdateInventory.GetFromPool (T.Storage.ChangeInventoryKind.UseItem, C.Storage.NotExistMsgId, T.Storage.AddInventoryItemKind.None));

			// 판매 후 인벤토리 재정렬(한번만 정렬한다)
			this.SortInventory (this._asc, this._sType);
		}

		/// <summary>
		/// 인벤토리 아이템 수량 변화(추가/제거)
		/// </summary>
		public bool ChangeInventoryItem (T.Storage.ChangeInventoryKind kind, int magicStornId, T.Storage.AddInventoryItemKind addKind = T.Storage.AddInventoryItemKind.None) {
			// Unlike SellAllItems, each call queues its own event and re-sorts with the last sort
			// settings.
			if (this.CanChangeInventory (kind)) {

				this.ChangeInventory (kind, magicStornId);
				Api.Events.AddEvent (E.UpdateInventory.GetFromPool (kind, magicStornId, addKind));

				this.SortInventory (this._asc, this._sType);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 실제로 Ud가 갖고 있는 Id를 직접 입력하여 변경
		/// </summary>
		private void ChangeInventory (T.Storage.ChangeInventoryKind kind, int magicStoneId) {
			int currentInventorySize = Melvania.Ask.Storage.GetCurrentInventorySize (this.Ud);
			// Fills the first empty slot; if none is left nothing is written, so callers check
			// CanChangeInventory first.
			if (kind == T.Storage.ChangeInventoryKind.AddItem || kind == T.Storage.ChangeInventoryKind.UnEquipItem) {
				for (int i = 0; i < currentInventorySize; ++i) {
					if (this.Ud.GetInventory (i) == C.Storage.gNotHasEquipment.Id ()) {
						Ud.SetInventory (i, magicStoneId);
						break;
					}
				}
			} else if (kind == T.Storage.ChangeInventoryKind.UseItem) {
				// Clears only the first slot holding this ID; the same ID in another slot stays.
				for (int i = 0; i < currentInventorySize; ++i) {
					if (this.Ud.GetInventory (i) == magicStoneId) {
						Ud.SetInventory (i, C.Storage.gNotHasEquipment.Id ());
						break;
					}
				}
			}
		}

		/// <summary>
		/// 인벤토리 아이템 정렬
		/// </summary>
		public void SortInventory (bool asc, T.Storage.InventorySortType sType) {
			// The settings are kept so that later inventory changes reuse them. Only the
			// InventorySort index list is reordered; Ud slots keep their contents.
			_asc = asc;
			_sType = sType;
			_inventoryComparer.SetConfig (asc, sType);
			this.InventorySort.Sort (_inventoryComparer);
			Api.Events.AddEvent (E.UpdateInventory.GetFromPool (T.Storage.ChangeInventoryKind.ItemSortedOrRebirth, -1, T.Storage.AddInventoryItemKind.None));
		}

	}
}
