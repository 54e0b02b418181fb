/*
 * Encrypts text to Base64 and decrypts it back using Triple DES in ECB mode, with the first 24
 * characters of SecretKey encoded as UTF-8 as the key. Encryption zero-pads the last block.
 * Decryption drops a configurable prefix from the input, decrypts with no padding removal, and
 * trims trailing NUL characters to undo the zero padding. Because the prefix is dropped only on
 * decrypt, DecryptText accepts EncryptText output only when that many characters are put in front
 * of it, or when TrimEncryptedPrefixLength is null.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace EvtaRix.NET.Base.Services
{
    using Encoding = System.Text.Encoding;

    public class TripleDESEncryptor : IEncryptor
    {
        public string SecretKey { get; set; }

        public byte[] InitializationVector { get; set; }

        /// <summary>
        /// trim the beginning of the encrypted text with this many characters. 
        /// </summary>
        public int? TrimEncryptedPrefixLength { get; set; } = 8;

        public string EncryptText(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            try
            {
                // SecretKey needs at least 24 characters, otherwise Substring throws; with ASCII
                // characters this gives the 24-byte key Triple DES takes.
                byte[] key = Encoding.UTF8.GetBytes(SecretKey.Substring(0, 24));
                var des = new TripleDESCryptoServiceProvider();
                des.Mode = CipherMode.ECB;
                // Zeros pad only a short last block, so whole blocks encrypt as before.
                des.Padding = PaddingMode.Zeros;
                byte[] data = Encoding.UTF8.GetBytes(text);

                MemoryStream ms = new MemoryStream();
                CryptoStream encStream = new CryptoStream(ms, des.CreateEncryptor(key, InitializationVector), CryptoStreamMode.Write);
                encStream.Write(data, 0, data.Length);
                encStream.FlushFinalBlock();

                // Example: "hello" is 5 UTF-8 bytes, which are padded with zeros to one 8-byte
                // block, so the result is 12 Base64 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string DecryptText(string encryptedText)
        {
            if (encryptedText == null)
            {
                throw new ArgumentNullException("encryptedText");
            }

            if (TrimEncryptedPrefixLength != null)
            {
                // Example: with the default of 8, a 20-character input keeps its last 12
                // characters; an input shorter than the prefix throws ArgumentOutOfRangeException.
                encryptedText = encryptedText.Substring(TrimEncryptedPrefixLength.Value, encryptedText.Length - TrimEncryptedPrefixLength.Value);
            }

            var loadtext = new byte[encryptedText.Length];

            try
            {
                byte[] key = Encoding.UTF8.GetBytes(SecretKey.Substring(0, 24));

                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Mode = CipherMode.ECB;
                // With no padding, the decoded bytes must be a whole number of 8-byte blocks; the
                // zeros added by encryption stay in the output until TrimEnd removes them.
                des.Padding = PaddingMode.None;

                loadtext = Convert.FromBase64String(encryptedText);
                des.Key = key;

                ICryptoTransform decryptor = des.CreateDecryptor(key, InitializationVector);
                byte[] decryptedBytes = decryptor.TransformFinalBlock(loadtext, 0, loadtext.Length);
                des.Clear();

                // TrimEnd also strips NUL characters that really ended the original text, since
                // they cannot be told apart from padding.
                return Encoding.UTF8.GetString(decryptedBytes).TrimEnd('\0');
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
