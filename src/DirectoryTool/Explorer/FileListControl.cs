/*
 * Lists the files of one directory in a details ListView with name, extension, date and size
 * columns. Assigning Directory runs ScanDir, which builds one row per file, stores its full path
 * in the row's Tag and writes sub-item text that the ListViewExplorer comparer later parses back
 * when a header is clicked. Headers are owner-drawn with a triangle for the current sort.
 * MouseDown sets a flag that the next MouseMove or MouseUp consumes: a move starts a drag of the
 * selected paths to another instance, and a right-button release opens a Delete/Execute menu for
 * the row under the mouse. A drop then copies or moves the files and rescans the affected lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using IComparer = System.Collections.IComparer;

namespace DirectoryTool.Explorer
{
    [DesignerGenerated()]
    public partial class FileListControl : UserControl
    {
        #region "data types etc"

        /// <summary>
        /// The values double as column indexes into Columns and SubItems, so their order must match
        /// the designer's header order and the order in which ScanDir adds sub-items.
        /// </summary>
        public enum Columns
        {
            Filename,
            Extention,
            DateFile,
            SizeFile
        }

        /// <summary>
        /// Bit values as they appear in DragEventArgs.KeyState, combined and tested with bitwise
        /// operators.
        /// </summary>
        private enum KeyStates
        {
            MouseKeyLeft = 1,
            MouseKeyRight = 2,
            ShiftKey = 4,
            CtrlKey = 8,
            MouseKeyMiddle = 16,
            ALTKey = 32
        }

        /// <summary>
        /// Kept in each row's Tag so drag, delete and execute can reach the full path, which the
        /// row text (name without extension) does not hold.
        /// </summary>
        private class ClsFileInfo
        {
            public String FullFilename { get; set; }

            public ClsFileInfo(string aFullFilename)
            {
                FullFilename = aFullFilename;
            }
        }

        /// <summary>
        /// With SortOrder None every pair compares as 0, so assigning the sorter before a column is
        /// chosen leaves the order unchanged.
        /// </summary>
        public class ListViewExplorer : IComparer
        {
            private readonly CaseInsensitiveComparer cicComparer = new CaseInsensitiveComparer();

            public ListViewExplorer()
            {
                SortColumn =  Columns.Filename;
                SortOrder = SortOrder.None;
            }
            public SortOrder SortOrder { get; set; }

            public Columns SortColumn { get; set; }

            /// <summary>
            /// Compares with branches instead of returning x - y, which could overflow when a long
            /// difference is cast to int; for example, x = 5 and y = 3 gives 1.
            /// </summary>
            public int SizeComparer(long x, long y)
            {
                if (x < y)
                    return -1;
                else if (x > y)
                    return 1;
                else
                    return 0;
            }

            public int DateComparer(DateTime x, DateTime y)
            {
                if (DateTime.Compare(x, y) < 0)
                    return -1;
                else if (DateTime.Compare(x, y) > 0)
                    return 1;
                else
                    return 0;
            }

            /// <summary>
            /// Each case reads back the text ScanDir wrote: the row text for the name, and parsed
            /// date and size text for the others. The sign is then applied: Descending turns 1 into
            /// -1, and None returns 0.
            /// </summary>
            public int Compare(object x, object y)
            {
                int intResult = 0;
                ListViewItem lviX = (ListViewItem)x;
                ListViewItem lviY = (ListViewItem)y;

                switch (SortColumn)
                {
                    // Row text is the name with its extension removed, so "a.txt" and "a.doc"
                    // compare equal here.
                    case Columns.Filename:
                        {
                            intResult = cicComparer.Compare(
                            lviX.Text,
                            lviY.Text);
                            break;
                        }

                    case Columns.Extention:
                        {
                            intResult = cicComparer.Compare(
                            lviX.SubItems[(int)Columns.Extention].Text,
                            lviY.SubItems[(int)Columns.Extention].Text);
                            break;
                        }

                    case Columns.DateFile:
                        {
                            intResult = DateComparer(
                            DateTime.Parse(lviX.SubItems[(int)Columns.DateFile].Text),
                            DateTime.Parse(lviY.SubItems[(int)Columns.DateFile].Text));
                            break;
                        }

                    case Columns.SizeFile:
                        {
                            // Sizes are compared as numbers, not text, so 900 sorts before 1000.
                            intResult = SizeComparer(
                            Convert.ToInt64(lviX.SubItems[(int)Columns.SizeFile].Text),
                            Convert.ToInt64(lviY.SubItems[(int)Columns.SizeFile].Text));
                            break;
                        }
                }


                // Return the result of the comparison
                if (SortOrder == SortOrder.Ascending)
                    return intResult;
                else if (SortOrder == SortOrder.Descending)
                    return (intResult * (-1));
                else
                    return 0;
            }
        }

        /// <summary>
        /// A single instance, shared by ColumnClick and DrawColumnHeader, so the header triangle
        /// always reflects the sort that was last applied.
        /// </summary>
        private readonly ListViewExplorer FileListViewComparer = new ListViewExplorer();

        /// <summary>
        /// Passed as an object inside the DataObject. DragSource lets the drop target rescan the
        /// source after a move.
        /// </summary>
        private class FileListDropStruct
        {
            public FileListControl DragSource { get; }

            public List<string> Files { get; set; } = new List<string>();

            public FileListDropStruct(FileListControl aSource)
            {
                DragSource = aSource;
            }
        }

        #endregion

        /// <summary>
        /// The drag format is this prefix plus "." plus the source control's Name; CheckValidFormat
        /// splits it back into those two parts.
        /// </summary>
        private const string DataFormatName = "DirToolExplorer";

        /// <summary>
        /// Set by a right-button release over a row and read by the menu handlers, which reset it
        /// afterwards.
        /// </summary>
        private ListViewItem MouseUpItem;

        /// <summary>
        /// Any button press sets this. The first MouseMove or MouseUp afterwards clears it, because
        /// neither handler checks which button is held.
        /// </summary>
        private bool MouseIsDown = false;

        private string m_Directory;

        public FileListControl()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        public string Directory
        {
            get
            {
                return m_Directory;
            }
            set
            {
                // An unchanged path skips the rescan, so assigning null first does nothing while
                // the field is still null.
                if (Equals(value, m_Directory))
                    return;
                m_Directory = value;
                ScanDir();
            }
        }

        /// <summary>
        /// Cuts at the last dot: "report.v2.txt" becomes "report.v2", "README" stays unchanged, and
        /// ".bashrc" becomes an empty string because the dot is at index 0.
        /// </summary>
        private string DeriveFilename(string aFilename)
        {
            int i = aFilename.LastIndexOf(".");
            if (i != -1)
                return aFilename.Substring(0, i);
            else
                return aFilename;
        }

        private void ScanDir()
        {
            // The rows are cleared before enumerating, so a failure leaves the list empty or
            // partly filled, and the error is shown in a message box. Only files are listed, not
            // subdirectories.
            using (new ShowCursor(Cursors.WaitCursor))
            {
                FileListView.Items.Clear();

                try
                {
                    var Dirinfo = new DirectoryInfo(m_Directory);
                    var files = Dirinfo.GetFiles("*.*");
                    foreach (var file in files)
                    {
                        // The row is added with its sub-items: a set sorter compares them.
                        var lvItem = new ListViewItem(DeriveFilename(file.Name));
                        lvItem.Tag = new ClsFileInfo(Dirinfo.FullName + @"\" + file.Name);
                        // A count of -1 replaces every dot, so ".txt" becomes "txt".
                        lvItem.SubItems.Add(Strings.Replace(file.Extension, ".", "", 1, -1, CompareMethod.Binary));
                        // The time of day is dropped, so files from the same day compare as equal
                        // when sorting by date.
                        lvItem.SubItems.Add(Strings.Format(file.LastWriteTime, "yyyy.MM.dd"));
                        // Plain decimal byte count, which Compare converts back with
                        // Convert.ToInt64.
                        lvItem.SubItems.Add(Convert.ToString(file.Length));
                        FileListView.Items.Add(lvItem);
                    }

                    // Runs after filling because the scrollbar check depends on the item count.
                    ResizeColumns();
                }
                catch (Exception exc)
                {
                    Interaction.MsgBox(exc.Message, MsgBoxStyle.Critical, "Error enumerating files");
                }
            }
        }

        /// <summary>
        /// Clicking the same column toggles the order (None or Descending becomes Ascending,
        /// Ascending becomes Descending). A new column always starts Ascending.
        /// </summary>
        private void FileListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == (int)FileListViewComparer.SortColumn)
            {
                if (FileListViewComparer.SortOrder == SortOrder.Ascending)
                    FileListViewComparer.SortOrder = SortOrder.Descending;
                else
                    FileListViewComparer.SortOrder = SortOrder.Ascending;
            }
            else
            {
                FileListViewComparer.SortOrder = SortOrder.Ascending;
            }

            // Set the SortColumn property
            FileListViewComparer.SortColumn = (Columns) e.Column;

            // Update the ListViewItemSorter property to do the sorting
            FileListView.ListViewItemSorter = FileListViewComparer;
            FileListView.Sort();

            // Repaints so the owner-drawn headers move the triangle to the new column and
            // direction.
            FileListView.Refresh();
        }

        private void FileListControl_Resize(object sender, EventArgs e)
        {
            ResizeColumns();
        }

        /// <summary>
        /// Splits the width into fifteenths: name 9, extension 2, size 2, and date takes the
        /// remainder. With a width of 718, the unit is 47, giving 423, 94 and 94, and the date
        /// column gets 718 - 611 = 107, or 81 when 26 pixels are reserved for a scrollbar.
        /// </summary>
        private void ResizeColumns()
        {
            // Estimates overflow by treating the header as one more row of the first item's
            // height; the count check guards Items[0].
            bool scrollbar = (FileListView.Items.Count > 0 && FileListView.ClientSize.Height < ((FileListView.Items.Count + 1) * FileListView.Items[0].Bounds.Height));
            int column_width = (FileListView.Width / 15);
            FileListView.Columns[(int)Columns.Filename].Width = column_width * 9;
            FileListView.Columns[(int)Columns.Extention].Width = column_width * 2;
            FileListView.Columns[(int)Columns.SizeFile].Width = column_width * 2;
            FileListView.Columns[(int)Columns.DateFile].Width = scrollbar ? (FileListView.Width - (2 * 13) - 13 * column_width) : (FileListView.Width - 13 * column_width);
        }

        private void FileListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The header is painted entirely here: a gray fill, a border one pixel shorter, and
            // the text in 11-point Arial inset by one pixel.
            e.DrawDefault = false;

            var stringFormat = new StringFormat();
            if (e.Header.TextAlign == HorizontalAlignment.Center)
                stringFormat.Alignment = StringAlignment.Center;
            else if (e.Header.TextAlign == HorizontalAlignment.Right)
                stringFormat.Alignment = StringAlignment.Far;

            var brush = new SolidBrush(Color.FromArgb(224, 224, 224));

            Rectangle rcTmp = e.Bounds;
            rcTmp.Height -= 1;
            e.Graphics.FillRectangle(brush, e.Bounds);
            e.Graphics.DrawRectangle(Pens.DarkGray, rcTmp);

            var font = new Font("Arial", 11f, FontStyle.Regular);
            rcTmp = e.Bounds;
            rcTmp.X += 1;
            rcTmp.Y += 1;
            rcTmp.Width -= 2;
            rcTmp.Height -= 2;
            e.Graphics.DrawString(e.Header.Text, font, Brushes.Black, rcTmp, stringFormat);
            // The measured text width places the triangle just after the text, at fixed y values
            // of 7 to 12.
            SizeF sf = e.Graphics.MeasureString(e.Header.Text, font, new PointF(0f, 0f), stringFormat);

            // Right-aligned text (the Size header) sits at the far edge, so the width is set to 1
            // and the triangle is drawn near the left edge instead.
            if (stringFormat.Alignment == StringAlignment.Far)
                sf.Width = 1;

            if (e.ColumnIndex == (int)FileListViewComparer.SortColumn)
            {
                var tri = new PointF[] { };
                // Ascending puts the apex at y 7 with the base at 12, so the triangle points up;
                // Descending inverts it. For a header at X 0 with text 30 wide, the triangle spans
                // x 35 to 45.
                if (FileListViewComparer.SortOrder == SortOrder.Ascending)
                    tri = new[] { new PointF(e.Bounds.X + sf.Width + 10, 7), new PointF(e.Bounds.X + sf.Width + 15, 12), new PointF(e.Bounds.X + sf.Width + 5, 12), new PointF(e.Bounds.X + sf.Width + 10, 7) };
                else if (FileListViewComparer.SortOrder == SortOrder.Descending)
                    tri = new[] { new PointF(e.Bounds.X + sf.Width + 10, 12), new PointF(e.Bounds.X + sf.Width + 15, 7), new PointF(e.Bounds.X + sf.Width + 5, 7), new PointF(e.Bounds.X + sf.Width + 10, 12) };
                else
                    tri = new PointF[] { new PointF(0f, 0f), new PointF(0f, 0f) };

                e.Graphics.FillPolygon(Brushes.DarkGray, tri);
                e.Graphics.DrawLines(Pens.DimGray, tri);
            }
        }

        private void FileListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // In details view the cells are drawn by the sub-item handler, which uses default
            // drawing for every cell, the first one included.
            e.DrawDefault = false;
        }

        private void FileListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }



        private void FileListView_MouseDown(object sender, MouseEventArgs e)
        {
            MouseIsDown = true;
        }

        private void FileListView_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseIsDown == false) return;
            // Every release clears the flag: left set, the next move with no button held (under
            // Mono also while the menu is open) started a drag that took the mouse.
            MouseIsDown = false;
            // Only a right-button release over a row opens the menu, at the mouse position, and
            // remembers that row for the menu handlers.
            if (e.Button != MouseButtons.Right) return;
            if (!(sender is ListView FileListview)) return;
            MouseUpItem = FileListview.GetItemAt(e.X, e.Y);
            if (MouseUpItem == null) return;

            contextMenuStrip1.Show(FileListview, e.X, e.Y);
        }

        private void FileListView_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                // Mono's drag loop hands mouse moves back to this panel, which started a second
                // drag inside the first and lost the drop: the flag is cleared before the drag.
                MouseIsDown = false;
                // Collects the full paths of all selected rows; with none selected, an empty list
                // is dragged.
                var FileList = new FileListDropStruct(this);
                foreach (ListViewItem item in FileListView.SelectedItems)
                {
                    var FileInfo = (ClsFileInfo)item.Tag;
                    FileList.Files.Add(FileInfo.FullFilename);
                }
                var myDRAG = new DataObject();
                myDRAG.SetData(DataFormatName + "." + Name, FileList);
                // Offers both Copy and Move, and the target picks one from the modifier keys.
                FileListView.DoDragDrop(myDRAG, DragDropEffects.Copy | DragDropEffects.Move);
                // Mono's drag loop eats the button release, so the list's inner item control keeps the
                // pressed row (only its own MouseUp resets it), looked it up when this handler returned
                // and on the next press on no row: past the end after a move of the last row. On .NET
                // these members are absent and this does nothing.
                var ItemControl = typeof(ListView).GetField("item_control", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(FileListView);
                ItemControl?.GetType().GetMethod("ResetMouseState", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(ItemControl, null);
            }
            // Also clears the flag on moves without a drag, so only the first move after a press
            // can start one.
            MouseIsDown = false;
        }

        /// <summary>
        /// Accepts only data with exactly one format, which must split at its dots into exactly two
        /// parts: the prefix and a Name other than this control's. "DirToolExplorer.Left" dropped
        /// on "Right" passes, while dropping it back on "Left" fails, and a Name containing a dot
        /// fails everywhere.
        /// </summary>
        private bool CheckValidFormat(string[] getFormats)
        {
            var result = false;
            foreach (var format in getFormats)
            {
                if (Information.UBound(getFormats, 1) == 0)
                {
                    var FormatData = Strings.Split(format, ".", -1, CompareMethod.Binary);
                    if (Information.UBound(FormatData, 1) == 1)
                    {
                        if (FormatData[0] == DataFormatName & FormatData[1] != Name)
                            result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The key state of a drag. Mono passes none (KeyState is always 0), which made every drop
        /// a move, so Shift and Ctrl are added from ModifierKeys.
        /// </summary>
        private static int DragKeyState(DragEventArgs e)
        {
            // ModifierKeys is read at call time, and the OR keeps any bits already present in
            // e.KeyState.
            int KeyState = e.KeyState;
            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                KeyState |= (int)KeyStates.ShiftKey;
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                KeyState |= (int)KeyStates.CtrlKey;
            return KeyState;
        }

        private void FileListView_DragOver(object sender, DragEventArgs e)
        {
            var FormatsOk = CheckValidFormat(e.Data.GetFormats());
            if (FormatsOk)
            {
                // Priority order: Shift with Move allowed gives Move, Ctrl with Copy allowed gives
                // Copy, otherwise Move if allowed. Holding both Shift and Ctrl gives Move.
                if ((DragKeyState(e) & (int)KeyStates.ShiftKey) == (int)KeyStates.ShiftKey & (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    e.Effect = DragDropEffects.Move;
                else if ((DragKeyState(e) & (int)KeyStates.CtrlKey) == (int)KeyStates.CtrlKey & (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                    e.Effect = DragDropEffects.Copy;
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void FileListView_DragDrop(object sender, DragEventArgs e)
        {
            var FormatsOk = CheckValidFormat(e.Data.GetFormats());
            if (FormatsOk)
            {
                // Uses the same decision as DragOver, so the drop does what the cursor showed; the
                // two chains must be changed together.
                if ((DragKeyState(e) & (int)KeyStates.ShiftKey) == (int)KeyStates.ShiftKey & (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    ProcessMoveOrCopyFileList((DataObject)e.Data, false);
                else if ((DragKeyState(e) & (int)KeyStates.CtrlKey) == (int)KeyStates.CtrlKey & (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                    ProcessMoveOrCopyFileList((DataObject)e.Data, true);
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    ProcessMoveOrCopyFileList((DataObject)e.Data, false);
                else
                {
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Builds the target file path from the name after the last backslash. For example,
        /// "C:\a\b.txt" with a target of "D:\x" gives "D:\x\b.txt".
        /// </summary>
        private string MakeTargetDir(string TargetDir, string FullSourcefilename)
        {
            string result;
            int i = FullSourcefilename.LastIndexOf(@"\");
            if (i != -1)
                result = TargetDir + @"\" + FullSourcefilename.Substring(i + 1);
            else
                result = TargetDir + @"\" + FullSourcefilename;
            return result;
        }

        private void ProcessMoveOrCopyFileList(DataObject DataObj, bool Copy)
        {
            using (new ShowCursor(Cursors.WaitCursor))
            {
                try
                {
                    var GetFormatData = DataObj.GetFormats();
                    // CheckValidFormat has already ensured there is exactly one format, so the
                    // first one holds the payload.
                    FileListDropStruct FileList = (FileListDropStruct)DataObj.GetData(GetFormatData[0]);

                    foreach (string Sourcefile in FileList.Files)
                    {
                        var targetdir = MakeTargetDir(m_Directory, Sourcefile);

                        // Each file has its own handler, so one failure is reported and the
                        // remaining files are still processed.
                        try
                        {
                            if (Copy)
                                ModFileOperations.ShellFileCopy(Sourcefile, targetdir, true, false, false);
                            else
                                ModFileOperations.ShellFileMove(Sourcefile, targetdir);
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox(Sourcefile + @" to" + "\r\n" + targetdir + "\r\n" + ex.Message,
                                MsgBoxStyle.Critical, "error moving/coping file");
                        }
                    }

                    // A copy changes only this directory, while a move also empties rows from the
                    // source, so the source control is rescanned as well.
                    if (Copy)
                        ScanDir();
                    else
                    {
                        ScanDir();
                        FileList.DragSource.ScanDir();
                    }
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error processing dropped dataformat");
                }
            }
        }

        private void ExecuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on MouseUpItem from the right-button release that opened the menu.
            var FInfo = MouseUpItem.Tag as ClsFileInfo;
            if (FInfo == null)
                return;

            var fullfilename = FInfo.FullFilename;
            using (var MyProcess = new Process())
            {
                try
                {
                    MyProcess.StartInfo.FileName = fullfilename;
                    MyProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // StartInfo is passed to ModGlobal.OpenWithDefaultProgram before Start.
                    // Disposing the Process object afterwards does not end the program that was
                    // started.
                    ModGlobal.OpenWithDefaultProgram(MyProcess.StartInfo);
                    MyProcess.Start();
                }
                catch (Exception exc)
                {
                    Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error starting application");
                }
            }
            MouseUpItem = null;
            contextMenuStrip1.Hide();
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var FInfo = MouseUpItem.Tag as ClsFileInfo;
            if (FInfo == null)
                return;

            var fullfilename = FInfo.FullFilename;
            try
            {
                // File.Delete removes the file directly, without a recycle bin.
                System.IO.File.Delete(fullfilename);
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error erasing file '" + fullfilename + "'");
            }
            MouseUpItem = null;
            contextMenuStrip1.Hide();
            // Rescans even when the delete failed, so the list shows what is actually on disk.
            ScanDir();
        }
    }
}
