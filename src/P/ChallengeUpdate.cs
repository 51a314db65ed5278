/*
 * Sends a challenge mission update made of a type, a count and a step. The reply adds no fields
 * beyond the IRes base. Every packet uses one static Req through IReqData, refilled by
 * GetFromPool. ParseRes returns null on any conversion exception.
 */
using System;
using Melvania;
using T.Achievement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ChallengeUpdate : IPacket
    {
        public ChallengeUpdate() : base(Packet.ChallengeUpdate)
        {
            IReqData = gReq;
        }
        
        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public ChallengeMissionType CType;

            /// <summary>
            /// 0(획득),1~(갱신 수치), 클라는 0은 사용하지 않는다.
            /// </summary>
            public int Count;

            public int Step;

            public Req() : base(P.Packet.ChallengeUpdate)
            {
            }

            /// <summary>
            /// All three fields are overwritten on each call, so nothing carries over from the
            /// previous challenge update.
            /// </summary>
            public static Req GetFromPool(ChallengeMissionType cType, int count, int step)
            {
                gReq.CType = cType;
                gReq.Count = count;
                gReq.Step = step;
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
            public Res() : base(P.Packet.ChallengeUpdate, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ChallengeUpdate, serverUd, postUd)
            {
            }
        }
    }

}
