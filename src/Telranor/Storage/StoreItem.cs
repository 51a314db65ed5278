/*
 * Models one shop offer as a struct over its store table row, plus comparers that order shop
 * offers and inventory slots. A StoreItem reads its price, pay method, show state and dates from
 * StoreDb, and reads and writes its owned count through Parent.Ud at slot UdIndex. That slot holds
 * a packed value of type times 100000 plus count. CanDisplay feeds DisplayOrder, which
 * StoreItemTypeComparer sorts on. CanUse gates UsePrice, which spends an owned copy before
 * charging gold or gems. The two inventory comparers take slot indices, look up the ids in those
 * slots, and put empty slots last.
 */
using System;
using System.Collections.Generic;
using static DataBase;
using UnityEngine;


namespace Telranor.Storage {
		
	/// <summary>
	/// UdIndex is the owned-item slot in Parent.Ud, or negative when nothing is owned. Setting it
	/// to -1 changes only this struct value.
	/// </summary>
	public struct StoreItem {
		public T.Storage.StoreItemType Type;
		public int UdIndex;
		public Telranor.Storage.Storage Parent;

		#region static
		/// <summary>
		/// Packs type and count into one int so a single slot records both. For example, type 7
		/// with count 3 gives 700003. A count outside 0 to 99999 would run into the type digits, so
		/// it is refused and itemData is left at 0.
		/// </summary>
		public static bool TryMakeItemData(T.Storage.StoreItemType type, int count, out int itemData){
			itemData = 0;
			if (count < 0 || count >= 100000) {
				return false;
			}
			itemData = (int)type * 100000 + count;
			return true;
		}
		#endregion static

		public int ItemData => Parent.Ud.GetOwnStoreItem(UdIndex);
		public T.Db.Storage.Store StoreDb;



