/*
 * The TORTEVIO event bus: listeners register one caller per event type with RegisteLister,
 * AddEvent hands an event at once to every caller registered for its Header (lowest priority
 * first, then in registration order) and frees the pooled event, DestoryLister drops all callers
 * of a listener. Inner.F maps an event type to the Header its instances carry.
 */
using System;
using System.Collections.Generic;
using TORTEVIO.Event.K;
using TORTEVIO.UnityShare;

namespace TORTEVIO.Act
{
    public static class F
    {
        sealed class Registered
        {
            public IEventCaller Caller;
            public IEventLisner Lister;
            public int Priority;
        }

        static readonly Dictionary<Header, List<Registered>> _callers = new Dictionary<Header, List<Registered>>();

        public static void RegisteLister(IEventCaller caller, IEventLisner lister, int priority)
        {
            List<Registered> list;
            if (!_callers.TryGetValue(caller.Header, out list))
            {
                list = new List<Registered>();
                _callers.Add(caller.Header, list);
            }

            int at = list.Count;
            while (at > 0 && list[at - 1].Priority > priority) at--;
            list.Insert(at, new Registered { Caller = caller, Lister = lister, Priority = priority });
        }

        public static void DestoryLister(IEventLisner lister)
        {
            foreach (var list in _callers.Values)
            {
                list.RemoveAll(r => r.Lister == lister);
            }
        }

        public static void AddEvent(IEvent e)
        {
            List<Registered> list;
            if (_callers.TryGetValue(e.Header, out list))
            {
                // A handler may register or remove listers while the event is handed on.
                foreach (var r in list.ToArray())
                {
                    r.Caller.Call(e);
                }
            }
            e.IsUsing = false;
        }
    }

    namespace Inner
    {
        public static class F
        {
            static readonly Dictionary<Type, Header> _headers = new Dictionary<Type, Header>();

            public static Header TypeToEventHeader(Type eventType)
            {
                Header header;
                if (!_headers.TryGetValue(eventType, out header))
                {
                    header = ((IEvent)Activator.CreateInstance(eventType)).Header;
                    _headers.Add(eventType, header);
                }
                return header;
            }
        }
    }
}
