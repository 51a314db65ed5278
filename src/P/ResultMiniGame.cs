/*
 * Reports a finished mini-game's score, hindrance and max count, and receives ruby amounts back.
 * Each GetFromPool call overwrites all four fields on the one static request that every
 * ResultMiniGame hands to IReqData.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ResultMiniGame : IPacket
    {
        public ResultMiniGame() : base(Packet.ResultMiniGame)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Server.MiniGame MiniGame;

            public int Score;

            public int Hindrance;
            public int MaxCount;

            public Req() : base(P.Packet.ResultMiniGame)
            {

            }

            public static Req GetFromPool(T.Server.MiniGame miniGame, int score, int hindrance, int maxCount)
            {
                gReq.MiniGame = miniGame;
                gReq.Score = score;
                gReq.Hindrance = hindrance;
                gReq.MaxCount = maxCount;
                return gReq;
            }

            /// <summary>
            /// Returns null instead of throwing when the text cannot be turned into a Res.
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
            /// Each ruby field starts at -1 and keeps that value unless parsing writes it, so a -1
            /// after parsing marks a value the reply did not set.
            /// </summary>
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;

            public int AddRuby = -1;

            public Res() : base(P.Packet.ResultMiniGame, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ResultMiniGame, serverUd, postUd) { }
        }
    }
}
