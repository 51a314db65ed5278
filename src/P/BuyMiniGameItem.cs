/*
 * Requests a count of one mini-game store item and reads a success flag back. GetFromPool writes
 * the item type and count onto the static request shared by every BuyMiniGameItem. If two
 * purchases are prepared back to back, both carry the second call's values.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class BuyMiniGameItem : IPacket
    {
        public BuyMiniGameItem() : base(Packet.BuyMiniGameItem)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Bs.GameStoreInfo ItemType;
            public int Count;

            public Req() : base(P.Packet.BuyMiniGameItem)
            {

            }

            public static Req GetFromPool(T.Bs.GameStoreInfo itemType, int count)
            {
                gReq.ItemType = itemType;
                gReq.Count = count;
                return gReq;
            }

            /// <summary>
            /// A parse failure yields null, which is different from a Res whose IsSuccess is false.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        public sealed class Res : IRes
        {
            public bool IsSuccess;
            public Res() : base(P.Packet.BuyMiniGameItem, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.BuyMiniGameItem, serverUd, postUd) { }
        }
    }
}
