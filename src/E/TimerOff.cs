/*
 * Has no payload and turns a timer off. GetFromPool returns a pooled instance.
 */
using UnityEngine;

namespace E {
    public class TimerOff : Event {
        public TimerOff() : base(E.Header.TimerOff){ }

        public static TimerOff GetFromPool() {
            var res = Inside.Events.Pool.GetFromPool<TimerOff>(E.Header.TimerOff);
            return res;
        }
    }
}
