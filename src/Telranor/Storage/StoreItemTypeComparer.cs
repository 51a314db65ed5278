using System;
using System.Collections;
using System.Collections.Generic;
using T.Storage;

namespace Telranor.Storage
{
	/// <summary>
	/// This compares store item types, specifically it's used to 
	/// sort the store.
	/// </summary>
	public class StoreItemTypeComparer : IComparer<StoreItemType>
	{
		private Storage _data;
		public StoreItemTypeComparer (Storage data)
		{
			_data = data;
		}

		public int Compare (StoreItemType x, StoreItemType y)
		{
			StoreItem a = _data.GetStoreItem (x);
			StoreItem b = _data.GetStoreItem (y);
			// Lower DisplayOrder sorts first; equal values return 0, so the sort decides their
			// relative order.
			return a.DisplayOrder.CompareTo (b.DisplayOrder);
		}
	}
}
