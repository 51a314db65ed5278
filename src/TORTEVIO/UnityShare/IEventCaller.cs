/*
 * Type-erased event handlers: IEventCaller stores a delegate with the event type and Header it
 * handles. EventCallerImpl<Ty> sets both from Ty and invokes the delegate as an Action<Ty>.
 */
using System;
using TORTEVIO.Event.K;

namespace TORTEVIO.UnityShare
{
    public abstract class IEventCaller
    {
        public IEventCaller(Delegate del)
        {
            Delegate = del;
        }

        public Header Header { get; protected set; }
        protected Delegate Delegate { get; private set; }

        public Type EventType;
        abstract public void Call(IEvent e);
    }
    public class EventCallerImpl<Ty> : IEventCaller
         where Ty : IEvent
    {
        public EventCallerImpl(Delegate del) : base(del)
        {
            EventType = typeof(Ty);
            Header = TORTEVIO.Act.Inner.F.TypeToEventHeader(EventType);
        }

        override public void Call(IEvent e)
        {
            // These casts throw InvalidCastException if the stored delegate is not an Action<Ty>
            // or e is not a Ty.
            Action<Ty> act = (Action<Ty>)this.Delegate;
            act((Ty)e);
        }
    }
}
