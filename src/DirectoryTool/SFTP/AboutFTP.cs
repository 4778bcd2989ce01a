namespace DirectoryTool.SFTP
{
    /// <summary>
    /// The About dialog of the sFTP tab.
    /// </summary>
    public sealed class AboutFTP : AboutBox
    {
        public AboutFTP() : base(
            "This tool moves files between this computer and a server over sFTP (SSH file transfer).",
            "Enter the server's address (host, host:port or sftp://host:port/folder), your username and password and press the log in button beside the LED. The LED turns green and the right list shows the server's folder: double-click a folder to enter it, \"..\" to go up.",
            "",
            "Select a drive or directory using the treeview on the left; its files are listed below it. Select files there and press <Upload> to copy them into the server's folder, or select files on the right and press <Download> to copy them into the local folder.",
            "Right-click the local list to delete, view or explore a file.",
            "",
            "With <Save> ticked, address, username and password are stored encripted when the program closes.")
        {
        }
    }
}
