/*
 * Claims one mail message by id, or all messages at once. It receives what changed: an item kind
 * with index and amounts, a unit or costume, an opened guardian, and per-message details. The two
 * GetFromPool overloads set MsgId and ReceiveAll together on the static request that every
 * UseMsg_v2 shares, so switching modes always resets the other field.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;
using T.Storage;
using T.Unit;
using T.Guardian;

namespace P
{
    public sealed class UseMsg_v2 : IPacket
    {
        /// <summary>
        /// Tells the receiver which Res fields describe the claimed reward. None is the zero value,
        /// so ChangeItemKind holds None when the reply leaves it out.
        /// </summary>
        public enum ChangeItemKind
        {
            None,
            Ruby,
            Venus,
            Reinforcement,
            MiniGameMoney,
            MemoryPiece,
            TranscendenceStone,
            StoreItem,
            InventoryItem,
            Fruit,
            Rune,
            Relic,
            AncientRune,
            Sapphire,
            Seed,
            BaldrPotion,
            StarDust,
            Wealth,
            GuardianSoul,
            SealedCryStal,
            SealedInventoryItem,
            SkillInventoryItem,
            AnotherMomentum,
            CostumePiece,
            Guardian,
            UnitCostume,
            Amethyst,
        }

        public UseMsg_v2() : base(Packet.UseMsg_v2)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public bool ReceiveAll;
            public int MsgId;
            public Req() : base(P.Packet.UseMsg_v2)
            {

            }

            /// <summary>
            /// Single-message mode clears ReceiveAll, so a previous receive-all call does not carry
            /// over.
            /// </summary>
            public static Req GetFromPool(int msgId)
            {
                gReq.MsgId = msgId;
                gReq.ReceiveAll = false;
                return gReq;
            }

            /// <summary>
            /// Receive-all mode sets MsgId to -1 because no single message is named.
            /// </summary>
            public static Req GetFromPool()
            {
                gReq.MsgId = -1;
                gReq.ReceiveAll = true;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    // Returns null instead of throwing on unreadable text.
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
            public UseMsg_v2.ChangeItemKind ChangeItemKind;
            /// <summary>
            /// The index and amount fields start at -1, so a value left untouched is distinct from
            /// 0.
            /// </summary>
            public int ChangeItemIndex = -1;
            public int AddItem = -1;
            public int CurrentItem = -1;
            public T.Unit.Type UnitType;
            public int UnitIndex = -1;
            public int CostumeIndex = -1;
            public T.Guardian.GuardianType OpenGuardin;
            /// <summary>
            /// When unset, CostumeType reads End rather than the enum's zero value.
            /// </summary>
            public T.Guardian.SpecialCostumeType CostumeType = T.Guardian.SpecialCostumeType.End;

            /// <summary>
            /// Stays null when the reply has no such array.
            /// </summary>
            public T.Storage.UsedMsgInfo[] UsedMsgInfos;

            public Res() : base(P.Packet.UseMsg_v2, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UseMsg_v2, serverUd, postUd) { }
        }
    }
}
