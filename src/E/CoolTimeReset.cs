using UnityEngine;
using Events = Inside.Events;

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

        public enum ResetType {
            All = 0,
            Each = 1
        }
        public T.Master.SkillKind SType;
        public ResetType RType;

        public static CoolTimeReset GetFromPool(
            EventType type = EventType.Request
        ) {
            var res = Events.Pool.GetFromPool<CoolTimeReset>(E.Header.CoolTimeReset);
            res.Type = type;
            return res;
        }

        /// <summary>
        /// rType is required. sType defaults to SkillKind.None, so a call for ResetType.All can
        /// leave it out, and eType defaults to Request.
        /// </summary>
        public static CoolTimeReset GetFromPool(ResetType rType, T.Master.SkillKind sType = T.Master.SkillKind.None, EventType eType = EventType.Request) {
            var res = Events.Pool.GetFromPool<CoolTimeReset>(E.Header.CoolTimeReset);
            res.SType = sType;
            res.RType = rType;
            res.Type = eType;
            return res;
        }
    }
}
