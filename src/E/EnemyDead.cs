/*
 * Reports a defeated enemy: the area it fell in, its EnemyType and its position. GetFromPool sets
 * all three on an instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 敵が倒れた
    /// </summary>
    public class EnemyDead : Event {
        public EnemyDead() : base(E.Header.EnemyDead) { }

        public int Area;

        public T.Map.Enemy.EnemyType DeadEnemyKind;

        /// <summary>
        /// Position is a Vector3, unlike the Vector2 screen points that the touch events carry.
        /// </summary>
        public Vector3 EnemyPosition;

        public static EnemyDead GetFromPool(
            int area,
            T.Map.Enemy.EnemyType deadEnemyKind,
            Vector3 enemyPosition
        ) {
            var res = Events.Pool.GetFromPool<EnemyDead>(E.Header.EnemyDead);
            res.Area = area;
            res.DeadEnemyKind = deadEnemyKind;
            res.EnemyPosition = enemyPosition;
            return res;
        }
    }
}
