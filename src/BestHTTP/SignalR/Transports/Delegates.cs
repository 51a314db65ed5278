namespace BestHTTP.SignalR.Transports
{
    /// <summary>
    /// Event delegate to notify the user about state changes.
    /// </summary>
    public delegate void OnTransportStateChangedDelegate(TransportBase transport, TransportStates oldState, TransportStates newState);
}
