using System;
using System.Security.Cryptography;

using BestHTTP.Extensions;
using BestHTTP.SignalR.Authentication;
using BestHTTP.SignalR.Hubs;
using BestHTTP.SignalR.Transports;
using BestHTTP.SignalR.JsonEncoders;
using BestHTTP.SignalR.Messages;

namespace BestHTTP.SignalR
{
    public delegate void OnClosedDelegate(Connection connection);
    public delegate void OnConnectedDelegate(Connection connection);
    public delegate void OnErrorDelegate(Connection connection, string error);
    public delegate void OnNonHubMessageDelegate(Connection connection, object data);
    /// <summary>
    /// The request kind is passed so a handler can prepare each kind of request differently.
    /// </summary>
    public delegate void OnPrepareRequestDelegate(Connection connection, HTTPRequest req, RequestTypes type);
    public delegate void OnStateChanged(Connection connection, ConnectionStates oldState, ConnectionStates newState);

    /// <summary>
    /// Members follow the connection lifecycle, from Initial through Reconnecting to Closed.
    /// </summary>
    public enum ConnectionStates
    {
        Initial,
        Authenticating,
        Negotiating,
        Connecting,
        Connected,
        Reconnecting,
        Closed,
    }
    public enum MessageTypes
    {
        /// <summary>
        /// The quoted forms give the JSON shape that marks each kind.
        /// </summary>
        KeepAlive, // '{}'
        Data, // '[]'
        Multiple,
        Result,
        Failure,
        MethodCall,
        Progress,
    }
    /// <summary>
    /// Available protocol versions.
    /// </summary>
    public enum ProtocolVersions : byte
    {
        /// <summary>
        /// Byte values rise with each newer version, so versions can be compared numerically.
        /// </summary>
        Protocol_2_0 = 0,
        Protocol_2_1 = 1,
        Protocol_2_2 = 2
    }

    /// <summary>
    /// What kind of request functions to use in communicating with the server. Signalr isn't a really bidirectional
    /// communication protocol but a pseudo one that uses plain HTTP requests to receive messages from the server.
    /// </summary>
    public enum TransportTypes
    {
        WebSocket,
        ServerSentEvents,
        LongPoll
    }

    /// <summary>
    /// What kind of HTTP request a signalr action will use.
    /// </summary>
    public enum RequestTypes
    {
        Negotiate,
        Connect,
        Start,
        Poll,
        Send,
        Reconnect,
        Abort,
        Ping
    }
}
