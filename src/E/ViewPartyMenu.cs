using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// IsView chooses between showing and hiding the party menu.
    /// </summary>
    public class ViewPartyMenu : Event
    {
        public bool IsView;

        public ViewPartyMenu() : base(Header.ViewPartyMenu) { }

        public static ViewPartyMenu GetFromPool(bool isView)
        {
            ViewPartyMenu ev = Pool.GetFromPool<ViewPartyMenu>(Header.ViewPartyMenu);
            ev.IsView = isView;
            return ev;
        }
    }
}
