/*
 * Has no payload and turns the logo off. GetFromPool returns a pooled instance.
 */
using UnityEngine;

namespace E {
    public class LogoOff : Event {
        public LogoOff() : base(E.Header.LogoOff){ }

        public static LogoOff GetFromPool() {
            var res = Inside.Events.Pool.GetFromPool<LogoOff>(E.Header.LogoOff);
            return res;
        }
    }
}
