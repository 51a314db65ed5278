/*
 * Carries a menu window Index and a MenuPopup flag. GetFromPool takes both, index first, and sets
 * them on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class MenuWindow : Event {
        public MenuWindow() : base(E.Header.MenuWindow){ }

        public bool MenuPopup;
        public int Index;

        public static MenuWindow GetFromPool(int index , bool menuPopup) 
        {
            var res = Events.Pool.GetFromPool<MenuWindow>(E.Header.MenuWindow);
            res.Index = index;
            res.MenuPopup = menuPopup;
            return res;
        }
    }
}
