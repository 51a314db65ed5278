/*
 * Signals the start of a touch. It fills the Identity and scTouch fields inherited from Touch on
 * an instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class BeginTouch : Touch {
        public BeginTouch() : base(E.Header.BeginTouch){ }

        public static BeginTouch GetFromPool(
            int identity,
            Vector2 scTouch
        ) {
            var res = Events.Pool.GetFromPool<BeginTouch>(E.Header.BeginTouch);
            res.Identity = identity;
            res.scTouch = scTouch;
            return res;
        }
    }
}
