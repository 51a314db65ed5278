/*
 * Declares the delegate type used to report a recycled connection, passing its ConnectionBase.
 */
using System.Net.Sockets;
using System.Security;

using BestHTTP.Extensions;

namespace BestHTTP
{
    internal delegate void HTTPConnectionRecycledDelegate(ConnectionBase conn);
}
