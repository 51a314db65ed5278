/*
 * Reports a touch in progress. GetFromPool fills the inherited Identity and scTouch, plus its own
 * ScDelta, on an instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class Touching : Touch {
        public Touching() : base(E.Header.Touching){ }
        public Vector2 ScDelta;

        public static Touching GetFromPool(
            int identity,
            Vector2 scTouch,
            Vector2 scDelta
        ) {
            var res = Events.Pool.GetFromPool<Touching>(E.Header.Touching);
            res.Identity = identity;
            res.scTouch = scTouch;
            res.ScDelta = scDelta;

            return res;
        }
    }
}
