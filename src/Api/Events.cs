/*
 * Keeps two event lists and two flag values, one pair for each frame parity, in a singleton
 * component that switches between the pairs every frame. AddEvent writes into the pair that is not
 * current, so the event becomes visible only after the next switch. AddEventImmediately writes
 * into the current pair. EventList, Flag, IsExistEvent, GetEvent and the Do overloads read only
 * the current pair and match events by exact runtime type. UpdateAtLastFrame must run once at each
 * frame's end: it hands every current event to Inside.Events.Pool, empties the list, zeroes the
 * current flag and flips parity, so the queued pair becomes current.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Utl;
using E;
using Event = E.Event;

namespace Api
{
    /// <summary>
    /// 게임 내의 이벤트 관리를 담당하는 클래스
    /// </summary>
    class Events : MonoBehaviour
    {
        #region Variables
        /// <summary>
        /// Assigned in Awake and read by every static API through Instance, so those calls depend
        /// on this component having woken first.
        /// </summary>
        private static Events gInstance;

        /// <summary>
        /// Whichever of the two flags matches the current parity is what Flag returns. The other
        /// one collects sub-ids of events queued by AddEvent for the next frame. A flag is zeroed
        /// only by UpdateAtLastFrame, when its parity is the one ending.
        /// </summary>
        private int _oddFlag = 0; //홀수 프레임에서의 이벤트 플래그
        private int _evenFlag = 0; //짝수 프레임에서의 이벤트 플래그
        /// <summary>
        /// Both lists live for the component's lifetime. One is current and the other collects
        /// next-frame events. UpdateAtLastFrame clears the current one in place instead of
        /// allocating a new list.
        /// </summary>
        private List<Event> _oddFrameEvents = new List<Event>(); //홀수 프레임에서 사용하는 이벤트 큐
        private List<Event> _evenFrameEvents = new List<Event>(); //짝수 프레임에서 사용하는 이벤트 큐
        /// <summary>
        /// Starts true, so the first frame reads _oddFrameEvents and _oddFlag. It is flipped only
        /// at the end of UpdateAtLastFrame.
        /// </summary>
        private bool _isOddFrame = true; //현재 프레임이 홀수 프레임인걸 식별
        #endregion

        #region Properties
        //싱글턴 객체 참조
        public static Events Instance
        {
            get
            {
                DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }
        //이벤트 관련 정보들을 담고 있는 리스트 (현재 프레임)
        public List<Event> EventList
        {
            get
            {
                // Returns the field itself rather than a copy, so adding to it (as
                // AddEventImmediately does) changes what this frame's readers see.
                List<Event> result = !_isOddFrame ? _evenFrameEvents : _oddFrameEvents;
                return result;
            }
        }
        //이벤트 플래그 (현재 프레임)
        public int Flag
        {
            get
            {
                // Example: during an odd frame this is _oddFlag. It holds the sub-ids queued by
                // AddEvent during the previous even frame plus those added by AddEventImmediately
                // during this frame.
                int result = !_isOddFrame ? _evenFlag : _oddFlag;
                return result;
            }
        }
        #endregion

        #region Unity
        private void Awake()
        {
            // The check runs before gInstance is assigned, so it inspects any instance registered
            // earlier rather than this one.
            DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }
        #endregion

        /// <summary>
        /// Builds one log line: the prefix, the header text, then every public field of the
        /// concrete event type as name = value. Null values print as "null", and commas separate
        /// the entries. For a BeginTouch, Identity and scTouch appear. Header, EventSubId and
        /// isUsing are properties, so reflection over fields leaves them out.
        /// </summary>
        static void LogEvent(Event newEvent, string prefix = "")
        {
            StringBuilder sb = new StringBuilder(prefix);
            {
                Header header = newEvent.Header;
                string headerString = header.ToString();
                // GetFields with no binding flags returns public fields only, including public
                // fields inherited from base classes.
                System.Reflection.FieldInfo[] eventFiledInfo = newEvent.GetType().GetFields();
                sb.AppendFormat("{0} = ", headerString);
                for (int i = 0, len = eventFiledInfo.Length; i < len; ++i)
                {
                    var filedInfo = eventFiledInfo[i];
                    object o = filedInfo.GetValue(newEvent);
                    var str = o != null ? o.ToString() : "null";
                    sb.AppendFormat("  {0} = {1}", filedInfo.Name, str);
                    // Skipped after the last field so the line does not end with a comma.
                    if (i != len - 1)
                    {
                        sb.Append(",");
                    }
                }
            }
            Debug.Log(sb.ToString());

        }

        #region APIs
        /// <summary>
        /// 이벤트를 추가합니다.
        /// 추가된 이벤트는 다음 프레임에서 처리됩니다.
        /// </summary>
        /// <param name="newEvent"></param>
        public static void AddEvent(Event newEvent)
        {
            // Picks the opposite parity's list. In an odd frame the event goes to
            // _evenFrameEvents, which becomes EventList after UpdateAtLastFrame flips _isOddFrame.
            List<Event> list = !Instance._isOddFrame ? Instance._oddFrameEvents : Instance._evenFrameEvents;
            // The flag choice mirrors the list choice, so the queued sub-id shows up in Flag in
            // the same frame the queued event shows up in EventList.
            if (Instance._isOddFrame)
            {
                Instance._evenFlag = Number.AddFlag(Instance._evenFlag, (int)newEvent.EventSubId);
            }
            else
            {
                Instance._oddFlag = Number.AddFlag(Instance._oddFlag, (int)newEvent.EventSubId);
            }
            // No duplicate check is made. The same instance added twice appears twice in the list
            // and is passed to the pool twice at frame end.
            list.Add(newEvent);
        }

        /// <summary>
        /// 이벤트를 현재 프레임에 바로 추가합니다.
        /// </summary>
        /// <param name="newEvent"></param>
        public static void AddEventImmediately(Event newEvent)
        {
            // Goes straight into the current list, so handlers running later in this frame see it.
            // A Do loop already in progress does not, because that loop fixed its length before
            // starting.
            Instance.EventList.Add(newEvent);
            // Updates the current parity's flag, the one Flag reads now. It is cleared together
            // with the list at the end of this frame.
            if (Instance._isOddFrame)
            {
                Instance._oddFlag = Number.AddFlag(Instance._oddFlag, (int)newEvent.EventSubId);
            }
            else
            {
                Instance._evenFlag = Number.AddFlag(Instance._evenFlag, (int)newEvent.EventSubId);
            }
        }


        /// <summary>
        /// 프레임 마지막에 한번 실행하는 함수
        /// </summary>
        public static void UpdateAtLastFrame()
        {
            //1. 기존 이벤트들 처리
            for (int i = 0, len = Instance.EventList.Count; i < len; ++i)
            {
                // Every current event is passed back to the pool whether or not any handler read
                // it. This is why references obtained through GetEvent or Do must not outlive the
                // frame.
                var evt = Instance.EventList[i];
                {
                    Inside.Events.Pool.ReturnToPool(evt);
                }
            }
            // Clearing has to come after the returns; clearing first would leave nothing to hand
            // back. The list object itself is kept, and after the parity flip it becomes the
            // target of AddEvent.
            Instance.EventList.Clear();

            //2.플래그 변수 리셋
            if (Instance._isOddFrame)
            {
                // Only the ending parity's flag is reset, and the other flag keeps what AddEvent
                // queued. Trace: in an odd frame, AddEvent(x) puts x in the even list and
                // AddEventImmediately(y) puts y in the odd list. At frame end y goes to the pool,
                // the odd list and _oddFlag are cleared, and parity becomes even. The next frame
                // then sees x in EventList and x's sub-id in Flag.
                Instance._oddFlag = 0;
            }
            else
            {
                Instance._evenFlag = 0;
            }

            //3.홀수 프레임 Flag 업데이트
            Instance._isOddFrame = !Instance._isOddFrame;
        }

        /// <summary>
        /// 인자로 받은 종류의 이벤트가 존재하는지 판정
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <returns></returns>
        public static bool IsExistEvent<T1>() where T1 : Event
        {
            // Compares exact runtime types, so asking for Touch gives false even when a BeginTouch
            // is present. Only the current list is scanned, not events queued for the next frame.
            System.Type t1 = typeof(T1);

            var eventList = Instance.EventList;
            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                var evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t)
                    {
                        // Stops at the first match. An empty list gives false.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 손쉽게 이벤트를 가져오는 함수 (주의: refer 타입 이벤트를 담은 객체를 계속 참조하지 마십시오.)
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        public static T1 GetEvent<T1>() where T1 : Event
        {
            // Returns the first event in insertion order whose exact type is T1, or null when
            // there is none. Later events of the same type cannot be reached through this call.
            System.Type t1 = typeof(T1);
            var eventList = Instance.EventList;
            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                var evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t)
                    {
                        return (T1)evt;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 손쉽게 이벤트를 처리하는 함수
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <param name="a1"></param>
        public static void Do<T1>(System.Action<T1> a1) where T1 : Event
        {
            // Calls a1 once for every current event whose exact runtime type is T1, in list order.
            // Subclasses of T1 are not matched.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);

            // len is read once, so events that a handler appends through AddEventImmediately are
            // not visited in this pass. Later readers in the same frame still see them.
            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    // The cast cannot fail because the runtime type was just compared for equality
                    // with T1.
                    if (t1 == t) a1((T1)evt);
                }
            }
        }

        public static void Do<T1, T2>(System.Action<T1> a1, System.Action<T2> a2)
            where T1 : Event
            where T2 : Event
        {
            // Each event goes to at most one handler, the first in argument order whose type
            // matches. If T1 and T2 are the same type, only a1 ever runs. Events of neither type
            // are skipped.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    // Example: Do<BeginTouch, EndTouch> over [EndTouch, BeginTouch,
                    // ResponsePacket] runs a2 for the first event, a1 for the second, and ignores
                    // the packet event.
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                }

            }
        }
        public static void Do<T1, T2, T3>(System.Action<T1> a1, System.Action<T2> a2, System.Action<T3> a3)
            where T1 : Event
            where T2 : Event
            where T3 : Event
        {
            // Same single pass extended to three handlers. The comparison order a1, a2, a3 decides
            // which handler wins when type arguments repeat.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                }
            }
        }
        public static void Do<T1, T2, T3, T4>(System.Action<T1> a1, System.Action<T2> a2, System.Action<T3> a3, System.Action<T4> a4)
            where T1 : Event
            where T2 : Event
            where T3 : Event
            where T4 : Event
        {
            // Handlers fire in list order, not argument order, so with four types the calls
            // interleave according to when each event was added.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5>(
            System.Action<T1> a1,
            System.Action<T2> a2,
            System.Action<T3> a3,
            System.Action<T4> a4,
            System.Action<T5> a5)
            where T1 : Event
            where T2 : Event
            where T3 : Event
            where T4 : Event
            where T5 : Event
        {
            // The five typeof results are computed once before the loop. Each event then costs one
            // GetType call and up to five reference comparisons.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6>(
            System.Action<T1> a1,
            System.Action<T2> a2,
            System.Action<T3> a3,
            System.Action<T4> a4,
            System.Action<T5> a5,
            System.Action<T6> a6)
            where T1 : Event
            where T2 : Event
            where T3 : Event
            where T4 : Event
            where T5 : Event
            where T6 : Event
        {
            // A handler that throws ends the loop, and later events in the list get no handler
            // from this call.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7>(
            System.Action<T1> a1,
            System.Action<T2> a2,
            System.Action<T3> a3,
            System.Action<T4> a4,
            System.Action<T5> a5,
            System.Action<T6> a6,
            System.Action<T7> a7)
            where T1 : Event
            where T2 : Event
            where T3 : Event
            where T4 : Event
            where T5 : Event
            where T6 : Event
            where T7 : Event
        {
            // Handlers may call GetEvent or IsExistEvent on the same list. The loop only reads the
            // list by index and does not hold an enumerator.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8>(
           System.Action<T1> a1,
           System.Action<T2> a2,
           System.Action<T3> a3,
           System.Action<T4> a4,
           System.Action<T5> a5,
           System.Action<T6> a6,
           System.Action<T7> a7,
           System.Action<T8> a8)
           where T1 : Event
           where T2 : Event
           where T3 : Event
           where T4 : Event
           where T5 : Event
           where T6 : Event
           where T7 : Event
           where T8 : Event
        {
            // A handler delegate is invoked directly when its type matches. A null delegate
            // therefore fails only if an event of that exact type is present.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
          System.Action<T1> a1,
          System.Action<T2> a2,
          System.Action<T3> a3,
          System.Action<T4> a4,
          System.Action<T5> a5,
          System.Action<T6> a6,
          System.Action<T7> a7,
          System.Action<T8> a8,
          System.Action<T9> a9)
          where T1 : Event
          where T2 : Event
          where T3 : Event
          where T4 : Event
          where T5 : Event
          where T6 : Event
          where T7 : Event
          where T8 : Event
          where T9 : Event
        {
            // On an empty current list this does nothing beyond the nine typeof lookups.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        {
            // Because dispatch is by exact type, a handler declared for a base type such as Touch
            // receives nothing even when BeginTouch events are present.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10,
        System.Action<T11> a11)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        where T11 : Event
        {
            // AddEvent called from one of these handlers puts the event into the other parity's
            // list. It is handled by next frame's Do calls, not by this loop.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);
            System.Type t11 = typeof(T11);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                    else if (t11 == t) a11((T11)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10,
        System.Action<T11> a11,
        System.Action<T12> a12)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        where T11 : Event
        where T12 : Event
        {
            // Nothing removes an event from EventList before UpdateAtLastFrame. The same instance
            // can therefore reach handlers in several Do calls during one frame.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);
            System.Type t11 = typeof(T11);
            System.Type t12 = typeof(T12);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                    else if (t11 == t) a11((T11)evt);
                    else if (t12 == t) a12((T12)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10,
        System.Action<T11> a11,
        System.Action<T12> a12,
        System.Action<T13> a13)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        where T11 : Event
        where T12 : Event
        where T13 : Event
        {
            // List order is events queued by AddEvent before the last UpdateAtLastFrame, followed
            // by those added since with AddEventImmediately. Handlers see them in that order.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);
            System.Type t11 = typeof(T11);
            System.Type t12 = typeof(T12);
            System.Type t13 = typeof(T13);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                    else if (t11 == t) a11((T11)evt);
                    else if (t12 == t) a12((T12)evt);
                    else if (t13 == t) a13((T13)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10,
        System.Action<T11> a11,
        System.Action<T12> a12,
        System.Action<T13> a13,
        System.Action<T14> a14)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        where T11 : Event
        where T12 : Event
        where T13 : Event
        where T14 : Event
        {
            // With fourteen distinct types, an event matching a14 is compared thirteen times
            // before its handler runs.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);
            System.Type t11 = typeof(T11);
            System.Type t12 = typeof(T12);
            System.Type t13 = typeof(T13);
            System.Type t14 = typeof(T14);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                    else if (t11 == t) a11((T11)evt);
                    else if (t12 == t) a12((T12)evt);
                    else if (t13 == t) a13((T13)evt);
                    else if (t14 == t) a14((T14)evt);
                }
            }
        }

        public static void Do<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>(
        System.Action<T1> a1,
        System.Action<T2> a2,
        System.Action<T3> a3,
        System.Action<T4> a4,
        System.Action<T5> a5,
        System.Action<T6> a6,
        System.Action<T7> a7,
        System.Action<T8> a8,
        System.Action<T9> a9,
        System.Action<T10> a10,
        System.Action<T11> a11,
        System.Action<T12> a12,
        System.Action<T13> a13,
        System.Action<T14> a14,
        System.Action<T15> a15)
        where T1 : Event
        where T2 : Event
        where T3 : Event
        where T4 : Event
        where T5 : Event
        where T6 : Event
        where T7 : Event
        where T8 : Event
        where T9 : Event
        where T10 : Event
        where T11 : Event
        where T12 : Event
        where T13 : Event
        where T14 : Event
        where T15 : Event
        {
            // Fifteen handlers is the largest form. Handling more types takes a second Do call,
            // which makes a second pass over the same list.
            var eventList = Instance.EventList;
            System.Type t1 = typeof(T1);
            System.Type t2 = typeof(T2);
            System.Type t3 = typeof(T3);
            System.Type t4 = typeof(T4);
            System.Type t5 = typeof(T5);
            System.Type t6 = typeof(T6);
            System.Type t7 = typeof(T7);
            System.Type t8 = typeof(T8);
            System.Type t9 = typeof(T9);
            System.Type t10 = typeof(T10);
            System.Type t11 = typeof(T11);
            System.Type t12 = typeof(T12);
            System.Type t13 = typeof(T13);
            System.Type t14 = typeof(T14);
            System.Type t15 = typeof(T15);

            for (int i = 0, len = eventList.Count; i < len; ++i)
            {
                Event evt = eventList[i];
                {
                    var t = evt.GetType();
                    if (t1 == t) a1((T1)evt);
                    else if (t2 == t) a2((T2)evt);
                    else if (t3 == t) a3((T3)evt);
                    else if (t4 == t) a4((T4)evt);
                    else if (t5 == t) a5((T5)evt);
                    else if (t6 == t) a6((T6)evt);
                    else if (t7 == t) a7((T7)evt);
                    else if (t8 == t) a8((T8)evt);
                    else if (t9 == t) a9((T9)evt);
                    else if (t10 == t) a10((T10)evt);
                    else if (t11 == t) a11((T11)evt);
                    else if (t12 == t) a12((T12)evt);
                    else if (t13 == t) a13((T13)evt);
                    else if (t14 == t) a14((T14)evt);
                    else if (t15 == t) a15((T15)evt);
                }
            }
        }
        #endregion

    }
}
