/*
 * Sends a user id with access and ID tokens to link an account, and expects a reply with no extra
 * fields. The request has the same three-string shape as the login check, but the id goes in
 * UserIdForAccountLink, so the two packets send differently named fields.
 */
using System;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class AccountLink : IPacket
    {
        public AccountLink() : base(Packet.AccountLink)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public string UserIdForAccountLink;
            public string AccessToken;
            public string IdToken;

            public Req() : base(P.Packet.AccountLink)
            {

            }

            /// <summary>
            /// All three strings are overwritten on each call, so earlier tokens never carry over.
            /// </summary>
            public static Req GetFromPool(string userId, string accessToken, string idToken)
            {
                gReq.UserIdForAccountLink = userId;
                gReq.AccessToken = accessToken;
                gReq.IdToken = idToken;
                return gReq;
            }

            /// <summary>
            /// Returns null on any parse exception.
            /// </summary>
            override public IRes ParseRes(string text)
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
            public Res() : base(P.Packet.AccountLink, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.AccountLink, serverUd, postUd) { }
        }
    }

}
