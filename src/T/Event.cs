/*
 * Connects event types to handlers. GameObjectEvents collects typed handlers for one MonoBehaviour
 * through chained Registe calls, setting a flag bit for each event's sub-id, and EndRegiste hands
 * the finished set to EventManager. Each handler is wrapped in an EventCallerImpl, which records
 * the header for its event type. On Call, the wrapper casts the stored delegate and the incoming
 * event back to that type before invoking it. GameObjectEventsComparer orders handler sets by
 * ascending Priority.
 */
using System;
using S;
using UnityEngine;
using System.Collections.Generic;
using Telranor.Achievement;

namespace T {
    public abstract class IEventCaller {
        public E.Header Header;
        protected Delegate Delegate;
        public abstract void Call( E.Event e );

        public IEventCaller( Delegate del ) {
            Delegate = del;
        }
    }

    public class EventCallerImpl<Ty> : IEventCaller where Ty : E.Event {
        public EventCallerImpl( Delegate del ) : base( del ) {
            Header = EventManager.TypeToEventHeader( typeof( Ty ) );
        }

        public override void Call( E.Event e ) {
            var def = (Action<Ty>)Delegate;
            // Both casts throw InvalidCastException if the event is not a Ty, so dispatch must
            // route to this caller only events whose type matches it.
            def( (Ty)e );
        }
    }

    public sealed class GameObjectEvents {
        /// <summary>
        /// CreateCount is static and shared by all instances. It counts EndRegiste calls, not
        /// constructions.
        /// </summary>
        public static int CreateCount = 0;
        public List<IEventCaller> Callers = new List<IEventCaller>();
        public int AcceptEventFlag;
        public int Priority;
        public MonoBehaviour Behaviour;

        public GameObjectEvents( MonoBehaviour behaviour, int priority = 0 ) {
            Behaviour = behaviour;
            Priority = priority;
        }

        public GameObjectEvents Registe<Ty>( Action<Ty> del ) where Ty : E.Event {
            var subId = EventManager.TypeToSubIdEvent( typeof( Ty ) );
            // Each event type adds one bit for its sub-id, so AcceptEventFlag ends up as the union
            // of all types registered on this object.
            AcceptEventFlag = Utl.Number.AddFlag( AcceptEventFlag, (int)subId );
            Callers.Add( new EventCallerImpl<Ty>( del ) );
            // Returning this lets registrations chain and end with EndRegiste.
            return this;
        }

        public GameObjectEvents EndRegiste() {
            EventManager.Registe( this );
            CreateCount++;
            return this;
        }
    }

    public class GameObjectEventsComparer : IComparer<GameObjectEvents> {
        public int Compare( GameObjectEvents x, GameObjectEvents y ) {
            // Lower Priority sorts first; for example, priorities 2, 0, 1 sort as 0, 1, 2. Equal
            // priorities compare as 0, so their relative order depends on the sort that uses this
            // comparer.
            return x.Priority.CompareTo( y.Priority );
        }
    }
}
