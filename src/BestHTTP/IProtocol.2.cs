/*
 * Declares a protocol contract: a closed flag to poll and an event-handling call.
 */
using System.Net.Sockets;

using BestHTTP.Extensions;

using BestHTTP.Logger;

namespace BestHTTP
{
    public interface IProtocol
    {
        bool IsClosed { get; }

        void HandleEvents();
    }
}
