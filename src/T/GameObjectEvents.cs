/*
 * Per-object event subscription. GameObjectEvents collects typed handlers for a MonoBehaviour
 * through chained Registe calls and records each handled event in AcceptEventFlag. EndRegiste then
 * hands the object to S.EventManager. Each handler is wrapped in an EventCallerImpl, which records
 * its event header and casts incoming events back to the handler's type. GameObjectEventsComparer
 * orders these objects by Priority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace T
{
    public abstract class IEventCaller
    {
        public E.Header Header;

        protected Delegate Delegate;

        public abstract void Call(E.Event e);

        public IEventCaller(Delegate del)
        {
            Delegate = del;
        }
    }

    public class EventCallerImpl<Ty> : IEventCaller where Ty : E.Event
    {
        public EventCallerImpl(Delegate del) : base(del)
        {
            // cond 단어를 제외하고 문자열 끝을 Event 단어를 떼면 해당 이벤트 헤더 문자열
            Header = S.EventManager.TypeToEventHeader(typeof(Ty));
        }

        /// <summary>
        /// The event must be a Ty and the stored delegate an Action&lt;Ty&gt;. Otherwise the cast
        /// throws, or the as-cast yields null and invoking it fails.
        /// </summary>
        public override void Call(E.Event e)
        {
            var del = Delegate as Action<Ty>;
            del((Ty)e);
        }
    }

    public sealed class GameObjectEvents
    {
        public static int CreateCount;

        // 해당 오브젝트가 이벤트 핸들을 하는지 판단
        // 이벤트 헤더 인덱스를 비트 화해 설정해둔다. 그래서 '이벤트 헤더' 최대 갯수는 32개로 제한된다.
        public int AcceptEventFlag;

        public int Priority;

        // 실제 이벤트를 받는 콜러 리스트
        public List<IEventCaller> Callers = new List<IEventCaller>();

        // 이벤트 전달 타겟
        public MonoBehaviour Behaviour;

        // 우선순위
        // 노드 > UI > 매니저 > 루트 순서
        // 예로 노드가 이벤트를 처리하고 Consume되면 어디에도 이벤트가 전달 안될 수 있다.
        public GameObjectEvents(MonoBehaviour behaviour, int priority = 0)
        {
            Behaviour = behaviour;
            Priority = priority;
        }

        /// <summary>
        /// Returns this so calls chain. Registering the same type twice adds a second caller for
        /// it.
        /// </summary>
        public GameObjectEvents Registe<Ty>(Action<Ty> del) where Ty : E.Event
        {
            var subIdEvent = S.EventManager.TypeToSubIdEvent(typeof(Ty));
            AcceptEventFlag = Utl.Number.AddFlag(AcceptEventFlag, (int)subIdEvent);
            Callers.Add(new EventCallerImpl<Ty>(del));
            return this;
        }

        /// <summary>
        /// Call once, after the Registe chain. Each call registers the object with S.EventManager
        /// and increments the static CreateCount.
        /// </summary>
        public GameObjectEvents EndRegiste()
        {
            S.EventManager.Registe(this);
            CreateCount++;
            return this;
        }
    }

    public class GameObjectEventsComparer : IComparer<GameObjectEvents>
    {
        public int Compare(GameObjectEvents x, GameObjectEvents y)
        {
            // Ascending order: a lower Priority sorts first.
            return x.Priority.CompareTo(y.Priority);
        }
    }
}
