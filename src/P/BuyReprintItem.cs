/*
 * Buys an item from a reprint store, naming both the store item and which reprint store. It reads
 * back a success flag plus amethyst amounts. Each GetFromPool call rewrites both request fields on
 * the static Req that IReqData shares.
 */
namespace P
{
    public sealed class BuyReprintItem : IPacket
    {
        public BuyReprintItem() : base(Packet.BuyReprintItem)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Bs.GameStoreInfo ItemType;
            public T.Server.ReprintStore StoreType;
            public Req() : base(Packet.BuyReprintItem) {}
            
            public static Req GetFromPool(T.Bs.GameStoreInfo itemType, T.Server.ReprintStore storeType)
            {
                gReq.ItemType = itemType;
                gReq.StoreType = storeType;
                return gReq;
            }

            /// <summary>
            /// Returns null on any conversion exception, so there is no IsSuccess to read after a
            /// failed parse.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// Has no initializer, so it stays false unless the reply sets it to true.
            /// </summary>
            public bool IsSuccess;
            public int AddAmethyst = -1;
            public int CurrentAmethyst = -1;
            public Res() : base(Packet.BuyReprintItem, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.BuyReprintItem, serverUd, postUd)
            {
            }
        }
    }
}
