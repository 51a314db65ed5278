/*
 * Carries the area state when an area move is due: the current area, the enemy's max HP and name,
 * whether the boss can be challenged, and the move kind.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// エリア移動しなければならないタイミングが来たときに呼ばれる
    ///  Managerは外部に依存しないので、敵Managerのように グローバル変数的 なものが要る
    /// </summary>
    public class UpdateAreaStatus : Event {
        public UpdateAreaStatus() : base(E.Header.UpdateAreaStatus) { }

        public bool CanChallengeBoss;
        public T.Map.Stage.MoveAreaKind MoveAreaKind;
        public int CurrentArea;
        public long MaxEnemyHP;
        public string EnemyName;

        /// <summary>
        /// Parameters run currentArea, maxEnemyHP, enemyName, canChallengeBoss, moveAreaKind. The
        /// assignments below use a different order, which has no effect because each one is
        /// independent.
        /// </summary>
        public static UpdateAreaStatus GetFromPool(
            int currentArea,
            long maxEnemyHP,
            string enemyName,
            bool canChallengeBoss,
            T.Map.Stage.MoveAreaKind moveAreaKind
        ) {
            var res = Events.Pool.GetFromPool<UpdateAreaStatus>(E.Header.UpdateAreaStatus);
            res.CanChallengeBoss = canChallengeBoss;
            res.MoveAreaKind = moveAreaKind;
            res.CurrentArea = currentArea;
            res.MaxEnemyHP = maxEnemyHP;
            res.EnemyName = enemyName;
            return res;
        }
    }
}
