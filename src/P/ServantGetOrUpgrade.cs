/*
 * Asks the server to get or upgrade one servant, chosen by kind and index, and receives which
 * servant changed and its grade. GetFromPool sets both fields on the static request that every
 * ServantGetOrUpgrade shares, replacing the previous values.
 */
using System;
using T.Guardian;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ServantGetOrUpgrade : IPacket
    {
        public ServantGetOrUpgrade() : base(Packet.ServantGetOrUpgrade)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public ServantGetOrUpgradeKind Kind;
            public int ServantIndex;

            public Req() : base(P.Packet.ServantGetOrUpgrade)
            {

            }

            public static Req GetFromPool(ServantGetOrUpgradeKind kind, int servantIndex)
            {
                gReq.Kind = kind;
                gReq.ServantIndex = servantIndex;

                return gReq;
            }

            /// <summary>
            /// Returns null when the text cannot be parsed.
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
            /// Neither field has a default. Without a value from the reply, ChangedServant is 0 and
            /// ChangedGrade is the enum's zero value.
            /// </summary>
            public int ChangedServant;
            public Grade ChangedGrade;

            public Res() : base(P.Packet.ServantGetOrUpgrade, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ServantGetOrUpgrade, serverUd, postUd) { }
        }
    }
}
