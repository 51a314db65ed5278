/*
 * Describes one shop entry as a value type: its type, the owned slot it uses in the parent
 * Storage's user data (UdIndex, -1 when not owned), and the database row that supplies price,
 * payment method, display rules and dates. Owned counts are stored in Ud as type*100000+count,
 * built by TryMakeItemData and decoded by HaveCount. Because it is a struct, SetHaveCount and
 * MakeHasItem change only the copy they run on, and the caller must store that copy back into
 * Storage.StoreItems.
 */
using System;
using UnityEngine;
using T = Telranor.Types;

namespace Telranor.Storage {
	public struct StoreItem {
		public T.Storage.StoreItemType Type; // 이 값으로 인덱스를 참조한다.
		public int UdIndex;
		public Storage Parent;
		public T.Db.Storage.Store StoreDb;

		public static bool TryMakeItemData (T.Storage.StoreItemType type, int count, out int itemData) {
			itemData = 0;
			if (count < 0 || count >= 100000) {
				return false;
			}
			// Example: type 3 with count 4 gives 300004. Counts must stay within 0 to 99999 so
			// they do not spill into the type part.
			itemData = (int) type * 100000 + count;
			return true;
		}
		public int ItemData {
			get {
				// Meaningful only while owned; HaveCount checks IsHasItem before reading it.
				int data = Parent.Ud.GetOwnStoreItem (UdIndex);
				return data;
			}
		}

		public bool IsExpairedItem {
			get {
				if (this.ShowState != T.Storage.StoreShowState.PeriodAndAmountShow) {
					return false;
				}

				// The window is widened by one day on each side and compared with local
				// DateTime.Now; show states other than PeriodAndAmountShow never expire.
				DateTime begin = this.BeginDate.AddDays (-1);
				DateTime end = this.EndDate.AddDays (+1);

				if (DateTime.Now.Ticks < begin.Ticks || DateTime.Now.Ticks > end.Ticks) {
					return true;
				}
				return false;
			}
		}

		public T.Result.Storage CanUse {
			get {
				// Owning a copy is enough. Otherwise the entry must be free or affordable in gold
				// or ruby, and any other method, such as Cash, gives Fail_NotDefined.
				if (this.IsHasItem) {
					return T.Result.Storage.Success;
				}

				if (this.HaveCount > 0) {
					return T.Result.Storage.Success;
				}

				if (this.Type == T.Storage.StoreItemType.None) {
					return T.Result.Storage.Fail_InvaildStorageItemType;
				}

				if (this.PayMethods == T.Storage.StorePayMethods.Free) {
					return T.Result.Storage.Success;
				}

				if (this.PayMethods == T.Storage.StorePayMethods.Gold) {
					bool IsChange = S.Storage.Instance.GameData.CanChangeGold (-this.Price);
					return IsChange ? T.Result.Storage.Success : T.Result.Storage.Fail_NotEnoughGold;
				}
				if (this.PayMethods == T.Storage.StorePayMethods.Ruby) {
					bool IsChange = S.Storage.Instance.GameData.CanChangeRuby (-this.Price);
					return IsChange ? T.Result.Storage.Success : T.Result.Storage.Fail_NotEnoughRuby;
				}

				return T.Result.Storage.Fail_NotDefined;
			}
		}

		public bool UsePrice () {
			if (this.CanUse != T.Result.Storage.Success) {
				return false;
			}

			// An owned copy is used before any payment. The zero-amount ChangeRuby leaves Ruby
			// unchanged but queues a ChangeRuby status event. The parent's stored entry is
			// updated, not this copy, so this copy's UdIndex may be out of date afterwards.
			if (Parent.CanChangeStoreHaveItem (Type, -1) == T.Storage.CanAddStoreItemResult.Success) {
				Parent.ChangeStoreHaveItem (Type, -1);
				S.Storage.Instance.GameData.ChangeRuby (0, T.Storage.ChangeRubyKind.None, T.Storage.StoreItemType.None);
				return true;
			}

			bool IsChange = false;

			switch (this.PayMethods) {
				case T.Storage.StorePayMethods.Gold:
					IsChange = S.Storage.Instance.GameData.CanChangeGold (-this.Price);
					if (IsChange) {
						S.Storage.Instance.GameData.ChangeGold (-Price, T.Storage.ChangeGoldKind.UseGold);
					}
					return IsChange;
				case T.Storage.StorePayMethods.Ruby:
					IsChange = S.Storage.Instance.GameData.CanChangeRuby (-this.Price);
					if (IsChange) {
						S.Storage.Instance.GameData.ChangeRuby (-Price, T.Storage.ChangeRubyKind.UseRubyActionByStoreItem, this.Type);
					}
					return IsChange;
				case T.Storage.StorePayMethods.Cash:
					// Cash purchases are not charged here and return false.
					return false;
				// A free offer has nothing to charge, as CanUse already said.
				case T.Storage.StorePayMethods.Free:
					return true;
			}

			return false;
		}

