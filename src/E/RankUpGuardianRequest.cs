/*
 * Asks for a rank-up of the guardian named by Type, with an IsRandom flag. GetFromPool sets both
 * on a pooled instance.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ランクアップ
    /// </summary>
    public class RankUpGuardianRequest : Event {
        public RankUpGuardianRequest() : base(E.Header.RankUpGuardianRequest) { }

        public T.Guardian.GuardianType Type;
        public bool IsRandom;

        /// <summary>
        /// IsRandom stays false unless the caller passes true.
        /// </summary>
        public static RankUpGuardianRequest GetFromPool(T.Guardian.GuardianType type, bool isRandom = false) {
            var res = Events.Pool.GetFromPool<RankUpGuardianRequest>(E.Header.RankUpGuardianRequest);
            res.Type = type;
            res.IsRandom = isRandom;
            return res;
        }
    }
}
