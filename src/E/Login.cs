/*
 * Pooled session events. LogOut carries whether the logout goes through the loading page, and
 * Reconnect is a request with no payload.
 */
using P;

namespace E
{
    public class LogOut : Event
    {
        public bool IsLogoutLoadingPage;

        public LogOut() : base(Header.LogOut)
        {
        }

        /// <summary>
        /// isLogoutLoadingPage defaults to false, so a bare GetFromPool() always writes false over
        /// the flag on the reused instance.
        /// </summary>
        public static LogOut GetFromPool(bool isLogoutLoadingPage = false)
        {
            var ev = Inside.Events.Pool.GetFromPool<LogOut>(Header.LogOut);
            ev.IsLogoutLoadingPage = isLogoutLoadingPage;
            return ev;
        }
    }

    public class Reconnect : Event
    {
        public Reconnect() : base(Header.Reconnect)
        {
        }

        public static Reconnect GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<Reconnect>(Header.Reconnect);
            return ev;
        }
    }
}
