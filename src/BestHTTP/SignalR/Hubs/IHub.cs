/*
 * Contract for a hub bound to a connection: it sends client messages, checks sent message ids,
 * receives method calls and server messages, and closes.
 */
using System;
using BestHTTP.SignalR.Messages;

namespace BestHTTP.SignalR.Hubs
{
    public interface IHub
    {
        Connection Connection { get; set; }
        bool Call(BestHTTP.SignalR.Messages.ClientMessage msg);
        bool HasSentMessageId(UInt64 id);
        void Close();
        void OnMethod(MethodCallMessage msg);
        void OnMessage(BestHTTP.SignalR.Messages.IServerMessage msg);
    }
}
