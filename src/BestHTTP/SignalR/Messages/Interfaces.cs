/*
 * Contracts for server messages, which report a type and parse raw data, and for hub messages,
 * which carry a 64-bit invocation id.
 */
using System;

namespace BestHTTP.SignalR.Messages
{
    public interface IServerMessage
    {
        MessageTypes Type { get; }
        void Parse(object data);
    }

    public interface IHubMessage
    {
        UInt64 InvocationId { get; }
    }
}
