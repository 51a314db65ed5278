/*
 * Pooled tutorial events. ShowTutorial starts a tutorial named either by a VV.Tutorial.Tutorial
 * value or by a TutorialType. TutorialAction reports a step and an index within a tutorial.
 * TutorialMessage carries a text message together with a flag saying whether to show it. The using
 * directive brings TutorialType into scope from VV.Tutorial.
 */

namespace E
{
    /// <summary>
    /// 튜토리얼 시작
    /// </summary>
    public class ShowTutorial : Event
    {
        public enum ShowType
        {
            fromEvent,
            fromUI
        }

        /// <summary>
        /// Set by the first GetFromPool overload. The second overload writes None here, just as the
        /// first writes TutorialType.None into Type, so at most one of the two names a tutorial.
        /// </summary>
        public TORTEVIO.Tutorial.Tutorial Type_v2;
        public TutorialType Type;
        public ShowType EventType;

        public ShowTutorial() : base(Header.ShowTutorial)
        {
        }

        /// <summary>
        /// Requests from this overload are always marked fromEvent.
        /// </summary>
        public static ShowTutorial GetFromPool(TORTEVIO.Tutorial.Tutorial type)
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowTutorial>(Header.ShowTutorial);
            ev.Type_v2 = type;
            ev.Type = TutorialType.None;
            ev.EventType = ShowType.fromEvent;
            return ev;
        }

        /// <summary>
        /// eventType defaults to fromUI, and Type_v2 is cleared to None.
        /// </summary>
        public static ShowTutorial GetFromPool(TutorialType type, ShowType eventType = ShowType.fromUI)
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowTutorial>(Header.ShowTutorial);
            ev.Type = type;
            ev.Type_v2 = TORTEVIO.Tutorial.Tutorial.None;
            ev.EventType = eventType;
            return ev;
        }
    }

    /// <summary>
    /// 튜토리얼 액션
    /// </summary>
    public class TutorialAction : Event
    {
        public int Step;
        public int Index;

        public TutorialAction() : base(Header.TutorialAction)
        {
        }

        public static TutorialAction GetFromPool(int step, int index)
        {
            var ev = Inside.Events.Pool.GetFromPool<TutorialAction>(Header.TutorialAction);
            ev.Step = step;
            ev.Index = index;
            return ev;
        }
    }

    /// <summary>
    /// 튜토리얼 텍스트 메시지 표시
    /// </summary>
    public class TutorialMessage : Event
    {
        public bool View;
        public T.Lang.UI.TutorialMessage Message;

        public TutorialMessage() : base(Header.TutorialMessage)
        {
        }

        /// <summary>
        /// View is derived from the message rather than passed in. For example, GetFromPool() gives
        /// Message None and View false, while any other message gives View true.
        /// </summary>
        public static TutorialMessage GetFromPool(T.Lang.UI.TutorialMessage message = T.Lang.UI.TutorialMessage.None)
        {
            var ev = Inside.Events.Pool.GetFromPool<TutorialMessage>(Header.TutorialMessage);
            ev.View = message != T.Lang.UI.TutorialMessage.None;
            ev.Message = message;
            return ev;
        }
    }
}
