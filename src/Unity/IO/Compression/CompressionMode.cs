/*
 * Stream direction; Decompress is 0 and therefore the default.
 */
namespace Unity.IO.Compression
{
    public enum CompressionMode
    {
        Decompress,
        Compress
    }
}
