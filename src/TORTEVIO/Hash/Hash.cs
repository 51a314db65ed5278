/*
 * Computes 64-bit string hashes, narrowed to 32 or 16 bits by casting, and pairs them with the
 * hashed text in the Hash16, Hash32 and Hash64 structs. Compute64 returns a caller-supplied
 * nonzero hash as is and recomputes it from the text only when the CheckHashValid dev option is
 * on; a zero hash always triggers computation. Inner.PureHash is a separate MD5 digest.
 */
namespace TORTEVIO.Hash
{
  using System.Security.Cryptography;
  using System.Text;
  using UL = UnityEngine.Debug;
  public struct Hash16
  {
    public short  Hash;
    public string Text;
    public Hash16(short hash, string text)
    {
      Hash = Act.Compute16(hash, text);
      Text = text;
    }
    public Hash16(string text)
    {
      Hash = Act.Compute16(0, text);
      Text = text;
    }
  }
  public struct Hash32
  {
    public int    Hash;
    public string Text;
    public Hash32(int hash, string text, int begin, int count)
    {
      Hash = Act.Compute32(hash, text, begin, count);
      Text = text.Substring(begin, count);
    }
    public Hash32(int hash, string text)
    {
      Hash = Act.Compute32(hash, text);
      Text = text;
    }
    public Hash32(string text)
    {
      Hash = Act.Compute32(0, text);
      Text = text;
    }
  }
  public struct Hash64
  {
    public long   Hash;
    public string Text;
    public Hash64(long hash, string text)
    {
      Hash = Act.Compute64(hash, text);
      Text = text;
    }
    public Hash64(string text)
    {
      Hash = Act.Compute64(0, text);
      Text = text;
    }
  }
  public static class Act
  {
    /// <summary>
    /// The casts keep the low 16 or 32 bits of the 64-bit value.
    /// </summary>
    public static short Compute16(short  hash, string text, int begin = 0, int length = 0) => (short)Compute64(hash, text, begin, length);
    public static int   Compute32(int    hash, string text, int begin = 0, int length = 0) => (int)Compute64(hash, text, begin, length);
    public static long  Compute64(long   hash, string text, int begin = 0, int length = 0)
    {
      // Null or empty text yields 0, even when a hash was passed in.
      if(string.IsNullOrEmpty(text))
      {
        return 0;
      }
      if(hash == 0)
      {
        return MakeHash(text, begin, length);
      }
      if(Share.G.Configures.HasDevOptions(Share.K.DevOptions.CheckHashValid))
      {
        long pureHash = MakeHash(text, begin, length);
        if(hash != pureHash)
        {
          hash = pureHash;
        }

      }
      return hash;
    }
    public static long  MakeHash(string text, int begin, int length)
    {

      // A length of 0 or less stands for text.Length. Each UTF-16 char is added and the total then
      // multiplied, with ulong overflow wrapping; for "ab", 97 is added and multiplied, then 98.
      length = length <= 0 ? text.Length : length;
      ulong ret = 3074457345618258791ul;
      for(int i = begin; i < begin + length; i++)
      {
        ret += text[i];
        ret *= 3074457345618258799ul;
      }

      return (long)ret;
    }
    public static class Inner
    {
      public static byte[] PureHash(string text)
      {
        using(var md5 = MD5.Create())
        {
          // A 16-byte MD5 digest of the UTF-8 bytes, unrelated to MakeHash's values.
          var ret = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
          return ret;
        }
      }
    }
  }
}
