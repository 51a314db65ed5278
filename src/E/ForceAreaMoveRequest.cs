using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// エリア移動要請
    /// </summary>
    public class ForceAreaMoveRequest : Event {
        /// <summary>
        /// Forces an area move, either to give up the boss or to challenge it.
        /// </summary>
        public ForceAreaMoveRequest() : base(E.Header.ForceAreaMoveRequest) { }
        public enum RequestKind {
            GiveUpBossClear,
            ChallengeBoss,
        }
        public RequestKind Kind;
        public static ForceAreaMoveRequest GetFromPool(RequestKind kind) {
            var res = Events.Pool.GetFromPool<ForceAreaMoveRequest>(E.Header.ForceAreaMoveRequest);
            res.Kind = kind;
            return res;
        }
    }
}
