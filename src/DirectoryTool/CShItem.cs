using System;
using System.IO;
using System.Linq;
using DirectoryTool.Crypto;

namespace DirectoryTool
{
    /// <summary>
    /// One folder or drive of the folder tree. A drive or the desktop is a root (no Parent);
    /// every other folder is joined to its parent's path with "\".
    /// </summary>
    public class CShItem
    {
        private static readonly CryptoCaesar Caesar = new CryptoCaesar();
        private string m_Path;

        /// <summary>
        /// A root item: a drive (IsDisk) or the desktop folder.
        /// </summary>
        public CShItem(string aPath, bool aDisk, bool aNetworkDrive)
        {
            m_Path = aPath;
            Name = aPath;
            DisplayName = aPath;
            IsDisk = aDisk;
            IsNetworkDrive = aNetworkDrive;
            // The desktop is the root of its own tree, so it stands for its drive.
            IsFileSystem = !aDisk;
        }

        /// <summary>
        /// A folder below aParent; with aEncripted its name shows decoded.
        /// </summary>
        public CShItem(CShItem aParent, string aName, bool aEncripted)
        {
            Parent = aParent;
            Name = aName;
            DisplayName = DecodePath(aName, aEncripted);
            IsLink = new DirectoryInfo(Path).Attributes.HasFlag(FileAttributes.ReparsePoint);
        }

        /// <summary>
        /// The name on disk; a root's is its path.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The path on disk. The tree sets it to the path as a caller gave it (see DirTreeCtrl.ExpandANode),
        /// so that a tab gets back the folder in the form it chose it.
        /// </summary>
        public string Path
        {
            get
            {
                if (m_Path is not null)
                    return m_Path;
                return JoinPath(Parent.Path, Name);
            }
            internal set
            {
                m_Path = value;
            }
        }

        public string ReadablePath
        {
            get
            {
                if (Parent is null)
                    return Path;
                // The parent's readable path, joined with the separator that Path has before the name.
                string Sep = Path.Substring(Path.Length - Name.Length - 1, 1);
                string ParentPath = Parent.ReadablePath;
                return (ParentPath.EndsWith(Sep) ? ParentPath : ParentPath + Sep) + DisplayName;
            }
        }

        public string DisplayName { get; }

        /// <summary>
        /// The root of the item's drive ("C:\" or "\\server\share"); on Linux the mount that holds
        /// the item: the longest mount point in /proc/mounts that its path starts with.
        /// </summary>
        public string VolumeName
        {
            get
            {
                string Root = Path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    return File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')[1]).Where(m => (Root + "/").StartsWith(m.TrimEnd('/') + "/")).OrderBy(m => m.Length).LastOrDefault();
                return System.IO.Path.GetPathRoot(Root);
            }
        }

        public int IconIndexNormal { get; }
        public bool IsDisk { get; }
        public bool IsNetworkDrive { get; }
        public bool IsLink { get; }
        public bool IsFileSystem { get; }
        public bool IsFolder { get; } = true;

        public bool IsNetWorkPath
        {
            get
            {
                return Path.StartsWith(@"\\");
            }
        }

        public CShItem Parent { get; }

        public string EncriptionKey
        {
            set
            {
                ModFileOperations.CriptoKey = value;
            }
        }

        private static string JoinPath(string aPath, string aName)
        {
            if (aPath.EndsWith(@"\") || aPath.EndsWith("/"))
                return aPath + aName;
            return aPath + @"\" + aName;
        }

        /// <summary>
        /// Encodes each "\"-separated name on its own with the Caesar code of the key in
        /// ModFileOperations.CriptoKey; without aEncripted the path is returned unchanged.
        /// </summary>
        public static string EncodePath(string aPath, bool aEncripted)
        {
            if (!aEncripted)
                return aPath;
            Caesar.SetKey(ModFileOperations.CriptoKey);
            string[] names = aPath.Split('\\');
            for (int i = 0; i < names.Length; i++)
                names[i] = Caesar.EncryptData(names[i]);
            return string.Join(@"\", names);
        }

        public static string DecodePath(string aPath, bool aEncripted)
        {
            if (!aEncripted)
                return aPath;
            Caesar.SetKey(ModFileOperations.CriptoKey);
            string[] names = aPath.Split('\\');
            for (int i = 0; i < names.Length; i++)
                names[i] = Caesar.DecryptData(names[i]);
            return string.Join(@"\", names);
        }
    }
}
