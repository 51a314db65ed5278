using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// Warning shown for the given enemy id.
    /// </summary>
    public class PlayWarning : Event {
        public PlayWarning() : base(E.Header.PlayWarning){ }

        public int EnemyId;

        public static PlayWarning GetFromPool(int enemyId) {
            var res = Events.Pool.GetFromPool<PlayWarning>(E.Header.PlayWarning);
            res.EnemyId = enemyId;
            return res;
        }
    }
}
