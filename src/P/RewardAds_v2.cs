/*
 * Claims a rewarded-ad payout for a given ad type, passing an awaken gauge increment and a max
 * count. It receives the ruby added and the current free ruby. GetFromPool writes all three fields
 * on the static request that every RewardAds_v2 shares, and the order of those assignments has no
 * effect.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class RewardAds_v2 : IPacket
    {
        public RewardAds_v2() : base(Packet.RewardAds_v2)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Bs.AdsType AdsType;
            public int AddAwakenGage;
            public int MaxCount;

            public Req() : base(P.Packet.RewardAds_v2)
            {

            }

            public static Req GetFromPool(T.Bs.AdsType adsType, int addAwakenGage, int maxCount)
            {
                gReq.AddAwakenGage = addAwakenGage;
                gReq.AdsType = adsType;
                gReq.MaxCount = maxCount;
                return gReq;
            }

            /// <summary>
            /// Returns null on a parse exception.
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
            /// Both values stay -1 unless parsing sets them.
            /// </summary>
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;

            public Res() : base(P.Packet.RewardAds_v2, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.RewardAds_v2, serverUd, postUd) { }
        }
    }
}
