/*
 * Carries the on/off state of the attack request in IsPush. GetFromPool sets it on a pooled
 * instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 攻撃要請のON/OFF
    /// </summary>
    public class PushState : Event {
        public PushState() : base(E.Header.PushState) { }

        /// <summary>
        /// ON/OFF
        /// </summary>
        public bool IsPush;

        /// <summary>
        /// A bare call sends false, which is the OFF state.
        /// </summary>
        public static PushState GetFromPool(bool isPush = false) {
            var res = Events.Pool.GetFromPool<PushState>(E.Header.PushState);
            res.IsPush = isPush;
            return res;
        }
    }
}
