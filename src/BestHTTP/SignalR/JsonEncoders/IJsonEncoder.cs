/*
 * Contract for encoding objects as JSON and decoding JSON messages into string-keyed dictionaries.
 */
using BestHTTP.SignalR.Messages;

namespace BestHTTP.SignalR.JsonEncoders
{
    public interface IJsonEncoder
    {
        string Encode(object obj);
        System.Collections.Generic.IDictionary<string, object> DecodeMessage(string json);
    }
}
