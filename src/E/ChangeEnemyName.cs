/*
 * Carries a new enemy name. GetFromPool stores the string on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 敵の名前の変更
    /// </summary>
    public class ChangeEnemyName : Event {
        public ChangeEnemyName() : base(E.Header.ChangeEnemyName) { }

        public string Name;

        /// <summary>
        /// A null name is stored unchanged.
        /// </summary>
        public static ChangeEnemyName GetFromPool(string name) {
            var res = Events.Pool.GetFromPool<ChangeEnemyName>(E.Header.ChangeEnemyName);
            res.Name = name;
            return res;
        }
    }
}
