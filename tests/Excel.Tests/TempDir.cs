using System;
using System.IO;

namespace Excel.Tests
{
    /// <summary>A fresh folder for one test, deleted afterwards.</summary>
    internal sealed class TempDir : IDisposable
    {
        internal readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exceltests-" + Guid.NewGuid().ToString("N"));

        internal TempDir()
        {
            Directory.CreateDirectory(Path);
        }

        internal string File(string name)
        {
            return System.IO.Path.Combine(Path, name);
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}
