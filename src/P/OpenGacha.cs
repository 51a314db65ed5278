/*
 * Requests a gacha draw of a given type and count. It parses the drawn results, any converted item
 * with its count, the ruby balances and an owned store item from the reply. GetFromPool writes
 * into the one static Req that IReqData shares.
 */
namespace P
{
    public sealed class OpenGacha : IPacket
    {
        public OpenGacha() : base(Packet.OpenGacha)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Server.GachaType GachaType;
            public int GachaCount;
            public T.Guardian.GuardianType SpecialGuardianType;
            public int SeasonInt;
            public Req() : base(Packet.OpenGacha) {}
            
            public static Req GetFromPool(T.Server.GachaType gachaType, int gachaCount)
            {
                gReq.GachaType = gachaType;
                gReq.GachaCount = gachaCount;
                // GetFromPool always sets SpecialGuardianType and SeasonInt to these fixed values,
                // whatever the gacha type or count, so callers can't choose them through this
                // method.
                gReq.SpecialGuardianType = T.Guardian.GuardianType.아이린; 
                gReq.SeasonInt = 46;
                return gReq;
            }

            /// <summary>
            /// Returns null on any conversion exception.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// GachaInfos and ConvertItem have no initial value, so they stay null if the reply
            /// does not fill them.
            /// </summary>
            public T.Server.GachaInfo[] GachaInfos;
            public T.Server.Msg ConvertItem;
            public int ConvertCount;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public int OwnStoreItemIndex = -1;
            public int OwnStoreItemData = -1;
            public Res() : base(Packet.OpenGacha, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.OpenGacha, serverUd, postUd)
            {
            }
        }
    }
}
