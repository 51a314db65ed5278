using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// ゲージリセット処理
    /// </summary>
    public class CoolTimeReset : Event {
        /// <summary>
        /// Gauge reset, with Request and Response sharing one type.
        /// </summary>
        public CoolTimeReset() : base(E.Header.CoolTimeReset) { }

        public enum EventType {
            Request,
            Response,
        }
        public EventType Type;

        public static CoolTimeReset GetFromPool(
            EventType type = EventType.Request
        ) {
            var res = Events.Pool.GetFromPool<CoolTimeReset>(E.Header.CoolTimeReset);
            res.Type = type;
            return res;
        }
    }
}
