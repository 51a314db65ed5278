/*
 * Starts a raid of a given type with a max-accept count, and gets back a raid key and ruby
 * amounts. GetFromPool overwrites both request fields. Their initial values of -1 and SeasonRaid
 * are therefore sent only if a packet goes out before any GetFromPool call.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class StartRaid_v2 : IPacket
    {
        public StartRaid_v2() : base(Packet.StartRaid_v2)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int MaxRaidAccept = -1;
            public RaidType RaidType = T.Server.RaidType.SeasonRaid;

            public Req() : base(P.Packet.StartRaid_v2)
            {

            }

            public static Req GetFromPool(RaidType raidType, int maxRaidAccept)
            {
                gReq.RaidType = raidType;
                gReq.MaxRaidAccept = maxRaidAccept;
                return gReq;
            }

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
            /// RaidKey has no sentinel, so it is 0 unless the reply sets it.
            /// </summary>
            public long RaidKey;
            public int AddRuby;
            /// <summary>
            /// The ruby totals start at -1, while AddRuby starts at 0.
            /// </summary>
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;

            public Res() : base(P.Packet.StartRaid_v2, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.StartRaid_v2, serverUd, postUd) { }
        }
    }
}
