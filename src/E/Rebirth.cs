/*
 * Rebirth event, used as either a Request or a Response. One overload carries an AddVenus amount
 * and the other carries a RebirthType.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// 転生イベント
    /// </summary>
    public class Rebirth : Event {
        public Rebirth() : base(E.Header.Rebirth) { }

        public enum Type {
            Request,
            Response
        }

        public Type EventType;

        public T.Bs.RebirthType RType;

        public int AddVenus;

        /// <summary>
        /// 転生で得られるアイテムを計算してアイテムBOXに送る
        /// </summary>
        public static Rebirth GetFromPool(Type eventType, int addVenus) {
            // This overload leaves RType unset, so the event carries only the AddVenus amount.
            var res = Events.Pool.GetFromPool<Rebirth>(E.Header.Rebirth);
            res.EventType = eventType;
            res.AddVenus = addVenus;
            return res;
        }

        /// <summary>
        /// 転生を行う
        /// </summary>
        public static Rebirth GetFromPool(Type eventType = Type.Request, T.Bs.RebirthType type = T.Bs.RebirthType.Normal) {
            // This overload leaves AddVenus unset. A bare GetFromPool() resolves here and builds a
            // Normal Request.
            var res = Events.Pool.GetFromPool<Rebirth>(E.Header.Rebirth);
            res.EventType = eventType;
            res.RType = type;
            return res;
        }
    }
}
