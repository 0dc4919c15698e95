/*
 * Turns text into Base64 AES ciphertext and back, with both directions going through Transform,
 * which builds a new Aes object on each call. Key is 32 ASCII bytes (AES-256) and IV is 16 bytes
 * (one block). Aes.Create defaults to CBC with PKCS7 padding, so 16 bytes of text encrypt to 32.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneralClass
{
    /// <summary>
    /// AES of UTF-8 text with a fixed key and IV, as Base64 text; used for the encrypted db.sys and dbConsolidation.sys
    /// </summary>
    public static class AESEncryption
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("SysClass-db.sys-AES-256-Key-2020");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("SysClass-IV-2020");

        public static string Encrypt(string PlainText)
        {
            if (string.IsNullOrEmpty(PlainText)) return "";

            byte[] leBytes = Encoding.UTF8.GetBytes(PlainText);
            return Convert.ToBase64String(Transform(true, leBytes));
        }

        public static string Decrypt(string CipherText)
        {
            if (string.IsNullOrEmpty(CipherText)) return "";

            // Null or empty input gives "" both ways; text that is not Base64 throws
            // FormatException, and bad padding throws CryptographicException.
            return Encoding.UTF8.GetString(Transform(false, Convert.FromBase64String(CipherText)));
        }

        private static byte[] Transform(bool Encrypting, byte[] Data)
        {
            using (Aes leAes = Aes.Create())
            using (ICryptoTransform leTransform = Encrypting ? leAes.CreateEncryptor(Key, IV) : leAes.CreateDecryptor(Key, IV))
            {
                return leTransform.TransformFinalBlock(Data, 0, Data.Length);
            }
        }
    }
}
