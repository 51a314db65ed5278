/*
 * Marks the end of a touch. It fills the Identity and scTouch fields inherited from Touch on an
 * instance from Inside.Events.Pool.
 */
using UnityEngine;

namespace E {
    public class EndTouch : Touch {
        public EndTouch() : base(E.Header.EndTouch){ }

        public static EndTouch GetFromPool(
            int identity,
            Vector2 scTouch
        ) {
            var res = Inside.Events.Pool.GetFromPool<EndTouch>(E.Header.EndTouch);
            res.Identity = identity;
            res.scTouch = scTouch;
            return res;
        }
    }
}
