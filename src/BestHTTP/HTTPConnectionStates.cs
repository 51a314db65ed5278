/*
 * Declares the callback type used when a connection is recycled, and the states a connection can
 * be in. Going by the state notes, a request moves a connection from Initial to Processing,
 * possibly through Redirected or Upgraded. It then waits in WaitForProtocolShutdown or
 * WaitForRecycle before becoming Free for the pool. AbortRequested and TimedOut are the failure
 * exits, and Closed is final.
 */
using BestHTTP.Extensions;

namespace BestHTTP
{
    /// <summary>
    /// Takes the ConnectionBase that was recycled; being internal, it is usable only inside this
    /// library's own assembly.
    /// </summary>
    internal delegate void HTTPConnectionRecycledDelegate(ConnectionBase conn);

    /// <summary>
    /// Possible Connection states.
    /// </summary>
    internal enum HTTPConnectionStates
    {
        /// <summary>
        /// The initial state of a connection.
        /// </summary>
        Initial,

        /// <summary>
        /// A request is currently being processed.
        /// </summary>
        Processing,

        /// <summary>
        /// The connection did a redirection. In this state the connection will check the new address and will change its destination.
        /// </summary>
        Redirected,

        /// <summary>
        /// The connection upgraded to a different protocol. Currently only websocket is supported.
        /// </summary>
        Upgraded,

        /// <summary>
        /// The protocol will be shut down softly. If the keep-alive header is set and its max parameter is greater than 1, the protocol will wait for the next request for soft shutdown. If the keep-alive header is set, but no max specified, the connection won't be closed by the client.
        /// </summary>
        WaitForProtocolShutdown,

        /// <summary>
        /// The keep-alive header's timeout and/or max parameters are set and all the requested data received. In this state the protocol will wait for the next request, or it will be removed from the pool when the timout expired.
        /// </summary>
        WaitForRecycle,

        /// <summary>
        /// The connection will added to the pool.
        /// </summary>
        Free,

        /// <summary>
        /// Used when the plugin is closed, and in case of unhandled exceptions.
        /// </summary>
        AbortRequested,

        /// <summary>
        /// The underlying connection timed out while it was processing a request, or shutting down.
        /// </summary>
        TimedOut,

        /// <summary>
        /// The connection is closed. This is a finishing state, after the connection moved to this state it will be removed from the list of active connections.
        /// </summary>
        Closed
    }
}
