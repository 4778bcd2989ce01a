namespace DirectoryTool.Splitter
{
    /// <summary>
    /// The About dialog of the Splitter tab.
    /// </summary>
    public sealed class AboutSplit : AboutBox
    {
        public AboutSplit() : base(
            "This splitter tool tidies up collections of media files.",
            "Select a drive or directory using the treeview, or by clicking on the folderpath to edit manualy then press the <SCAN> button. The structure is scanned and all media files (MP3, WAV, M4U, MP4, MPG, FLV) in it and in its subfolders will be listed in the view below.",
            "",
            "<Split> tidies the names of the listed files in their own folder: a leading track number and its dashes are removed, underscores become spaces, quotes and square brackets are replaced and tags such as (Live), (Remix), (Remastered), (Bonus Track) or (Disc 1) are dropped.",
            "<Merge> moves all listed files into the selected folder; each file name gets the path of the subfolder it came from in front of it, e.g. Pop\\Old\\Song.mp3 becomes PopOld-Song.mp3.",
            "Files that could not be renamed or moved stay in the list with the reason in the result column. A right click on a file lets you delete it, start it or show it in the explorer.")
        {
        }
    }
}
