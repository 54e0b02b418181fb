namespace EvtaRix.NET.Base.Services
{
    using System;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// File system access, as FileSystemProvider implements it.
    /// </summary>
    public interface IFileSystemProvider
    {
        bool FileExists(String fileName);
        void DeleteFile(string fileName);
        void SaveImage(Image image, string fileName);
        void WriteByteArrayToFile(string fileFullName, byte[] value);
        string ReadTextFile(string fileName);
        void WriteTextFile(string fileName, string text);
    }
}
