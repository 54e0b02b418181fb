namespace EvtaRix.NET.Base.Cryptography
{
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// MD5 hash of a molecule value as lower-case hexadecimal text. Strings are hashed as UTF-8.
    /// </summary>
    public static class MD5HashHelper
    {
        public static string ComputeHash(byte[] value)
        {
            using (var md5 = MD5.Create())
            {
                var builder = new StringBuilder();
                foreach (var b in md5.ComputeHash(value))
                {
                    builder.Append(b.ToString("x2"));
                }

                return builder.ToString();
            }
        }

        public static string ComputeHash(string value)
        {
            return ComputeHash(Encoding.UTF8.GetBytes(value));
        }
    }
}
