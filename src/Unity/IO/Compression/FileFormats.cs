/*
 * Hooks that frame deflate data: readers parse and validate the header and footer, writers produce
 * them, and both see each passing byte through UpdateWithBytesRead.
 */
namespace Unity.IO.Compression
{
    internal interface IFileFormatReader
    {
        bool ReadHeader(InputBuffer input);

        bool ReadFooter(InputBuffer input);

        void UpdateWithBytesRead(byte[] buffer, int offset, int bytesToCopy);

        void Validate();
    }

    internal interface IFileFormatWriter
    {
        byte[] GetHeader();
        void UpdateWithBytesRead(byte[] buffer, int offset, int bytesToCopy);

        byte[] GetFooter();
    }
}
