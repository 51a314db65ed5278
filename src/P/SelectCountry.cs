/*
 * Sends the player's chosen country to the server; the reply Res adds nothing beyond the IRes
 * base. The one static Req behind IReqData is refilled by GetFromPool. ParseRes returns null when
 * the reply can't be converted.
 */
using System;
using Melvania;
using T.Option;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 국가 설정(인게임)
    /// </summary>
    public sealed class SelectCountry : IPacket
    {
        public SelectCountry() : base(Packet.SelectCountry)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public T.Option.Country Country;

            public Req() : base(P.Packet.SelectCountry)
            {
            }

            /// <summary>
            /// Country is the request's only field and is set on every call, so nothing from an
            /// earlier call leaks through.
            /// </summary>
            public static Req GetFromPool(T.Option.Country country)
            {
                gReq.Country = country;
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
            public Res() : base(P.Packet.SelectCountry, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.SelectCountry, serverUd, postUd)
            {
            }
        }
    }
}
