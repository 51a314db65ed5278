/*
 * Claims the reward for a reprint level in a given season and parses the index, reprint info and
 * reward from the reply. GetFromPool sets Season and Level on the one static Req that IReqData
 * shares among instances.
 */
namespace P
{
    public sealed class RewardReprintLevel : IPacket
    {
        public RewardReprintLevel() : base(Packet.RewardReprintLevel)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int Season;
            public int Level;
            public Req() : base(Packet.RewardReprintLevel) {}
            
            public static Req GetFromPool(int season, int level)
            {
                gReq.Season = season;
                gReq.Level = level;
                return gReq;
            }

            /// <summary>
            /// Conversion failures come back as null.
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
            /// Same three -1-defaulted fields as the ResultReprint reply, but without the ruby
            /// balances.
            /// </summary>
            public int Index = -1;
            public int ReprintInfo = -1;
            public int ReprintReward = -1;

            public Res() : base(Packet.RewardReprintLevel, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.RewardReprintLevel, serverUd, postUd)
            {
            }
        }
    }
}
