/*
 * Asks the server to make a sealed stone, either from a store item type or as a chosen skill type
 * and level. It reads back the ruby balances, the empty sealed slot, the new stone's id and the
 * owned store item entry. The packet's IReqData is one static Req that both GetFromPool overloads
 * write into. ParseRes returns null when the reply can't be converted.
 */
using System;
using Melvania;
using T.Guardian;
using T.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 봉인석 만들기
    /// </summary>
    public sealed class MakeSealedStone : IPacket
    {
        public MakeSealedStone() : base(Packet.MakeSealedStone)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public StoreItemType MakeType;

            public GuardianSkillType SkillType;

            public int MakeLevel;

            public Req() : base(P.Packet.MakeSealedStone)
            {
            }

            /// <summary>
            /// Resets SkillType to GuardianSkillType.None but leaves MakeLevel as the last call set
            /// it.
            /// </summary>
            public static Req GetFromPool(
                StoreItemType makeType)
            {
                gReq.MakeType = makeType;
                gReq.SkillType = GuardianSkillType.None;
                return gReq;
            }
            
            /// <summary>
            /// Always sets MakeType to one fixed StoreItemType value, so callers choose only the
            /// skill type and level.
            /// </summary>
            public static Req GetFromPool(
                GuardianSkillType skillType,
                int makeLevel)
            {
                gReq.MakeType = StoreItemType.선택_5레벨_봉인석_상자;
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
            /// <summary>
            /// All reply ints start at -1 and stay at -1 when the reply omits them.
            /// </summary>
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public int EmptySealedIndex = -1;

            public int SealedStoneId = -1;

            public int OwnStoreItemIndex = -1;

            public int OwnStoreItemData = -1;

            public Res() : base(P.Packet.MakeSealedStone, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.MakeSealedStone, serverUd, postUd)
            {
            }
        }
    }
}
