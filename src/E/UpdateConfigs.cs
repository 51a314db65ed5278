/*
 * Event with no payload that announces a config update, taken from the pool under
 * Header.UpdateConfigs.
 */
namespace E
{
    public class UpdateConfigs : Event
    {
        public UpdateConfigs() : base(Header.UpdateConfigs)
        {
        }

        public static UpdateConfigs GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateConfigs>(Header.UpdateConfigs);
            return ev;
        }
    }
}
