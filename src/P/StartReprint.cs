/*
 * Starts a reprint run for a season and level with a max raid accept value, and returns a key from
 * the server. GetFromPool sets all three fields on the static Req that IReqData shares, so nothing
 * carries over from an earlier call.
 */
namespace P
{
    public sealed class StartReprint : IPacket
    {
        public StartReprint() : base(Packet.StartReprint)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            /// <summary>
            /// The -1 initial values only matter before the first GetFromPool call, which sets all
            /// three.
            /// </summary>
            public int MaxRaidAccept = -1;
            public int Season = -1;
            public int Level = -1;
            public Req() : base(Packet.StartReprint) {}
            
            public static Req GetFromPool(int season, int level, int maxRaidAccept)
            {
                gReq.Season = season;
                gReq.Level = level;
                gReq.MaxRaidAccept = maxRaidAccept;
                return gReq;
            }

            /// <summary>
            /// Returns null when conversion throws.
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

        public sealed class Res : IRes
        {
            /// <summary>
            /// Has no -1 default, so an unassigned key reads as 0.
            /// </summary>
            public int ReprintKey;
            public Res() : base(Packet.StartReprint, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.StartReprint, serverUd, postUd)
            {
            }
        }
    }
}