		/// <summary>
		/// Only the PeriodAndAmountShow state expires. The window is widened by one day on each
		/// side, so an offer dated day 10 to day 20 counts as live from day 9 through day 21, to
		/// the tick.
		/// </summary>
		public bool IsExpairedItem {
			get {
				if (ShowState != T.Storage.StoreShowState.PeriodAndAmountShow)
					return false;
				DateTime beginDate = BeginDate.AddDays(-1);
				DateTime endDate = EndDate.AddDays(1);
				if (DateTime.Now.Ticks < beginDate.Ticks || DateTime.Now.Ticks > endDate.Ticks)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Owning at least one copy succeeds before any price check, so an owned offer is usable
		/// even when the player cannot pay. A free offer (pay method None) also succeeds. Cash, and
		/// any other method, falls through to Fail_NotDefined.
		/// </summary>
		public T.Result.Storage CanUse {
			get {
				if (IsHasItem) {
					return T.Result.Storage.Success;
				}
				else if(HaveCount > 0) {
					return T.Result.Storage.Success;
				}

				if (Type == T.Storage.StoreItemType.None)
					return T.Result.Storage.Fail_InvaildStorageItemType;
			
				if (PayMethods == T.Storage.StorePayMethods.None)
					return T.Result.Storage.Success;
				else if (PayMethods == T.Storage.StorePayMethods.Gold)
					return S.Storage.Instance.GameData.CanChangeGold(-Price) ? T.Result.Storage.Success : T.Result.Storage.Fail_NotEnoughGold;
				else if (PayMethods == T.Storage.StorePayMethods.Ruby)
					return S.Storage.Instance.GameData.CanChangeRuby(-Price) ? T.Result.Storage.Success : T.Result.Storage.Fail_NotEnoughRuby;
				return T.Result.Storage.Fail_NotDefined;
			}
		}
		/// <summary>
		/// Re-checks CanUse, then prefers an owned copy, which Parent decrements by one. Only when
		/// no copy can be removed is gold or gems charged. Each branch checks the balance again
		/// right before it deducts.
		/// </summary>
		public bool UsePrice() {
			if (CanUse != T.Result.Storage.Success)
				return false;
			if(Parent.CanChangeStoreHaveItem(Type, -1) == T.Storage.CanAddStoreItemResult.Success) {
				Parent.ChangeStoreHaveItem(Type, -1);
				// Called with a zero amount, so nothing is deducted on the owned-copy path.
				S.Storage.Instance.GameData.ChangeRuby(0, T.Storage.ChangeRubyKind.None, T.Storage.StoreItemType.None);
				return true;
			}

			bool haveEnough = false;
			switch (PayMethods) {
				case T.Storage.StorePayMethods.Gold:
					haveEnough = S.Storage.Instance.GameData.CanChangeGold(-Price);
					if(haveEnough) {
						S.Storage.Instance.GameData.ChangeGold(-Price, T.Storage.ChangeGoldKind.UseGold);
					}
					return haveEnough;
				case T.Storage.StorePayMethods.Ruby:
					haveEnough = S.Storage.Instance.GameData.CanChangeRuby(-Price);
					if (haveEnough) {
						S.Storage.Instance.GameData.ChangeRuby(-Price, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, Type);
					}
					return haveEnough;
				// Cash offers are never settled here and always report false.
				case T.Storage.StorePayMethods.Cash:
					return false;
				// A free offer has nothing to charge, as CanUse already said.
				case T.Storage.StorePayMethods.None:
					return true;
				default:
					return false;
			}
				
		}



		/// <summary>
		/// Checks run in order: listed types are always hidden, then the show state decides. Under
		/// ShowButNotShowWhenCanTUse a type that no case matches falls through to the final true.
		/// </summary>
		public bool CanDisplay{
			get {
				if (Type == T.Storage.StoreItemType.None)
					return false;

				if(Type == T.Storage.StoreItemType.시즌_코스튬_가챠 || Type == T.Storage.StoreItemType.스페셜_가디언_가챠) {
					return false;
				}
				if (Type == T.Storage.StoreItemType.리턴_코스튬_가챠) {
					return false;
				}
				if (Type == T.Storage.StoreItemType.이벤트_가챠) {
					return false;
				}
				if (Type == T.Storage.StoreItemType.골든_위크_월정액) {
					return false;
				}

				if (ShowState == T.Storage.StoreShowState.NotShowAnyway)
					return false;
				if (ShowState == T.Storage.StoreShowState.None)
					return IsHasItem;
				if (ShowState == T.Storage.StoreShowState.Show)
					return true;
				if(ShowState == T.Storage.StoreShowState.PeriodAndAmountShow) {
					if (IsHasItem)
						return true;
					return !IsExpairedItem;
				}	
				if(ShowState == T.Storage.StoreShowState.ShowButNotShowWhenCanTUse) {
					switch (Type) {
						// Each relic package is hidden once the server value shows package index
						// 1, 2, 3 or 4 as bought.
						case T.Storage.StoreItemType.EventPackage1:		return !Melvania.Ask.Server.GetIsBuyRelicPackage(UserData.Instance.ServerValue, 1);
						case T.Storage.StoreItemType.봉인석_패키지:				return !Melvania.Ask.Server.GetIsBuyRelicPackage(UserData.Instance.ServerValue, 3);
						case T.Storage.StoreItemType.스킬석_패키지:				return !Melvania.Ask.Server.GetIsBuyRelicPackage(UserData.Instance.ServerValue, 4);
					
						// Hidden once HaveOverGradeCount for Platinum reaches 30.
						case T.Storage.StoreItemType.BaldrPotion:				return !(Melvania.Ask.Servant.HaveOverGradeCount(UserData.Instance.GuardiansValue, T.Guardian.Grade.Platinum) >= 30);
						// Each plain gem tier and its 1and1 counterpart share a purchase index
						// from 1 to 6. With G.RubyPackage on, the 1and1 offer shows until that
						// index is bought and the plain offer shows after. With it off, only the
						// plain offer shows.
						case T.Storage.StoreItemType.루비_100:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 1);
						case T.Storage.StoreItemType.루비_500:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 2);
						case T.Storage.StoreItemType.루비_1000:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 3);
						case T.Storage.StoreItemType.루비_3000:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 4);
						case T.Storage.StoreItemType.루비_5000:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 5);
						case T.Storage.StoreItemType.루비_10000:
							return !G.RubyPackage || Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 6);

