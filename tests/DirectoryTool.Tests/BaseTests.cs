using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DirectoryTool.Crypto;
using Xunit;

namespace DirectoryTool.Tests
{
    public class BaseTests
    {
        [Fact]
        public void FileOperationsCopyMoveAndDeleteThroughTheWindowsApi()
        {
            using var dir = new TempFolder();
            string src = dir.File("a.txt", "hello");
            string copy = dir["sub\\deeper\\a.txt"];

            ModFileOperations.ShellFileCopy(src, copy, false, false, false);
            Assert.Equal("hello", File.ReadAllText(copy));
            // bFailIfExists: a copy onto an existing file is refused with the Win32 error.
            Assert.Throws<Win32Exception>(() => ModFileOperations.ShellFileCopy(src, copy, true, false, false));

            string moved = dir["other\\b.txt"];
            ModFileOperations.ShellFileMove(copy, moved);
            Assert.False(File.Exists(copy));
            Assert.Equal("hello", File.ReadAllText(moved));

            File.SetAttributes(moved, FileAttributes.ReadOnly);
            ModFileOperations.ShellDeletefile(moved);
            Assert.False(File.Exists(moved));
            ModFileOperations.ShellDeletefile(dir["other"]);
            Assert.False(Directory.Exists(dir["other"]));
            Assert.Throws<Win32Exception>(() => ModFileOperations.ShellDeletefile(dir["missing.txt"]));
        }

        [Fact]
        public void EncryptedCopyDecryptsBackToTheSameBytes()
        {
            using var dir = new TempFolder();
            string src = dir.File("plain.bin", "some content to hide");
            ModFileOperations.ShellFileCopy(src, dir["enc\\x"], false, true, false);
            Assert.NotEqual(File.ReadAllBytes(src), File.ReadAllBytes(dir["enc\\x"]));
            ModFileOperations.ShellFileCopy(dir["enc\\x"], dir["back\\plain.bin"], false, true, true);
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(dir["back\\plain.bin"]));
        }

        private static ReadFileList Scan(string folder, bool folders, bool encripted, out int progressEvents, out bool aborted)
        {
            var list = new ReadFileList();
            int events = 0;
            bool wasAborted = true;
            using var finished = new ManualResetEventSlim();
            list.ProgressChanged += p => Interlocked.Increment(ref events);
            list.ProgressFinished += a => { wasAborted = a; finished.Set(); };
            list.SetBusy();
            list.ScanDir(folder, folders, true, encripted);
            Assert.True(finished.Wait(20000));
            list.Showlist();
            progressEvents = events;
            aborted = wasAborted;
            return list;
        }

        [Fact]
        public void ReadFileListFindsEveryFileAndFolderSorted()
        {
            using var dir = new TempFolder();
            dir.File("b.txt");
            dir.File("A.txt");
            dir.File("sub\\c.dat");
            dir.File("sub\\inner\\d.txt");

            var list = Scan(dir.Path, true, false, out int events, out bool aborted);

            Assert.False(aborted);
            Assert.True(events > 0);
            var names = list.Filelist.Cast<ClsFile>().Select(f => f.ToString()).ToArray();
            // Folders first, then files, each ordered ignoring case.
            Assert.Equal(new[] { "sub", "sub\\inner", "A.txt", "b.txt", "sub\\c.dat", "sub\\inner\\d.txt" }, names);
            var d = list.Filelist.Cast<ClsFile>().Single(f => f.GetFileName() == "d");
            Assert.Equal(dir.Path + "\\sub\\inner\\d.txt", d.FullfilepathAndName());
        }

        [Fact]
        public void ReadFileListDecodesAnEncryptedFolder()
        {
            using var dir = new TempFolder();
            var caesar = new CryptoCaesar();
            dir.File(caesar.EncryptData("sub") + "\\" + caesar.EncryptData("notes.txt"));

            var list = Scan(dir.Path, false, true, out _, out _);

            var file = Assert.Single(list.Filelist.Cast<ClsFile>());
            Assert.Equal("sub\\notes.txt", file.ToString());
            Assert.True(file.Encripted);
            Assert.True(File.Exists(file.FullfilepathAndName()));
        }

        [Fact]
        public void RegistryKeepsValuesAndRemovesThem()
        {
            string section = "Tests" + Guid.NewGuid().ToString("N");
            Assert.Equal(7, ClsRegistry.RegReadValue(section, "Int", 7));
            ClsRegistry.RegWriteValue(section, "Int", 42);
            ClsRegistry.RegWriteValue(section, "Text", "C:\\Data");
            ClsRegistry.RegWriteValue(section, "Flag", true);
            Assert.Equal(42, ClsRegistry.RegReadValue(section, "Int", 0));
            Assert.Equal("C:\\Data", ClsRegistry.RegReadValue(section, "Text", ""));
            Assert.True(Convert.ToBoolean(ClsRegistry.RegReadValue(section, "Flag", false)));

            ClsRegistry.RegWriteValue(section + "\\Sub", "V0", "x");
            Assert.True(ClsRegistry.KeyExists(section, "Sub"));
            ClsRegistry.RemoveValues(section, "Sub");
            Assert.False(ClsRegistry.KeyExists(section, "Sub"));
            Assert.Equal("", ClsRegistry.RegReadValue(section + "\\Sub", "V0", ""));
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\DirToolNet\" + section, false);
        }

        [Fact]
        public void CryptoGraphyRoundTripsOnlyWithTheSameKey()
        {
            using var crypt = new CryptoGraphy { Key = "secret" };
            string encrypted = crypt.EncryptString("Hello, world");
            byte[] data = Encoding.UTF8.GetBytes("binary \0 data");
            byte[] encData = crypt.EncryptData(data);
            Assert.NotEqual("Hello, world", encrypted);
            Assert.Equal("Hello, world", crypt.DecryptString(encrypted));
            Assert.Equal(data, crypt.DecryptData(encData));

            using var other = new CryptoGraphy { Key = "other" };
            Assert.NotEqual("Hello, world", other.DecryptString(encrypted));
            Assert.Equal(string.Empty, crypt.DecryptString("not encrypted text"));
        }
    }
}
