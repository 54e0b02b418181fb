namespace EvtaRix.NET.Base.Cryptography
{
    /// <summary>
    /// The hash provider of HashFormat.MD5.
    /// </summary>
    public class MD5HashProvider : IHashProvider
    {
        public string CreateHash(byte[] value)
        {
            return MD5HashHelper.ComputeHash(value);
        }

        public string CreateHash(string value)
        {
            return MD5HashHelper.ComputeHash(value);
        }
    }
}
