/*
 * Defines the UseMsg packet: a request that carries one message id, and a response that holds the
 * used message, its use count and its purpose. Every UseMsg instance and every GetFromPool call
 * hands out the same static Req object.
 */
using System;
using Newtonsoft.Json.Linq;
using T;
using T.Server;
using T.Ud;

namespace P
{
    public sealed class UseMsg : IPacket
    {
        public sealed class Req : IReq
        {
            public int MsgId; // 선택한 메시지

            public Req() : base(P.Packet.UseMsg) { }

            public static Req GetFromPool(int msgId)
            { 
                // Overwrites MsgId on the one shared request object, so a second call before the
                // first request is sent also changes what the first one sends.
                gReq.MsgId = msgId;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    // Any parse exception is swallowed and null is returned, so callers must check
                    // the result for null.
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
            public Msg UsedMsg; // 선택한 메시지
            public int UsedMsgCount; // 선택한 메시지 사용 횟수
            public MsgPurpose MsgPurpose; // 선택한 메시지 사용 의도

            public Res() : base(P.Packet.UseMsg, null) { }
            public Res(JObject serverUd) : base(P.Packet.UseMsg, serverUd) { }
        }

        private static Req gReq = new Req();

        public UseMsg() : base(Packet.UseMsg)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }
    }
}
