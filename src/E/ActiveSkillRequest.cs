/*
 * Carries a master skill kind and an on/off flag. GetFromPool gets an instance for this header
 * from Inside.Events.Pool and sets both fields on it.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// スキルのActiveをON/OFF　ON/OFFなどというスキルはないので、このスキルを使ったらActive
    /// </summary>
    public class ActiveSkillRequest : Event {
        public ActiveSkillRequest() : base(E.Header.ActiveSkillRequest) { }

        public T.Master.SkillKind Kind;
        public bool Active;

        /// <summary>
        /// Leaving out active requests the ON state.
        /// </summary>
        public static ActiveSkillRequest GetFromPool(T.Master.SkillKind kind, bool active = true) {
            var res = Events.Pool.GetFromPool<ActiveSkillRequest>(E.Header.ActiveSkillRequest);
            res.Kind = kind;
            res.Active = active;
            return res;
        }
    }
}
