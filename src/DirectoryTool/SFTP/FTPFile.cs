// PLACEHOLDER until issue 9 lands: only the members its callers name, so that the program compiles.
using System.Collections.Generic;
using System.Windows.Forms;
using Renci.SshNet.Sftp;
namespace DirectoryTool.SFTP
{
    public class FTPFile : UserControl
    {
        public delegate void FileSelectionChangedEventHandler();
        public event FileSelectionChangedEventHandler FileSelectionChanged;
        public string Url { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Path { get; set; }
        public bool Connected { get; }
        public void Connect() { }
        public void Disconnect() { }
        public void UpdateList() { }
        public List<SftpFile> SelectedFiles { get; } = new List<SftpFile>();
        public bool UploadFile(string localPath, string remotePath) { return false; }
        public bool DownloadFile(SftpFile file, ref string destinationFile) { return false; }
    }
}
