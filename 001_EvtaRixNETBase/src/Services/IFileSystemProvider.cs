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
        bool DirectoryExists(String path);
        string[] GetDirectories(string path);
        bool FileExists(String fileName);
        string[] GetFiles(string path, string searchPattern);
        void DeleteFile(string fileName);
        void SaveImage(Image image, string fileName);
        Stream CreateStream(string fileName);
        byte[] ReadByteArrayFromFile(string fileFullName);
        void WriteByteArrayToFile(string fileFullName, byte[] value);
        string ReadTextFile(string fileName);
        void WriteTextFile(string fileName, string text);
    }
}
