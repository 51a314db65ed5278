/*
 * Contract for a compressor: input goes in through SetInput, output is drained with
 * GetDeflateOutput, and Finish ends the stream; the compressor is disposable.
 */
namespace Unity.IO.Compression
{
    internal interface IDeflater : System.IDisposable
    {
        bool NeedsInput();

        void SetInput(byte[] inputBuffer, int startIndex, int count);

        int GetDeflateOutput(byte[] outputBuffer);

        bool Finish(byte[] outputBuffer, out int bytesRead);
    }
}
