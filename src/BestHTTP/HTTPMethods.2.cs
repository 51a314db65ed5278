namespace BestHTTP
{
    /// <summary>
    /// Contains identifier to describe which http methodType to use
    /// </summary>
    public enum HTTPMethods : byte
    {
        /// <summary>
        /// Backed by byte, so each method fits in one byte.
        /// </summary>
        Get,
        Head,
        Post,
        Put,
        Delete,
        Patch
    }
}
