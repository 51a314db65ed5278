/*
 * Asks to open or close a popup UI. The two GetFromPool overloads share this class, and Type tells
 * the requests apart.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class PopupUIRequest : Event {
        public PopupUIRequest() : base(E.Header.PopupUIRequest) { }

        public enum OpenType {
            AddPopup,
            StandAlone,
        }
        public enum CloseType {
            PressUI,
            BackButton,
        }

        /// <summary>
        /// Opening overload: it sets Type and OType but leaves CType unset.
        /// </summary>
        public static PopupUIRequest GetFromPool(WindowType type, OpenType openType = OpenType.AddPopup) {
            var res = Events.Pool.GetFromPool<PopupUIRequest>(E.Header.PopupUIRequest);
            res.Type = type;
            res.OType = openType;
            return res;
        }
        /// <summary>
        /// Closing overload: Type becomes WindowType.None and OType is left unset. A bare
        /// GetFromPool() resolves here, because this overload's only parameter is optional.
        /// </summary>
        public static PopupUIRequest GetFromPool(CloseType closeType = CloseType.PressUI) {
            var res = Events.Pool.GetFromPool<PopupUIRequest>(E.Header.PopupUIRequest);
            res.Type = WindowType.None;
            res.CType = closeType;
            return res;
        }

        public WindowType Type;
        public OpenType OType;
        public CloseType CType;
    }
}
