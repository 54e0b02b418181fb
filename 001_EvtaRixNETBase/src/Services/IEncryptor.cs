namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// Encrypts and decrypts texts such as saved passwords.
    /// </summary>
    public interface IEncryptor
    {
        string EncryptText(string text);
        string DecryptText(string encryptedText);
    }
}
