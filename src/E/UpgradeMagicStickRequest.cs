using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Upgrades the magic stick by level, by step or by change, with a step index.
    /// </summary>
    public class UpgradeMagicStickRequest : Event
    {
        public enum UpgradeType
        {
            LevelUp = 0,
            StepUp = 1,
            Change = 2
        }

        public UpgradeType UType;
        public int StepIndex;

        public UpgradeMagicStickRequest() : base(Header.UpgradeMagicStickRequest) { }

        /// <summary>
        /// index defaults to 0, so LevelUp calls that don't need a step can leave it out and still
        /// get a known value.
        /// </summary>
        public static UpgradeMagicStickRequest GetFromPool(UpgradeType type, int index = 0)
        {
            UpgradeMagicStickRequest ev = Pool.GetFromPool<UpgradeMagicStickRequest>(Header.UpgradeMagicStickRequest);
            ev.UType = type;
            ev.StepIndex = index;
            return ev;
        }
    }
}
