/*
 * Builds the UpdateEquip request and reads its JSON reply into a Res that carries a MagicStoneId.
 * The packet constructor points IReqData at one static Req. GetFromPool rewrites that same
 * object's fields and returns it, so every UpdateEquip packet shares one request, and the latest
 * GetFromPool call decides what is sent. ParseRes turns the reply text into Res, or returns null
 * when conversion throws.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using T.Guardian;

namespace P
{
    /// <summary>
    /// 마법석 레벨업
    /// </summary>
    public sealed class UpdateEquip : IPacket
    {
        public UpdateEquip() : base(Packet.UpdateEquip)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public UpdateType Type;

            public GuardianType TargetGuardian;

            /// <summary>
            /// 룬각인시 사용
            /// </summary>
            public int MPStoneAmount;

            public Req() : base(P.Packet.UpdateEquip)
            {
            }

            /// <summary>
            /// Overwrites all three fields on every call, so a call that omits stoneAmount sends 0
            /// rather than the previous amount.
            /// </summary>
            public static Req GetFromPool(
                UpdateType type,
                GuardianType targetGuardian,
                int stoneAmount = 0)
            {
                gReq.Type = type;
                gReq.TargetGuardian = targetGuardian;
                gReq.MPStoneAmount = stoneAmount;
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
                // Reached only when Json.ToObject throws; the exception is dropped, and callers
                // must treat null as a failed reply.
                return null;
            }
        }

        public sealed class Res :
            IRes
        {
            public int MagicStoneId;

            public Res() : base(P.Packet.UpdateEquip, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpdateEquip, serverUd, postUd)
            {
            }
        }

        public enum UpdateType
        {
            /// <summary>
            /// 강화
            /// </summary>
            Upgrade,

            /// <summary>
            /// 룬 잠금
            /// </summary>
            Lock,

            /// <summary>
            /// 룬 잠금 해제
            /// </summary>
            UnLock,

            Engrave,

            EngraveUp
        }
    }
}
