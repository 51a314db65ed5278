/*
 * Fixed gzip values: the magic bytes, the deflate method code, and the position and values of the
 * extra-flags byte.
 */
namespace Unity.IO.Compression
{
    internal static class GZipConstants
    {
        /// internal constants
        internal const int CompressionLevel_3 = 3;
        internal const int CompressionLevel_10 = 10;

        /// <summary>
        /// The footer stores the input length modulo 2^32, so a 5 GiB input is recorded as 1 GiB.
        /// </summary>
        internal const long FileLengthModulo = 0x100000000;  // 4Gb

        /// GZip header signature 
        internal const byte ID1 = 0x1f;
        internal const byte ID2 = 0x8b;

        /// Compression Methods
        internal const byte Deflate = 8;

        /// Header Flags
        internal const int Xfl_HeaderPos = 8;
        internal const byte Xfl_FastestAlgorithm = 4;
        internal const byte Xfl_MaxCompressionSlowestAlgorithm = 2;
    }
}
