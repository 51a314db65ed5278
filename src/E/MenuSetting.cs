/*
 * Has no payload and serves the settings menu. GetFromPool returns an instance from
 * Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class MenuSetting : Event {
        public MenuSetting() : base(E.Header.MenuSetting){ }

        public static MenuSetting GetFromPool() {
            var res = Events.Pool.GetFromPool<MenuSetting>(E.Header.MenuSetting);
            return res;
        }
    }
}
