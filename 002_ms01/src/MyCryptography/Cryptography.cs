/*
 * Static helpers that encrypt strings to Base64 text and decrypt them back, one class with DES and
 * one with Rijndael, each using a built-in key and IV. Text is encoded as UTF-8, written through a
 * CryptoStream over a MemoryStream and Base64-encoded, and decryption reverses those steps. Errors
 * inside the cipher stream are caught and come back as null or, for AESDecrypt, as an empty
 * string.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace MyCryptography
{
    /// <summary>
    /// DES加密解密
    /// </summary>
    public class DES
    {
        /// <summary>
        /// DES needs an 8-byte key, so the literal is cut to eight characters, which gives 8 UTF-8
        /// bytes as long as those characters are single-byte.
        /// </summary>
        private static string Key
        {
            get { return "BELRABEX2015".Substring(0, 8); }
        }
        /// <summary>
        /// The IV is cut to 8 characters as well, to match the 8-byte DES block size.
        /// </summary>
        private static string IV
        {
            get { return "SOLNEREL201".Substring(0, 8); }
        }
        /// <summary>
        /// The provider's defaults apply: CBC mode with PKCS7 padding. Any error inside the try
        /// leaves the result null.
        /// </summary>
        public static string DESEncrypt(string plainStr)
        {
            Byte[] b_key = Encoding.UTF8.GetBytes(Key);
            Byte[] b_iv = Encoding.UTF8.GetBytes(IV);
            Byte[] byteArray = Encoding.UTF8.GetBytes(plainStr);
            string encrypt = null;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            try
            {
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(b_key, b_iv), CryptoStreamMode.Write))
                {
                    cStream.Write(byteArray, 0, byteArray.Length);
                    // FlushFinalBlock writes the padded last block; if mStream were read before
                    // it, the tail of the ciphertext would be missing.
                    cStream.FlushFinalBlock();
                    encrypt = Convert.ToBase64String(mStream.ToArray());
                }
            }
            catch { }
            // Clear runs whether or not encryption succeeded, releasing the provider's key
            // material.
            des.Clear();
            return encrypt;
        }
        public static string DESDecrypt(string encryptStr)
        {
            Byte[] b_key = System.Text.Encoding.UTF8.GetBytes(Key);
            Byte[] b_iv = System.Text.Encoding.UTF8.GetBytes(IV);
            // Base64 decoding happens before the try, so malformed input throws to the caller,
            // while a wrong key or bad padding only yields null.
            byte[] byteArray = Convert.FromBase64String(encryptStr);
            string decrypt = null;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            try
            {
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, des.CreateDecryptor(b_key, b_iv), CryptoStreamMode.Write))
                {
                    cStream.Write(byteArray, 0, byteArray.Length);
                    cStream.FlushFinalBlock();
                    decrypt = Encoding.UTF8.GetString(mStream.ToArray());
                }
            }
            catch { }
            des.Clear();
            return decrypt;
        }
    }
    /// <summary>
    /// AES加密解密
    /// </summary>
    public class AES
    {
        private static string Key
        {
            get { return "WEBUSFE20150123"; }
        }

        private static string IV
        {
            get { return "SOLNEREL01USFEWEBDD"; }
        }
        /// <summary>
        /// Uses the same stream pipeline as DESEncrypt but with Rijndael; a null result means
        /// encryption failed.
        /// </summary>
        public static string AESEncrypt(string plainStr)
        {
            Byte[] b_key = System.Text.Encoding.UTF8.GetBytes(Key);
            Byte[] b_iv = System.Text.Encoding.UTF8.GetBytes(IV);
            Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(plainStr);
            string encrypt = null;
            Rijndael aes = Rijndael.Create();
            try
            {
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateEncryptor(b_key, b_iv), CryptoStreamMode.Write))
                {
                    cStream.Write(byteArray, 0, byteArray.Length);
                    cStream.FlushFinalBlock();
                    encrypt = Convert.ToBase64String(mStream.ToArray());
                }
            }
            catch { }
            aes.Clear();
            return encrypt;
        }
        /// <summary>
        /// With returnNull true a failure stays null; with false it becomes String.Empty, so
        /// callers can skip null checks.
        /// </summary>
        public static string AESEncrypt(string plainStr, bool returnNull)
        {
            string tmp = AESEncrypt(plainStr);
            string rs = returnNull ? tmp : (tmp == null ? String.Empty : tmp);
            return rs;
        }
        /// <summary>
        /// Base64 decoding is inside the try here, so any failure returns the empty string rather
        /// than null. A failure and an empty plaintext therefore look the same.
        /// </summary>
        public static string AESDecrypt(string encryptStr)
        {
            Byte[] b_key = System.Text.Encoding.UTF8.GetBytes(Key);
            Byte[] b_iv = System.Text.Encoding.UTF8.GetBytes(IV);
            string decrypt = null;
            try
            {
                byte[] byteArray = Convert.FromBase64String(encryptStr);
                Rijndael aes = Rijndael.Create();
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateDecryptor(b_key, b_iv), CryptoStreamMode.Write))
                {
                    cStream.Write(byteArray, 0, byteArray.Length);
                    cStream.FlushFinalBlock();
                    decrypt = Encoding.UTF8.GetString(mStream.ToArray());
                }
                // Clear is reached only on success, because an exception skips past it to the
                // catch.
                aes.Clear();
            }
            catch { return ""; }
            return decrypt;
        }
        /// <summary>
        /// The returnNull flag works the same way as in AESEncrypt.
        /// </summary>
        public static string AESDecrypt(string encryptStr, bool returnNull)
        {
            string tmp = AESDecrypt(encryptStr);
            string rs = returnNull ? tmp : (tmp == null ? String.Empty : tmp);
            return rs;
        }
    }
}
