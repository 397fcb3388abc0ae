using System;
using System.IO;

namespace OmsiDependencyPacker.Tests
{
    /// <summary>
    /// Gives each test its own temp folder to write input files into; xunit disposes it after the test.
    /// </summary>
    public abstract class TempFolderTest : IDisposable
    {
        private readonly string folder = Directory.CreateTempSubdirectory("odp-test").FullName;

        protected string Write(string name, byte[] data)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        protected string PathOf(string name) => Path.Combine(folder, name);

        public void Dispose() => Directory.Delete(folder, true);
    }
}
