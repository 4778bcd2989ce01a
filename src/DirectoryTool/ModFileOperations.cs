/*
 * Static file operations that call kernel32 directly with extended-length paths: delete, move and
 * copy, plus an encrypting or decrypting copy through FileStream. Move and copy first create any
 * missing folders of the destination, then clear hidden, read-only and system attributes on the
 * target before the Win32 call. Every failed Win32 call throws a Win32Exception built from the
 * last Win32 error. Encryption uses one static CryptoGraphy instance, so CriptoKey must hold the
 * wanted key before an encrypted copy, and that key applies to all callers.
 */
using DirectoryTool.Crypto;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;

namespace DirectoryTool
{
    public class ModFileOperations
    {
        public static string CriptoKey
        {
            get
            {
                return Cripto.Key;
            }
            set
            {
                Cripto.Key = value;
            }
        }
        private static readonly CryptoGraphy Cripto = new CryptoGraphy();

        /// <summary>
        /// Each import sets SetLastError, which lets Marshal.GetLastWin32Error report the failure
        /// code after a false return.
        /// </summary>
        private class NativeMethods
        {
            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            public static extern bool DeleteFile(string lpFileName);

            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            public static extern bool RemoveDirectory(string lpPathName);

            [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool MoveFile([MarshalAs(UnmanagedType.LPWStr)] string lpExistingFileName, [MarshalAs(UnmanagedType.LPWStr)] string lpNewFileName);

            [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool CopyFile([MarshalAs(UnmanagedType.LPWStr)] string lpExistingFileName, [MarshalAs(UnmanagedType.LPWStr)] string lpNewFileName, bool bFailIfExists);

            [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode, BestFitMapping = false)]
            public static extern bool CreateDirectory([MarshalAs(UnmanagedType.LPWStr)] string lpPathName, SECURITY_ATTRIBUTES lpSecurityAttributes);

            [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern ShellDll.FILE_ATTRIBUTES GetFileAttributes([MarshalAs(UnmanagedType.LPWStr)] string lpPathName);

            [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern ShellDll.FILE_ATTRIBUTES SetFileAttributes([MarshalAs(UnmanagedType.LPWStr)] string lpPathName, ShellDll.FILE_ATTRIBUTES dwFileAttributes);

            /// <summary>
            /// Declared as a class, so it is passed to CreateDirectory by reference as a pointer;
            /// its fields keep their default values.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public class SECURITY_ATTRIBUTES
            {
                internal int nLength = 0;
                public IntPtr pSecurityDescriptor = IntPtr.Zero;
                internal int bInheritHandle = 0;
                public IntPtr lpSecurityDescriptor;
            }
        }

        /// <summary>
        /// Adds the extended-length prefix that makes Win32 skip path parsing and the 260-character
        /// limit. "C:\a" becomes "\\?\C:\a" and "\\srv\share\a" becomes "\\?\UNC\srv\share\a"; the
        /// path must already be absolute and use backslashes.
        /// </summary>
        public static string EnhancePathname(string aPath)
        {
            string mypath = aPath;
            if (aPath.StartsWith("\\\\"))
                mypath = @"\\?\UNC\" + mypath.Substring(2);
            else
                mypath = @"\\?\" + mypath;

            return mypath;
        }

        /// <summary>
        /// Same rule as ClsFile.ConcatPath: one backslash between the parts, so "C:\" and "x" give
        /// "C:\x".
        /// </summary>
        public static string ConCatPath(string Path1, string Path2)
        {
            string mypath = Path1;
            if (!Path1.EndsWith("\\"))
                mypath += "\\";
            mypath += Path2;
            return mypath;
        }

        /// <summary>
        /// A directory counts as existing when FindFirstFile can open a search on its contents.
        /// </summary>
        private static bool DirExist(string aPath)
        {
            bool result = false;
            var aFilename = aPath + @"\*.*" + '\0' + '\0';
            var hFind = ShellDll.ShellMethods.FindFirstFile(aFilename, out ShellDll.WIN32_FIND_DATA fileinfo);
            result = !hFind.IsInvalid;
            return result;
        }

        /// <summary>
        /// Takes a full file name, drops the part after the last backslash and creates each missing
        /// folder from the root down. The name must contain a backslash, or Substring throws.
        /// </summary>
        private static void EnsureDirExist(string adir)
        {
            string mydir = adir.Substring(0, adir.LastIndexOf("\\"));
            string[] mydirs = mydir.Split('\\');
            int i;
            int startindex;
            bool unc;
            string path = "";
            // A leading empty part means a UNC path. "\\srv\share\A" splits into "", "", "srv",
            // "share", "A", so the walk starts at index 3 with root "\\srv" and checks
            // "\\srv\share" and then "\\srv\share\A". For "C:\A\B" it starts at index 1 with root
            // "C:", and a file in a drive root creates nothing.
            if (mydirs[0] == "")
            {
                startindex = 3;
                unc = true;
            }
            else
            {
                startindex = 1;
                unc = false;
            }

            for (i = startindex; i <= mydirs.GetUpperBound(0); i++)
            {
                if (i == startindex)
                {
                    if (unc == true)
                        path = @"\\" + mydirs[startindex - 1];
                    else
                        path = mydirs[startindex - 1];
                }

                path = path + @"\" + mydirs[i];
                {
                    var aFilename = EnhancePathname(path);

                    // Each level is tested and created with its prefixed name; a creation failure
                    // throws and stops the walk, and the levels already made remain.
                    if (!DirExist(aFilename))
                    {
                        var securityAttributes = new NativeMethods.SECURITY_ATTRIBUTES();
                        if (NativeMethods.CreateDirectory(aFilename + '\0' + '\0', securityAttributes) == false)
                            throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a file or a directory; the attributes read here decide which Win32 call removes
        /// it.
        /// </summary>
        public static void ShellDeletefile(string Filename)
        {
            var fname = EnhancePathname(Filename) + '\0' + '\0';

            // remove readonly attribute
            ShellDll.FILE_ATTRIBUTES attr = NativeMethods.GetFileAttributes(fname);
            // Clears hidden, read-only and system and sets archive before deleting.
            if(attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN) |
                attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY) |
                attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM) |
                !attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_ARCHIVE))
            {

                ShellDll.FILE_ATTRIBUTES newattr = attr & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY
                    & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM | ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_ARCHIVE;

                NativeMethods.SetFileAttributes(fname, newattr);

            }

            // RemoveDirectory only removes an empty directory, so a directory with contents
            // throws.
            if (attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY))
            {
                if (NativeMethods.RemoveDirectory(fname) == false)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            else
            {
                if (NativeMethods.DeleteFile(fname) == false)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        public static void ShellFileMove(string src, string dest)
        {
            // Runs on the plain destination before prefixing, because EnsureDirExist splits the
            // path on backslashes and adds the prefix itself for each level.
            EnsureDirExist(dest);
            src = EnhancePathname(src);
            dest = EnhancePathname(dest);

            // remove readonly attribute from destfile
            string destfile = dest + '\0' + '\0';
            ShellDll.FILE_ATTRIBUTES attr = NativeMethods.GetFileAttributes(destfile);
            // Clears hidden, read-only and system on a file already at the destination; unlike the
            // delete, the archive flag is left as it is.
            if (attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN) |
                attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY) |
                attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM))
            {

                ShellDll.FILE_ATTRIBUTES newattr = attr & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY
                    & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM;

                NativeMethods.SetFileAttributes(destfile, newattr);

            }

            if (NativeMethods.MoveFile(src + '\0' + '\0', dest + '\0' + '\0') == false)
                throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// NoConfirm goes to CopyFile as bFailIfExists, so true makes the copy throw when the
        /// destination exists and false overwrites it. Encripted switches to the stream copy, where
        /// Decript picks the direction.
        /// </summary>
        public static void ShellFileCopy(string src, string dest, bool NoConfirm, bool Encripted, bool Decript)
        {
            EnsureDirExist(dest);
            if (!Encripted)
            {
                // The encrypted copy goes through FileStream, which takes the plain paths.
                src = EnhancePathname(src);
                dest= EnhancePathname(dest);
                // remove readonly attribute from destfile
                string destfile = dest + '\0' + '\0';
                ShellDll.FILE_ATTRIBUTES attr = NativeMethods.GetFileAttributes(destfile);
                if (attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN) |
                    attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY) |
                    attr.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM))
                {

                    ShellDll.FILE_ATTRIBUTES newattr = attr & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY
                        & ~ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM;

                    NativeMethods.SetFileAttributes(destfile, newattr);

                }

                if (NativeMethods.CopyFile(src + '\0' + '\0', dest + '\0' + '\0', NoConfirm) == false)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            else
                ShellFileCopyCripted(src, dest, Decript);

        }

