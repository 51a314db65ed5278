/*
 * Maps each paid shop item to its product codes on OneStore, Google Play and the App Store, and
 * finds an item by any of those codes or by its item kind. GoodsInfos holds the item list; its
 * lookups scan that list and return the first match or null. PurchaseInfo carries one purchase
 * from store to server. The remaining classes only hold fields shaped like the JSON that each
 * store sends back.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Purchasing;

namespace T
{
	public sealed class Purchase
	{
		/// <summary>
		/// One shop item. It is built either from a StoreItemType or from a WeekGoods; the other
		/// kind keeps its enum default.
		/// </summary>
		public class Goods
		{
			public string OneStoreProductId;
			public string GooglePlayProductId;
			public string AppleProductId;
			public T.Storage.StoreItemType StoreItemType;
			public T.Storage.WeekGoods WeekGoods;
			/// <summary>
			/// Taken from the parameter named GooglePlayProductType, but it is the only product
			/// type kept, so it applies to all three stores.
			/// </summary>
			public UnityEngine.Purchasing.ProductType ProductType;
			/// <summary>
			/// Set from the enum's ToString, so the StoreItemType.EventPackage1 entry gets the name
			/// "EventPackage1".
			/// </summary>
			public string ProductName;
			public double Price;

			public Goods(T.Storage.StoreItemType storeItemType, string oneStoreProductId, string googlePlayProductId, string appleProductId, UnityEngine.Purchasing.ProductType GooglePlayProductType, double price)
			{
				Init(oneStoreProductId, googlePlayProductId, appleProductId, GooglePlayProductType, price);

				StoreItemType = storeItemType;
				ProductName = storeItemType.ToString();
			}

			public Goods(T.Storage.WeekGoods weekGoods, string oneStoreProductId, string googlePlayProductId, string appleProductId, UnityEngine.Purchasing.ProductType GooglePlayProductType, double price)
			{
				Init(oneStoreProductId, googlePlayProductId, appleProductId, GooglePlayProductType, price);

				WeekGoods = weekGoods;
				ProductName = WeekGoods.ToString();
			}

			/// <summary>
			/// Always the Google Play code, whatever store the game is running on.
			/// </summary>
			public string ProductId
			{
				get { return GooglePlayProductId; }
			}

			private void Init(string oneStoreProductId, string googlePlayProductId, string appleProductId, UnityEngine.Purchasing.ProductType GooglePlayProductType, double price)
			{
				OneStoreProductId = oneStoreProductId;
				GooglePlayProductId = googlePlayProductId;
				AppleProductId = appleProductId;
				ProductType = GooglePlayProductType;
				Price = price;
			}


		}

		/// <summary>
		/// Each GoodsInfos gets its own new copy of the list, since Goodses is an instance field.
		/// Nothing stops callers from changing that list.
		/// </summary>
		public class GoodsInfos
		{
			public List<Goods> Goodses = new List<Goods>()
			{
				//정액상품
				new Goods(T.Storage.StoreItemType.월_정액,"0910067397","special_1","special_1",ProductType.Consumable,5500),

				new Goods(T.Storage.StoreItemType.EventPackage1,"0910072196","season_33","season_33",ProductType.Consumable,33000),
				new Goods(T.Storage.StoreItemType.EventPackage2,"0910072197","season_22","season_22",ProductType.Consumable,22000),
				new Goods(T.Storage.StoreItemType.EventPackage3,"0910070212","special_13","special_13",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.EventPackage4,"0910069022","com.norrono.clicker.google.t1999.pack.event","com.norrono.clicker.apple.t1999.pack.event",ProductType.Consumable,22000),
				new Goods(T.Storage.StoreItemType.ResaleCostume, "0910076732","special_3","special_3",ProductType.Consumable,33000),
				new Goods(T.Storage.StoreItemType.BaldrPotion,"0910076733","special_5","special_5",ProductType.Consumable,11000),

				new Goods(T.Storage.WeekGoods.Goods1,"0910079127","special_16","special_16",ProductType.Consumable,11000),
				new Goods(T.Storage.WeekGoods.Goods2,"0910067396","week_goods_2","week_goods_ios_2",ProductType.Consumable,11000),
				new Goods(T.Storage.WeekGoods.Goods3,"0910086471","week_goods_3","week_goods_ios_3",ProductType.Consumable,11000),

				new Goods(T.Storage.StoreItemType.소환_물약_10_퍼센트,"0910067395","special_8","special_17",ProductType.Consumable,5500),
				new Goods(T.Storage.StoreItemType.올리비에_패키지,"0910067940","special_7","special_8",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.봉인석_패키지,"0910106658","com.norrono.clicker.google.t999.pack.seal","com.norrono.clicker.apple.t999.pack.seal",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.스킬석_패키지,"0910106657","com.norrono.clicker.google.t999.pack.skill","com.norrono.clicker.apple.t999.pack.skill",ProductType.Consumable,11000),

				//개별상품
				new Goods(T.Storage.StoreItemType.마력결정_110,"0910071424","crystal_1","crystal_1",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.닉네임_변경권,"0910071425","nickname_1","nickname_1",ProductType.Consumable,5500),

				new Goods(T.Storage.StoreItemType.각성_물약_40_퍼센트,"0910067385","potion_4","potion_4",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.각성_물약_100_퍼센트,"0910067386","potion_10","potion_10",ProductType.Consumable,22000),
				new Goods(T.Storage.StoreItemType.루비_100,"0910067387","ruby_1","ruby_1",ProductType.Consumable,1100),
				new Goods(T.Storage.StoreItemType.루비_500,"0910067388","ruby_2","ruby_2",ProductType.Consumable,5500),
				new Goods(T.Storage.StoreItemType.루비_1000,"0910067389","ruby_3","ruby_3",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.루비_3000,"0910067390","ruby_4","ruby_4",ProductType.Consumable,33000),
				new Goods(T.Storage.StoreItemType.루비_5000,"0910067391","ruby_5","ruby_5",ProductType.Consumable,55000),
				new Goods(T.Storage.StoreItemType.루비_10000,"0910067392","ruby_6","ruby_6",ProductType.Consumable,110000),

				new Goods(T.Storage.StoreItemType.루비_1and1_100,"0910097023","ruby_1_1","ruby_1_1",ProductType.Consumable,1100),
				new Goods(T.Storage.StoreItemType.루비_1and1_500,"0910097027","ruby_1_2","ruby_1_2",ProductType.Consumable,5500),
				new Goods(T.Storage.StoreItemType.루비_1and1_1000,"0910097024","ruby_1_3","ruby_1_3",ProductType.Consumable,11000),
				new Goods(T.Storage.StoreItemType.루비_1and1_3000,"0910097026","ruby_1_4","ruby_1_4",ProductType.Consumable,33000),
				new Goods(T.Storage.StoreItemType.루비_1and1_5000,"0910097028","ruby_1_5","ruby_1_5",ProductType.Consumable,55000),
				new Goods(T.Storage.StoreItemType.루비_1and1_10000,"0910097025","ruby_1_6","ruby_1_6",ProductType.Consumable,110000),
			};

			/// <summary>
			/// Because ProductId returns GooglePlayProductId, this gives the same results as
			/// FindGoodsByGoogleProductId.
			/// </summary>
			public Goods FindGoodsByProductId(string googleProductId)
			{
				for (int i = 0; i < Goodses.Count; i++)
				{
					var entry = Goodses[i];
					if (string.Equals(entry.ProductId, googleProductId, StringComparison.Ordinal))
						return entry;
				}
				return null;
			}


			/// <summary>
			/// Linear scan with a case-sensitive ordinal compare. The first entry in list order
			/// wins. A null argument never matches, because every entry has a non-null code, so
			/// null input returns null.
			/// </summary>
			public Goods FindGoodsByGoogleProductId(string googleProductId)
			{
				for (int i = 0; i < Goodses.Count; i++)
				{
					var entry = Goodses[i];
					if (string.Equals(entry.GooglePlayProductId, googleProductId, StringComparison.Ordinal))
						return entry;
				}

				return null;
			}

			/// <summary>
			/// Works the same way as the Google lookup, but on the OneStore code.
			/// </summary>
			public Goods FindGoodsByOnestoreProductId(string onestoreProductId)
			{
				for (int i = 0; i < Goodses.Count; i++)
				{
					var entry = Goodses[i];
					if (string.Equals(entry.OneStoreProductId, onestoreProductId, StringComparison.Ordinal))
						return entry;
				}

				return null;
			}

			/// <summary>
			/// The same code can mean different items on different stores. For example, "special_8"
			/// on Google Play finds the 소환_물약_10_퍼센트 entry, while on the App Store it finds the
			/// 올리비에_패키지 entry. Callers must therefore use the lookup that matches the store that
			/// issued the code.
			/// </summary>
			public Goods FindGoodsByAppstoreProductId(string appstoreProductId)
			{
				for (int i = 0; i < Goodses.Count; i++)
				{
					var entry = Goodses[i];
					if (string.Equals(entry.AppleProductId, appstoreProductId, StringComparison.Ordinal))
						return entry;
				}

				return null;
			}


			/// <summary>
			/// StoreItemType takes priority. If it is anything but 없음, only item kinds are searched
			/// and weekGoods is ignored, even when nothing matches. Week goods are searched only
			/// when storeItemType is 없음. If both are 없음, the result is null without any scan.
			/// </summary>
			public Goods FindGoods(T.Storage.StoreItemType storeItemType, T.Storage.WeekGoods weekGoods)
			{
				if (storeItemType != Storage.StoreItemType.None)
				{
					for (int i = 0; i < Goodses.Count; i++)
					{
						var entry = Goodses[i];
						if (entry.StoreItemType == storeItemType)
							return entry;
					}
				}
				else if (weekGoods != Storage.WeekGoods.None)
				{
					for (int i = 0; i < Goodses.Count; i++)
					{
						var entry = Goodses[i];
						if (entry.WeekGoods == weekGoods)
							return entry;
					}
				}

				return null;
			}


		}


		/// <summary>
		/// One purchase in progress. The constructor sets only StoreItemType; the store, order,
		/// token, price and DiskKey fields are filled in by later assignment.
		/// </summary>
		public sealed class PurchaseInfo
		{
			public T.Storage.StoreItemType StoreItemType;
			public T.Storage.WeekGoods WeekGoods;
			public int ClientEventSession;

			public T.Server.PurchaseStore PurchaseStore;
			public string OrderId;
			public string ProductId;
			public string ProductName;
			public string PurchaseToken;
			public double Price;

			public string DiskKey;

			public PurchaseInfo(T.Storage.StoreItemType storeItemType)
			{
				StoreItemType = storeItemType;
			}

			/// <summary>
			/// The null and empty check runs first, so the Length reads below never hit a null.
			/// Both OrderId and PurchaseToken must be longer than five characters. An OrderId of
			/// "ABCDE" (5 characters) fails, while "ABCDEF" (6 characters) passes.
			/// </summary>
			public bool HaveReceipt()
			{
				if (string.IsNullOrEmpty(OrderId) || string.IsNullOrEmpty(PurchaseToken))
					return false;

				if (OrderId.Length <= 5 || PurchaseToken.Length <= 5) return false;


				return true;
			}

		}

		/// <summary>
		/// Holds a product as described by the App Store side, with availability, transaction ID,
		/// receipt flag, definition and price metadata.
		/// </summary>
		public class IOSPurchaseResult
		{
			public bool availableToPurchase;
			public string transactionID;
			public bool hasReceipt;

			public Definition definition;

			public class Definition
			{
				public string id;
				public string storeSpecificId;
				/// <summary>
				/// Kept as a plain int rather than the ProductType enum. Any comparison with
				/// ProductType needs a cast.
				/// </summary>
				public int type; //unity of Product Type

			}

			public Metadata metadata;

			public class Metadata
			{
				public string localizedPriceString;

				public string localizedTitle;

				public string localizedDescription;


				public string isoCurrencyCode;

				/// <summary>
				/// Held as a float, while Goods.Price and PurchaseInfo.Price are doubles.
				/// </summary>
				public float localizedPrice;

			}
		}

		/// <summary>
		/// Has the three keys of Unity IAP's unified receipt. Payload carries the store-specific
		/// receipt data.
		/// </summary>
		public class IOSReceipt
		{
			public string Store;
			public string TransactionID;
			public string Payload;
		}

		// 구글플레이
		public sealed class GooglePlay
		{
			// https://developer.android.com/google/play/billing/billing_reference#billing-service-methods
			public sealed class Result
			{
				/// Unique transaction ID. This ID is the same as listed in the purchase state for the purchase on the console's Orders page and, for the initial purchase, matches the value of the transactionIdentifier field in the app receipt provided by the verifyPurchase() method.
				public string orderId;
				/// Product identifier
				public string productId;
				/// Time the product was purchased, in milliseconds since the epoch (Jan 1, 1970).
				public string purchaseTime;
				/// The purchase state of the order.
				/// 0 = Purchased(Purchase was completed), 
				/// 1 = Canceled(Cancelled state of payment), 
				/// 2 = Refunded(Refunded state of payment), 
				/// 3 = Expired(Expiry state of payment)
				public string purchaseState;
				/// Token that uniquely identifies a purchase for a given item and user pair.	
				public string purchaseToken;
			}
		}

		/// <summary>
		/// Holds OneStore replies. Response wraps a Result, Result carries a list of Product
		/// entries, and each Product has its own Status. Error is a separate shape for failed
		/// requests.
		/// </summary>
		public sealed class OneStore
		{
			public class Status
			{
				public string code;
				public string message;
			}

			public class Product
			{
				public string appid;
				public string id;
				public string name;
				public string type;
				public string kind;
				public int validity;
				public double price;
				public string startDate;
				public string endDate;
				public bool purchasability;
				public Status status;
			}

			public sealed class Result
			{
				public string message;
				public string code;
				public string txid;
				public string receipt;
				/// <summary>
				/// Held next to the product list. Nothing here checks it against product.Count.
				/// </summary>
				public int count;

				/// <summary>
				/// May be absent in a reply. Callers should check it for null before they iterate.
				/// </summary>
				public List<Product> product;
			}

			public sealed class Response
			{
				public string api_version;
				public string identifier;
				public string method;
				public Result result;
			}

			public class Error
			{
				/// <summary>
				/// Stands apart from Response and is not nested in it.
				/// </summary>
				public string requestId;
				public string errorCode;
				public string errorMessage;
			}
		}
	}
}
