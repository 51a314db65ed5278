/*
 * Sends a T.Bs.GameStoreInfo item as a costume purchase; the reply has no fields beyond the IRes
 * base. Each GetFromPool call overwrites ItemType on the static Req that every instance shares
 * through IReqData.
 */
namespace P
{
    public sealed class BuySpeicalCostume : IPacket
    {
        public BuySpeicalCostume() : base(Packet.BuySpeicalCostume)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Bs.GameStoreInfo ItemType;
            public Req() : base(Packet.BuySpeicalCostume) {}
            
            public static Req GetFromPool(T.Bs.GameStoreInfo itemType)
            {
                gReq.ItemType = itemType;
                return gReq;
            }

            /// <summary>
            /// Conversion failures yield null instead of an exception.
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

        /// <summary>
        /// Both constructors just forward the packet id with the given JObjects or with nulls.
        /// </summary>
        public sealed class Res : IRes
        {
            public Res() : base(Packet.BuySpeicalCostume, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.BuySpeicalCostume, serverUd, postUd)
            {
            }
        }
    }
}
