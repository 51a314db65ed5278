/*
 * Turns the loading display on or off. GetFromPool stores IsShow on a pooled instance: true shows
 * it, false hides it.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ローディングの表示コントロール
    /// </summary>
    public class DisplayLoading : Event {
        public DisplayLoading() : base(E.Header.DisplayLoading) { }

        public bool IsShow;

        public static DisplayLoading GetFromPool(bool isShow) {
            var res = Events.Pool.GetFromPool<DisplayLoading>(E.Header.DisplayLoading);
            res.IsShow = isShow;
            return res;
        }
    }
}
