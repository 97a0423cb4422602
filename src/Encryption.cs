using System.Security.Cryptography;
using System.Text;
 
namespace Encry
{
    public class Encryption
    {
        /// <summary>
        /// Encrypts a string into a base-64 encoded string using AES encryption 
        /// </summary>
        /// <param name="content">The content to encrypt</param>
        /// <param name="key">The key for the encryption</param>
        /// <returns>Base-64 encrypted string</returns>
        public static string EncryResult(string content, string key)
        {
            // Key length in UTF-8 bytes must be 16, 24 or 32, or the Key setter throws. A
            // 16-character ASCII key gives 16 bytes, but non-ASCII characters take several bytes
            // each.
            byte[] keyArray = Encoding.UTF8.GetBytes(key);


            using var rijndael = new RijndaelManaged();
            rijndael.Key = keyArray;
            // ECB takes no IV, so the same content and key always give the same output.
            rijndael.Mode = CipherMode.ECB;
            rijndael.Padding = PaddingMode.PKCS7;


            using var cTransform = rijndael.CreateEncryptor();
            var contentArray = Encoding.UTF8.GetBytes(content);
            // PKCS7 always pads to the next whole 16-byte block: 5 bytes become 16, and 16 become
            // 32.
            var resultArray = cTransform.TransformFinalBlock(contentArray, 0, contentArray.Length);

            //Convert the encoded character-string to readable string format
            return System.Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }


        /// <summary>
        /// Decrypts a base-64 encoded string with AES encryption
        /// </summary>
        /// <param name="content">The string to decrypt</param>
        /// <param name="key">The key used for the decryption</param>
        public static string Decode(string content, string key)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);


            using var rijndael = new RijndaelManaged();
            rijndael.Key = keyArray;
            rijndael.Mode = CipherMode.ECB;
            // Mode and padding must match EncryResult, or the padding on the final block cannot be
            // removed.
            rijndael.Padding = PaddingMode.PKCS7;


            using var cTransform = rijndael.CreateDecryptor();
            // Throws FormatException when content is not valid base-64.
            var contentArray = System.Convert.FromBase64String(content);
            var resultArray = cTransform.TransformFinalBlock(contentArray, 0, contentArray.Length);


            return Encoding.UTF8.GetString(resultArray);
        }
    }
     
}
