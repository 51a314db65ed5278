/*
 * Defines a pooled log-out event with no data; GetFromPool returns a free LogOut from Pool, or a
 * new one, marked in use.
 */
using Inside.Events;

namespace E {
    public class LogOut : Event {
        public LogOut() : base( Header.LogOut ) {
        }

        public static LogOut GetFromPool() {
            var e = Pool.GetFromPool<LogOut>( Header.LogOut );
            return e;
        }
    }
}
