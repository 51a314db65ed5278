/*
 * Describes damage to an enemy as either a Request or a Response. GetFromPool fills the amount,
 * the damage kind, the screen position and the critical flag on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ダメージを与えて
    /// </summary>
    public class EnemyDamagedEvent : Event {
        public EnemyDamagedEvent() : base(E.Header.EnemyDamagedEvent) { }
        public enum Type {
            Request,
            Response,
        }
        public Type EventType;

        /// <summary>
        /// ダメージがすでに反映されているかのフラグ
        /// </summary>
        public bool IsReallyDamaged = true;

        /// <summary>
        /// クリティカルかどうか
        /// </summary>
        public bool IsCritical;

        /// <summary>
        /// ダメージの種類
        /// </summary>
        public EnemyDamageKind EnemyDamageKind;

        /// <summary>
        /// 座標
        /// </summary>
        public Vector2 ScTouch;

        /// <summary>
        /// 与えるダメージ
        /// </summary>
        public long Damage;

        /// <summary>
        /// GetFromPool sets every field except IsReallyDamaged, whose initializer makes it true
        /// only when the object is constructed. eventType defaults to Request and IsCritical
        /// defaults to false.
        /// </summary>
        public static EnemyDamagedEvent GetFromPool(
            long Damage,
            EnemyDamageKind EnemyDamageKind,
            Vector2 ScTouch,
            bool IsCritical = false,
            Type eventType = Type.Request
        ) {
            var res = Events.Pool.GetFromPool<EnemyDamagedEvent>(E.Header.EnemyDamagedEvent);
            // The capitalised parameters share the field names, so each assignment goes through
            // res.
            res.IsCritical = IsCritical;
            res.EnemyDamageKind = EnemyDamageKind;
            res.ScTouch = ScTouch;
            res.Damage = Damage;
            res.EventType = eventType;
            return res;
        }
    }
}
