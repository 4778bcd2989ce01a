using System;
using System.IO;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// A folder of its own for one test, removed afterwards. Paths are joined with "\" as the
    /// program joins them (MONO_IOMAP=all maps them).
    /// </summary>
    public sealed class TempFolder : IDisposable
    {
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dt-" + Guid.NewGuid().ToString("N"));

        public TempFolder()
        {
            Directory.CreateDirectory(Path);
        }

        public string File(string relative, string content = "x")
        {
            string full = this[relative];
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(full.Replace('\\', '/')));
            System.IO.File.WriteAllText(full, content);
            return full;
        }

        public string this[string relative] => Path + "\\" + relative;

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
