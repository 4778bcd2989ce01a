namespace DirectoryTool.Tweak
{
    /// <summary>
    /// The About dialog of the Tweak tab.
    /// </summary>
    public sealed class AboutTweak : AboutBox
    {
        public AboutTweak() : base(
            "This tool switches options of the Windows Explorer in the registry.",
            "",
            "Each checkbox hides an entry of the Explorer: quick access, OneDrive, the home network, the libraries and the folders under This PC (music, pictures, videos, desktop, downloads, documents, 3D objects), or lets the navigation pane expand to the current folder. Defaults shows every entry again, Remove all hides them all.",
            "",
            "Some entries can only be changed when this tool runs as administrator. The changes take effect when the Explorer restarts: Update restarts it.",
            "",
            "The list below the options shows the installed .NET Framework versions.")
        {
        }
    }
}
