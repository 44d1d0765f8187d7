using System;
using System.Security.Cryptography;
using System.Text;

namespace minotro
{
    /// <summary>
    /// DES加解密: InputString is UTF-8 text (encrypt) or Base64 cipher text (decrypt); the key is
    /// 8 characters and its bytes are both the DES key and the IV. OutString stays "" until a
    /// conversion succeeds, so input that cannot be converted gives "".
    /// </summary>
    public class DESEncryptor
    {
        public string InputString { get; set; }
        public string EncryptKey { get; set; }
        public string DecryptKey { get; set; }
        public string OutString { get; set; } = "";

        public void DesEncrypt()
        {
            try
            {
                byte[] key = Encoding.UTF8.GetBytes(EncryptKey);
                byte[] input = Encoding.UTF8.GetBytes(InputString);
                ICryptoTransform transform = new DESCryptoServiceProvider().CreateEncryptor(key, key);
                OutString = Convert.ToBase64String(transform.TransformFinalBlock(input, 0, input.Length));
            }
            catch
            {
            }
        }

        public void DesDecrypt()
        {
            try
            {
                byte[] key = Encoding.UTF8.GetBytes(DecryptKey);
                byte[] input = Convert.FromBase64String(InputString);
                ICryptoTransform transform = new DESCryptoServiceProvider().CreateDecryptor(key, key);
                OutString = Encoding.UTF8.GetString(transform.TransformFinalBlock(input, 0, input.Length));
            }
            catch
            {
            }
        }
    }
}
