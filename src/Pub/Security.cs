/*
 * Encrypts text with DES under a fixed key and IV held in static fields and returns the ciphertext
 * as Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pub
{
    /// <summary>
    /// 加密辅助类
    /// </summary>
    public static class Security
    {
        private static readonly byte[] __DESKey = Encoding.ASCII.GetBytes("PubEX6Wn");
        private static readonly byte[] __DESIV = Encoding.ASCII.GetBytes("EX6WinIV");

        /// <summary>
        /// DES加密(UTF-8文字), 结果为Base64字符串
        /// </summary>
        public static string EncryptByDES(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ms.ToArray so that the final padded block is
                // written; null or empty text still yields one eight-byte block under the default
                // PKCS7 padding.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(__DESKey, __DESIV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
