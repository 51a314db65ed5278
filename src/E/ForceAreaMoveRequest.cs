/*
 * Asks for a forced area move, either giving up on the boss or challenging it. GetFromPool fills
 * the kind and an Automatics flag.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// エリア移動要請
    /// </summary>
    public class ForceAreaMoveRequest : Event {
        public ForceAreaMoveRequest() : base(E.Header.ForceAreaMoveRequest) { }
        public enum RequestKind {
            GiveUpBossClear,
            ChallengeBoss,
        }
        public RequestKind Kind;
        public bool Automatics;      //true 보스이벤트 쌓일때 광고보고 30s쿠폰 획득, false 보스이벤트 상관없이 수락시 보스도전
        /// <summary>
        /// Leaving out automatic sets Automatics to true.
        /// </summary>
        public static ForceAreaMoveRequest GetFromPool(RequestKind kind, bool automatic = true) {
            var res = Events.Pool.GetFromPool<ForceAreaMoveRequest>(E.Header.ForceAreaMoveRequest);
            res.Kind = kind;
            res.Automatics = automatic;
            return res;
        }
    }
}
