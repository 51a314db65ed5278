/*
 * Asks the server to make a skill stone, either from a store item type or as a chosen skill type
 * and level. It reads back the ruby balances, the empty slot, the new stone's id and the owned
 * store item entry. Its shape matches MakeSealedStone but uses SkillType and EmptyIndex. One
 * static Req backs IReqData for all packets and is written by the two GetFromPool overloads.
 * ParseRes returns null if conversion throws.
 */
using System;
using Melvania;
using T.Guardian;
using T.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using T.SkillStorage;

namespace P
{
    /// <summary>
    /// 스킬석 만들기
    /// </summary>
    public sealed class MakeSkillStone : IPacket
    {
        public MakeSkillStone() : base(Packet.MakeSkillStone)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public StoreItemType MakeType;

            public SkillType SkillType;

            public int MakeLevel;

            public Req() : base(P.Packet.MakeSkillStone)
            {
            }

            /// <summary>
            /// Resets SkillType to SkillType.None but leaves MakeLevel as the previous call set it.
            /// </summary>
            public static Req GetFromPool(
                StoreItemType makeType)
            {
                gReq.MakeType = makeType;
                gReq.SkillType = SkillType.None;
                return gReq;
            }
            
            /// <summary>
            /// MakeType is always forced to one fixed StoreItemType value here, so callers choose
            /// only the skill type and level.
            /// </summary>
            public static Req GetFromPool(
                SkillType skillType,
                int makeLevel)
            {
                gReq.MakeType = StoreItemType.선택_7레벨_스킬석_상자;
                gReq.SkillType = skillType;
                gReq.MakeLevel = makeLevel;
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
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            /// <summary>
            /// Every reply int starts at -1 and keeps that value when the reply omits it.
            /// </summary>
            public int EmptyIndex = -1;

            public int SkillStoneId = -1;

            public int OwnStoreItemIndex = -1;

            public int OwnStoreItemData = -1;

            public Res() : base(P.Packet.MakeSkillStone, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.MakeSkillStone, serverUd, postUd)
            {
            }
        }
    }
}
