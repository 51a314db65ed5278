/*
 * Asks to equip or get the master costume at CostumeIndex. GetFromPool takes the kind and the
 * index and sets both on a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// マスターの衣装申請
    /// </summary>
    public class RequestMasterCostume : Event {
        public RequestMasterCostume() : base(E.Header.RequestMasterCostume) { }
        public enum RequestKind {
            Equip,
            Get,
        }
        public RequestKind Kind;
        public int CostumeIndex;
        public static RequestMasterCostume GetFromPool(RequestKind kind, int index) {
            var res = Events.Pool.GetFromPool<RequestMasterCostume>(E.Header.RequestMasterCostume);
            res.Kind = kind;
            res.CostumeIndex = index;
            return res;
        }
    }
}
