using System;
using System.Collections.Generic;
using System.IO;
using DirectoryTool.Crypto;

namespace DirectoryTool
{
    /// <summary>
    /// Lists the files, and on request the folders, below a start folder. Paths are joined with
    /// "\" and begin with the start folder exactly as it was given.
    /// </summary>
    public class FileEnumeration
    {
        /// <summary>
        /// One entry found. With Encripted the names on disk are decoded into ReadableName and
        /// ReadablePath; otherwise those equal Name and FullPath.
        /// </summary>
        public class FileData
        {
            public string FullPath { get; }
            public string Name { get; }
            public string ReadablePath { get; }
            public string ReadableName { get; }
            public DateTime LastWriteTime { get; }
            public DateTime LastWriteTimeUtc { get; }
            public long Size { get; }
            public bool Encripted { get; }
            public ShellDll.FILE_ATTRIBUTES Attributes { get; }

            public FileData(FileSystemInfo info, string fullPath, string readablePath, string readableName, bool encripted)
            {
                FullPath = fullPath;
                Name = info.Name;
                ReadablePath = readablePath;
                ReadableName = readableName;
                LastWriteTime = info.LastWriteTime;
                LastWriteTimeUtc = info.LastWriteTimeUtc;
                Size = info is FileInfo file ? file.Length : 0L;
                Encripted = encripted;
                Attributes = (ShellDll.FILE_ATTRIBUTES)(uint)info.Attributes;
            }
        }

        public class FastDirectoryEnumerator
        {
            public delegate void FileFoundEventHandler(long Progress);

            /// <summary>
            /// Raised for every entry found, with the running count.
            /// </summary>
            public event FileFoundEventHandler FileFound;

            private long Found;
            private bool Cancel;
            private readonly CryptoCaesar Caesar = new CryptoCaesar();

            public void Clear()
            {
                Found = 0L;
                Cancel = false;
            }

            public void CancelScanning()
            {
                Cancel = true;
            }

            /// <summary>
            /// A cancelled scan returns what was found until then.
            /// </summary>
            public FileData[] GetFiles(string dir, string pattern, SearchOption option, bool folders, bool encripted)
            {
                Cancel = false;
                var result = new List<FileData>();
                Caesar.SetKey(ModFileOperations.CriptoKey);
                Scan(dir, dir, pattern, option, folders, encripted, result);
                return result.ToArray();
            }

            private void Scan(string dir, string readableDir, string pattern, SearchOption option, bool folders, bool encripted, List<FileData> result)
            {
                FileSystemInfo[] entries;
                try
                {
                    entries = new DirectoryInfo(dir).GetFileSystemInfos(pattern);
                }
                catch (Exception e) when (e is UnauthorizedAccessException || e is IOException)
                {
                    return;
                }

                foreach (FileSystemInfo info in entries)
                {
                    if (Cancel)
                        return;
                    string readableName = encripted ? Caesar.DecryptData(info.Name) : info.Name;
                    string fullPath = ModFileOperations.ConCatPath(dir, info.Name);
                    string readablePath = ModFileOperations.ConCatPath(readableDir, readableName);
                    bool isDir = info is DirectoryInfo;
                    if (!isDir || folders)
                    {
                        result.Add(new FileData(info, fullPath, readablePath, readableName, encripted));
                        Found++;
                        FileFound?.Invoke(Found);
                    }

                    if (isDir && option == SearchOption.AllDirectories && !info.Attributes.HasFlag(FileAttributes.ReparsePoint))
                        Scan(fullPath, readablePath, pattern, option, folders, encripted, result);
                }
            }
        }
    }
}
