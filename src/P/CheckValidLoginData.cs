/*
 * Sends a user id, an access token and an ID token so the server can check the login data; the
 * reply has no extra fields. GetFromPool copies the three strings onto the one static request that
 * all instances share.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class CheckValidLoginData : IPacket
    {
        public CheckValidLoginData() : base(Packet.CheckValidLoginData)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public string UserIdValidCheck;
            public string AccessToken;
            public string IdToken;
            public Req() : base(P.Packet.CheckValidLoginData)
            {

            }

            /// <summary>
            /// The userId argument is stored in UserIdValidCheck. The tokens are stored as given,
            /// with no check for null or empty.
            /// </summary>
            public static Req GetFromPool(string userId, string accessToken, string idToken)
            {

                gReq.UserIdValidCheck = userId;
                gReq.AccessToken = accessToken;
                gReq.IdToken = idToken;
                return gReq;
            }

            /// <summary>
            /// Returns null rather than throwing on unparsable text.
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
            public Res() : base(P.Packet.CheckValidLoginData, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.CheckValidLoginData, serverUd, postUd) { }
        }
    }

}
