/*
 * Asks the server for a magic stone drop, given the add kind, minimum level, grade increase and
 * current stage. It receives the stone id and inventory slot plus event and fruit amounts.
 * GetFromPool fills the single static request that all DropMagicStone_v2 packets share.
 */
using System;
using T.Server;
using T.Storage;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class DropMagicStone_v2 : IPacket
    {
        public DropMagicStone_v2() : base(Packet.DropMagicStone_v2)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public AddInventoryItemKind AddType;
            public int MinLevel;
            /// <summary>
            /// This is the only non-integer request field, so fractional values such as 0.25 are
            /// stored as given.
            /// </summary>
            public float ItemGradeIncrese;
            public int CurrentStage;
            public Req() : base(P.Packet.DropMagicStone_v2)
            {

            }

            public static Req GetFromPool(AddInventoryItemKind type, int minLevel, float itemGradeIncrese, int currentStage)
            {
                gReq.AddType = type;
                gReq.MinLevel = minLevel;
                gReq.ItemGradeIncrese = itemGradeIncrese;
                gReq.CurrentStage = currentStage;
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
            /// Every reply field starts at -1. A -1 InventoryIndex or MagicStoneId after parsing
            /// means the reply did not set it.
            /// </summary>
            public int AddEvent = -1;
            public int AddFruit = -1;
            public int CurrentFruit = -1;
            public int InventoryIndex = -1;
            public int MagicStoneId = -1;

            public Res() : base(P.Packet.DropMagicStone_v2, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.DropMagicStone_v2, serverUd, postUd) { }
        }
    }
}
