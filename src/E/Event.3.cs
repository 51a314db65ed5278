/*
 * Base class for every event here. The constructor fixes Header, derives EventSubId from it
 * through S.EventManager.HeaderToSubIdEvent, and clears isUsing.
 */
using UnityEngine;

namespace E {
    public class Event {
        public Event(Header header) {
            isUsing = false;
            this.Header = header;
            EventSubId = S.EventManager.HeaderToSubIdEvent(this.Header);
        }
        public Header Header { get; protected set; }
        public T.SubId.Event EventSubId { get; protected set; }
        public bool isUsing { get; set; }
    }
}
