/*
 * Encrypts and decrypts UTF-8 text with AES, and Create builds the transform from the key and iv
 * strings on every call.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Tool
{
    /// <summary>
    /// AES加解密，密钥为key文本的SHA256，向量为iv文本的MD5，密文为Base64
    /// </summary>
    public static class PassWordHelper
    {
        private static ICryptoTransform Create(string key, string iv, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                // SHA-256 yields 32 bytes, which selects AES-256, and MD5 yields 16 bytes, the
                // block size the IV requires. Decryption needs the same key and iv strings.
                aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(iv));
                return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }

        public static string AesStr(string text, string key, string iv)
        {
            // Null text is encrypted as the empty string, and the output is Base64.
            byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
            return Convert.ToBase64String(Create(key, iv, true).TransformFinalBlock(data, 0, data.Length));
        }

        public static string UnAesStr(string cipher, string key, string iv)
        {
            // The cipher must be valid Base64; a null cipher throws.
            byte[] data = Convert.FromBase64String(cipher);
            return Encoding.UTF8.GetString(Create(key, iv, false).TransformFinalBlock(data, 0, data.Length));
        }
    }
}
