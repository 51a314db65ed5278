/*
 * GZip-compresses and decompresses whole byte arrays in memory. A CopyTo extension pumps one
 * stream into another in chunks, and Decompress uses it to drain the GZip stream.
 */
namespace TORTEVIO.Compress
{
  using System.IO;
  using global::Unity.IO.Compression;
  public static class Act
  {
    #region Simple
    public static void CopyTo(this Stream input, Stream output, long length)
    {
      // length only sizes the chunk buffer; copying continues until Read returns 0, so the output
      // can be longer than length.
      byte[] buffer = new byte[length];
      int    len;
      while((len = input.Read(buffer, 0, buffer.Length)) > 0)
      {
        output.Write(buffer, 0, len);
      }
    }
    #endregion
    #region GZip
    public static byte[] Compress(byte[]buffer)
    {
      byte[] gzBuffer;
      using(var ms = new MemoryStream())
      {
        // Closing the GZipStream before ToArray flushes its final block and footer into ms.
        using(var gzipStream = new GZipStream(ms, CompressionMode.Compress))
        {
          gzipStream.Write(buffer, 0, buffer.Length);
        }

        gzBuffer = ms.ToArray();
      }
      return gzBuffer;
    }
    public static byte[] Decompress(byte[]buffer)
    {
      var msi = new MemoryStream(buffer);
      var mso = new MemoryStream();
      using(msi)
      {
        using(var gs = new GZipStream(msi, CompressionMode.Decompress))
        {
          CopyTo(gs, mso, buffer.Length);
        }
      }
      var ret = mso.ToArray();
      mso.Dispose();
      return ret;
    }
    #endregion

  }
}
