using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Carries only a menu index, with no popup flag, unlike MenuWindow.
    /// </summary>
    public class SelectMenu : Event
    {
        public int Index;

        public SelectMenu() : base(Header.SelectMenu) { }

        public static SelectMenu GetFromPool(int index)
        {
            SelectMenu ev = Pool.GetFromPool<SelectMenu>(Header.SelectMenu);
            ev.Index = index;
            return ev;
        }
    }
}
