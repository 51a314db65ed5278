namespace TORTEVIO.Encrypt
{

  using System.IO;
  using System.Security.Cryptography;
  using System.Text;
  public static class Act
  {
    public static byte[] AESEncrypt256(byte[] PlainText, string Password)
    {
      RijndaelManaged RijndaelCipher = new RijndaelManaged();

      // Set the salt
      byte[] Salt = Encoding.ASCII.GetBytes(Password.Length.ToString());

      var SecretKey = new PasswordDeriveBytes(Password, Salt);

      // Create a encryptor from the existing SecretKey bytes.
      // We use 32 bytes for the secret key
      // (the default Rijndael key length is 256 bit = 32 bytes) and then 
      // 16 bytes for the IV (initialization vector),
      // (the default Rijndael IV length is 128 bit = 16 bytes)
      var Encryptor = RijndaelCipher.CreateEncryptor(
          SecretKey.GetBytes(32), SecretKey.GetBytes(16));

      // Create a MemoryStream that is going to hold the encrypted bytes 
      using(MemoryStream memoryStream = new MemoryStream())
      {
        // Create a CryptoStream through which we are going to be processing our data.
        // CryptoStreamMode.Write means that we are going to be writing data 
        // to the stream and the output will be written in the MemoryStream
        // we have provided. (always use write mode for encryption)
        using(var cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write))
        {
          // Start the encryption process.

          cryptoStream.Write(PlainText, 0, PlainText.Length);
          // Finish encrypting.
          cryptoStream.FlushFinalBlock();
          // Convert our encrypted data from a memoryStream into a byte array.
          var cipherBytes = memoryStream.ToArray();
          return cipherBytes;
        }

      }
    }
    public static byte[] AESDecrypt256(byte[] EncryptedData, string Password)
    {

      RijndaelManaged RijndaelCipher = new RijndaelManaged();

      // Set the salt
      byte[] Salt = Encoding.ASCII.GetBytes(Password.Length.ToString());

      var SecretKey = new PasswordDeriveBytes(Password, Salt);

      // Get the decryptor from the existing password. Again make sure the 
      // IV and bit count are the same as in the encryptor.
      var decryptor = RijndaelCipher.CreateDecryptor(
          SecretKey.GetBytes(32), SecretKey.GetBytes(16));

      using(MemoryStream memoryStream = new MemoryStream(EncryptedData))
      {
        // Create our CryptoStream, this will be used to read the bytes from the memorystream.
        // Again make sure the CryptoStreamMode is the opposite of the encryptor, when
        // we wrote our data we used CryptoStreamMode.Write, this time we are obviously
        // going to use CryptoStreamMode.Read
        using(CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
        {
          // Simple enough, we want to take our crypto stream and output it to our originalBytes
          // array we are copying from CryptoStream to originalBytes.
          var originalBytes = new byte[EncryptedData.Length];

          int decryptedByteCount = cryptoStream.Read(originalBytes, 0, originalBytes.Length);
          System.Array.Resize(ref originalBytes, decryptedByteCount);
          return originalBytes;
        }

      }

    }
  }
}
