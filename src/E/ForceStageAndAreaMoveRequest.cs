/*
 * Asks for a forced stage and area move. GetFromPool stores the requested kind on a pooled
 * instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ステージ,エリア移動要請
    /// </summary>
    public class ForceStageAndAreaMoveRequest : Event {
        public ForceStageAndAreaMoveRequest() : base (E.Header.ForceStageAndAreaMoveRequest) { }
        /// <summary>
        /// Dev is the single member, so it is the only kind a caller can pass.
        /// </summary>
        public enum RequestKind {
            Dev,
        }
        public RequestKind Kind;
        public static ForceStageAndAreaMoveRequest GetFromPool(RequestKind kind) {
            var res = Events.Pool.GetFromPool<ForceStageAndAreaMoveRequest>(E.Header.ForceStageAndAreaMoveRequest);
            res.Kind = kind;
            return res;
        }
    }
}
