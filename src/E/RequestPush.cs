/*
 * Carries the ON/OFF switch for the attack request in Active. GetFromPool sets it on a pooled
 * instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 攻撃要請リクエスト メニュー ＞ ステータス中の双方向画面遷移
    /// </summary>
    public class RequestPush : Event {
        public RequestPush() : base(E.Header.RequestPush) { }

        /// <summary>
        /// ON/OFF
        /// </summary>
        public bool Active;

        /// <summary>
        /// A bare call sends false, which is the OFF state.
        /// </summary>
        public static RequestPush GetFromPool(bool active = false) {
            var res = Events.Pool.GetFromPool<RequestPush>(E.Header.RequestPush);
            res.Active = active;
            return res;
        }
    }
}
