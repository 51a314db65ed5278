/*
 * Asks the server to put a guardian type into a party member slot; the reply carries only what the
 * IRes base holds. The request lives in one static Req shared through IReqData. GetFromPool sets
 * both fields on every call, so nothing carries over between calls.
 */
namespace P
{
    public sealed class ChangePartyMember : IPacket
    {
        public ChangePartyMember() : base(Packet.ChangePartyMember)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int MemberIndex;
            public T.Guardian.GuardianType GuardianType;
            public Req() : base(Packet.ChangePartyMember) {}
            
            public static Req GetFromPool(int memberIndex, T.Guardian.GuardianType guardianType)
            {
                gReq.MemberIndex = memberIndex;
                gReq.GuardianType = guardianType;
                return gReq;
            }

            /// <summary>
            /// Swallows any conversion exception and returns null.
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

        /// <summary>
        /// Declares no fields of its own; both constructors only pass the packet id and the two
        /// JObjects, or nulls, to IRes.
        /// </summary>
        public sealed class Res : IRes
        {
            public Res() : base(Packet.ChangePartyMember, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.ChangePartyMember, serverUd, postUd)
            {
            }
        }
    }
}
