/*
 * Requests one raid store item for a given raid type and reads a success flag back. GetFromPool
 * overwrites both fields of one static request instead of allocating a new one. The packet
 * constructor hands that same object to IReqData.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class BuyRaidStoreItem : IPacket
    {
        public BuyRaidStoreItem() : base(Packet.BuyRaidStoreItem)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Bs.GameStoreInfo ItemType;
            public T.Server.RaidType RaidType;

            public Req() : base(P.Packet.BuyRaidStoreItem)
            {

            }

            /// <summary>
            /// No count is sent: the request names only the item and the raid type whose store it
            /// comes from.
            /// </summary>
            public static Req GetFromPool(T.Bs.GameStoreInfo itemType, T.Server.RaidType raidType)
            {
                gReq.ItemType = itemType;
                gReq.RaidType = raidType;
                return gReq;
            }

            /// <summary>
            /// Returns null on any parse exception.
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

            public Res() : base(P.Packet.BuyRaidStoreItem, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.BuyRaidStoreItem, serverUd, postUd) { }
        }
    }
}
