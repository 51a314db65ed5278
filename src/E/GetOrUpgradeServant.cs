/*
 * Pooled event reporting that a servant was obtained, upgraded, awakened or transcended.
 */
using P;

namespace E
{
    public class GetOrUpgradeServant : Event
    {
        public enum EventType
        {
            Get,
            Upgrade,
            Awaken,
            Transcendence
        }

        public EventType Type;
        public int ServantIndex;

        public GetOrUpgradeServant() : base(Header.GetOrUpgradeServant)
        {
        }

        /// <summary>
        /// servantIndex defaults to 0, so a call that omits it still overwrites the index left on a
        /// reused instance.
        /// </summary>
        public static GetOrUpgradeServant GetFromPool(EventType type, int servantIndex = 0)
        {
            var ev = Inside.Events.Pool.GetFromPool<GetOrUpgradeServant>(Header.GetOrUpgradeServant);
            ev.Type = type;
            ev.ServantIndex = servantIndex;
            return ev;
        }
    }
}