						case T.Storage.StoreItemType.루비_1and1_100:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 1);
						case T.Storage.StoreItemType.루비_1and1_500:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 2);
						case T.Storage.StoreItemType.루비_1and1_1000:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 3);
						case T.Storage.StoreItemType.루비_1and1_3000:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 4);
						case T.Storage.StoreItemType.루비_1and1_5000:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 5);
						case T.Storage.StoreItemType.루비_1and1_10000:
							return G.RubyPackage && !Melvania.Ask.Server.GetIsBuyRubyPackage(UserData.Instance.ServerValue, 6);
						case T.Storage.StoreItemType.초심자_패키지:
						case T.Storage.StoreItemType.중급자_패키지:
						case T.Storage.StoreItemType.상급자_패키지:
							return false;
						case T.Storage.StoreItemType.각성_랜덤_뽑기권:
							return Api.Query.Guardian.CanUseRandomAwakenGurdian == T.Result.Gurdian.Success;
						case T.Storage.StoreItemType.올리비에_패키지:
							return !Melvania.Ask.Server.GetIsBuyRelicPackage(UserData.Instance.ServerValue, 2);
					}
				}
				return true;
			}
		}

		public int MaxAmount => StoreDb.MaxAmount;
		public int Amount => 0;
		public bool IsMaxAmount{
			get {
				if (ShowState != T.Storage.StoreShowState.PeriodAndAmountShow)
					return false;
				if (Amount >= MaxAmount)
					return false;
				return true;
			}
		}


		/// <summary>
		/// Recovers the count from the packed slot value, for example 700003 % 100000 = 3.
		/// </summary>
		public int HaveCount {
			get {
				if (IsHasItem == false)
					return 0;
				int itemData = ItemData;
				return itemData % 100000;
			}
		}
		public bool IsHasItem => UdIndex >= 0;

		public T.Storage.StorePayMethods PayMethods => StoreDb.PayMethods;
		public int Price => StoreDb.Price;
		public int ShowPriority{
			get{
				// Logs an error when the value is outside 1 to 9999 but still returns it
				// unchanged.
				if(StoreDb.ShowPriority < 1 || StoreDb.ShowPriority > 9999){
					Debug.LogErrorFormat("ShowPriority는 [1, 9999]의 범위를 가져야 한다. 현재 값은 ({0}) 이다", StoreDb.ShowPriority);
				}
				return StoreDb.ShowPriority;
			}
		}
		public T.Storage.StoreShowState ShowState => StoreDb.ShowState;
		public DateTime BeginDate => StoreDb.BeginDate;
		public DateTime EndDate => StoreDb.EndDate;
		public string GooglePlayPayString => StoreDb.GooglePlayPayString;
		public string OneStorePayString => StoreDb.OneStorePayString;



		/// <summary>
		/// Sorted ascending, so hidden offers get int.MaxValue and land last. A higher priority
		/// gives a smaller order: priority 9999 gives 100 plus the type value, and priority 1 gives
		/// 999900 plus the type value. The type value orders offers of equal priority.
		/// </summary>
		public int DisplayOrder{
			get{
				if(CanDisplay == false){
					return int.MaxValue;
				}
				int order = 0;
				order = ((10000 - ShowPriority) * 100);
				order += (int)Type;
				return order;
			}
		}


		public string TitleText {
			get {
				return R.Lang.Text(T.SubId.LangStoreItem.Title, (int)Type);
			}
		}
		public string ExplainText {
			get {
				return R.Lang.Text(T.SubId.LangStoreItem.Explain, (int)Type);
			}
		}


		/// <summary>
		/// Writes the new packed value only when the count is valid. If the slot then reads a count
		/// of zero, the slot is zeroed and UdIndex becomes -1, so IsHasItem turns false. An invalid
		/// count leaves the stored count as it was.
		/// </summary>
		public bool SetHaveCount(int count) {
			int itemData;
			bool result = TryMakeItemData(Type, count, out itemData);
			if (result){
				Parent.Ud.SetOwnStoreItem(UdIndex, itemData);
			}
			if (HaveCount == 0) {
				Parent.Ud.SetOwnStoreItem(UdIndex, 0);
				UdIndex = -1;
			}
			return result;
		}
		/// <summary>
		/// Accepts slots 0 to 29 only. UdIndex is assigned before SetHaveCount runs, because that
		/// method writes through it.
		/// </summary>
		public bool MakeHasItem(int udIndex, int count) {
			if (udIndex < 0 || udIndex >= 30)
				return false;
			UdIndex = udIndex;
			return SetHaveCount(count);
		}

		public Sprite GetIconSprite {
			get {
				return Utl.Resource.Icon.Storage.GetIconStore(Type);
			}
		}

	}

	/// <summary>
	/// Resolves each type to its StoreItem through the storage and compares DisplayOrder, so every
	/// comparison re-evaluates CanDisplay.
	/// </summary>
	public class StoreItemTypeComparer : IComparer<T.Storage.StoreItemType> {
		private Telranor.Storage.Storage _data;

		public StoreItemTypeComparer(Telranor.Storage.Storage data) {
			_data = data;
		}

		public int Compare(T.Storage.StoreItemType x, T.Storage.StoreItemType y) {
			StoreItem xData = _data.GetStoreItem(x);
			StoreItem yData = _data.GetStoreItem(y);
			return xData.DisplayOrder.CompareTo(yData.DisplayOrder);
		}
	}
	/// <summary>
	/// Compares inventory slot indices, not item ids. SetConfig picks the key and direction, and
	/// Init resets the last looked-up ids to the empty id.
	/// </summary>
	public class InventoryComparer : IComparer<int> {
		private int xId;
		private int yId;
		private T.Ud.Storage _data;
		private T.Storage.InventorySortType sType;
		private bool asc;
		private int emptyId = C.Storage.gNotHasEquipment.Id();

		public InventoryComparer(T.Ud.Storage data) {
			_data = data;
			Init();
		}
		public void Init() {
			xId = emptyId;
			yId = emptyId;
		}
		public void SetConfig(bool asc, T.Storage.InventorySortType type) {
			sType = type;
			this.asc = asc;
			Init();
		}
		/// <summary>
		/// Compares by the equipment Value, and on a tie by the id divided by 100000. For example,
		/// id 300042 gives 3. With asc false, the smaller Value sorts first. With asc true, both
		/// keys are reversed.
		/// </summary>
		private int PowerSort(int x, int y, bool asc) {
			int ax = x / 100000;
			int ay = y / 100000;
			long xValue = DataBase.Equipment.EquipmentData(x).Value;
			long yValue = DataBase.Equipment.EquipmentData(y).Value;
			if (xValue.CompareTo(yValue) == 0) {
				return !asc ? ax.CompareTo(ay) : ay.CompareTo(ax);
			}
			else {
				return xValue.CompareTo(yValue) * (!asc ? 1 : -1);
			}
		}
		/// <summary>
		/// Uses the same two keys as PowerSort but in the other priority: the id divided by 100000
		/// first, then the equipment Value.
		/// </summary>
		private int RankSort(int x, int y, bool asc) {
			int ax = x / 100000;
			int ay = y / 100000;
			long xValue = DataBase.Equipment.EquipmentData(x).Value;
			long yValue = DataBase.Equipment.EquipmentData(y).Value;
			if (ax.CompareTo(ay) == 0) {
				return !asc ? xValue.CompareTo(yValue) : yValue.CompareTo(xValue);
			}
			else {
				return ax.CompareTo(ay) * (!asc ? 1 : -1);
			}
		}
		/// <summary>
		/// A slot holding the empty id is placed after any other slot, and two empty slots are
		/// equal. A sort type that is neither Power nor Rank
		/// leaves the order at 0.
		/// </summary>
		public int Compare(int x, int y) {
			xId = _data.GetInventory(x);
			yId = _data.GetInventory(y);
			if (xId == emptyId) {
				return yId == emptyId ? 0 : 1;
			}
			else if (yId == emptyId) {
				return -1;
			}

			if (sType == T.Storage.InventorySortType.Power) {
				return PowerSort(xId, yId, asc);
			}
			else if (sType == T.Storage.InventorySortType.Rank) {
				return RankSort(xId, yId, asc);
			}
			else {
				return 0;
			}
		}
	}
	/// <summary>
	/// Mirrors InventoryComparer for sealed-inventory slots. Level and skill type come from
	/// decoding the sealed id.
	/// </summary>
	public class SealedComparer : IComparer<int> {
		private int xId;
		private int yId;
		private T.Ud.Storage _data;
		private T.Storage.SealedInventorySortType sType;
		private bool asc;
		private int emptyId = C.Storage.gNotHasEquipment.Id();

		public SealedComparer(T.Ud.Storage data) {
			_data = data;
			Init();
		}
		public void Init() {
			xId = emptyId;
			yId = emptyId;
		}
		public void SetConfig(bool asc, T.Storage.SealedInventorySortType type) {
			this.asc = asc;
			sType = type;
			Init();
		}
		/// <summary>
		/// Groups by skill type, then orders by level within each group. With asc true, both keys
		/// are reversed.
		/// </summary>
		private int StandardSort(int x, int y, bool asc) {
			int xlevel = Api.Id.SealedIdToLevel(x);
			int ylevel = Api.Id.SealedIdToLevel(y);
			T.Guardian.GuardianSkillType xskillType = Api.Id.SealedIdToSkillType(x);
			T.Guardian.GuardianSkillType yskillType = Api.Id.SealedIdToSkillType(y);

			if (xskillType.CompareTo(yskillType) == 0) {
				return !asc ? xlevel.CompareTo(ylevel) : ylevel.CompareTo(xlevel);
			}
			else {
				return xskillType.CompareTo(yskillType) * (!asc ? 1 : -1);
			}
		}
		/// <summary>
		/// Orders by level first, and by skill type only when levels are equal.
		/// </summary>
		private int GradeSort(int x, int y, bool asc) {
			int xlevel = Api.Id.SealedIdToLevel(x);
			int ylevel = Api.Id.SealedIdToLevel(y);
			T.Guardian.GuardianSkillType xskillType = Api.Id.SealedIdToSkillType(x);
			T.Guardian.GuardianSkillType yskillType = Api.Id.SealedIdToSkillType(y);
			if (xlevel.CompareTo(ylevel) == 0) {
				return !asc ? xskillType.CompareTo(yskillType) : yskillType.CompareTo(xskillType);
			}
			else {
				return xlevel.CompareTo(ylevel) * (!asc ? 1 : -1);
			}
		}
		/// <summary>
		/// Empty slots go after all others, as in InventoryComparer. Neither Standard nor Grade
		/// yields 0.
		/// </summary>
		public int Compare(int x, int y) {
			xId = _data.GetSealedInventory(x);
			yId = _data.GetSealedInventory(y);
			if (xId == emptyId) {
				return yId == emptyId ? 0 : 1;
			}
			else if (yId == emptyId) {
				return -1;
			}
			if (sType == T.Storage.SealedInventorySortType.Standard) {
				return StandardSort(xId, yId, asc);
			}
			else if (sType == T.Storage.SealedInventorySortType.Grade) {
				return GradeSort(xId, yId, asc);
			}
			else {
				return 0;
			}
		}
	}
}
