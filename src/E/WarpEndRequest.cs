using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Ends a warp. Kind separates giving up from running out of time.
    /// </summary>
    public class WarpEndRequest : Event
    {
        public enum RequestKind
        {
            GiveUpWarp = 0,         //throw away widot 성공하기전에 나가기 -> 0, 5, 20초쿠폰 (anything)
            FailedWarp = 1          //witdot 제한시간 내 실패 함      그냥 꽝
        }
        public RequestKind Kind;

        public WarpEndRequest() : base(Header.WarpEndRequest) { }

        /// <summary>
        /// The default is FailedWarp (1), not the zero value GiveUpWarp, so a bare call reports a
        /// failure.
        /// </summary>
        public static WarpEndRequest GetFromPool(RequestKind kind = RequestKind.FailedWarp)
        {
            WarpEndRequest ev = Pool.GetFromPool<WarpEndRequest>(Header.WarpEndRequest);
            ev.Kind = kind;
            return ev;
        }
    }
}
