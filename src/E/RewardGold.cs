/*
 * Carries a gold reward: HasReward says whether there is one, and Amount, a long, gives its size.
 * GetFromPool sets both on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// java_code:reward
    /// </summary>
    public class RewardGold : Event {
        public RewardGold() : base(E.Header.RewardGold) { }

        public bool HasReward;
        public long Amount;

        public static RewardGold GetFromPool(bool hasReward, long Amount) {
            var res = Events.Pool.GetFromPool<RewardGold>(E.Header.RewardGold);
            res.HasReward = hasReward;
            res.Amount = Amount;
            return res;
        }
    }
}
