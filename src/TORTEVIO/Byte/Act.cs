/*
 * Encodes a string as UTF-8 bytes; a null string makes GetBytes throw.
 */
namespace TORTEVIO.Byte
{
  using System.Text;
  public static class Act
  {
    public static byte[] FromText(string text)
    {
      var ret=        Encoding.UTF8.GetBytes(text);
          return ret;
    }
  }
}
