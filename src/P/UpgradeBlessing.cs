/*
 * Asks the server to upgrade one blessing by index, and reads back the venus change and the
 * blessing's new level. Every packet instance shares one static Req through IReqData, rewritten by
 * GetFromPool. ParseRes returns null when conversion throws.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 용기를 강화하는 패킷
    /// </summary>
    public sealed class UpgradeBlessing : IPacket
    {
        public UpgradeBlessing() : base(Packet.UpgradeBlessing)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public int BlessingIndex;

            public Req() : base(P.Packet.UpgradeBlessing)
            {
            }

            public static Req GetFromPool(int blessingIndex)
            {
                gReq.BlessingIndex = blessingIndex;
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
            /// All four reply fields start at -1 and remain -1 when the reply leaves them out, so a
            /// level of -1 means "no update" rather than level -1.
            /// </summary>
            public int AddVenus = -1;

            public int CurrentVenus = -1;

            public int BlessingIndex = -1;

            public int BlessingLevel = -1;

            public Res() : base(P.Packet.UpgradeBlessing, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpgradeBlessing, serverUd, postUd)
            {
            }
        }
    }
}
