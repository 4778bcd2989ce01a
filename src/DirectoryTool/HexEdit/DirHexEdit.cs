using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.HexEdit
{
    public partial class DirHexEdit:IBasicTab
    {
        private bool TabInitialised = false;

        public void OpenTab()
        {
            if (!TabInitialised)
                TabInitialised = true;
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
            }
        }

        private FileStream mystream = null;
        private const int BufSize = 2048;
        private readonly byte[] DataBuffer = new byte[BufSize];
        private int Blockbegin = -1;
        private int BlockEnd = -1;

        private bool PREVENT_BOUNCE = false;
        private bool disposedValue;

        private readonly ClsChangelist ChangeList = new ClsChangelist();

        public DirHexEdit()
        {
            InitializeComponent();
            LblPath.Text = "";
        }

        private string HexFilename = null;

        private void BtnLoad_Click(object sender, System.EventArgs e)
        {
            if (HexFilename is object)
            {
                if (HexFilename != "")
                {
                    string InitialDirectory = Path.GetDirectoryName(HexFilename);
                    OpenFileDialog1.InitialDirectory = InitialDirectory;
                }
            }

            OpenFileDialog1.ShowDialog(this);

        }
        private void OpenFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadFile(OpenFileDialog1.FileName);
        }

        public void LoadFile(string aFilename)
        {
            try
            {
                HexFilename = aFilename.Replace(
                                    "\"", "");
                LblPath.Text = HexFilename;
                ModGlobal.MainForm.ShowMessage("loading file " + HexFilename);
                ChangeList.Clear();
                BtnSave.Enabled = false;
                BtnSaveAs.Enabled = true;
                BtnFind.Enabled = true;

                FileInfo fInfo = new(HexFilename);

                Blockbegin = -1;
                BlockEnd = -1;

                // The old streams and the buffer window are dropped before the new file opens, so
                // no read is served from the previous file. Searchstream is cleared to null so
                // that the next search reopens it on the new path.
                if (mystream is object)
                    mystream.Close();
                if (Searchstream is object)
                {
                    Searchstream.Close();
                    Searchstream = null;
                }
                // The file is opened for reading and writing with ReadWrite sharing, because the
                // search opens a second read stream on the same file.
                mystream = new(
                    HexFilename, FileMode.Open, FileAccess.ReadWrite,
                    FileShare.ReadWrite);

                // The grid row count is length / 32 + 1, plus one more when the length is not a
                // multiple of 32. For example, 100 bytes gives 3 + 1 + 1 = 5 rows, and 64 bytes
                // gives 3 rows.
                long Rows = (fInfo.Length / 32L) + 1;
                if (fInfo.Length % 32 != 0L)
                    Rows += 1L;
                ModGlobal.MainForm.ShowMessage("File size " + Strings.FormatNumber(fInfo.Length, 0,
                        TriState.False, TriState.True, TriState.UseDefault) + " Bytes");

                GridViewAsc.Rows = System.Convert.ToInt32(Rows);
                GridViewAsc.DataGridView1.EndEdit();
                GridViewAsc.DataGridView1.Refresh();

                GridViewHex.Rows = System.Convert.ToInt32(Rows);
                GridViewHex.DataGridView1.EndEdit();
                GridViewHex.DataGridView1.Refresh();

            }
            catch (Exception ex)
            {
                Interaction.MsgBox(aFilename + "\r\n" + ex.Message, MsgBoxStyle.Critical, "Error loading file");
            }
        }

        /// <summary>
        /// Returns the byte at a file offset, or -1 past the end of the file. Reads are served from
        /// a 2048-byte window that starts at the requested offset. A miss reloads the window there,
        /// and BlockEnd then holds the count of bytes read. For example, a request for offset 5000
        /// loads bytes 5000 to 7047, and any later request in that range is answered from memory.
        /// </summary>
        public int SupplyData(int position)
        {
            int tmp;

            if (position < Blockbegin | position >= Blockbegin + BlockEnd)
            {
                Blockbegin = position;

                // clear buffer first
                for (int i = 0, loopTo = BufSize - 1; i <= loopTo; i++)
                    DataBuffer[i] = 0;

                // read buffer
                _ = mystream.Seek(Blockbegin, SeekOrigin.Begin);
                BlockEnd = mystream.Read(DataBuffer, 0, BufSize);
                // The edits not saved yet are laid over the reread window: patched only into the
                // window that was left, they went off the screen with it.
                foreach (HexFileChange entry in ChangeList)
                    if (entry.Position >= Blockbegin & entry.Position < Blockbegin + BlockEnd)
                        DataBuffer[entry.Position - Blockbegin] = entry.Value;
            }

            tmp = position - Blockbegin;

            // BlockEnd here is a byte count, not an offset, so a short read near the end of the
            // file makes offsets past the data return -1.
            if (position - Blockbegin < BlockEnd)
                return DataBuffer[tmp];
            else return -1;
        }

        /// <summary>
        /// The edit is recorded in the change list and reaches the file only on Save. The window is
        /// patched as well so the grid shows the new value without a reread. The grids may have
        /// moved the window since the edited byte was supplied, so it is supplied again first.
        /// </summary>
        public void StoreData(int Position, byte Data)
        {
            BtnSave.Enabled = true;

            ChangeList.Add(new HexFileChange(Position, Data));
            _ = SupplyData(Position);

            int tmp = Position - Blockbegin;
            if (tmp >= 0 & tmp < BufSize)
                DataBuffer[tmp] = Data;
            else
                _ = Interaction.MsgBox("Error storing data", MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// Each recorded change is written back to its file offset through mystream. The list is
        /// then emptied so the same changes are not written twice.
        /// </summary>
        private void Savedata()
        {
            using (new ShowCursor(Cursors.WaitCursor))
            {
                // goes through all entries and writes those bytes to file
                foreach (HexFileChange entry in ChangeList)
                {
                    _ = mystream.Seek(entry.Position, SeekOrigin.Begin);
                    mystream.WriteByte(entry.Value);
                }
                // FileStream buffers the writes: without the flush they reached the file only at
                // the next read outside the window or on closing.
                mystream.Flush();

                ChangeList.Clear();
            }
        }

        // change
        private class ClsChangelist : System.Collections.Generic.List<HexFileChange>
        {
            /// <summary>
            /// Only one entry is kept per file offset. A second edit of the same byte overwrites
            /// the stored value instead of adding an entry, so the last value typed wins on save.
            /// </summary>
            public new void Add(HexFileChange Item)
            {

                // if already changed, / overwrite the entry
                bool bolFound = false;
                System.Collections.IEnumerator varEnum = GetEnumerator();

                varEnum.Reset();
                HexFileChange entry = null;
                while (varEnum.MoveNext())
                {
                    entry = (HexFileChange)varEnum.Current;
                    if (entry.Position == Item.Position)
                    {
                        bolFound = true;
                        break;
                    }
                }

                if (bolFound)
                    entry.Value = Item.Value;
                else
                    base.Add(Item);
            }
        }

        private class HexFileChange
        {

            public HexFileChange(int apos, byte aValue)
            {
                Position = apos;
                Value = aValue;
            }

            public int Position { get; private set; }


            public byte Value { get; set; }
        }

        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            Savedata();
            BtnSave.Enabled = false;
        }

        private void BtnSaveAs_Click(object sender, System.EventArgs e)
        {
            // The export writes every byte as a decimal number to the file name plus ".ASC", with
            // a comma before every value except the first. For example, bytes 0x41 0x0A become
            // "65,10".
            string fname = HexFilename + ".ASC";
            using (StreamWriter sw = new(
                fname, false, Encoding.UTF8))
            {
                _ = mystream.Seek(0, SeekOrigin.Begin);
                // The final argument leaves mystream open after the reader is disposed, because
                // the grid still reads through that stream.
                using (BinaryReader br = new(mystream, Encoding.UTF8, true))
                {
                    while (br.BaseStream.Position < br.BaseStream.Length)
                    {
                        byte bytdata = br.ReadByte();
                        string val = bytdata.ToString();
                        if (br.BaseStream.Position > 1L)
                            sw.Write(",");
                        sw.Write(val);
                    }
                }

                sw.Flush();
            }
        }

        /// <summary>
        /// Only the hex grid raises scroll events, so the text grid follows its first visible row.
        /// Under Mono FirstDisplayedScrollingRowIndex stays 0 and setting it moves no grid: the top
        /// rows are read with HitTest, and the text grid is moved by its current cell, first to row
        /// 0, then down to the row that is last on the screen when that top row is first. The flag
        /// keeps these moves out of the hex grid. A text grid that shows that top row already, as
        /// after a move of its own, keeps its current cell; the catch covers a row it lacks.
        /// </summary>
        private void GridViewHex_Grid_Scroll()
        {
            DataGridView asc = GridViewAsc.DataGridView1;
            int top = GridViewHex.DataGridView1.HitTest(1, GridViewHex.DataGridView1.ColumnHeadersHeight + 1).RowIndex;
            if (asc.HitTest(1, asc.ColumnHeadersHeight + 1).RowIndex != top)
            {
                try
                {
                    PREVENT_BOUNCE = true;
                    asc.CurrentCell = asc[1, 0];
                    asc.CurrentCell = asc[1, top + asc.DisplayedRowCount(false) - 1];
                }
                catch
                {
                }
                PREVENT_BOUNCE = false;
            }
        }

        private void GridViewHex_Grid_SelChanged()
        {
        }

        /// <summary>
        /// The flag stops the selection change from echoing between the two grids. Moving the
        /// current cell in the hex grid can scroll it, and the text grid's move that follows raises
        /// selection events that come back here. The flag is cleared once the move is done: left
        /// set, it swallowed the next selection change, so every other Find left the hex grid where
        /// it was. The catch covers the case where there is no current cell, or where that cell
        /// does not exist in the hex grid.
        /// </summary>
        private void GridViewAsc_Grid_SelChanged()
        {
            if (!PREVENT_BOUNCE)
            {
                try
                {
                    PREVENT_BOUNCE = true;
                    GridViewHex.DataGridView1.CurrentCell = GridViewHex.DataGridView1[GridViewAsc.DataGridView1.CurrentCell.ColumnIndex, GridViewAsc.DataGridView1.CurrentCell.RowIndex];
                }
                catch
                {
                }
                PREVENT_BOUNCE = false;
            }
        }

        #region "Search"

        private long SearchPosition;
        private string SearchStr;

        private FileStream Searchstream = null;
        private bool Searchfound = false;

        private void BtnFind_Click(object sender, System.EventArgs e)
        {
            PanelSearch.Visible = true;
            tb_Search.Focus();
        }

        private void Tb_Search_TextChanged(object sender, System.EventArgs e)
        {
            BtnStart.Enabled = tb_Search.Text.Length > 0;
            BtnContinue.Enabled = false;
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            PanelSearch.Visible = false;
        }

        private void BtnStart_Click(object sender, System.EventArgs e)
        {
            StartSearch(Strings.UCase(tb_Search.Text));
        }

        private void BtnContinue_Click(object sender, System.EventArgs e)
        {
            ContinueSearch();
        }

        public void StartSearch(string aSearchstr)
        {
            SearchStr = aSearchstr;
            SearchPosition = 0L;

            if (Searchstream is object)
                Searchstream.Position = 0L;

            BtnStart.Enabled = false;
            BtnContinue.Enabled = false;
            Application.DoEvents();
            BackgroundWorkerSearch.RunWorkerAsync();
        }

        public void ContinueSearch()
        {
            // The search resumes from the stream's current position, just after the previous
            // match. SearchPosition is moved past that match so it still tracks the start of the
            // next one.
            SearchPosition += SearchStr.Length;
            BackgroundWorkerSearch.RunWorkerAsync();
        }

        public void AbbortSearch()
        {
            BackgroundWorkerSearch.CancelAsync();
        }

        /// <summary>
        /// This runs on the worker thread. It reads one byte at a time, maps each byte to a char
        /// and upper-cases it, then compares the text against the search string, which was
        /// upper-cased when the search started. When the run of matched characters stops being a
        /// prefix of the search string, characters are dropped from its front and SearchPosition
        /// advances once for each dropped character. The loop ends on a match, at end of file, or
        /// on cancel.
        /// </summary>
        private void BackgroundWorkerSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Searchfound = false;

            if (Searchstream is null)
                Searchstream = new(
                    HexFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            string sfind = "";


            while (!Searchfound & Searchstream.Position < Searchstream.Length & !BackgroundWorkerSearch.CancellationPending)
            {
                string aString = ((char)Searchstream.ReadByte()).ToString().ToUpper();
                sfind += aString;

                if (!SearchStr.StartsWith(sfind, StringComparison.Ordinal))
                {
                    while (!SearchStr.StartsWith(sfind, StringComparison.Ordinal) & sfind.Length > 0)
                    {
                        sfind = sfind.Substring(1);
                        SearchPosition += 1L;
                    }
                }
                else
                    Searchfound = sfind.Contains(SearchStr);
            }
        }

        /// <summary>
        /// Marking the cells is posted back to the UI thread through BeginInvoke.
        /// </summary>
        private void BackgroundWorkerSearch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var del = new MarkFoundPositionDelegate(MarkFoundPosition);
            _ = BeginInvoke(del);
            BtnStart.Enabled = true;
            BtnContinue.Enabled = Searchfound;
        }
        private delegate void MarkFoundPositionDelegate();

        private void MarkFoundPosition()
        {
            GridViewAsc.DataGridView1.ClearSelection();
            if (Searchfound)
            {
                for (int i = 0, loopTo = SearchStr.Length - 1; i <= loopTo; i++)
                {
                    // The found text is mapped onto the grid, which has 32 cells per row after the
                    // address column. For example, offset 70 becomes row 2, column 7 (adding the 1
                    // before dividing put the last byte of a row on the next row's address).
                    int ipos = System.Convert.ToInt32(SearchPosition) + i;
                    int rp = ipos / 32;
                    int ip = ipos % 32 + 1;
                    if (i == 0)
                        GridViewAsc.DataGridView1.CurrentCell = GridViewAsc.DataGridView1.Rows[rp].Cells[ip];
                    GridViewAsc.DataGridView1.Rows[rp].Cells[ip].Selected = true;
                }
            }
        }

        #endregion

        private void BtnInfo_Click(object sender, System.EventArgs e)
        {
            var frm = new AboutHexView();
            frm.Show(this);
        }
    }
}