        static void ShellFileCopyCripted(string src, string dst, bool Decript)
        {
            // Any old destination is deleted first, since FileMode.CreateNew below throws when the
            // file exists.
            if (File.Exists(dst))
                File.Delete(dst);

            FileStream sourcefs = new FileStream(src, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            BinaryReader sourcebr = new BinaryReader(sourcefs);
            FileStream destfs = new FileStream(dst, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
            BinaryWriter destbw = new BinaryWriter(destfs);
            
            while (sourcebr.BaseStream.Position < sourcebr.BaseStream.Length)
            {
                // Reads the whole file in one call, so the loop normally runs once and the cipher
                // sees the full content. Convert.ToInt32 throws OverflowException for a file
                // longer than int.MaxValue bytes, and an empty source skips the loop and leaves an
                // empty destination.
                byte[] buffer = sourcebr.ReadBytes(Convert.ToInt32(sourcebr.BaseStream.Length));
                byte[] resultbuffer;
                if (Decript)
                    resultbuffer = Cripto.DecryptData(buffer);
                else
                    resultbuffer = Cripto.EncryptData(buffer);

                destbw.Write(resultbuffer);
            }
            destbw.Flush();
            // The writer is closed before the timestamps are copied, so no later write to the file
            // changes the last-write time set below.
            destbw.Close();
            sourcebr.Close();

            // Set the files attributes
            File.SetCreationTime(dst, System.IO.File.GetCreationTime(src));
            // The new file takes the source's creation, access and last-write times, so date
            // comparisons see the same last-write time.
            File.SetLastAccessTime(dst, System.IO.File.GetLastAccessTime(src));
            File.SetLastWriteTime(dst, System.IO.File.GetLastWriteTime(src));

        }

    }
}
