/*
 * Enums and constants for the zlib-style compressor: direction, flush kind, level, strategy,
 * return codes and buffer sizes, plus the internal stream flavors and deflate block states.
 */
using BestHTTP.PlatformSupport.Memory;

namespace BestHTTP.Decompression.Zlib
{
    public enum CompressionMode
    {
        Compress,
        Decompress
    }

    public enum FlushType
    {
        /// <summary>
        /// The numbering follows zlib's flush values, from Partial at 1 to Finish at 4.
        /// </summary>
        None = 0,
        Partial,
        Sync,
        Full,
        Finish
    }

    public enum CompressionLevel
    {
        /// <summary>
        /// Several names share a value (None and Level0 are both 0, Default and Level6 are both 6),
        /// so Enum.ToString on such a value may return either name.
        /// </summary>
        None = 0,
        Level0 = 0,
        BestSpeed = 1,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        Level5 = 5,
        Default = 6,
        Level6 = 6,
        Level7 = 7,
        Level8 = 8,
        BestCompression = 9,
        Level9 = 9
    }

    public enum CompressionStrategy
    {
        Default = 0,
        Filtered = 1,
        HuffmanOnly = 2
    }

    public static class ZlibConstants
    {
        public const int WindowBitsMax = 15; // 32K LZ77 window
        public const int WindowBitsDefault = WindowBitsMax;
        /// <summary>
        /// Follows zlib's convention: 0 and positive codes report progress, and negative codes
        /// report errors.
        /// </summary>
        public const int Z_OK = 0;
        public const int Z_STREAM_END = 1;
        public const int Z_NEED_DICT = 2;
        public const int Z_STREAM_ERROR = -2;
        public const int Z_DATA_ERROR = -3;
        public const int Z_BUF_ERROR = -5;

        /// <summary>
        /// 16384 bytes is 16 KB, sixteen times the 1024-byte minimum below.
        /// </summary>
        public const int WorkingBufferSizeDefault = 16384;

        public const int WorkingBufferSizeMin = 1024;
    }

    /// <summary>
    /// No member is 0, so default(ZlibStreamFlavor) matches none of the named flavors.
    /// </summary>
    internal enum ZlibStreamFlavor { ZLIB = 1950, DEFLATE = 1951, GZIP = 1952 }

    internal enum BlockState
    {
        NeedMore = 0,      // block not completed, need more input or more output
        BlockDone,         // block flush performed
        FinishStarted,     // finish started, need only more output at next deflate
        FinishDone         // finish done, accept no more input or output
    }

    internal enum DeflateFlavor { Store, Fast, Slow }
}
