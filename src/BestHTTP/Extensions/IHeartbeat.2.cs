/*
 * Declares one callback that takes a TimeSpan difference for heartbeat updates.
 */
using System;

namespace BestHTTP.Extensions
{
    public interface IHeartbeat
    {
        void OnHeartbeatUpdate(TimeSpan dif);
    }
}
