/*
 * Reports a confirmation popup's state together with its ConfirmPopupType. GetFromPool sets both
 * on an instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PopupConfirm : Event {
        public PopupConfirm() : base(E.Header.PopupConfirm){ }

        public PopupConfirmState State;
        public ConfirmPopupType ConfirmPopupType;

        public static PopupConfirm GetFromPool(PopupConfirmState state, ConfirmPopupType confirmPopupType) {
            var res = Events.Pool.GetFromPool<PopupConfirm>(E.Header.PopupConfirm);
            res.State = state;
            res.ConfirmPopupType = confirmPopupType;
            return res;
        }
    }
}
