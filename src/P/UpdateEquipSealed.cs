/*
 * Requests an Upgrade, Lock or UnLock of the sealed stone equipped on a target guardian, and reads
 * back a SealedStoneId. All packets of this kind share one static Req through IReqData, which
 * GetFromPool fully rewrites. ParseRes returns null when conversion throws.
 */
using System;
using Melvania;
using T.Guardian;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 장착한 봉인석 업데이트
    /// </summary>
    public sealed class UpdateEquipSealed : IPacket
    {
        public UpdateEquipSealed() : base(Packet.UpdateEquipSealed)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public UpdateType Type;

            public GuardianType TargetGuardian;

            public Req() : base(P.Packet.UpdateEquipSealed)
            {
            }

            public static Req GetFromPool(
                UpdateType type,
                GuardianType targetGuardian)
            {
                gReq.Type = type;
                gReq.TargetGuardian = targetGuardian;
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
            /// Unlike most reply ints in these packets, it has no -1 default, so an omitted id
            /// reads as 0.
            /// </summary>
            public int SealedStoneId;

            public Res() : base(P.Packet.UpdateEquipSealed, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpdateEquipSealed, serverUd, postUd)
            {
            }
        }

        /// <summary>
        /// Upgrade is 0, Lock is 1 and UnLock is 2. This matches the order of the first three
        /// members of UpdateEquip.UpdateType, but the two enums are separate types.
        /// </summary>
        public enum UpdateType
        {
            /// <summary>
            /// 강화
            /// </summary>
            Upgrade,

            /// <summary>
            /// 봉인 잠금
            /// </summary>
            Lock,

            /// <summary>
            /// 봉인 잠금 해제
            /// </summary>
            UnLock,
        }
    }
}
