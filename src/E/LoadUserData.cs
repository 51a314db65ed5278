/*
 * Event with no payload that signals user data should be loaded. GetFromPool just takes a pooled
 * instance.
 */
namespace E
{
    public class LoadUserData : Event
    {
        public LoadUserData() : base(Header.LoadUserData)
        {
        }

        public static LoadUserData GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<LoadUserData>(Header.LoadUserData);
            return ev;
        }
    }
}
