/*
 * Sends an adventure action of a given kind with up to five servant indices and the current UTC
 * time. It receives servant index, level and experience arrays plus the counts of each added
 * reward. GetFromPool fills the one static request shared by every Advanture packet, including the
 * timestamp.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class Advanture : IPacket
    {
        public Advanture() : base(Packet.Advanture)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public AdvantureKind PacketKind;
            public T.Server.AdventureKind AdventureKind;
            public int ServantIndex0;
            public int ServantIndex1;
            public int ServantIndex2;
            public int ServantIndex3;
            public int ServantIndex4;
            public DateTime UtcNow;

            public Req() : base(P.Packet.Advanture)
            {

            }

            /// <summary>
            /// Slots that are left out are sent as 0, the same value as an explicit index 0. UtcNow
            /// is taken when the request is filled, not when it is sent, so a request filled and
            /// held before sending carries the earlier time.
            /// </summary>
            public static Req GetFromPool(AdvantureKind packetKind, T.Server.AdventureKind adventureKind, int ServantIndex0 = 0, int ServantIndex1 = 0, int ServantIndex2 = 0, int ServantIndex3 = 0, int ServantIndex4 = 0)
            {
                gReq.PacketKind = packetKind;
                gReq.AdventureKind = adventureKind;
                gReq.ServantIndex0 = ServantIndex0;
                gReq.ServantIndex1 = ServantIndex1;
                gReq.ServantIndex2 = ServantIndex2;
                gReq.ServantIndex3 = ServantIndex3;
                gReq.ServantIndex4 = ServantIndex4;
                gReq.UtcNow = DateTime.UtcNow;
                return gReq;
            }
            public override IRes ParseRes(string text)
            {
                try
                {
                    // Returns null instead of throwing when parsing fails.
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
            /// The three arrays stay null unless the reply supplies them, and nothing here makes
            /// their lengths match.
            /// </summary>
            public int[] servantIndexs;
            public int[] servantLevels;
            public int[] servantExps;
            /// <summary>
            /// These reward counts have no -1 default, so a value the reply omits reads as 0.
            /// </summary>
            public int AddReinforcement;
            public int AddSummonStone;
            public int AddRareBox;
            public int AddRune;
            public int AddStarDust;
            public int AddWealth;
            public Res() : base(P.Packet.Advanture, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.Advanture, serverUd, postUd) { }
        }
    }

}
