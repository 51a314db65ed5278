/*
 * Declares hub callback delegates. An incoming method call arrives either as a name with params
 * arguments or as the whole message. Result, failure and progress replies are each paired with the
 * client message they answer.
 */
using BestHTTP.SignalR.Messages;
using BestHTTP.Extensions;

namespace BestHTTP.SignalR.Hubs
{
    public delegate void OnMethodCallDelegate(Hub hub, string method, params object[] args);
    public delegate void OnMethodCallCallbackDelegate(Hub hub, MethodCallMessage methodCall);    
    public delegate void OnMethodResultDelegate(Hub hub, ClientMessage originalMessage, ResultMessage result);
    public delegate void OnMethodFailedDelegate(Hub hub, ClientMessage originalMessage, FailureMessage error);
    public delegate void OnMethodProgressDelegate(Hub hub, ClientMessage originialMessage, ProgressMessage progress);
}
