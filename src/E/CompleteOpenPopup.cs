/*
 * Pooled event under the CompleteOpenPopup header. Its one factory takes an instance from the
 * event pool and fills the single payload field before handing it back.
 */
using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Names the WindowType whose popup has finished opening.
    /// </summary>
    public class CompleteOpenPopup : Event
    {
        public WindowType PopupWindowType;

        public CompleteOpenPopup() : base(Header.CompleteOpenPopup) { }

        public static CompleteOpenPopup GetFromPool(WindowType type)
        {
            CompleteOpenPopup ev = Pool.GetFromPool<CompleteOpenPopup>(Header.CompleteOpenPopup);
            // The field is written on every call, so a reused instance never keeps an earlier
            // popup's type.
            ev.PopupWindowType = type;
            return ev;
        }
    }
}
