/*
 * Asks to unlock one guardian, named by its GuardianType. GetFromPool stores the type on an
 * instance taken from Inside.Events.Pool.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ガーディアンを開放するときにする
    /// </summary>
    public class OpenGuardianRequest : Event {
        public OpenGuardianRequest() : base(E.Header.OpenGuardianRequest){ }

        public T.Guardian.GuardianType Type;

        public static OpenGuardianRequest GetFromPool(T.Guardian.GuardianType type) {
            var res = Events.Pool.GetFromPool<OpenGuardianRequest>(E.Header.OpenGuardianRequest);
            res.Type = type;
            return res;
        }
    }
}
