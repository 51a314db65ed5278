/*
 * Carries the ON/OFF switch for auto mode in Active. GetFromPool sets it on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 攻撃要請リクエスト オートモードのON/OFF
    /// </summary>
    public class RequestAuto : Event {
        public RequestAuto () : base(E.Header.RequestAuto) { }

        /// <summary>
        /// ON/OFF
        /// </summary>
        public bool Active;

        /// <summary>
        /// A bare call sends false, which turns auto mode off.
        /// </summary>
        public static RequestAuto GetFromPool( bool active = false ) {
            var res = Events.Pool.GetFromPool<RequestAuto>(E.Header.RequestAuto);
            res.Active = active;
            return res;
        }
    }
}
