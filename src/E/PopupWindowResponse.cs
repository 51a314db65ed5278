/*
 * Has the same IsOpen and PopupWindowType fields as PopupWindowRequest but its own header.
 * GetFromPool sets both, and the type defaults to WindowType.None.
 */
using UnityEngine;
using Inside;

namespace E {
    public class PopupWindowResponse : Event {
        public PopupWindowResponse() : base(E.Header.PopupWindowResponse) { }

        public bool IsOpen;
        public WindowType PopupWindowType;

        public static PopupWindowResponse GetFromPool(bool isOpen, WindowType type = WindowType.None) {
            var res = Inside.Events.Pool.GetFromPool<PopupWindowResponse>(E.Header.PopupWindowResponse);
            res.IsOpen = isOpen;
            res.PopupWindowType = type;
            return res;
        }
    }
}
