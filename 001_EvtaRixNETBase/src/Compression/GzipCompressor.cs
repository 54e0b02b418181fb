/*
 * Gzip compression for byte arrays and Base64 text. Compressed data is a 4-byte length of the
 * original data, in BitConverter's machine byte order, followed by the gzip stream. Decompress
 * reads that prefix to know how many bytes to produce. The Base64 helpers wrap these calls and use
 * UTF-8 for strings.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Compression
{
    using Encoding = System.Text.Encoding;

    public static class GzipCompressor
    {
        public static byte[] Compress(byte[] data)
        {
            data.CheckNull("data");
            using (var compressedStream = new MemoryStream())
            {
                // leaveOpen is true so the memory stream survives disposal of the gzip stream. The
                // gzip stream must be disposed first so that it writes the gzip trailer.
                using (var compressionStream = new GZipStream(compressedStream, CompressionMode.Compress, true))
                {
                    compressionStream.Write(data, 0, data.Length);
                }
                compressedStream.Position = 0;
                var contents = new byte[compressedStream.Length];
                compressedStream.Read(contents, 0, contents.Length);
                // Four bytes are reserved in front. Compressing 10 bytes into a 30-byte gzip
                // stream gives 34 bytes, with 10 stored in bytes 0 to 3.
                var result = new byte[contents.Length + 4];
                Buffer.BlockCopy(contents, 0, result, 4, contents.Length);
                Buffer.BlockCopy(BitConverter.GetBytes(data.Length), 0, result, 0, 4);
                return result;
            }
        }

        public static byte[] Decompress(byte[] data)
        {
            data.CheckNull("data");
            using (var compressedInput = new MemoryStream())
            {
                var count = BitConverter.ToInt32(data, 0);
                // Input shorter than 4 bytes already fails in ToInt32 above; a negative prefix is
                // rejected here.
                if (count < 0) throw new InvalidDataException("Invalid uncompressed length.");
                compressedInput.Write(data, 4, data.Length - 4);
                compressedInput.Position = 0;
                using (var decompressedStream = new MemoryStream())
                {
                    using (var decompressionStream = new GZipStream(compressedInput, CompressionMode.Decompress))
                    {
                        var buffer = new byte[81920];
                        int read;
                        // Reading stops once count bytes are out or the stream ends. Each read is
                        // capped at the bytes still needed, so the result never exceeds the
                        // prefix, and a shorter stream yields fewer bytes.
                        while (decompressedStream.Length < count &&
                               (read = decompressionStream.Read(buffer, 0, (int)Math.Min(buffer.Length, count - decompressedStream.Length))) > 0)
                        {
                            decompressedStream.Write(buffer, 0, read);
                        }
                    }
                    return decompressedStream.ToArray();
                }
            }
        }

        public static string CompressBase64(byte[] uncompressed)
        {
            return Convert.ToBase64String(Compress(uncompressed));
        }

        public static string CompressBase64(string uncompressedText)
        {
            return CompressBase64(Encoding.UTF8.GetBytes(uncompressedText.CheckNull("uncompressedText")));
        }

        public static byte[] DecompressBase64Bytes(string compressedText)
        {
            return Decompress(Convert.FromBase64String(compressedText.CheckNullOrEmpty("compressedText")));
        }

        public static string DecompressBase64String(string compressedText)
        {
            // The decompressed bytes are read as UTF-8, matching the encoding used by
            // CompressBase64(string).
            return Encoding.UTF8.GetString(DecompressBase64Bytes(compressedText));
        }
    }
}
