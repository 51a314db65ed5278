/*
 * Reports a special event of a given EventType to the server and reads the ruby changes, along
 * with an eventType field, from the reply. IReqData on every SpecialEvent packet is the same
 * static Req, refilled by GetFromPool. ParseRes returns null when the reply can't be converted.
 */
using System;
using Melvania;
using EventType = Melvania.Ask.Server.EventType;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class SpecialEvent : IPacket
    {
        public SpecialEvent() : base(Packet.SpecialEvent)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public EventType EventType;

            public Req() : base(P.Packet.SpecialEvent)
            {
            }

            public static Req GetFromPool(
                EventType eventType)
            {
                gReq.EventType = eventType;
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
                // Any exception from Json.ToObject is discarded, so null is the only sign of a bad
                // reply.
                return null;
            }
        }

        public sealed class Res :
            IRes
        {
            /// <summary>
            /// The ruby fields stay at -1 unless the reply sets them.
            /// </summary>
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public EventType eventType;


            public Res() : base(P.Packet.SpecialEvent, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.SpecialEvent, serverUd, postUd)
            {
            }
        }
    }
}
