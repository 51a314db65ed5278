/*
 * Performs one relic action, chosen by UpdateKind, on a relic index, and receives ruby and Venus
 * amounts plus the relic's index and id. GetFromPool sets both fields of the static request that
 * every UpdateRelic packet shares.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class UpdateRelic : IPacket
    {
        /// <summary>
        /// RandomGet is the zero value.
        /// </summary>
        public enum UpdateKind
        {
            RandomGet,
            Return,
            Upgrade,
            Lock,
            UnLock,
            Rebirth,
        }

        public UpdateRelic() : base(Packet.UpdateRelic)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UpdateRelic.UpdateKind Kind;
            public int RelicIndex;

            public Req() : base(P.Packet.UpdateRelic)
            {

            }

            /// <summary>
            /// The index is sent for every kind, so the caller must pass some value even for
            /// RandomGet.
            /// </summary>
            public static Req GetFromPool(UpdateRelic.UpdateKind kind, int relicIndex)
            {
                gReq.Kind = kind;
                gReq.RelicIndex = relicIndex;
                return gReq;
            }

            /// <summary>
            /// Returns null instead of throwing on unreadable text.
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
            /// <summary>
            /// Every field the reply leaves out stays at -1, including RelicIndex and RelicId.
            /// </summary>
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public int AddVenus = -1;
            public int CurrentVenus = -1;
            public int RelicIndex = -1;
            public int RelicId = -1;

            public Res() : base(P.Packet.UpdateRelic, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpdateRelic, serverUd, postUd) { }
        }
    }
}
