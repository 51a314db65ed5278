/*
 * Sends a sealed stone action (Sellone, Equip, UnEquip, Lock or UnLock) for a stone id, optionally
 * with a guardian or an inventory slot. It reads back the slot, the stone id, the ruby balances
 * and any sealed crystals gained. Four GetFromPool overloads each write a different subset of
 * fields into the one static Req that IReqData points at, and any field an overload skips keeps
 * its earlier value. ParseRes returns null if the reply cannot be converted.
 */
using System;
using Melvania;
using T.Guardian;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 봉인석 업데이트
    /// </summary>
    public sealed class UpdateSealedStone : IPacket
    {
        public UpdateSealedStone() : base(Packet.UpdateSealedStone)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public UpdateType Type;

            public GuardianType TargetGuardian;

            public int SealedStoneId;

            public int SealedInventoryIndex;

            public Req() : base(P.Packet.UpdateSealedStone)
            {
            }

            /// <summary>
            /// The parameter named magicStoneId is stored in SealedStoneId; SealedInventoryIndex is
            /// not written.
            /// </summary>
            public static Req GetFromPool(
                UpdateType type,
                GuardianType targetGuardian,
                int magicStoneId = 0)
            {
                gReq.Type = type;
                gReq.TargetGuardian = targetGuardian;
                gReq.SealedStoneId = magicStoneId;
                return gReq;
            }
            
            /// <summary>
            /// Leaves TargetGuardian and SealedInventoryIndex as the previous call set them.
            /// </summary>
            public static Req GetFromPool(
                UpdateType type,
                int magicStoneId)
            {
                gReq.Type = type;
                gReq.SealedStoneId = magicStoneId;
                return gReq;
            }
            
            
            /// <summary>
            /// 클라우드 세이브용
            /// </summary>
            public static Req GetFromPool(
                UpdateType type,
                int magicStoneId,
                int inventoryIndex
            )
            {
                gReq.Type = type;
                gReq.SealedStoneId = magicStoneId;
                gReq.SealedInventoryIndex = inventoryIndex;
                return gReq;
            }
            
            /// <summary>
            /// 클라우드 세이브용
            /// </summary>
            public static Req GetFromPool(
                UpdateType type
            )
            {
                gReq.Type = type;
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
            /// All reply ints default to -1 and keep that value when the reply omits them.
            /// </summary>
            public int SealedIndex = -1;

            public int SealedStoneId = -1;

            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public int AddSealedCrystal = -1;

            public Res() : base(P.Packet.UpdateSealedStone, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpdateSealedStone, serverUd, postUd)
            {
            }
        }

        /// <summary>
        /// Values run from 0 to 4 in the order listed, with Sellone as 0.
        /// </summary>
        public enum UpdateType
        {
            Sellone,

            Equip,

            UnEquip,

            Lock,

            UnLock
        }
    }
}
