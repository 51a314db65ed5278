/*
 * Sends a store purchase. It names the store, the item and the weekly goods, and for in-app
 * products the order, product and purchase token. It then reads a wide Res covering rubies, fruit,
 * venus, relics, sealed and skill stones, gacha results and costumes. Every Purchase_v2 packet
 * shares one static Req through IReqData; GetFromPool fills and returns it, so the most recent
 * call decides what any pending packet sends. ParseRes converts the reply to Res, or returns null
 * when conversion throws.
 */
using System;
using Melvania;
using T.Option;
using T.Server;
using T.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using T.Guardian;
using T.Map;

namespace P
{
    /// <summary>
    /// 상품구매
    /// </summary>
    public sealed class Purchase_v2 : IPacket
    {
        public Purchase_v2() : base(Packet.Purchase_v2)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public PurchaseStore PurchaseStore;

            public StoreItemType Item;

            public WeekGoods WeekGoods;

            public FreeSeasonPackage FreeSeaonPackage;

            public RelicPackage RelicPackage = RelicPackage.루티에_롤리팝;

            public string orderId;

            public string productId;

            public string purchaseToken;

            /// <summary>
            /// 인앱 상품 구매 버튼을 누른 세션인것을 증명하는 세션 값, Ad 상품의 경우에는 -1 입니다.
            /// </summary>
            public int BuySession;

            public bool IsFreeItem;

            public Req() : base(P.Packet.Purchase_v2)
            {
            }

            /// <summary>
            /// RelicPackage is not touched here, so it keeps its initial value or whatever was last
            /// assigned to the shared Req.
            /// </summary>
            public static Req GetFromPool(
                PurchaseStore purchaseStore,
                StoreItemType item,
                WeekGoods weekGoods,
                string orderId,
                string productId,
                string purchaseToken,
                int buySession,
                bool isFreeItem)
            {
                gReq.PurchaseStore = purchaseStore;
                gReq.Item = item;
                gReq.WeekGoods = weekGoods;
                gReq.orderId = orderId;
                gReq.productId = productId;
                gReq.purchaseToken = purchaseToken;
                gReq.BuySession = buySession;
                gReq.IsFreeItem = isFreeItem;
                // FreeSeaonPackage is not a parameter; it is read from G.FreeSeasonType on every
                // call, so it reflects that value at the moment the request is built.
                gReq.FreeSeaonPackage = G.FreeSeasonType;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                }
                return null;
            }
        }

        public sealed class Res :
            IRes
        {
            /// <summary>
            /// Every int here except AlreadyAddAwakenGage starts at -1 and keeps that value when
            /// the reply omits the field. AlreadyAddAwakenGage starts at 0, so a 0 there can't be
            /// told apart from an omitted value.
            /// </summary>
            public int EmptyInventoryIndex = -1;

            /// <summary>
            /// GachaItem is a reference field with no initializer, so it is null unless the reply
            /// fills it.
            /// </summary>
            public Msg GachaItem;

            /// <summary>
            /// 마법석 WideGacha시 타겟가디언.
            /// </summary>
            public GuardianType TargetGuardian;

            public Grade TargetGuardianGrade;

            /// <summary>
            /// WideGacha시 오픈되는 경우 체크
            /// </summary>
            public GuardianType OpenGuardian;

            public int MagicStoneId = -1;

            public int OwnStoreItemIndex = - 1;

            public int OwnStoreItemData = - 1;

            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public int AddFruit = -1;

            public int CurrentFruit = -1;

            public int AddVenus = -1;

            public int CurrentVenus = -1;

            public int RelicIndex = -1;

            public int RelicLevel = -1;

            public int EmptySealedIndex = -1;

            public int SealedStoneId = -1;

            public int EmptySkillIndex = -1;

            public int SkillStoneId = -1;

            public int AlreadyAddAwakenGage;

            public int GachaCount = -1;

            public int AddCostumeIndex = - 1;

            public Res() : base(P.Packet.Purchase_v2, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.Purchase_v2, serverUd, postUd)
            {
            }
        }
    }
}
