/*
 * Keeps a fixed catalogue of purchasable goods and declares field-only classes for Google Play and
 * OneStore purchase results. Each catalogue entry ties a store item or weekly goods value to
 * OneStore, Google Play and Apple product ids. A GoodsInfos instance builds the catalogue when it
 * is created. Callers then look entries up by Google Play id, by OneStore id, or by item type or
 * weekly goods value. Every Goods goes through one of two constructors, and both call Init before
 * setting either StoreItemType or WeekGoods.
 */
namespace T
{
    using System;
    using System.Collections.Generic;
    using C;
    using T.Server;
    using T.Storage;
    using UnityEngine.Purchasing;
    using UnityEngine;

    /// <summary>
    /// IAP 인앱 결제 정보 관재자클래스 (구 방식.)
    /// ※ 기존 올1 계정 사용자  구매 이력 복원 하기 위해 별도로 클래스 제작
    /// </summary>
    public sealed class Purchase
    {


        /// <summary>
        /// Results of the Google Play
        /// </summary>
        public sealed class GooglePlay
        {
            /// <summary>
            /// Field-only holder for one Google Play purchase; every value, including purchaseTime
            /// and purchaseState, is kept as a string.
            /// </summary>
            public sealed class Result
            {
                public string orderId;
                public string productId;
                public string purchaseTime;
                public string purchaseState;
                public string purchaseToken;
            }
        }

        /// <summary>
        /// Results of the OneStore
        /// </summary>
        public sealed class OneStore
        {
            /// <summary>
            /// Status attached to each Product, with both code and message held as strings.
            /// </summary>
            public class Status
            {
                public string code;
                public string message;
            }
            /// <summary>
            /// One OneStore product entry: validity is an int and price a double, while the start
            /// and end dates stay strings.
            /// </summary>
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
            /// <summary>
            /// Carries the transaction fields and a list of Product entries; count is a separate
            /// field and is not derived from that list.
            /// </summary>
            public sealed class Result
            {
                public string message;
                public string code;
                public string txid;
                public string receipt;
                public int count;
                public List<Product> product;
            }
            /// <summary>
            /// Outermost OneStore object, wrapping one Result, so a product is reached as
            /// response.result.product[i].
            /// </summary>
            public sealed class Response
            {
                public string api_version;
                public string identifier;
                public string method;
                public Result result;
            }
            /// <summary>
            /// Error shape holding a request id, error code and message, all strings, kept apart
            /// from Response.
            /// </summary>
            public class Error
            {
                public string requestId;
                public string errorCode;
                public string errorMessage;
            }
        }

        /// <summary>
        /// Only the OneStore id is public; the Google Play id is read through ProductId. The
        /// constructor used sets one of StoreItemType or WeekGoods, and the other keeps its enum
        /// default.
        /// </summary>
        public class Goods
        {
            public string OneStoreProductId;
            string GooglePlayProductId;
            string AppleProductId;
            public OneTimeEvent RelateOneTimeEvent;
            public StoreItemType StoreItemType;
            public WeekGoods WeekGoods;
            public ProductType ProductType;

            /// <summary>
            /// Init runs first, so every id and the product type are stored before StoreItemType is
            /// set.
            /// </summary>
            public Goods(StoreItemType storeItemType,
                                   string oneStoreProductId,
                                   string googlePlayProductId,
                                   string appleProductId,
                                   OneTimeEvent relateOneTimeEvent,
                                   ProductType GooglePlayProductType)
            {
                Init(oneStoreProductId,
                                   googlePlayProductId,
                                   appleProductId,
                                   relateOneTimeEvent,
                                   GooglePlayProductType);

                StoreItemType = storeItemType;
            }
            /// <summary>
            /// Matches the other constructor except that it stores the weekly goods value, leaving
            /// StoreItemType at its default.
            /// </summary>
            public Goods(WeekGoods weekGoods,
                                    string oneStoreProductId,
                                   string googlePlayProductId,
                                   string appleProductId,
                                   OneTimeEvent relateOneTimeEvent,
                                   ProductType GooglePlayProductType)
            {
                Init(oneStoreProductId,
                                   googlePlayProductId,
                                   appleProductId,
                                   relateOneTimeEvent,
                                   GooglePlayProductType);

                WeekGoods = weekGoods;
            }
            /// <summary>
            /// Read-only access to the Google Play id; FindGoodsByGoogleProductId matches against
            /// it.
            /// </summary>
            public string ProductId
            {
                get { return GooglePlayProductId; }
            }

