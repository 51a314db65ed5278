/*
 * Shared base for BeginTouch, Touching and EndTouch, holding a touch id and a screen point.
 */
using UnityEngine;

namespace E {
    public class Touch : Event {
        public Touch(Header header) : base(header){}
        public int Identity;
        public Vector2 scTouch;
    }
}
