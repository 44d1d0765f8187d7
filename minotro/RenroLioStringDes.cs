/*
 * Wraps DESEncryptor in static calls that turn a string or boolean into encrypted text and back.
 * Each call builds a fresh encryptor, sets its input and key, runs the operation, then reads
 * OutString, so calls share no state. The one-argument overloads use a fixed built-in key.
 */
using System;

namespace minotro
{
   public class RenroLioStringDes
    {
        /// <summary>
        /// 自定义密钥加密
        /// </summary>
        public static string  DesEncrypt(string text,string key)
        {
           DESEncryptor en = new DESEncryptor();
           en.InputString =text;
           en.EncryptKey =key;
           en.DesEncrypt();
           return en.OutString;
        }
        /// <summary>
        /// 默认密钥加密
        /// </summary>
        public static string DesEncrypt(string text)
        {
            string key = "YOUR_KEY";
            DESEncryptor en = new DESEncryptor();
            en.InputString = text;
            en.EncryptKey = key;
            en.DesEncrypt();
            return en.OutString;
        }

        public static string DesEncrypt(Boolean text)
        {
            string key = "YOUR_KEY";
            DESEncryptor en = new DESEncryptor();
            // The boolean is encrypted as its ToString text, True or False, so decrypting gives
            // back that word, not a bool.
            en.InputString = text.ToString();
            en.EncryptKey = key;
            en.DesEncrypt();
            return en.OutString;
        }
        /// <summary>
        /// 自定义密钥解密
        /// </summary>
        public static string DesDecrypt(string text,string key)
        {
            DESEncryptor en = new DESEncryptor();
            en.InputString = text;
            // Decryption sets DecryptKey instead of EncryptKey, so the key must match the one used
            // to encrypt.
            en.DecryptKey =key;
            en.DesDecrypt();
            return en.OutString;
        }
        /// <summary>
        /// 默认解密
        /// </summary>
        public static string DesDecrypt(string text)
        {
            string key = "YOUR_KEY";
            DESEncryptor en = new DESEncryptor();
            en.InputString = text;
            en.DecryptKey = key;
            en.DesDecrypt();
            return en.OutString;
        }
    }
}
