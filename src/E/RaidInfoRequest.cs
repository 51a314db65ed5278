/*
 * Event with no payload that asks for raid information. GetFromPool only fetches an instance from
 * the pool under Header.RaidInfoRequest.
 */
namespace E
{
    public class RaidInfoRequest : Event
    {
        public RaidInfoRequest()
            : base(Header.RaidInfoRequest)
        {
        }

        public static RaidInfoRequest GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<RaidInfoRequest>(Header.RaidInfoRequest);
            return ev;
        }
    }
}
