/*
 * Asks the server to switch the lobby background to a given id and parses the reply's unit index,
 * background info and ruby balances. GetFromPool overwrites BgId on the static Req that IReqData
 * shares among instances.
 */
namespace P
{
    public sealed class ChangeLobbyBg : IPacket
    {
        public ChangeLobbyBg() : base(Packet.ChangeLobbyBg)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int BgId;
            public Req() : base(Packet.ChangeLobbyBg) {}
            
            public static Req GetFromPool(int bgId)
            {
                gReq.BgId = bgId;
                return gReq;
            }

            /// <summary>
            /// Any conversion exception becomes a null result.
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
            /// Each field starts at -1, so a value the reply leaves unset can be told apart from a
            /// real one.
            /// </summary>
            public int UnitIndex = -1;
            public int bgInfo = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public Res() : base(Packet.ChangeLobbyBg, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.ChangeLobbyBg, serverUd, postUd)
            {
            }
        }
    }
}
