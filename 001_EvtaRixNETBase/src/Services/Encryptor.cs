/*
 * Turns text into Base64 ciphertext and back with DES, using SecretKey as UTF-8 bytes for the key
 * and InitializationVector for the IV. Both properties must be set before either call. Decryption
 * only recovers the text when it uses the same key and IV that encrypted it. Any failure inside
 * the cipher steps is passed on to the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace EvtaRix.NET.Base.Services
{
    using Encoding = System.Text.Encoding;

    public class Encryptor : IEncryptor
    {
        public string EncryptText(string text)
        {
            return Encrypt(text);
        }

        public string DecryptText(string encryptedText)
        {
            return Decrypt(encryptedText);
        }

        /// <summary>
        /// Its UTF-8 encoding must be 8 bytes long, the DES key size, or creating the transform
        /// fails.
        /// </summary>
        public string SecretKey { get; set; }

        /// <summary>
        /// Must be 8 bytes, the DES block size.
        /// </summary>
        public byte[] InitializationVector { get; set; }

        private string Encrypt(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            try
            {
                byte[] key = Encoding.UTF8.GetBytes(SecretKey);
                var des = new DESCryptoServiceProvider();
                byte[] data = Encoding.UTF8.GetBytes(text);

                MemoryStream ms = new MemoryStream();
                CryptoStream encStream = new CryptoStream(ms, des.CreateEncryptor(key, InitializationVector), CryptoStreamMode.Write);
                encStream.Write(data, 0, data.Length);
                // Writes the last, padded block; without it the final bytes of the text would
                // never reach the memory stream.
                encStream.FlushFinalBlock();

                // Base64 keeps the binary ciphertext storable as text. For example, 5 bytes of
                // UTF-8 input pad to one 8-byte block and come out as 12 Base64 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private string Decrypt(string encryptedText)
        {
            if (encryptedText == null)
            {
                throw new ArgumentNullException("encryptedText");
            }

            var loadtext = new byte[encryptedText.Length];
            try
            {
                byte[] key = Encoding.UTF8.GetBytes(SecretKey);
                var des = new DESCryptoServiceProvider();

                // Malformed Base64 throws FormatException here, before any decryption.
                loadtext = Convert.FromBase64String(encryptedText);
                MemoryStream ms = new MemoryStream();
                CryptoStream decStream = new CryptoStream(ms, des.CreateDecryptor(key, InitializationVector), CryptoStreamMode.Write);
                decStream.Write(loadtext, 0, loadtext.Length);
                // Removes the padding; a wrong key or IV usually shows up here as a
                // CryptographicException.
                decStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
