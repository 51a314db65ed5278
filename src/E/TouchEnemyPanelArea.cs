/*
 * Reports a touch on the enemy panel area with its screen point ScTouch. Unlike the Touch events,
 * it has no Identity field.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 敵パネルエリア(画面の上側)をタッチ
    /// </summary>
    public class TouchEnemyPanelArea : Event {
        public TouchEnemyPanelArea() : base(E.Header.TouchEnemyPanelArea) { }
        public Vector2 ScTouch;
        public static TouchEnemyPanelArea GetFromPool(Vector2 scTouch) {
            var res = Events.Pool.GetFromPool<TouchEnemyPanelArea>(E.Header.TouchEnemyPanelArea);
            res.ScTouch = scTouch;
            return res;
        }
    }
}
