/*
 * Asks the server to reset the cooldown of a skill of a given kind, and reads the ruby balances
 * from the reply. Every packet instance shares one static Req through IReqData, rewritten by
 * GetFromPool. ParseRes returns null on a conversion exception.
 */
using System;
using Melvania;
using T.Master;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ResetCoolDownSkill : IPacket
    {
        public ResetCoolDownSkill() : base(Packet.ResetCoolDownSkill)
        {
            IReqData = gReq;
        }
        
        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public SkillKind Kind;

            public Req() : base(P.Packet.ResetCoolDownSkill)
            {
            }

            public static Req GetFromPool(SkillKind kind)
            {
                gReq.Kind = kind;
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
            /// <summary>
            /// Each ruby field is -1 unless the reply sets it, so apply only values other than -1.
            /// </summary>
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;
            
            public Res() : base(P.Packet.ResetCoolDownSkill, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ResetCoolDownSkill, serverUd, postUd)
            {
            }
        }
    }
}
