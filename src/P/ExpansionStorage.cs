/*
 * Requests an expansion of either the inventory slots or the SecretBox, and reads back the
 * resulting size and the ruby balances. The packet's IReqData is one static Req that GetFromPool
 * rewrites. ParseRes returns Res, or null if conversion throws.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 인벤토리 확장
    /// </summary>
    public sealed class ExpansionStorage : IPacket
    {
        public ExpansionStorage() : base(Packet.ExpansionStorage)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public ExpansionType ExpansionType;

            public Req() : base(P.Packet.ExpansionStorage)
            {
            }

            public static Req GetFromPool(ExpansionType expansionType)
            {
                gReq.ExpansionType = expansionType;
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
            /// ResultSize and the ruby fields default to -1, and that value survives when the reply
            /// omits them, so check for -1 before applying any of them.
            /// </summary>
            public int ResultSize = -1;

            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public Res() : base(P.Packet.ExpansionStorage, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ExpansionStorage, serverUd, postUd)
            {
            }
        }

        /// <summary>
        /// Backed by int with no explicit values, so InventorySlot has value 0 and SecretBox has
        /// value 1.
        /// </summary>
        public enum ExpansionType :
            int
        {
            InventorySlot,

            SecretBox
        }
    }
}
