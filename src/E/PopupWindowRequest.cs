/*
 * Asks to open or close a popup window of a given WindowType. GetFromPool sets both fields, and
 * the type defaults to WindowType.None.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PopupWindowRequest : Event {
        public PopupWindowRequest() : base(E.Header.PopupWindowRequest) { }

        public bool IsOpen;
        public WindowType PopupWindowType;

        public static PopupWindowRequest GetFromPool(bool isOpen, WindowType type = WindowType.None) {
            var res = Events.Pool.GetFromPool<PopupWindowRequest>(E.Header.PopupWindowRequest);
            res.IsOpen = isOpen;
            res.PopupWindowType = type;
            return res;
        }
    }
}
