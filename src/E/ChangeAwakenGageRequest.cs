/*
 * Asks to change the awaken gauge by Amount, which is stored on an instance from
 * Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 覚醒ゲージを変更
    /// ReCoolTimeAwaken()で呼び出す
    /// </summary>
    public class ChangeAwakenGageRequest : Event {
        public ChangeAwakenGageRequest() : base(E.Header.ChangeAwakenGageRequest) { }
        public int Amount;
        /// <summary>
        /// Amount is stored as given, and its sign is not checked here.
        /// </summary>
        public static ChangeAwakenGageRequest GetFromPool(int amount) {
            var res = Events.Pool.GetFromPool<ChangeAwakenGageRequest>(E.Header.ChangeAwakenGageRequest);
            res.Amount = amount;
            return res;
        }
    }
}
