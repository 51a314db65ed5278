/*
 * Sends a reprint key to report a result and parses the index, reprint info, reward and ruby
 * balances from the reply. GetFromPool overwrites Key on the static Req that all instances reach
 * through IReqData.
 */
namespace P
{
    public sealed class ResultReprint : IPacket
    {
        public ResultReprint() : base(Packet.ResultReprint)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            /// <summary>
            /// Stays -1 until the first GetFromPool call.
            /// </summary>
            public int Key = -1;
            public Req() : base(Packet.ResultReprint) {}
            
            public static Req GetFromPool(int key)
            {
                gReq.Key = key;
                return gReq;
            }

            /// <summary>
            /// Returns null, not an exception, for text that can't be converted.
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
            /// All response fields start at -1, so a value the reply leaves unset can be
            /// recognised.
            /// </summary>
            public int Index = -1;
            public int ReprintInfo = -1;
            public int ReprintReward = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public Res() : base(Packet.ResultReprint, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.ResultReprint, serverUd, postUd)
            {
            }
        }
    }
}
