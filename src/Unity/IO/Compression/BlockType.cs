/*
 * Deflate block kinds in the order of the format's two-bit block type: Uncompressed 0, Static 1,
 * Dynamic 2.
 */
namespace Unity.IO.Compression
{
    internal enum BlockType
    {
        Uncompressed,
        Static,
        Dynamic
    }
}
