/*
 * Orders inventory slot indexes for List.Sort by the equipment IDs stored in those slots of a
 * T.Ud.Storage. SetConfig sets the sort type and direction before sorting. Compare reads both
 * slots' IDs, sends empty slots to the end, and passes the IDs to PowerSort or RankSort, which use
 * the ID divided by 100000 and the equipment Value.
 */
using System;
using System.Collections.Generic;
using T = Telranor.Types;

namespace Telranor.Storage {

	public class InventoryComparer : IComparer<int> {
		private int xId, yId;
		private T.Ud.Storage _data;
		T.Storage.InventorySortType sType;
		bool asc;
		/// <summary>
		/// Evaluated in the field initializer, before the constructor; Init resets both cached IDs
		/// to this value.
		/// </summary>
		int emptyId = C.Storage.gNotHasEquipment.Id ();

		public InventoryComparer (T.Ud.Storage data) {
			_data = data;
			this.Init ();
		}

		public void Init () {
			xId = emptyId;
			yId = emptyId;
		}

		public void SetConfig (bool asc, T.Storage.InventorySortType type) {
			this.sType = type;
			this.asc = asc;
			Init ();
		}

		private int PowerSort (int x, int y, bool asc) {
			int a = x / 100000;
			int b = y / 100000;

			long px = DataBase.Equipment.EquipmentData (x).Value;
			long py = DataBase.Equipment.EquipmentData (y).Value; // 장비 수치, x장비, y장비 수치 비교.

			if (px.CompareTo (py) == 0) {
				return asc ? b.CompareTo (a) : a.CompareTo (b);
			}

			// With asc true the larger Value comes first: px 50, py 30 gives 1 * -1 = -1, so x
			// sorts ahead.
			return px.CompareTo (py) * (asc ? -1 : 1);
		}

		private int RankSort (int x, int y, bool asc) {
			int a = x / 100000;
			int b = y / 100000;

			long rx = DataBase.Equipment.EquipmentData (x).Value;
			long ry = DataBase.Equipment.EquipmentData (y).Value;

			if (a.CompareTo (b) == 0) {
				return asc ? ry.CompareTo (rx) : rx.CompareTo (ry);
			}

			return a.CompareTo (b) * (asc ? -1 : 1);
		}

		public int Compare (int x, int y) {
			xId = _data.GetInventory (x);
			yId = _data.GetInventory (y);

			// Empty slots always sort last. Two empty slots compare as equal.
			if (xId == emptyId) {
				return yId == emptyId ? 0 : 1;
			} else if (yId == emptyId) {
				return -1;
			}

			if (this.sType == T.Storage.InventorySortType.Power) {
				return PowerSort (xId, yId, asc);
			} else if (this.sType == T.Storage.InventorySortType.Rank) {
				return RankSort (xId, yId, asc);
			}

			// Other sort types treat all filled slots as equal, and List.Sort is not stable, so
			// their order is not kept.
			return 0;
		}
	}
}
