/*
 * Development toast sent under the SavedToast header. It is built one of two ways, from a
 * saved-data kind or from a free-text message, and ToastType tells the two apart.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class DevToast : Event {
        public DevToast() : base(E.Header.SavedToast){ }

        public LanveVio.ToastType ToastType;
        public T.IBsData.Kind Type;
        public string Message;

        /// <summary>
        /// Each overload sets only its own payload field and leaves the other overload's field
        /// unset.
        /// </summary>
        public static DevToast GetFromPool(T.IBsData.Kind type) {
            var res = Events.Pool.GetFromPool<DevToast>(E.Header.SavedToast);
            res.Type = type;
            res.ToastType = LanveVio.ToastType.Dev_Saved;
            return res;
        }
        public static DevToast GetFromPool(string message) {
            var res = Events.Pool.GetFromPool<DevToast>(E.Header.SavedToast);
            res.Message = message;
            res.ToastType = LanveVio.ToastType.Dev_Message;
            return res;
        }
    }
}
