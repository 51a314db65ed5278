/*
 * Has no payload and asks to close a popup. GetFromPool returns a pooled instance with nothing to
 * fill.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class ClosePopup : Event {
        public ClosePopup() : base(E.Header.ClosePopup){ }

        public static ClosePopup GetFromPool() {
            var res = Events.Pool.GetFromPool<ClosePopup>(E.Header.ClosePopup);
            return res;
        }
    }
}
