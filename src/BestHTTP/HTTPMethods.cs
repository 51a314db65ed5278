namespace BestHTTP
{
    /// <summary>
    /// All of the currently supported HTTP methods.
    /// </summary>
    public enum HTTPMethods : byte
    {
        /// <summary>
        /// Get methods should respond only with data, should not have any other effect on the server-side.
        /// </summary>
        Get,

        /// <summary>
        /// Same as the Get method, but the response should contain only the headers.
        /// </summary>
        Head,

        /// <summary>
        /// The data sent with this request should be processed and should return with a response.
        /// </summary>
        Post,

        /// <summary>
        /// Sent data should be used as a new entity on a given uri.
        /// </summary>
        Put,

        /// <summary>
        /// Sent data should be used as new data for the given uri
        /// </summary>
        Delete,

        /// <summary>
        /// Sent data should be used as update data for the given uri
        /// </summary>
        Patch,
        
        /// <summary>
        /// Sent data should be merged using one of the following methods below
        /// Reference: https://tools.ietf.org/html/rfc6902
        /// https://tools.ietf.org/html/rfc7396
        /// </summary>
        Merge,

        /// <summary>
        /// The OPTIONS method represents a request for information about the communication options available on the request/response chain identified by the Request-URI. This method allows the client to determine the options and/or requirements associated with a resource, or the capabilities of a server, without implying a resource action or initiating a resource retrieval.
        /// </summary>
        Options,
    }
}