		public bool CanDisplay {
			get {
				if (Type == T.Storage.StoreItemType.None) {
					return false;
				}

				// 여기까지 왔다면 InvaildIndex가 아님으로 Invaild체크는 할 필요가 없음
				if (this.ShowState == T.Storage.StoreShowState.NotShowAnyway) {
					return false;
				}

				if (this.ShowState == T.Storage.StoreShowState.HidePeriodAndAmountShowButShowWhenItemHave) {
					return IsHasItem;
				}

				if (this.ShowState == T.Storage.StoreShowState.Show) {
					return true;
				}

				if (this.ShowState == T.Storage.StoreShowState.PeriodAndAmountShow) {
					if (this.IsHasItem) { // 보유하고 있는 경우엔 항상 표시, IsExpairedItem 무시
						return true;
					}

					bool IsExpriedItem = this.IsExpairedItem; // 만료됨
					return !IsExpriedItem; // 만료되지 않았으면 표시
				}

				if (this.ShowState == T.Storage.StoreShowState.ShowButNotShowWhenCanTUse) {
					// For the two listed types the guardian query decides; other types in this
					// state fall through and are shown, as is any state not matched above.
					if (Type == T.Storage.StoreItemType.각성_랜덤_뽑기권 || Type == T.Storage.StoreItemType.닉네임_변경권) {
						return Api.Query.Guardian.CanUseRandomAwakenGurdian == T.Result.Gurdian.Success;
					}
				}

				return true;
			}
		}

		public int MaxAmount {
			get {
				return this.StoreDb.MaxAmount;
			}
		}
		public int Amount {
			get {
				return 0;
			}
		}
		public bool IsMaxAmount {
			get {
				// For PeriodAndAmountShow this returns false once Amount has reached MaxAmount,
				// and true otherwise.
				if (this.ShowState != T.Storage.StoreShowState.PeriodAndAmountShow) {
					return false; // 더해지지 않는다.
				}

				bool Ret = Amount >= MaxAmount;
				if (Ret == true) {
					return false;
				}

				return true;
			}
		}

		public int HaveCount {
			get {
				if (!IsHasItem) {
					return 0;
				}

				// Example: 300004 % 100000 gives 4.
				int Count = ItemData % 100000;
				return Count;
			}

		}
		public bool IsHasItem {
			get {
				return UdIndex >= 0;
			}
		}
		public T.Storage.StorePayMethods PayMethods {
			get {
				return this.StoreDb.PayMethods;
			}
		}
		public int Price {
			get {
				return this.StoreDb.Price;
			}
		}
		public int ShowPriority {
			get {
				// Values outside [1, 9999] are only logged; the raw value is still returned.
				if (this.StoreDb.ShowPriority < 1 || this.StoreDb.ShowPriority > 9999) {
					Debug.LogErrorFormat ("ShowPriority는 [1, 9999]의 범위를 가져야 한다. 현재 값은 ({0}) 이다", this.StoreDb.ShowPriority);
				}
				return this.StoreDb.ShowPriority;
			}
		}
		public T.Storage.StoreShowState ShowState {
			get {
				return this.StoreDb.ShowState;
			}
		}
		public DateTime BeginDate {
			get {
				return this.StoreDb.BeginDate;
			}
		}
		public DateTime EndDate {
			get {
				return this.StoreDb.EndDate;
			}
		}
		public string GooglePlayPayString {
			get {
				return this.StoreDb.GooglePlayPayString;
			}
		}

		public string OneStorePayString {
			get {
				return this.StoreDb.OneStorePayString;
			}
		}

		public int DisplayOrder {
			get {
				if (this.CanDisplay == false) {
					return Int32.MaxValue; // 표시 안하는 경우, 표시가 제일 뒤로 가도록 합니다.
				}

				int displayOrder = 0;

				// Priority 9999 with type 5 gives 105, and priority 1 with type 5 gives 999905. A
				// higher priority gives a smaller value, and adding the type (below 100) breaks
				// ties.
				displayOrder += (10000 - this.ShowPriority) * 100;
				displayOrder += (int) this.Type;

				return displayOrder;
			}
		}

		public string TitleText {
			get {
				return R.Lang.Text (T.SubId.LangStoreItem.Title, (int) Type);
			}
		}
		public string ExplainText {
			get {
				return R.Lang.Text (T.SubId.LangStoreItem.Explain, (int) Type);
			}
		}

		/// <summary>
		/// 아이템 보유 갯수를 바꾼다 , 음수가 되지 않아야한다 100000 * type + count,
		///  type에서 최대 count값을 넘어가지 않게
		/// </summary>
		public bool SetHaveCount (int count) {
			int itemData = 0;
			bool isSuccess = TryMakeItemData (this.Type, count, out itemData);
			if (isSuccess) {
				// Nothing is written when encoding fails, so the slot keeps its previous data.
				Parent.Ud.SetOwnStoreItem (UdIndex, itemData);
			}

			// A count of 0 frees the slot and marks this copy as not owned.
			if (this.HaveCount == 0) {
				Parent.Ud.SetOwnStoreItem (this.UdIndex, 0);
				this.UdIndex = -1;
			}

			return isSuccess;
		}

		public bool MakeHasItem (int udIndex, int count) {
			// Slots run from 0 to 19, matching the 20 owned slots that Storage scans.
			if (udIndex < 0 || udIndex >= 20) {
				return false; // udIndex가 유효하지 않은 인덱스.
			}

			this.UdIndex = udIndex;
			return SetHaveCount (count);
		}

		public Sprite GetIconSprite {
			get {
				return Utl.Resource.Icon.Storage.GetIconStore (this.Type);
			}
		}
	}
}
