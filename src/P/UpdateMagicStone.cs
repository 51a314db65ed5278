/*
 * Performs one magic stone action, such as selling one or all, equipping, unequipping, locking or
 * unlocking. It receives a sale total, stone and slot identifiers, and currency amounts. Four
 * GetFromPool overloads fill different subsets of the one static request shared by every
 * UpdateMagicStone packet. A field an overload does not set keeps whatever the previous call
 * stored there.
 */
using System;
using T.Server;
using T.Guardian;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class UpdateMagicStone : IPacket
    {
        public enum UpdateType
        {
            Sellone,
            SellAll,
            Equip,
            UnEquip,
            Lock,
            UnLock
        }

        public UpdateMagicStone() : base(Packet.UpdateMagicStone)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UpdateType Type;
            public GuardianType TargetGuardian;
            public int MagicStoneId;
            public int InventoryIndex;
            public Req() : base(P.Packet.UpdateMagicStone)
            {
            }

            /// <summary>
            /// Sets the type, the guardian and the stone id, with magicStoneId defaulting to 0.
            /// InventoryIndex keeps its previous value.
            /// </summary>
            public static Req GetFromPool(UpdateType type, GuardianType targetGuardian, int magicStoneId = 0)
            {
                gReq.Type = type;
                gReq.TargetGuardian = targetGuardian;
                gReq.MagicStoneId = magicStoneId;
                return gReq;
            }

            /// <summary>
            /// TargetGuardian and InventoryIndex keep the values from the previous call.
            /// </summary>
            public static Req GetFromPool(UpdateType type, int magicStoneId)
            {
                gReq.Type = type;
                gReq.MagicStoneId = magicStoneId;
                return gReq;
            }

            /// <summary>
            /// TargetGuardian keeps the value from the previous call.
            /// </summary>
            public static Req GetFromPool(UpdateType type, int magicStoneId, int inventoryIndex)
            {
                gReq.Type = type;
                gReq.MagicStoneId = magicStoneId;
                gReq.InventoryIndex = inventoryIndex;
                return gReq;
            }

            /// <summary>
            /// Sets only the type. For example, after an Equip call with stone 12, a following
            /// SellAll request still carries MagicStoneId 12.
            /// </summary>
            public static Req GetFromPool(UpdateType type)
            {
                gReq.Type = type;
                return gReq;
            }

            /// <summary>
            /// Returns null on parse failure.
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
            /// Prices has no -1 sentinel, so it reads 0 when the reply omits it, while the int
            /// fields below start at -1.
            /// </summary>
            public long Prices;

            public int InventoryIndex = -1;
            public int MagicStoneId = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public int AddReinforcement = -1;

            public Res() : base(P.Packet.UpdateMagicStone, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpdateMagicStone, serverUd, postUd) { }
        }
    }
}
