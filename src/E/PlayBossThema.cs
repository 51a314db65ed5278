/*
 * Has no payload and asks to start the boss music. GetFromPool returns a pooled instance with
 * nothing to fill.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ボスの曲の再生開始
    /// </summary>
    public class PlayBossThema : Event {
        public PlayBossThema() : base(E.Header.PlayBossThema) { }

        public static PlayBossThema GetFromPool() {
            var res = Events.Pool.GetFromPool<PlayBossThema>(E.Header.PlayBossThema);
            return res;
        }
    }
}
