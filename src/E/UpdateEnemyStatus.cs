/*
 * Updates the enemy status with the current Hp, a long, and an IsEnemyDead flag. GetFromPool sets
 * both on an instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// イベントが起きた時に敵の情報を変えるとき
    /// </summary>
    public class UpdateEnemyStatus : Event {
        public UpdateEnemyStatus() : base(E.Header.UpdateEnemyStatus) { }

        public long Hp;
        public bool IsEnemyDead;

        public static UpdateEnemyStatus GetFromPool(long hp, bool isEnemyDead) {
            var res = Events.Pool.GetFromPool<UpdateEnemyStatus>(E.Header.UpdateEnemyStatus);
            res.Hp = hp;
            res.IsEnemyDead = isEnemyDead;
            return res;
        }
    }
}
