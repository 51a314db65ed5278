using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// Asks for an event popup of the given kind.
    /// </summary>
    public class ShowEventPopup : Event {
        public ShowEventPopup() : base(E.Header.ShowEventPopup){ }

        public enum EventType {
            RewardPopup = 0,
            EventPackagePopup = 1,
            EventDailyCheckPopup = 2
        }
        public EventType Type;

        /// <summary>
        /// 自身のプールよりイベントを取得. A bare call asks for the package popup.
        /// </summary>
        public static ShowEventPopup GetFromPool(EventType eventType = EventType.EventPackagePopup) 
        {
            var eve = Events.Pool.GetFromPool<ShowEventPopup>(E.Header.ShowEventPopup);
            eve.Type = eventType;
            return eve;
        }
    }
}
