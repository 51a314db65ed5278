/*
 * Asks for a confirmation popup of the given ConfirmPopupType. GetFromPool stores the type on an
 * instance from Inside.Events.Pool.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class ConfirmPopupRequest : Event {
        public ConfirmPopupRequest() : base(E.Header.ConfirmPopupRequest){ }

        public ConfirmPopupType Type;

        public static ConfirmPopupRequest GetFromPool(ConfirmPopupType type) {
            var res = Events.Pool.GetFromPool<ConfirmPopupRequest>(E.Header.ConfirmPopupRequest);
            res.Type = type;
            return res;
        }
    }
}
