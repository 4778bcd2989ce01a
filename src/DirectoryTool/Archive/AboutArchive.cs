namespace DirectoryTool.Archive
{
    /// <summary>
    /// The About dialog of the Archive tab.
    /// </summary>
    public sealed class AboutArchive : AboutBox
    {
        public AboutArchive() : base(
            "This archive tool moves files that have not been changed for a while into an archive folder.",
            "Select the folder to clean up in the left treeview (1) and the archive folder in the right treeview (2), choose the age in the <Date> box (1 month up to 5 years) then press the <SCAN> button. All files in the folder and its subfolders that are older than the chosen age will be listed in the view below. Click on a column header to sort the list.",
            "",
            "The <Archive> button moves all listed files into the archive folder, keeping their subfolders.",
            "With the right mouse button on the list the selected files can be archived or deleted, a single file can be opened with its program (Execute) or shown in the explorer (Explore).",
            "Both folders, their histories and the chosen age are kept for the next start.")
        {
        }
    }
}
