/*
 * Has no payload, so the header alone signals an awaken change. GetFromPool returns an instance
 * from Inside.Events.Pool for that header.
 */
using UnityEngine;
using Events = Inside.Events;

/// <summary>
/// 覚醒変更リクエスト
/// </summary>
namespace E {
    public class AwakenChangeRequest : Event {
        public AwakenChangeRequest() : base(E.Header.AwakenChangeRequest) { }
        public static AwakenChangeRequest GetFromPool() {
            var eve = Events.Pool.GetFromPool<AwakenChangeRequest>(E.Header.AwakenChangeRequest);
            return eve;
        }
    }
}
