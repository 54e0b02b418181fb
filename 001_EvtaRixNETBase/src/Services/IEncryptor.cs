namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// Encrypts and decrypts texts such as saved passwords; the caller sets the key and vector.
    /// </summary>
    public interface IEncryptor
    {
        string EncryptText(string text);
        string DecryptText(string encryptedText);
    }
}
