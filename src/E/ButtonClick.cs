/*
 * Carries which kind of button click happened. GetFromPool stores it on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class ButtonClick : Event {
        public ButtonClick() : base(E.Header.ButtonClick) { }

        public ButtonClickType BtnClickType;

        /// <summary>
        /// A bare call reports an EnableButton click.
        /// </summary>
        public static ButtonClick GetFromPool(ButtonClickType btnClickType = ButtonClickType.EnableButton) {
            var res = Events.Pool.GetFromPool<ButtonClick>(E.Header.ButtonClick);
            res.BtnClickType = btnClickType;
            return res;
        }
    }
}
