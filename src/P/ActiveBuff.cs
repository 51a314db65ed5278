/*
 * Activates a buff of a given kind for a number of hours and reads the ruby balances from the
 * reply. The request object is one static Req shared through IReqData and rewritten by
 * GetFromPool. ParseRes returns null when conversion throws.
 */
using System;
using Melvania;
using T.Master;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ActiveBuff : IPacket
    {
        public ActiveBuff() : base(Packet.ActiveBuff)
        {
            IReqData = gReq;
        }
        
        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public BuffKind Kind;

            public int AddHour;
            
            public Req() : base(P.Packet.ActiveBuff)
            {
            }

            /// <summary>
            /// AddHour is passed through unchecked, so zero or negative hours reach the server as
            /// given.
            /// </summary>
            public static Req GetFromPool(BuffKind kind, int addHour)
            {
                gReq.Kind = kind;
                gReq.AddHour = addHour;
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
            /// The ruby fields read -1 unless the reply sets them.
            /// </summary>
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;
            
            public Res() : base(P.Packet.ActiveBuff, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ActiveBuff, serverUd, postUd)
            {
            }
        }
    }
}
