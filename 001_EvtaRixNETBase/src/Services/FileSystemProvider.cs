/*
 * Thin wrapper over System.IO that puts directory and file operations behind IFileSystemProvider,
 * letting callers depend on the interface instead of the static File and Directory classes. Each
 * method forwards its arguments unchanged, so errors such as a missing file or denied access come
 * straight from System.IO. The class is marked Obsolete, so every use raises a compiler warning.
 */
using System;
using EvtaRix.NET.Base.ExtensionMethods;
using System.IO;
using System.Drawing;

namespace EvtaRix.NET.Base.Services
{
    [Obsolete]
    public class FileSystemProvider : IFileSystemProvider
    {
        public FileSystemProvider()
        {

        }

        #region Directory operations

        /// <summary>
        /// Directory.Exists returns false rather than throwing for a null, empty or inaccessible
        /// path.
        /// </summary>
        public bool DirectoryExists(String path)
        {
            return Directory.Exists(path);
        }

        public string[] GetDirectories(string path)
        {
            return Directory.GetDirectories(path);
        }

        #endregion

        #region File operations

        public bool FileExists(String fileName)
        {
            return File.Exists(fileName);
        }

        /// <summary>
        /// Matches only files directly inside path, not those in subdirectories.
        /// </summary>
        public string[] GetFiles(string path, string searchPattern)
        {
            return Directory.GetFiles(path, searchPattern);
        }

        public void DeleteFile(string fileName)
        {
            File.Delete(fileName);
        }

        /// <summary>
        /// Both arguments pass through the CheckNull and CheckNullOrEmpty extension checks before
        /// the image is saved.
        /// </summary>
        public void SaveImage(Image image, string fileName)
        {
            image.CheckNull("image").Save(fileName.CheckNullOrEmpty("fileName"));
        }

        /// <summary>
        /// FileMode.Create truncates an existing file; the caller owns the returned stream and must
        /// dispose it.
        /// </summary>
        public Stream CreateStream(string fileName)
        {
            return new FileStream(fileName, System.IO.FileMode.Create);
        }

        public byte[] ReadByteArrayFromFile(string fileFullName)
        {
            return File.ReadAllBytes(fileFullName);
        }

        /// <summary>
        /// Overwrites any existing file.
        /// </summary>
        public void WriteByteArrayToFile(string fileFullName, byte[] value)
        {
            File.WriteAllBytes(fileFullName, value);
        }

        public string ReadTextFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        public void WriteTextFile(string fileName, string text)
        {
            File.WriteAllText(fileName, text);
        }
        #endregion
    }
}
