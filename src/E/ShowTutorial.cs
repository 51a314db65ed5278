/*
 * Defines a pooled event requesting a tutorial, tagged with whether the request came from an event
 * or from the UI.
 */
using Inside.Events;

namespace E {
    public class ShowTutorial : Event {
        public enum ShowType {
            fromEvent,
            fromUI
        }

        public TutorialType Type;
        public ShowType EventType;
        public ShowTutorial() : base(Header.ShowTutorial) {
        }

        /// <summary>
        /// Without eventType, the request is tagged fromUI, so fromEvent must be passed explicitly.
        /// </summary>
        public static ShowTutorial GetFromPool(TutorialType type, ShowType eventType = ShowType.fromUI) {
            var e = Pool.GetFromPool<ShowTutorial>(Header.ShowTutorial);
            e.Type = type;
            e.EventType = eventType;
            return e;
        }
    }
}