			/// <summary>
			/// Shared by both constructors. The GooglePlayProductType argument becomes the single
			/// ProductType field, since Goods keeps no separate type per store.
			/// </summary>
			void Init(
                                   string oneStoreProductId,
                                   string googlePlayProductId,
                                   string appleProductId,
                                   OneTimeEvent relateOneTimeEvent,
                                   ProductType GooglePlayProductType)
            {
                OneStoreProductId = oneStoreProductId;
                GooglePlayProductId = googlePlayProductId;
                RelateOneTimeEvent = relateOneTimeEvent;
                AppleProductId = appleProductId;
                ProductType = GooglePlayProductType;
            }
        }

        /// <summary>
        /// Each new GoodsInfos builds its own list in declaration order, and every lookup below
        /// returns the first match in that order.
        /// </summary>
        public class GoodsInfos
        {
            /// <summary>
            /// The three event packages read C.Store.EventPackages at indexes 0, 1 and 2 while the
            /// list is built, so that collection must already hold at least three items or
            /// construction throws.
            /// </summary>
            public List<Goods> Goodses = new List<Goods>
            {
                new Goods(StoreItemType.월_정액, "0910067397", "special_1", "1202813535", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.EventPackage1, "0910072196", "season_33", "not yet set",
            C.Store.EventPackages[0], ProductType.Consumable),
                new Goods(StoreItemType.EventPackage2, "0910072197", "season_22", "not yet set", C.Store.EventPackages[1], ProductType.Consumable),
                new Goods(StoreItemType.EventPackage3, "0910070212", "special_13", "not yet set", C.Store.EventPackages[2], ProductType.Consumable),
                new Goods(WeekGoods.Goods1,"0910067395", "week_goods_1", "not yet set", OneTimeEvent.None, ProductType.Consumable),
                new Goods(WeekGoods.Goods2, "0910067396", "week_goods_2", "not yet set", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.이그드라실열매_50, "0910067940", "fruit_1", "net buy goods", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.마력결정_110, "0910071424", "crystal_1", "1209821566", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.닉네임_변경권, "0910071425", "nickname_1", "1209821567", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.각성_물약_40_퍼센트, "0910067385", "potion_4", "1202815753", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.각성_물약_100_퍼센트, "0910067386", "potion_10", "1202815767", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_100, "0910067387", "ruby_1", "1202805973", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_500, "0910067388", "ruby_2", "1202807020", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_1000, "0910067389", "ruby_3", "1202808582", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_3000, "0910067390", "ruby_4", "1202808601", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_5000, "0910067391", "ruby_5", "1202809597", OneTimeEvent.None, ProductType.Consumable),
                new Goods(StoreItemType.루비_10000, "0910067392", "ruby_6", "1202811946", OneTimeEvent.None, ProductType.Consumable)
            };

            /// <summary>
            /// Linear scan using an ordinal, case-sensitive comparison of each ProductId. For
            /// example, "ruby_2" returns the 루비_500 entry, while "Ruby_2" or an unknown id returns
            /// null.
            /// </summary>
            public Goods FindGoodsByGoogleProductId(string googleProductId)
            {
                foreach (var goods in Goodses)
                {
                    if (string.Equals(goods.ProductId, googleProductId, StringComparison.Ordinal))
                    {
                        return goods;
                    }
                }
                return null;
            }

            /// <summary>
            /// Same scan against OneStoreProductId; "0910067388" returns that same 루비_500 entry,
            /// and an id with no match gives null.
            /// </summary>
            public Goods FindGoodsByOnestoreProductId(string onestoreProductId)
            {
                foreach (var goods in Goodses)
                {
                    if (string.Equals(goods.OneStoreProductId, onestoreProductId, StringComparison.Ordinal))
                    {
                        return goods;
                    }
                }
                return null;
            }

            /// <summary>
            /// A store item type other than 없음 is used and weekGoods is then ignored; weekGoods is
            /// searched only when the type is 없음. FindGoods(없음, WeekGoods.Goods2) returns the
            /// week_goods_2 entry, and passing 없음 for both returns null without scanning.
            /// </summary>
            public Goods FindGoods(StoreItemType storeItemType, WeekGoods weekGoods)
            {
                if (storeItemType != StoreItemType.없음)
                {
                    foreach (var goods in Goodses)
                    {
                        if (goods.StoreItemType == storeItemType) return goods;
                    }
                }
                else if (weekGoods != WeekGoods.없음)
                {
                    foreach (var goods in Goodses)
                    {
                        if (goods.WeekGoods == weekGoods) return goods;
                    }
                }
                return null;
            }
        }
    }
}
