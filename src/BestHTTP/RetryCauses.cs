namespace BestHTTP
{
    /// <summary>
    /// None comes first, so a default value means the request is not retried.
    /// </summary>
    enum RetryCauses
    {
        /// <summary>
        /// Non retriable.
        /// </summary>
        None,

        /// <summary>
        /// There is a network error, the connection is lost for some reason.
        /// </summary>
        Reconnect,
        
        /// <summary>
        /// Sending auth credentials to the proper authenticationHeaderKey.
        /// We already are connected, we don't need to reconnect, just send new data.
        /// </summary>
        Authenticate,

        /// <summary>
        /// We received a proxy authenticationHeaderKey request.
        /// </summary>
        ProxyAuthenticate

    }
}
