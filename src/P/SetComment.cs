/*
 * Sends one comment string to the server, and the reply adds no fields beyond what IRes holds. The
 * comment is kept on the shared static request until the next GetFromPool call replaces it.
 */
using System;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class SetComment : IPacket
    {
        public SetComment() : base(Packet.SetComment)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public string Comment;

            public Req() : base(P.Packet.SetComment)
            {

            }

            public static Req GetFromPool(string comment)
            {
                gReq.Comment = comment;
                return gReq;
            }

            /// <summary>
            /// Null means the reply text could not be turned into a Res.
            /// </summary>
            override public IRes ParseRes(string text)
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
            public Res() : base(P.Packet.SetComment, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.SetComment, serverUd, postUd) { }
        }
    }

}
