/*
 * Pooled request whose Kind picks one of four reprint actions: accept, give up, end or clear.
 */
namespace E
{
    public class ReprintAcceptRequest : Event
    {
        public enum RequestKind
        {
            AcceptReprint,
            GiveUpReprint,
            EndReprint,
            ClearReprint
        }

        public RequestKind Kind;

        public ReprintAcceptRequest() : base(Header.ReprintAcceptRequest)
        {
        }

        /// <summary>
        /// kind defaults to AcceptReprint, so a bare call means acceptance.
        /// </summary>
        public static ReprintAcceptRequest GetFromPool(RequestKind kind = RequestKind.AcceptReprint)
        {
            var ev = Inside.Events.Pool.GetFromPool<ReprintAcceptRequest>(Header.ReprintAcceptRequest);
            ev.Kind = kind;
            return ev;
        }
    }
}
