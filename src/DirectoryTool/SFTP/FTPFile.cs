using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace DirectoryTool.SFTP
{
    /// <summary>
    /// Lists one folder of an sFTP server and moves files to and from it
    /// </summary>
    [DesignerGenerated()]
    public partial class FTPFile : UserControl
    {
        public delegate void FileSelectionChangedEventHandler();
        public event FileSelectionChangedEventHandler FileSelectionChanged;

        private SftpClient Client;
        private string RemotePath;
        // One temporary file serves every download: the caller copies it away at once.
        private readonly string TempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());

        public FTPFile()
        {
            InitializeComponent();
            FileImageListManager.SetListViewImageList(FileListView, false, false);
        }

        /// <summary>
        /// host, host:port or sftp://host[:port][/path]; a path given here becomes the remote folder on Connect
        /// </summary>
        public string Url { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The remote folder; setting it lists it when connected
        /// </summary>
        public string Path
        {
            get
            {
                return RemotePath;
            }
            set
            {
                RemotePath = value;
                UpdateList();
            }
        }

        public bool Connected
        {
            get
            {
                return Client != null && Client.IsConnected;
            }
        }

        /// <summary>
        /// The selected entries of the remote list, empty when none or not connected
        /// </summary>
        public List<SftpFile> SelectedFiles
        {
            get
            {
                return FileListView.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).OfType<SftpFile>().ToList();
            }
        }

        /// <summary>
        /// Logs in with the password; on failure a message tells why and the control stays disconnected
        /// </summary>
        public void Connect()
        {
            Disconnect();
            try
            {
                // Without a scheme the url is read as sftp, and without a port as port 22.
                var Address = new Uri(Url.Contains("://") ? Url : "sftp://" + Url);
                Client = new SftpClient(Address.Host, Address.Port > 0 ? Address.Port : 22, Username, Password);
                Client.Connect();
                if (Address.AbsolutePath != "/")
                    RemotePath = Uri.UnescapeDataString(Address.AbsolutePath);
            }
            catch (Exception exc)
            {
                Disconnect();
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error connecting to the sFTP server");
                return;
            }

            UpdateList();
        }

        public void Disconnect()
        {
            if (Client != null)
            {
                Client.Dispose();
                Client = null;
            }

            FileListView.Items.Clear();
        }

        /// <summary>
        /// Lists the remote folder, folders first
        /// </summary>
        public void UpdateList()
        {
            FileListView.Items.Clear();
            if (!Connected)
                return;

            try
            {
                var Files = Client.ListDirectory(RemotePath).OfType<SftpFile>().Where(f => f.Name != ".");
                foreach (SftpFile File in Files.OrderBy(f => !f.IsDirectory).ThenBy(f => f.Name, StringComparer.OrdinalIgnoreCase))
                {
                    var Item = FileListView.Items.Add(File.Name);
                    Item.SubItems.Add(File.IsDirectory ? string.Empty : ClsFile.FormatFileSize(File.Length));
                    Item.SubItems.Add(Conversions.ToString(File.LastWriteTime));
                    Item.Tag = File;
                    // The folder and the file image of FileImageListManager.
                    Item.ImageIndex = File.IsDirectory ? 0 : 1;
                }
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error listing " + RemotePath);
            }
        }

        public bool UploadFile(string localPath, string remotePath)
        {
            if (!Connected)
                return false;

            try
            {
                using (var Source = File.OpenRead(localPath))
                    Client.UploadFile(Source, remotePath, true);
                return true;
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error uploading " + localPath);
                return false;
            }
        }

        /// <summary>
        /// Downloads the remote file into the control's temporary file, whose name is returned in destinationFile
        /// </summary>
        public bool DownloadFile(SftpFile file, ref string destinationFile)
        {
            if (!Connected)
                return false;

            try
            {
                destinationFile = TempFile;
                using (var Target = File.Create(destinationFile))
                    Client.DownloadFile(file.FullName, Target);
                return true;
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error downloading " + file.FullName);
                return false;
            }
        }

        private void FileListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FileSelectionChanged?.Invoke();
        }

        private void FileListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var Item = FileListView.GetItemAt(e.X, e.Y);
            if (Item == null || !(Item.Tag is SftpFile File) || !File.IsDirectory)
                return;

            // The server resolves the folder, ".." included, to its canonical path.
            try
            {
                Client.ChangeDirectory(File.FullName);
                Path = Client.WorkingDirectory;
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error opening " + File.FullName);
            }
        }
    }
}
