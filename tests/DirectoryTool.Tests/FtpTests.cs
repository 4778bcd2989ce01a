using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DirectoryTool.SFTP;
using Xunit;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// Debian's OpenSSH server on 127.0.0.1 at a port of its own, with its own host key and a
    /// non-root user that logs in by password (created if missing), and a fresh folder of that
    /// user's for the tests. Stopped when the tests are done.
    /// </summary>
    public sealed class SshServer : IDisposable
    {
        public const string User = "dtsftp", Password = "dt-sftp-9";
        public readonly int Port;
        public readonly string Folder = "/home/" + User + "/dt-" + Guid.NewGuid().ToString("N");
        private readonly TempFolder dir = new TempFolder();
        private readonly Process sshd;

        public SshServer()
        {
            Run("/bin/sh", $"-c \"id {User} >/dev/null 2>&1 || useradd -m -s /bin/sh {User}; echo {User}:{Password} | chpasswd; mkdir -p /run/sshd {Folder}; chown {User} {Folder}\"");
            Run("ssh-keygen", $"-q -t ed25519 -N \"\" -f {dir.Path}/host_key");
            File.WriteAllLines(dir.Path + "/sshd_config", new[] { "ListenAddress 127.0.0.1", $"HostKey {dir.Path}/host_key", $"PidFile {dir.Path}/sshd.pid",
                "PasswordAuthentication yes", "KbdInteractiveAuthentication no", "UsePAM no", "AllowUsers " + User, "Subsystem sftp internal-sftp" });
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -f {dir.Path}/sshd_config -p {Port}") { UseShellExecute = false });
            Ui.WaitFor(() => { try { new TcpClient("127.0.0.1", Port).Close(); return true; } catch (SocketException) { return false; } }, 10000);
        }

        private static void Run(string file, string arguments)
        {
            using var p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public void Dispose()
        {
            sshd.Kill();
            sshd.WaitForExit();
            Directory.Delete(Folder, true);
            dir.Dispose();
        }
    }

    public class FtpTests : IClassFixture<SshServer>
    {
        private readonly SshServer server;

        public FtpTests(SshServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// The sFTP tab on a shown form, opened as MainForm opens it, with its registry section reset.
        /// </summary>
        private static FTP OpenFtp(string localDir = "/")
        {
            _ = Ui.Main;
            var form = new Form { Size = new Size(1900, 900) };
            var ftp = new FTP { Dock = DockStyle.Fill };
            form.Controls.Add(ftp);
            form.Show();
            // The values that mean "nothing stored".
            foreach (var (name, value) in new[] { ("Store", "False"), ("Url", "url"), ("Username", "Username"), ("Password", "Password"), ("Path", "/"), ("LocalDir", localDir) })
                ClsRegistry.RegWriteValue(ftp.Name, name, value);
            ftp.OpenTab();
            return ftp;
        }

        private void LogIn(FTP ftp, string url, string password = SshServer.Password)
        {
            ftp.tbUrl.Text = url;
            ftp.tbUsername.Text = SshServer.User;
            ftp.tbPassword.Text = password;
            ftp.BtnLogIn.PerformClick();
        }

        /// <summary>
        /// A double-click on the named item, through the owner's own handler.
        /// </summary>
        private static void DoubleClick(Control owner, ListView list, string name)
        {
            var item = Select(list, name).First();
            var handler = owner.GetType().GetMethod(list.Name + "_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(owner, new object[] { list, new MouseEventArgs(MouseButtons.Left, 2, item.Bounds.X + 5, item.Bounds.Y + 5, 0) });
        }

        private static ListViewItem[] Select(ListView list, params string[] names)
        {
            var items = list.Items.Cast<ListViewItem>().Where(i => names.Contains(i.Text)).ToArray();
            Assert.Equal(names.Length, items.Length);
            foreach (var item in items)
                item.Selected = true;
            return items;
        }

        private static string[] Names(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>
        /// The tab opened on a local folder, once its local list shows the named entry.
        /// </summary>
        private static FTP OpenFtpOn(string localDir, string shows)
        {
            var ftp = OpenFtp(localDir);
            Ui.WaitFor(() => Names(ftp.LvLocalFiles).Contains(shows));
            return ftp;
        }

        [Fact]
        public void UploadCopiesTheSelectedLocalFilesIntoTheRemoteFolder()
        {
            using var dir = new TempFolder();
            dir.File("up1.txt", "one");
            dir.File("up2.bin", "two");
            var ftp = OpenFtpOn(dir.Path, "up2.bin");
            LogIn(ftp, $"sftp://127.0.0.1:{server.Port}{server.Folder}");
            Select(ftp.LvLocalFiles, "up1.txt", "up2.bin");
            ftp.BtnUpload.PerformClick();
            Assert.Subset(Names(ftp.SFTPFile1.FileListView).ToHashSet(), new[] { "up1.txt", "up2.bin" }.ToHashSet());
            Assert.Equal("one", File.ReadAllText(server.Folder + "/up1.txt"));
            Assert.Equal("two", File.ReadAllText(server.Folder + "/up2.bin"));
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void DownloadCopiesTheSelectedRemoteFilesIntoTheLocalFolder()
        {
            using var dir = new TempFolder();
            dir.File("here.txt");
            var bytes = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(server.Folder + "/down.bin", bytes);
            var ftp = OpenFtpOn(dir.Path, "here.txt");
            LogIn(ftp, $"sftp://127.0.0.1:{server.Port}{server.Folder}");
            Select(ftp.SFTPFile1.FileListView, "down.bin");
            ftp.BtnDownload.PerformClick();
            Ui.WaitFor(() => Names(ftp.LvLocalFiles).Contains("down.bin"));
            Assert.Equal(bytes, File.ReadAllBytes(dir["down.bin"]));
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void LocalListEntersAFolderByDoubleClickAndDeletesAFile()
        {
            using var dir = new TempFolder();
            dir.File("sub\\inner.txt");
            dir.File("gone.txt");
            var ftp = OpenFtpOn(dir.Path, "gone.txt");
            Select(ftp.LvLocalFiles, "gone.txt");
            ftp.CmdDelete.PerformClick();
            Assert.False(File.Exists(dir["gone.txt"]));
            Ui.WaitFor(() => !Names(ftp.LvLocalFiles).Contains("gone.txt") && Names(ftp.LvLocalFiles).Contains("sub"));

            DoubleClick(ftp, ftp.LvLocalFiles, "sub");
            Ui.WaitFor(() => Names(ftp.LvLocalFiles).Contains("inner.txt"));
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void AFolderSelectedWhileTheLastScanRunsIsListed()
        {
            using var dir = new TempFolder();
            dir.File("a\\first.txt");
            dir.File("b\\second.txt");
            var ftp = OpenFtpOn(dir.Path, "a");
            ftp.DirTreeView1.SelectFolder(dir["a"]);
            ftp.DirTreeView1.SelectFolder(dir["b"]);
            Ui.WaitFor(() => Names(ftp.LvLocalFiles).Contains("second.txt"));
            Assert.DoesNotContain("first.txt", Names(ftp.LvLocalFiles));
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void LogInShowsTheUsersFolderAndAWrongPasswordStaysDisconnected()
        {
            File.WriteAllText(server.Folder + "/login.txt", "x");
            var ftp = OpenFtp();
            // The untouched field reaches FTPFile as well (left null, Log In met a NullReferenceException).
            Assert.Equal("url", ftp.SFTPFile1.Url);
            LogIn(ftp, $"sftp://127.0.0.1:{server.Port}{server.Folder}");
            Assert.True(ftp.SFTPFile1.Connected);
            Assert.Equal(Color.DarkGreen, ftp.LedConnected.BackColor);
            Assert.Equal(server.Folder, ftp.SFTPFile1.Path);
            Assert.Contains("login.txt", Names(ftp.SFTPFile1.FileListView));

            ftp.BtnLogIn.PerformClick();
            Assert.False(ftp.SFTPFile1.Connected);
            Assert.Equal(Color.Red, ftp.LedConnected.BackColor);
            Assert.Equal("Error connecting to the sFTP server", Ui.Answer(() => LogIn(ftp, $"127.0.0.1:{server.Port}", "wrong")));
            Assert.False(ftp.SFTPFile1.Connected);
            Assert.Equal(Color.Red, ftp.LedConnected.BackColor);
            Assert.Empty(ftp.SFTPFile1.FileListView.Items);
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void RemoteListHasFoldersFirstAndDoubleClickEntersAndLeavesThem()
        {
            Directory.CreateDirectory(server.Folder + "/zfolder");
            File.WriteAllText(server.Folder + "/zfolder/inner.txt", "x");
            File.WriteAllText(server.Folder + "/afile.txt", "x");
            var ftp = OpenFtp();
            LogIn(ftp, $"127.0.0.1:{server.Port}");
            ftp.SFTPFile1.Path = server.Folder;
            var names = Names(ftp.SFTPFile1.FileListView).ToList();
            Assert.True(names.IndexOf("zfolder") < names.IndexOf("afile.txt"));
            Assert.DoesNotContain(".", names);

            DoubleClick(ftp.SFTPFile1, ftp.SFTPFile1.FileListView, "zfolder");
            Assert.Equal(server.Folder + "/zfolder", ftp.SFTPFile1.Path);
            Assert.Equal(new[] { "..", "inner.txt" }, Names(ftp.SFTPFile1.FileListView));
            DoubleClick(ftp.SFTPFile1, ftp.SFTPFile1.FileListView, "..");
            Assert.Equal(server.Folder, ftp.SFTPFile1.Path);
            ftp.FindForm().Dispose();
        }

        [Fact]
        public void EveryMemberCopesWithNotConnected()
        {
            using var dir = new TempFolder();
            var remote = new FTPFile { Path = "/" };
            remote.UpdateList();
            remote.Disconnect();
            string temp = null;
            Assert.False(remote.UploadFile(dir.File("a.txt"), "/tmp/a.txt"));
            Assert.False(remote.DownloadFile(null, ref temp));
            Assert.Empty(remote.SelectedFiles);
            Assert.False(remote.Connected);
        }

        [Fact]
        public void SavedCredentialsAreStoredEncryptedAndRestoredByTheNextOpenTab()
        {
            var ftp = OpenFtp();
            ftp.tbUrl.Text = $"127.0.0.1:{server.Port}";
            ftp.tbUsername.Text = SshServer.User;
            ftp.tbPassword.Text = SshServer.Password;
            Assert.Equal("sFTP credentials storage", Ui.Answer(() => ftp.cb_Store.Checked = true));
            ftp.CloseTab();
            ftp.FindForm().Dispose();
            Assert.NotEqual(SshServer.Password, ClsRegistry.RegReadValue("FTP", "Password", ""));

            var next = new FTP();
            next.OpenTab();
            Assert.True(next.cb_Store.Checked);
            Assert.Equal($"127.0.0.1:{server.Port}", next.tbUrl.Text);
            Assert.Equal(SshServer.User, next.tbUsername.Text);
            Assert.Equal(SshServer.Password, next.tbPassword.Text);
            // Unticked, Save removes them on closing.
            Assert.Equal("sFTP credentials storage", Ui.Answer(() => next.cb_Store.Checked = false));
            next.CloseTab();
            next.Dispose();
            Assert.All(new[] { "Url", "Username", "Password", "Path" }, v => Assert.Null(ClsRegistry.RegReadValue("FTP", v, null)));
        }

        [Fact]
        public void InfoOpensAboutFTP()
        {
            var ftp = OpenFtp();
            ftp.BtnInfo.PerformClick();
            var about = Application.OpenForms.OfType<AboutFTP>().Single();
            Assert.Contains("sFTP", about.TextBoxDescription.Text);
            about.Close();
            ftp.FindForm().Dispose();
        }
    }
}
