/*
 * Lists protocol kinds: Unknown, HTTP, WebSocket and ServerSentEvents.
 */
using BestHTTP.Extensions;

namespace BestHTTP
{
    public enum SupportedProtocols
    {
        Unknown,
        HTTP,
        WebSocket,
        ServerSentEvents,
    }
}
