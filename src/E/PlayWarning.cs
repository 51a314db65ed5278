/*
 * Asks for a warning for the enemy with EnemyId, with an IsWarp flag that defaults to false.
 * GetFromPool sets both on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PlayWarning : Event {
        public PlayWarning() : base(E.Header.PlayWarning){ }

        public int EnemyId;
        public bool IsWarp;

        public static PlayWarning GetFromPool(int enemyId, bool isWarp = false) {
            var res = Events.Pool.GetFromPool<PlayWarning>(E.Header.PlayWarning);
            res.EnemyId = enemyId;
            res.IsWarp = isWarp;
            return res;
        }
    }
}
